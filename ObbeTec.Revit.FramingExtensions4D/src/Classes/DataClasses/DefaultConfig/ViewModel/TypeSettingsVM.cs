/*
 * Groups five settable RuleParameterExtended properties describing one element type's settings;
 * the class has no logic or validation, and each property stays null until assigned.
 */
using ObbeTec.Revit.FramingExtensions4D.Forms.RP;

namespace ObbeTec.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    public class TypeSettingsVM
    {
        public RuleParameterExtended SelectedType { get; set; }
        public RuleParameterExtended Width { get; set; }
        public RuleParameterExtended Depth { get; set; }
        public RuleParameterExtended DepthByLayer { get; set; }
        public RuleParameterExtended UseForAll { get; set; }
    }
}
