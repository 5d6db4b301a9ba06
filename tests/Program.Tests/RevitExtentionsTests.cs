/*
 * Tests the additional calculated-parameter entries and their uid checks. Also checks the ToString
 * texts of RadiatorSymbolInfo and SortMarkViewItem.
 */
using Autodesk.Revit.DB;
using ObbeTec.BimCore.Enums;
using ObbeTec.Revit.Extentions.Calculate.Heating;
using ObbeTec.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers;
using ObbeTec.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;
using Xunit;

namespace Program.Tests
{
    public class RevitExtentionsTests
    {
        [Fact]
        public void TheThreeAdditionalEntriesCarryTheirUidsAndTexts()
        {
            var byConfiguration = AdditionalCalculatedParamInfoUtils.ConstructByConfigurationParamInfo();
            var createShared = AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParamInfo();
            var sortMark = AdditionalCalculatedParamInfoUtils.ConstructSortMarkNumberParameterData();

            Assert.Equal(AdditionalCalculatedParamInfoUtils.ByConfigParamGuid, byConfiguration.Uid);
            Assert.Equal("<Select Predefined Configuration with Parameter>", byConfiguration.Name);
            Assert.Equal(AdditionalCalculatedParamInfoUtils.CreateSharedParamGuid, createShared.Uid);
            Assert.Equal("<Create New Shared Parameter>", createShared.Name);
            Assert.Equal(AdditionalCalculatedParamInfoUtils.CalculatedSortMarkParamGuid, sortMark.Uid);
            Assert.Equal("Sort Mark Number", sortMark.Name);
            // The sort mark entry is an additional, read-only parameter with integer storage.
            Assert.Equal(ParameterSource.Additional, sortMark.Source);
            Assert.Equal(StorageType.Integer, sortMark.ParamStorageType);
            Assert.True(sortMark.IsReadOnly);
        }

        [Fact]
        public void UidChecksMatchOnlyTheExactUid()
        {
            Assert.True("6D0E0173-3C21-4896-B996-9FB0F8EF743B".IsByConfigParam());
            // The same guid in lower case is rejected, so the match is case-sensitive.
            Assert.False("6d0e0173-3c21-4896-b996-9fb0f8ef743b".IsByConfigParam());
            Assert.True("9F2B2CB6-2F4E-4915-B0DB-F47B31083911".IsCreateSharedParamGuid());
            // The braced form of the guid is rejected as well.
            Assert.False("{9F2B2CB6-2F4E-4915-B0DB-F47B31083911}".IsCreateSharedParamGuid());
            Assert.True("954C61B0-1066-4FE2-89EE-4832D32C8857".IsCalculatedSortMarkParamGuid());
            // Calling the check on a null string gives false rather than throwing.
            Assert.False(((string)null).IsCalculatedSortMarkParamGuid());
        }

        [Fact]
        public void RadiatorAndSortMarkItemsDescribeThemselves()
        {
            var radiator = new RadiatorSymbolInfo(new FamilySymbol(new ElementId(42)), 1500, 600);
            var item = new SortMarkViewItem { CurrentMark = "A1", NewMark = "A2", SortMarkId = "3", CalculatedSortMarkId = "5" };

            // The text gives the symbol's ElementId value, the power and the length, separated by
            // semicolons.
            Assert.Equal("symbolId=42;Power=1500;Length=600", radiator.ToString());
            // The last sort mark id and last calculated index are never set, so they print as
            // empty after their labels.
            Assert.Equal("CurrentMark : A1, New Mark : A2, Sort Mark Id : 3, Last Sort Mark Id : , Calculated Index : 5, Last Calculated Index : ", item.ToString());
        }
    }
}
