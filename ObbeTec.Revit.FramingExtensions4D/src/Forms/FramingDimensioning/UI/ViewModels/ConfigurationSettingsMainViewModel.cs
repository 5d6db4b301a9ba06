using ObbeTec.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace ObbeTec.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// View model of the dimension configuration settings window.
    /// </summary>
    public class ConfigurationSettingsMainViewModel : ViewModelBaseForDetails
    {
    }
}
