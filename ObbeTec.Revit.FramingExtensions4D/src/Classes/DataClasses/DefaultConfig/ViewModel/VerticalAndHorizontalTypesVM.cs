/*
 * Pairs separate TypeSettingsVM groups for vertical and horizontal elements; both start null until
 * assigned.
 */
namespace ObbeTec.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    public class VerticalAndHorizontalTypesVM
    {
        public TypeSettingsVM VerticalElementsSettings { get; set; }
        public TypeSettingsVM HorizontalElementsSettings { get; set; }
    }
}
