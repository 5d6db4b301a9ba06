/*
 * Inner-sheathing tab for the additional opening offset, captioned by a localization key, with
 * Sheathing_LayoutTree_Tab1 images from the SheathingLayout folder.
 */
namespace ObbeTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    using ObbeTec.Revit.FramingExtensions4D.Classes.Utils;

    public class AdditionalOpeningOffsetInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public AdditionalOpeningOffsetInnerTabProvider()
        {
            // Shares this TAG with AdditionalOpeningOffsetOutterTabProvider; the inner tab uses
            // image stem Tab1 and the outer tab uses Tab2.
            base.TAG = "AdditionalOpeningOffsetTab";
            base.DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating", "");

            BaseImagePath = "pack://application:,,,/ObbeTec.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab1";

            // Must follow the image assignments; the default inner image is
            // <folder>Sheathing_LayoutTree_Tab1_2D.png.
            this.SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
