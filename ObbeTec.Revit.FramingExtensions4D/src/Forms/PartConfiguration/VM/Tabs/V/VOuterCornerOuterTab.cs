/*
 * V-corner tab for outer-corner outer sheathing that reuses the LConnectionTree_Tab3 stem under
 * the V folder and has a settable IsModification flag.
 */
namespace ObbeTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    using Ac.Mui;

    public class VOuterCornerOuterTab : MouseMoveChangeImageTabBase
    {
        public VOuterCornerOuterTab()
        {
            // Uses the same TAG as the other corner tabs; the caption and image folder distinguish
            // it.
            base.TAG = "PartConnectionSettingsWithSecondaryTab";
            base.DisplayName = Localization.GetString("globalCaptionOuterOutterSheating");

            BaseImagePath = "pack://application:,,,/ObbeTec.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Outer-Corner-Outer-Sheating\\";
            BaseImageName = "LConnectionTree_Tab3";

            // Placed after the image fields it reads; the default outer image is <V
            // folder>LConnectionTree_Tab3_3D.png.
            this.SetDefaultImages();
        }

        public bool IsModification { get; set; }
    }
}
