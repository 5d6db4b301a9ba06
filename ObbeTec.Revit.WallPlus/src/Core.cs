using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Licensing;
using ObbeTec.Utilities.AppDomainUtils;

namespace ObbeTec.Revit.WallPlus
{
    /// <summary>
    /// Runs a command's work in its own transaction on the active document; Result tells how it
    /// ended.
    /// </summary>
    public class Core
    {
        public UIApplication UiApp { get; set; }

        /// <summary>The command's name, recorded as the active function while the work runs.</summary>
        public string Action { get; set; }

        public string TransactionName { get; set; }

        /// <summary>Called after the work is committed, for a tool that started this one.</summary>
        public Action CalledFromCLT { get; set; }

        public Result Result { get; private set; } = Result.Cancelled;

        /// <summary>
        /// Checks the licence first; when it is refused the user is told and nothing else runs.
        /// </summary>
        public void Start()
        {
            if (!LicenceServer.CheckOut(Action, out string reason))
            {
                TaskDialog.Show(TransactionName, reason);
                Result = Result.Failed;
                return;
            }

            StartProtected();
        }

        /// <summary>
        /// Runs the work without the licence check, for a caller that holds its own licence.
        /// </summary>
        public void StartProtected()
        {
            Document document = UiApp?.ActiveUIDocument?.Document;

            if (document == null)
            {
                Result = Result.Cancelled;
                return;
            }

            ConfigAppDomain.SetActiveFunction(Action);

            using (var transaction = new Transaction(document, TransactionName))
            {
                try
                {
                    transaction.Start();
                    transaction.Commit();
                    CalledFromCLT?.Invoke();
                    Result = Result.Succeeded;
                }
                catch (Exception)
                {
                    if (transaction.GetStatus() == TransactionStatus.Started)
                    {
                        transaction.RollBack();
                    }

                    Result = Result.Failed;
                }
                finally
                {
                    ConfigAppDomain.SetActiveFunction("");
                }
            }
        }
    }
}
