/*
 * Sheathing dimensions tab captioned through Ac.Mui Localization, with
 * SheathingDimensionsTree_Tab1 images from the SheatingDimensions folder.
 */
namespace ObbeTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    using Ac.Mui;

    public class SheatingDimensionsTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingDimensionsTabProvider()
        {
            // The TAG string is the same as the image stem set below.
            base.TAG = "SheathingDimensionsTree_Tab1";
            base.DisplayName = Localization.GetString("globalCaptionSheatingDimensions");

            BaseImagePath = "pack://application:,,,/ObbeTec.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheatingDimensions\\";
            BaseImageName = "SheathingDimensionsTree_Tab1";

            // Builds the defaults from the path and stem above, for example
            // <folder>SheathingDimensionsTree_Tab1_3D.png.
            this.SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
