/*
 * A Revit command whose work also runs through Core; Execute only forwards to the static Start,
 * which other code can call with a callback and a choice about the licence check.
 */
using System;
using Ac.Mui;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.UI;

namespace ObbeTec.Revit.WallPlus.Commands
{
    [Regeneration(RegenerationOption.Manual)]
    [Transaction(TransactionMode.Manual)]
    public class cModifyFrame : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, Autodesk.Revit.DB.ElementSet elements)
        {
            return Start(commandData.Application, null);
        }

        public static Result Start(UIApplication uiApp, Action calledFromCLT = null, bool checkForLicence = true)
        {
            var core = new Core
            {
                UiApp = uiApp,
                Action = nameof(cModifyFrame),
                TransactionName = Localization.GetString("cChangeFramingParametersDEBUG")
            };

            core.CalledFromCLT = calledFromCLT;

            // Execute always takes the Start path, since checkForLicence defaults to true; passing
            // false runs StartProtected instead.
            if (checkForLicence)
            {
                core.Start();
            }
            else
            {
                core.StartProtected();
            }

            return core.Result;
        }
    }
}
