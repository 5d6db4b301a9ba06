/*
 * Outer-sheathing division profile tab with a localized caption and Sheathing_LayoutTree_Tab2
 * images from the SheathingLayout folder.
 */
namespace ObbeTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    using ObbeTec.Revit.FramingExtensions4D.Classes.Utils;

    public class DivisionProfileOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public DivisionProfileOuterTabProvider()
        {
            // Shares this TAG with DivisionProfileInnerTabProvider; only the caption and image
            // stem differ.
            base.TAG = "DivisionProfileTab";
            base.DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating", "");

            BaseImagePath = "pack://application:,,,/ObbeTec.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab2";

            // Placed after the image assignments; the default outer image is
            // Sheathing_LayoutTree_Tab2_3D.png.
            this.SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
