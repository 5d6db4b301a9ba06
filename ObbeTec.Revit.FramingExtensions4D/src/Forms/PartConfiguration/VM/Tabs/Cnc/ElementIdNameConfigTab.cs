/*
 * Element identification tab with a localized caption and the CNC_Mark_Tab preview images from the
 * CNC tab folder.
 */
namespace ObbeTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    using ObbeTec.Revit.FramingExtensions4D.Classes.Utils;

    public class ElementIdNameConfigTab : MouseMoveChangeImageTabBase
    {
        public ElementIdNameConfigTab()
        {
            base.TAG = "ElementIdNameConfigTab";
            base.DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");

            BaseImagePath = "pack://application:,,,/ObbeTec.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Mark_Tab";

            // Runs after BaseImagePath and BaseImageName are set, which makes CNC_Mark_Tab_2D.png
            // and CNC_Mark_Tab_3D.png the default images.
            this.SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
