/*
 * xUnit tests check that Preloader.Load brings a fixed set of WPF libraries into the current
 * AppDomain, and that TranslateExtension.ProvideValue, called with a null service provider, falls
 * back to its default text or key.
 */
using System;
using System.Linq;
using ObbeTec.Wpf.Controls.Converters;
using ObbeTec.Wpf.Preload;
using Xunit;

namespace Program.Tests
{
    public class WpfLibrariesTests
    {
        [Fact]
        public void PreloaderLoadsEachLibrary()
        {
            Preloader.Load();

            var loaded = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetName().Name).ToList();
            // The first set is the expected subset, so the test passes only if every listed name
            // is among the loaded assembly names; other loaded assemblies are ignored.
            Assert.Superset(
                new[]
                {
                    "ObbeTec.Wpf.Extensions", "ObbeTec.Wpf.Styles", "ObbeTec.Wpf.Controls", "ObbeTec.Wpf.Common", "Ac.WpfControls",
                    "ObbeTec.TreeListViewControl", "ObbeTec.HelpWindow", "ObbeTec.Microsoft.Xaml.Behaviors", "ObbeTec.DataAnalytics",
                }.ToHashSet(),
                loaded.ToHashSet());
        }

        [Fact]
        public void TranslateGivesTheDefaultOrTheKeyWithThePostfixUpperCasedWhenAsked()
        {
            // Expects the default text "Width" followed by the postfix ":", not a translation.
            Assert.Equal("Width:", new TranslateExtension("labelWidthMissing", "Width") { Postfix = ":" }.ProvideValue(null));
            // ToUpper turns "Width:" into "WIDTH:".
            Assert.Equal("WIDTH:", new TranslateExtension("labelWidthMissing", "Width") { Postfix = ":", ToUpper = true }.ProvideValue(null));
            // With no default text or postfix set, the key itself is expected back unchanged.
            Assert.Equal("labelWidthMissing", new TranslateExtension { Key = "labelWidthMissing" }.ProvideValue(null));
        }
    }
}
