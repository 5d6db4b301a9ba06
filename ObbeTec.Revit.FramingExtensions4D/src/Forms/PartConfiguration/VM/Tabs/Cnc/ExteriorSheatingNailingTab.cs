/*
 * Exterior sheathing nailing tab whose caption and group-box caption are chosen by the caller
 * through localization keys and default texts. It uses the same CNC_Nailing_Tab1 images as the
 * other nailing tabs.
 */
namespace ObbeTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    using ObbeTec.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
    using ObbeTec.Revit.FramingExtensions4D.Classes.Utils;

    public class ExteriorSheatingNailingTab : MouseMoveChangeImageTabBase
    {
        public ExteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault, string groupBoxNameMlCode, string groupBoxNameDefault)
        {
            base.TAG = "ExteriorSheatingNailingTab";
            // Each key is paired with its own default text, so the caller sets the two captions
            // independently.
            base.DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            base.GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);

            BaseImagePath = "pack://application:,,,/ObbeTec.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";

            // Builds the default 2D and 3D image URIs from the path and stem set above, so it has
            // to come after them.
            this.SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
