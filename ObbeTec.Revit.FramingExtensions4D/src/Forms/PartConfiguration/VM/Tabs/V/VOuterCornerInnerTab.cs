/*
 * V-corner tab for outer-corner inner sheathing that reuses the LConnectionTree_Tab1 stem under
 * the V folder and has a settable IsModification flag.
 */
namespace ObbeTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    using Ac.Mui;

    public class VOuterCornerInnerTab : MouseMoveChangeImageTabBase
    {
        public VOuterCornerInnerTab()
        {
            // Uses the same TAG as the other corner tabs; the caption and image folder distinguish
            // it.
            base.TAG = "PartConnectionSettingsWithSecondaryTab";
            base.DisplayName = Localization.GetString("globalCaptionOuterInnerSheating");

            BaseImagePath = "pack://application:,,,/ObbeTec.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Outer-Corner-Inner-Sheating\\";
            BaseImageName = "LConnectionTree_Tab1";

            // Runs after the image fields; the default inner image is <V
            // folder>LConnectionTree_Tab1_2D.png.
            this.SetDefaultImages();
        }

        public bool IsModification { get; set; }
    }
}
