/*
 * L-corner tab for outer-corner outer sheathing with a localized caption, LConnectionTree_Tab3
 * images and a settable IsModification flag.
 */
namespace ObbeTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    using Ac.Mui;

    public class LOuterCornerOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public LOuterCornerOuterTabProvider()
        {
            // Uses the same TAG as the other corner tabs, so the caption and images are what tell
            // them apart.
            base.TAG = "PartConnectionSettingsWithSecondaryTab";
            base.DisplayName = Localization.GetString("globalCaptionOuterOutterSheating");

            BaseImagePath = "pack://application:,,,/ObbeTec.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Outer-Corner-Outer-Sheating\\";
            BaseImageName = "LConnectionTree_Tab3";

            // Reads the folder and stem just set; the default outer image becomes
            // <folder>LConnectionTree_Tab3_3D.png.
            this.SetDefaultImages();
        }

        public bool IsModification { get; set; }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }

    }
}
