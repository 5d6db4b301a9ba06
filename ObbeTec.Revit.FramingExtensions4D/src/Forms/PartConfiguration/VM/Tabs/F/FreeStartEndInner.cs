/*
 * Start-end connection tab for inner sheathing with a localized caption and EndConnectionTree_Tab1
 * images from the Start-End-Connection-Inner folder.
 */
namespace ObbeTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    using Ac.Mui;

    public class FreeStartEndInner : MouseMoveChangeImageTabBase
    {
        public FreeStartEndInner()
        {
            // Uses the same TAG as FreeEndEndTabProvider and FreeStartEndOuter.
            base.TAG = "PartEndConnectionSettingsTab";
            base.DisplayName = Localization.GetString("globalCaptionStartEndConnectionInnerSheathing");
            BaseImagePath = "pack://application:,,,/ObbeTec.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Start-End-Connection-Inner\\";
            BaseImageName = "EndConnectionTree_Tab1";

            // Reads the folder and stem just set, giving EndConnectionTree_Tab1_2D.png and
            // EndConnectionTree_Tab1_3D.png as the default images.
            this.SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }

    }
}
