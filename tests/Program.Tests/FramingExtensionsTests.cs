/*
 * Tests view models and data classes of the framing extensions. They cover the visibility rules
 * and copies, the dimension-side names and change notice, the frame configuration display name and
 * <None> placeholder, matching of types missing from the project, the empty curve validator, and
 * the Close event of the details view model base.
 */
using System.Collections.Generic;
using Ac.Revit.Framing4D.UI.ViewModels;
using Autodesk.Revit.DB.Structure;
using ObbeTec.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.CutParser.Model;
using ObbeTec.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using ObbeTec.Revit.FramingExtensions4D.Classes.Framing.Update;
using ObbeTec.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using ObbeTec.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using ObbeTec.Revit.FramingExtensions4D.OpeningModel.Configurations.LayeredTypes;
using Xunit;

namespace Program.Tests
{
    public class FramingExtensionsTests
    {
        [Fact]
        public void SideOrBackForcesFrontOnAndLocksItAndAllOffUnlocksIt()
        {
            var visibility = new VisibilityVM();
            // The test hooks the view model's own SettingsChangeed handler to PropertyChanged
            // before changing any side. The front-locking checks below run with that handler
            // attached.
            visibility.PropertyChanged += visibility.SettingsChangeed;

            // With Side off, Front stays editable and can be turned off.
            visibility.Side = false;
            Assert.False(visibility.IsMainGeomentryFrontReadOnly);
            visibility.Front = false;
            Assert.False(visibility.Front);

            // Turning Back on is expected to force Front back on and make it read-only.
            visibility.Back = true;
            Assert.True(visibility.Front);
            Assert.True(visibility.IsMainGeomentryFrontReadOnly);

            // With Back and Side both off, Front becomes editable again.
            visibility.Back = false;
            Assert.False(visibility.IsMainGeomentryFrontReadOnly);
        }

        [Fact]
        public void GetCopyCopiesEveryFieldAndTheCopyConstructorOnlyTheSides()
        {
            var visibility = new VisibilityVM { Back = true, Front = false, Side = false, IncludePrecastConcreateToConreate = true };

            VisibilityVM copy = visibility.GetCopy();
            var constructed = new VisibilityVM(visibility);

            Assert.Equal((true, false, false, true), (copy.Back, copy.Front, copy.Side, copy.IncludePrecastConcreateToConreate));
            // The copy constructor carries over Back, Front and Side but not the precast flag,
            // which stays false. GetCopy carries over all four.
            Assert.Equal((true, false, false, false), (constructed.Back, constructed.Front, constructed.Side, constructed.IncludePrecastConcreateToConreate));
        }

        [Fact]
        public void DimensionSideNamesEachPositionAndReportsCreateDimensions()
        {
            var item = new DimensionSideAndJoinBetweenItem();
            var changed = new List<string>();
            item.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            var names = new List<string>();
            // Casting 7 gives a value with no named member. Its expected Name is just the number's
            // text, "7".
            foreach (var position in new[] { DimensionElementsInViewPosition.Front, DimensionElementsInViewPosition.Back, DimensionElementsInViewPosition.Side, (DimensionElementsInViewPosition)7 })
            {
                item.Position = position;
                names.Add(item.Name);
            }

            item.CreateDimensions = true;

            Assert.Equal(new[] { "Front elements", "Back elements", "Side elements", "7" }, names);
            // Only CreateDimensions raised PropertyChanged. The four Position changes raised none.
            Assert.Equal(new[] { nameof(DimensionSideAndJoinBetweenItem.CreateDimensions) }, changed);
        }

        [Fact]
        public void DisplayNameFallsBackToTheNameAndNoneIsThePlaceholder()
        {
            // The last argument is whitespace, so DisplayName falls back to the name. The Wood
            // configuration type maps to the Wood structural material.
            var configuration = new FrameConfigurationBase("Wall 140", "guid", Config.ConfigurationType.Wood, 3, " ");
            FrameConfigurationBase none = FrameConfigurationBase.GetNone();

            Assert.Equal("Wall 140", configuration.DisplayName);
            Assert.Equal(StructuralMaterialType.Wood, configuration.StrMaterialType);
            Assert.Equal("Shown", new FrameConfigurationBase("Wall 140", "guid", Config.ConfigurationType.Wood, 3, "Shown").DisplayName);
            // The placeholder has the name "<None>", guid "-1" and configuration type NONE.
            Assert.Equal(("<None>", "-1", Config.ConfigurationType.NONE), (none.Name, none.Guid, none.Ct));
            Assert.Equal("<None>", FrameConfigurationBase.GetNoneString());
        }

        [Fact]
        public void AMissingTypeMatchesOnNamesAndUidOnly()
        {
            var original = new OriginalTypeInfoNotFoundInCurrentProject("Family", "Type", "uid", 0.1, 0.2);

            // Width differs and the match still holds, because only the family name, type name and
            // uid are compared.
            Assert.True(original.IsEqaulTo(new CommonTypeInfoBase { TypeFamilyName = "Family", TypeName = "Type", TypeUID = "uid", Width = 5 }));
            // Type names are compared case-sensitively, so "type" does not match "Type".
            Assert.False(original.IsEqaulTo(new CommonTypeInfoBase { TypeFamilyName = "Family", TypeName = "type", TypeUID = "uid" }));
            // A null argument gives false rather than an exception, for both overloads.
            Assert.False(original.IsEqaulTo((CommonTypeInfoBase)null));
            Assert.True(original.IsEqaulTo(new SerializedType { TypeFamilyName = "Family", TypeName = "Type", TypeUID = "uid", Depth = 5 }));
            Assert.False(original.IsEqaulTo(new SerializedType { TypeFamilyName = "Family", TypeName = "Type", TypeUID = "other" }));
            Assert.False(original.IsEqaulTo((SerializedType)null));
        }

        [Fact]
        public void EmptyValidatorAcceptsEveryCurve()
        {
            // Even a null curve is accepted.
            Assert.True(new EmptyValidator().IsCurveValidForFrame(null));
        }

        [Fact]
        public void CloseViewRaisesCloseWithTheResult()
        {
            var results = new List<bool>();
            // The variable is typed as ViewModelBaseForDetails, so the Close event and CloseView
            // used here are the base class's.
            ViewModelBaseForDetails viewModel = new ConfigurationSettingsMainViewModel();
            viewModel.Close += results.Add;

            viewModel.CloseView(true);
            // Once the handler is removed, the second call is not recorded, so only true is in the
            // list.
            viewModel.Close -= results.Add;
            viewModel.CloseView(false);

            Assert.Equal(new[] { true }, results);
        }
    }
}
