using ObbeTec.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace ObbeTec.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// View model of the window that selects a dimension configuration.
    /// </summary>
    public class ConfigurationSelectionMainViewModel : ViewModelBaseForDetails
    {
    }
}
