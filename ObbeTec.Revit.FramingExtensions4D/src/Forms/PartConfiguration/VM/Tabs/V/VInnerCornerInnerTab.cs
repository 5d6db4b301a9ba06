/*
 * V-corner tab for inner-corner inner sheathing that reuses the LConnectionTree_Tab2 stem under
 * the V folder and has a settable IsModification flag.
 */
namespace ObbeTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    using Ac.Mui;

    public class VInnerCornerInnerTab : MouseMoveChangeImageTabBase
    {
        public VInnerCornerInnerTab()
        {
            // Uses the same TAG as the L corner tabs and ConnectionTabProvider; the image folder
            // sets it apart.
            base.TAG = "PartConnectionSettingsWithSecondaryTab";
            base.DisplayName = Localization.GetString("globalCaptionInnerInnerSheating");

            BaseImagePath = "pack://application:,,,/ObbeTec.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Inner-Corner-Inner-Sheating\\";
            BaseImageName = "LConnectionTree_Tab2";

            // Must follow the image fields; the default inner image is <V
            // folder>LConnectionTree_Tab2_2D.png.
            this.SetDefaultImages();
        }

        public bool IsModification { get; set; }   
    }
}
