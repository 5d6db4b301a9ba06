/*
 * Free end-to-end sheathing connection tab with a localized caption and EndConnectionTree_Tab4
 * images from the Free-End-Outer folder.
 */
namespace ObbeTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    using Ac.Mui;

    public class FreeEndEndTabProvider : MouseMoveChangeImageTabBase
    {
        public FreeEndEndTabProvider()
        {
            // Uses the same TAG as the two FreeStartEnd tabs; the three differ only in caption and
            // image folder.
            base.TAG = "PartEndConnectionSettingsTab";
            base.DisplayName = Localization.GetString("globalCaptionFreeEndEndConnectionSheathing");
            BaseImagePath = "pack://application:,,,/ObbeTec.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Free-End-Outer\\";
            BaseImageName = "EndConnectionTree_Tab4";

            // Must follow the image assignments; the default inner image is
            // <folder>EndConnectionTree_Tab4_2D.png.
            this.SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }

    }
}
