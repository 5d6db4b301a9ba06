/*
 * Inner sheathing layout tab with a localized caption and Sheathing_LayoutTree_Tab1 images from
 * the SheathingLayout folder.
 */
namespace ObbeTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    using ObbeTec.Revit.FramingExtensions4D.Classes.Utils;

    public class SheatingLayoutInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingLayoutInnerTabProvider()
        {
            // Shares this TAG with SheatingLayoutOuterTabProvider; the pair differs in caption key
            // and image stem.
            base.TAG = "SheathingLayoutTab";
            base.DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating", "");

            BaseImagePath = "pack://application:,,,/ObbeTec.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab1";

            // Must come after the image fields it reads; the inner image becomes
            // <folder>Sheathing_LayoutTree_Tab1_2D.png.
            this.SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
