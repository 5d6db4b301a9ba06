/*
 * Tests the WallPlus commands against the stub Document, which records the name of each committed
 * transaction. The tests check licence refusal, a successful run with the licence check off, a
 * missing open document, and a transaction that cannot start. They also check the active-function
 * setting during and after the work.
 */
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using ObbeTec.Revit.WallPlus;
using ObbeTec.Revit.WallPlus.Commands;
using ObbeTec.Utilities.AppDomainUtils;
using Xunit;

namespace Program.Tests
{
    public class WallPlusTests : AppDataFolder
    {
        /// <summary>
        /// xUnit builds a new test class instance per test, so this list of committed names starts
        /// empty each time.
        /// </summary>
        private readonly Document _document = new Document();

        private UIApplication OpenDocument() => new UIApplication { ActiveUIDocument = new UIDocument(_document) };

        /// <summary>
        /// The commands passed one by one to the theory below.
        /// </summary>
        public static TheoryData<IExternalCommand> Commands => new TheoryData<IExternalCommand>
        {
            new cModifyFrame(), new cModifyStructuralConnections(), new cModifyStructuralFramings(),
        };

        [Theory]
        [MemberData(nameof(Commands))]
        public void EachCommandIsRefusedByTheLicenceAndChangesNothing(IExternalCommand command)
        {
            string message = "";

            // Execute is called with the licence check left in place, and each command is expected
            // to fail and commit nothing.
            Result result = command.Execute(new ExternalCommandData { Application = OpenDocument() }, ref message, new ElementSet());

            Assert.Equal(Result.Failed, result);
            Assert.Empty(_document.CommittedTransactionNames);
        }

        [Fact]
        public void WithoutTheLicenceCheckTheWorkIsCommittedUnderTheLocalizedNameAndTheCallbackCalled()
        {
            string activeWhileRunning = null;

            // The callback records the active function while the work runs. It reads
            // "cModifyFrame" then, and the setting is expected to be cleared to "" once Start
            // returns.
            Result result = cModifyFrame.Start(OpenDocument(), () => activeWhileRunning = ConfigAppDomain.GetActiveFunction(), checkForLicence: false);

            Assert.Equal(Result.Succeeded, result);
            Assert.Equal(new[] { "Change framing parameters" }, _document.CommittedTransactionNames);
            Assert.Equal("cModifyFrame", activeWhileRunning);
            Assert.Equal("", ConfigAppDomain.GetActiveFunction());
        }

        [Fact]
        public void WithNoOpenDocumentTheWorkIsCancelled()
        {
            // A UIApplication with no ActiveUIDocument gives Cancelled.
            Assert.Equal(Result.Cancelled, cModifyFrame.Start(new UIApplication(), null, checkForLicence: false));
        }

        [Fact]
        public void ATransactionThatCannotStartGivesFailedAndCommitsNothing()
        {
            bool called = false;
            // A whitespace transaction name makes the stub's Transaction.Start throw. Core is
            // expected to report Failed, skip the CalledFromCLT callback and still clear the
            // active function.
            var core = new Core { UiApp = OpenDocument(), Action = "cModifyFrame", TransactionName = " ", CalledFromCLT = () => called = true };

            core.StartProtected();

            Assert.Equal(Result.Failed, core.Result);
            Assert.Empty(_document.CommittedTransactionNames);
            Assert.False(called);
            Assert.Equal("", ConfigAppDomain.GetActiveFunction());
        }
    }
}
