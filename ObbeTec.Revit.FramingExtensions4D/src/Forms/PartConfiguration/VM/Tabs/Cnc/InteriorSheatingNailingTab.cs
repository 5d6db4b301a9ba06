/*
 * Interior sheathing nailing tab that mirrors the exterior one but has its own TAG. Its two
 * captions come from caller-supplied localization keys and default texts, and it shows the
 * CNC_Nailing_Tab1 images.
 */
namespace ObbeTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    using ObbeTec.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
    using ObbeTec.Revit.FramingExtensions4D.Classes.Utils;

    public class InteriorSheatingNailingTab : MouseMoveChangeImageTabBase
    {
        public InteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault, string groupBoxNameMlCode, string groupBoxNameDefault)
        {
            base.TAG = "InteriorSheatingNailingTab";
            // The display name and the group-box caption are resolved separately, each from its
            // own key and default.
            base.DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            base.GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);

            BaseImagePath = "pack://application:,,,/ObbeTec.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";

            // Must run after the image fields are assigned; the default inner image becomes
            // <path>CNC_Nailing_Tab1_2D.png.
            this.SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
