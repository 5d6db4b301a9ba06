/*
 * Start-end connection tab for outer sheathing with a localized caption and EndConnectionTree_Tab2
 * images from the Start-End-Connection-Outer folder.
 */
namespace ObbeTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    using Ac.Mui;

    public class FreeStartEndOuter : MouseMoveChangeImageTabBase
    {
        public FreeStartEndOuter()
        {
            // Uses the same TAG as the other end-connection tabs.
            base.TAG = "PartEndConnectionSettingsTab";
            base.DisplayName = Localization.GetString("globalCaptionStartEndConnectionOuterSheathing");
            BaseImagePath = "pack://application:,,,/ObbeTec.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Start-End-Connection-Outer\\";
            BaseImageName = "EndConnectionTree_Tab2";

            // Must come after the image fields; the default outer image becomes
            // <folder>EndConnectionTree_Tab2_3D.png.
            this.SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }

    }
}
