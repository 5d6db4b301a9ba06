/*
 * Element identification tab that sets the same TAG, caption and CNC_Mark_Tab images as
 * ElementIdNameConfigTab, but whose RefreshTabImages takes an AdvancedConfigVM.
 */
namespace ObbeTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    using ObbeTec.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
    using ObbeTec.Revit.FramingExtensions4D.Classes.Utils;

    public class ElementNamingConfigTab : MouseMoveChangeImageTabBase
    {
        public ElementNamingConfigTab()
        {
            base.TAG = "ElementIdNameConfigTab";
            base.DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");

            BaseImagePath = "pack://application:,,,/ObbeTec.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Mark_Tab";

            // Called last so that the default image URIs are built from the path and stem set just
            // above.
            this.SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
