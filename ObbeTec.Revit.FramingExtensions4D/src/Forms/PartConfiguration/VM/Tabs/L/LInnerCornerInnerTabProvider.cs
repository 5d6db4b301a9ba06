/*
 * L-corner tab for inner-corner inner sheathing with a localized caption, LConnectionTree_Tab2
 * images and a settable IsModification flag.
 */
namespace ObbeTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    using Ac.Mui;

    public class LInnerCornerInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public LInnerCornerInnerTabProvider()
        {
            // Uses the same TAG as the other L and V corner tabs and ConnectionTabProvider.
            base.TAG = "PartConnectionSettingsWithSecondaryTab";
            base.DisplayName = Localization.GetString("globalCaptionInnerInnerSheating");

            BaseImagePath = "pack://application:,,,/ObbeTec.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Inner-Corner-Inner-Sheating\\";
            BaseImageName = "LConnectionTree_Tab2";

            // Builds the default images from the folder and stem above, for example
            // <folder>LConnectionTree_Tab2_2D.png.
            this.SetDefaultImages();
        }

        public bool IsModification { get; set; }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
