/*
 * Two Revit external commands each pass their work to a shared Core object and return its Result.
 * Each one sets the running UI application, an action name equal to the command's class name, and
 * a transaction name looked up in Localization under that same name, then calls Start.
 */
using Ac.Mui;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.UI;

namespace ObbeTec.Revit.WallPlus
{
    [Regeneration(RegenerationOption.Manual)]
    [Transaction(TransactionMode.Manual)]
    public class cModifyStructuralConnections : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, Autodesk.Revit.DB.ElementSet elements)
        {
            var core = new Core
            {
                UiApp = commandData.Application,
                Action = nameof(cModifyStructuralConnections),
                TransactionName = Localization.GetString(nameof(cModifyStructuralConnections))
            };
            // Result is read only after Start returns, so Start must leave it set; message and
            // elements are never used.
            core.Start();
            return core.Result;
        }
    }

    [Regeneration(RegenerationOption.Manual)]
    [Transaction(TransactionMode.Manual)]
    public class cModifyStructuralFramings : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, Autodesk.Revit.DB.ElementSet elements)
        {
            var core = new Core
            {
                UiApp = commandData.Application,
                Action = nameof(cModifyStructuralFramings),
                TransactionName = Localization.GetString(nameof(cModifyStructuralFramings))
            };
            core.Start();
            return core.Result;
        }
    }
}
