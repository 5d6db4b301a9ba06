/*
 * Special layout tab with a localized caption and a default text, showing the same
 * Sheathing_LayoutTree_Tab2 images as the outer sheathing layout tabs.
 */
namespace ObbeTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared
{
    using ObbeTec.Revit.FramingExtensions4D.Classes.Utils;

    public class SplitSettingsTabProvider : MouseMoveChangeImageTabBase
    {
        public SplitSettingsTabProvider()
        {
            // Its TAG is its own, unlike the inner and outer layout pairs, which share theirs.
            base.TAG = "SplitSettingsTab";
            base.DisplayName = FramingLocalizationUtils.GetString("globalCaptionSpecialLayout", "Special Layout");

            BaseImagePath = "pack://application:,,,/ObbeTec.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab2";

            // Must follow the image assignments; the default inner image is
            // <folder>Sheathing_LayoutTree_Tab2_2D.png.
            this.SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
