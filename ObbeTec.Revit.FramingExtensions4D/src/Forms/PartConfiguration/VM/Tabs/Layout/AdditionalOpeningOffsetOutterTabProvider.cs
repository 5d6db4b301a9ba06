/*
 * Outer-sheathing tab for the additional opening offset, captioned by a localization key, with
 * Sheathing_LayoutTree_Tab2 images from the SheathingLayout folder.
 */
namespace ObbeTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    using ObbeTec.Revit.FramingExtensions4D.Classes.Utils;

    public class AdditionalOpeningOffsetOutterTabProvider : MouseMoveChangeImageTabBase
    {
        public AdditionalOpeningOffsetOutterTabProvider()
        {
            // Shares this TAG with the inner counterpart; the caption key and image stem separate
            // the two.
            base.TAG = "AdditionalOpeningOffsetTab";
            base.DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating", "");

            BaseImagePath = "pack://application:,,,/ObbeTec.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab2";

            // Reads the path and stem above; the default outer image is
            // <folder>Sheathing_LayoutTree_Tab2_3D.png.
            this.SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
