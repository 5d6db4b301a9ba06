/*
 * Loads XAML resource dictionaries from this assembly by pack URI and merges them into a
 * TreeConfigMainWindow's resources, so that the window's tabs and headers can find their
 * templates. SetTemplateDictionaries builds the general set of ten dictionaries.
 * SetTrussNumberingTemplateDictionaries adds one extra dictionary and can be called on the same
 * window after it. Each method only appends to the window's merged dictionaries, so the order of
 * calls decides which dictionary wins when keys clash.
 */
#region Namespaces

using System;
using System.Windows;

using ObbeTec.CommonControls.UI.TreeConfiguration;

#endregion

namespace Ac.Revit.Framing4D.UI;

/// <summary>
/// View window helper
/// </summary>
public static class TreeConfigWindowHelper
{
    /// <summary>
    /// Set templates
    /// </summary>
    /// <param name="window"></param>
    public static void SetTemplateDictionaries(TreeConfigMainWindow window)
    {
        // Setting Source loads the XAML at once, so a missing or broken resource throws at this
        // point. Because all the Add calls come after every dictionary is built, a failure here
        // leaves the window's resources unchanged.
        var d0 = new ResourceDictionary
        {
            Source = new Uri("pack://application:,,,/ObbeTec.Revit.FramingExtensions4D;component\\Forms\\Dictionaries\\ComboBox.xaml", UriKind.RelativeOrAbsolute)
        };
        // Holds the header templates. It is merged second, right after the combo box styles.
        var header = new ResourceDictionary
        {
            Source = new Uri("pack://application:,,,/ObbeTec.Revit.FramingExtensions4D;component\\Forms\\Dictionaries\\HeaderTemplates.xaml", UriKind.RelativeOrAbsolute)
        };
        var d1 = new ResourceDictionary
        {
            Source = new Uri("pack://application:,,,/ObbeTec.Revit.FramingExtensions4D;component\\Forms\\SmartAssemblies\\Templates.xaml", UriKind.RelativeOrAbsolute)
        };
        var d2 = new ResourceDictionary
        {
            Source = new Uri("pack://application:,,,/ObbeTec.Revit.FramingExtensions4D;component\\Forms\\SmartAssemblies\\ConfigTemplates.xaml", UriKind.RelativeOrAbsolute)
        };
        var d3 = new ResourceDictionary
        {
            Source = new Uri("pack://application:,,,/ObbeTec.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\View\\TabTemplates.xaml", UriKind.RelativeOrAbsolute)
        };
        // Holds tab templates for the custom join view models.
        var d4 = new ResourceDictionary
        {
            Source = new Uri("pack://application:,,,/ObbeTec.Revit.FramingExtensions4D;component\\Classes\\Joins\\CustomFramingJoins\\ViewModel\\CustomJoinVmTabTemplates.xaml", UriKind.RelativeOrAbsolute)
        };
        var d5 = new ResourceDictionary()
        {
            Source = new Uri("pack://application:,,,/ObbeTec.Revit.FramingExtensions4D;component\\Classes\\Roof\\HipValley\\HipValleyConfigVmTabTemplates.xaml", UriKind.RelativeOrAbsolute)
        };
        var d6 = new ResourceDictionary()
        {
            Source = new Uri("pack://application:,,,/ObbeTec.Revit.FramingExtensions4D;component\\Forms\\FramingDimensioning\\UI\\Resources\\TemplateResources\\TabTemplates.xaml", UriKind.RelativeOrAbsolute)
        };
        // Holds the marking configuration templates.
        var d7 = new ResourceDictionary()
        {
            Source = new Uri("pack://application:,,,/ObbeTec.Revit.FramingExtensions4D;component\\Classes\\CNC\\MarkingConfig\\Templates.xaml", UriKind.RelativeOrAbsolute)
        };
        var d8 = new ResourceDictionary()
        {
            Source = new Uri("pack://application:,,,/ObbeTec.Revit.FramingExtensions4D;component\\Classes\\Mark\\NumberingSetup\\View\\NumberingSetupTabTemplates.xaml", UriKind.RelativeOrAbsolute)
        };
        // WPF searches merged dictionaries from the last one added back to the first. If two of
        // these files define the same key, d8 takes precedence over d0. Each call appends again
        // without checking what is already present, so calling this twice on one window merges
        // every file a second time.
        window.Resources.MergedDictionaries.Add(d0);
        window.Resources.MergedDictionaries.Add(header);
        window.Resources.MergedDictionaries.Add(d1);
        window.Resources.MergedDictionaries.Add(d2);
        window.Resources.MergedDictionaries.Add(d3);
        window.Resources.MergedDictionaries.Add(d4);
        window.Resources.MergedDictionaries.Add(d5);
        window.Resources.MergedDictionaries.Add(d6);
        window.Resources.MergedDictionaries.Add(d7);
        window.Resources.MergedDictionaries.Add(d8);
    }
    /// <summary>
    /// Set templates
    /// </summary>
    /// <param name="window"></param>
    public static void SetTrussNumberingTemplateDictionaries(TreeConfigMainWindow window)
    {
        // Holds only the truss member mark tab templates.
        var d10 = new ResourceDictionary()
        {
            Source = new Uri("pack://application:,,,/ObbeTec.Revit.FramingExtensions4D;component\\TrussRT\\TrussMemberMark\\View\\TrussMemberMarkTabTemplates.xaml", UriKind.RelativeOrAbsolute)
        };
        // This is appended after whatever the window has already merged. If
        // SetTemplateDictionaries ran first, a key defined here overrides the same key in those
        // dictionaries.
        window.Resources.MergedDictionaries.Add(d10);
    }
}
