/*
 * V-corner tab for inner-corner outer sheathing that reuses the LConnectionTree_Tab4 stem under
 * the V folder and has a settable IsModification flag.
 */
namespace ObbeTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    using Ac.Mui;

    public class VInnerCornerOuterTab : MouseMoveChangeImageTabBase
    {
        public VInnerCornerOuterTab()
        {
            // Uses the same TAG as the other corner tabs; the caption and image folder distinguish
            // it.
            base.TAG = "PartConnectionSettingsWithSecondaryTab";
            base.DisplayName = Localization.GetString("globalCaptionInnerOuterSheating");

            BaseImagePath = "pack://application:,,,/ObbeTec.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Inner-Corner-Outer-Sheating\\";
            BaseImageName = "LConnectionTree_Tab4";

            // Reads the folder and stem above; the default outer image is <V
            // folder>LConnectionTree_Tab4_3D.png.
            this.SetDefaultImages();
        }

        public bool IsModification { get; set; }
    }
}
