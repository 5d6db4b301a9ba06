/*
 * Tests text lookup by key. Localization.GetString is checked for its default, its key fallback
 * and English fallback. SmartBrowserMui is checked for argument formatting, lookup in its own
 * assembly, and setting the texts of named controls on a form.
 */
using System.Windows.Forms;
using Ac.Mui;
using ObbeTec.SmartBrowser.Mui;
using ObbeTec.Utilities.AppDomainUtils;
using Xunit;

namespace Program.Tests
{
    public class LocalizationTests : AppDataFolder
    {
        [Fact]
        public void AKeyGivesItsTextTheDefaultOrTheKeyItself()
        {
            Assert.Equal("Hello", Localization.GetString("testGreeting"));
            Assert.Equal("Hello", Localization.GetString("testGreeting", "Default"));
            Assert.Equal("Default", Localization.GetString("testMissing", "Default"));
            // With no default given, a missing key comes back as the key itself.
            Assert.Equal("testMissing", Localization.GetString("testMissing"));
        }

        [Fact]
        public void TextsAreReadInTheDesiredLanguageAndInEnglishWhereItHasNone()
        {
            ConfigAppDomain.SetDesiredLanguage("de");

            Assert.Equal("Hallo", Localization.GetString("testGreeting"));
            // A key with only English text falls back to English while the desired language is
            // German.
            Assert.Equal("English only", Localization.GetString("testEnglishOnly"));
        }

        [Fact]
        public void SmartBrowserMuiFormatsTheCallersTextAndResolvesPlainTextsAgainstItsOwnAssembly()
        {
            // The looked-up text is formatted with the arguments, which is expected to give "1 of
            // 2".
            Assert.Equal("1 of 2", SmartBrowserMui.GetString("testFormat", new object[] { 1, 2 }));
            // testGreeting resolves through Localization above but is expected to be empty here
            // without a fallback, and to give the fallback when one is passed.
            Assert.Equal("", SmartBrowserMui.GetString("testGreeting"));
            Assert.Equal("fallback", SmartBrowserMui.GetString("testGreeting", "fallback"));
        }

        [Fact]
        public void SetControlsTextGivesNamedNestedControlsTheirTexts()
        {
            using (var form = new TestForm())
            {
                SmartBrowserMui.SetControlsText(form);

                Assert.Equal("OK", form.ButtonOk.Text);
                // The label is expected to keep its original text "keep".
                Assert.Equal("keep", form.LabelOther.Text);
            }
        }

        /// <summary>
        /// The button sits one level inside a panel, so the test covers the search into child
        /// controls.
        /// </summary>
        private class TestForm : Form
        {
            public TestForm()
            {
                var panel = new Panel { Name = "panelButtons" };
                panel.Controls.Add(ButtonOk);
                Controls.Add(panel);
                Controls.Add(LabelOther);
            }

            public Button ButtonOk { get; } = new Button { Name = "buttonOk", Text = "button" };

            public Label LabelOther { get; } = new Label { Name = "labelOther", Text = "keep" };
        }
    }
}
