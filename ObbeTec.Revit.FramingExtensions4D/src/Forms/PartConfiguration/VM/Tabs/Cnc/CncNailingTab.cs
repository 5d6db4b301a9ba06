/*
 * CNC sheathing nailing tab whose display name and group-box caption both come from the same
 * localization key, with preview images from the CNC tab folder.
 */
namespace ObbeTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    using ObbeTec.Revit.FramingExtensions4D.Classes.Utils;

    public class CncNailingTab : MouseMoveChangeImageTabBase
    {
        public CncNailingTab()
        {
            base.TAG = "CncNailingTab";
            base.DisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");
            base.GroupBoxDisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");

            BaseImagePath = "pack://application:,,,/ObbeTec.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";

            // Must follow the two image assignments because it reads them; for example, the inner
            // image becomes <path>CNC_Nailing_Tab1_2D.png.
            this.SetDefaultImages();
        }

    }
}
