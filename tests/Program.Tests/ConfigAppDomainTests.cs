/*
 * Tests ConfigAppDomain, a store of named process-wide settings. These tests inherit from
 * AppDataFolder, so the listed keys are cleared between tests. The tests cover reading with
 * defaults, the sub-product checks, the desired language, help addresses, InitAppDomain and
 * opening help.
 */
using System;
using System.IO;
using Ac.Products;
using ObbeTec.ProgressBar;
using ObbeTec.Utilities.AppDomainUtils;
using Xunit;

namespace Program.Tests
{
    public class ConfigAppDomainTests : AppDataFolder
    {
        [Fact]
        public void AValueSetIsReadBackAndAMissingKeyGivesTheDefault()
        {
            ConfigAppDomain.SetValue("ApplicationData_ProductF75", "Product");

            Assert.Equal("Product", ConfigAppDomain.GetValue("ApplicationData_ProductF75", "default"));
            // A key that was never set returns the default the caller passes.
            Assert.Equal("default", ConfigAppDomain.GetValue("Program.Tests.MissingKey", "default"));
        }

        /// <summary>
        /// IsWoodFramingClt is true when the ApplicationData_SubProductF75 key holds CLT or OAK,
        /// but not when only the ...F75CLT key holds CLT. DOCUMENTATION in either key makes
        /// IsSmartDocumentation true. The combined check is their OR.
        /// </summary>
        [Theory]
        [InlineData("ApplicationData_SubProductF75", "CLT", true, false)]
        [InlineData("ApplicationData_SubProductF75", "OAK", true, false)]
        [InlineData("ApplicationData_SubProductF75CLT", "CLT", false, false)]
        [InlineData("ApplicationData_SubProductF75", "DOCUMENTATION", false, true)]
        [InlineData("ApplicationData_SubProductF75CLT", "DOCUMENTATION", false, true)]
        public void SubProductChecksReadBothKeys(string key, string value, bool clt, bool documentation)
        {
            ConfigAppDomain.SetValue(key, value);

            Assert.Equal(clt, ConfigAppDomain.IsWoodFramingClt());
            Assert.Equal(documentation, ConfigAppDomain.IsSmartDocumentation());
            Assert.Equal(clt || documentation, ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation());
        }

        [Fact]
        public void ABlankDesiredLanguageIsKeptAsEnglish()
        {
            ConfigAppDomain.SetDesiredLanguage("de");
            Assert.Equal("de", ConfigAppDomain.GetDesiredLanguage());

            ConfigAppDomain.SetDesiredLanguage("  ");
            // The blank value reads back as "en" even though "fr" is passed as the default, so
            // blank input is stored as English.
            Assert.Equal("en", ConfigAppDomain.GetDesiredLanguage("fr"));
        }

        [Fact]
        public void TheHelpAddressIsFoundThroughTheComponentsAppGuid()
        {
            var component = new Component();
            component.Parameters.Add(new Parameter { Key = "AppGuid", Value = "1234" });
            // The lookup key is the component's AppGuid value followed by "HelpUrl", here
            // "1234HelpUrl". Until that key is set, the result is empty.
            Assert.Equal(string.Empty, ConfigAppDomain.GetHelpAdress(component));

            ConfigAppDomain.SetValue("1234HelpUrl", "https://help.example/app");

            Assert.Equal("https://help.example/app", ConfigAppDomain.GetHelpAdress(component));
            // A component with no AppGuid parameter gives an empty string.
            Assert.Equal(string.Empty, ConfigAppDomain.GetHelpAdress(new Component()));
        }

        [Fact]
        public void InitAppDomainSetsTheProductValuesAndClearsTheActiveFunction()
        {
            ConfigAppDomain.SetActiveFunction("cModifyFrame");

            // The arguments are the language, product, sub-product, help URL and display name, in
            // that order, as the asserts read them back. The call is also expected to hide the
            // progress cancel button.
            ConfigAppDomain.InitAppDomain("en", "Product", "CLT", "https://help.example", "Display name");

            Assert.Equal("Product", ConfigAppDomain.GetValue("ApplicationData_ProductF75", ""));
            Assert.Equal("CLT", ConfigAppDomain.GetValue("ApplicationData_SubProductF75", ""));
            Assert.Equal("https://help.example", ConfigAppDomain.GetHelpUrl());
            Assert.Equal("Display name", ConfigAppDomain.GetComponentDisplayName());
            Assert.Equal("", ConfigAppDomain.GetActiveFunction());
            Assert.False(Progress.IsCancelButtonVisible);
        }

        [Fact]
        public void ShowHelpHandsTheStoredHelpUrlToTheSystemsLinkHandler()
        {
            // The stored link is a local script, which the system's handler runs when it is opened.
            string link = Path.Combine(Root, "help.sh");
            string opened = Path.Combine(Root, "opened.txt");
            File.WriteAllText(link, "#!/bin/sh\necho opened > '" + opened + "'\n");
            // The script must be executable for the handler to run it, so this test needs a Unix
            // chmod.
            System.Diagnostics.Process.Start("chmod", "+x " + link).WaitForExit();
            ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsF75.HelpURL", link);

            ConfigAppDomain.ShowHelp();

            // The handler runs in another process, so the test polls up to 100 times 50 ms, about
            // 5 s, for the marker file.
            for (int i = 0; i < 100 && !File.Exists(opened); i++)
            {
                System.Threading.Thread.Sleep(50);
            }

            Assert.True(File.Exists(opened));
        }
    }
}
