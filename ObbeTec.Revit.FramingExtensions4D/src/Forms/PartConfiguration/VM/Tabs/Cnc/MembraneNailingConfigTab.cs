/*
 * Membrane nailing tab with a fixed localization key and default caption, showing
 * MembraneNailing_Tab images from the CNC tab folder.
 */
namespace ObbeTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    using ObbeTec.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
    using ObbeTec.Revit.FramingExtensions4D.Classes.Utils;

    public class MembraneNailingConfigTab : MouseMoveChangeImageTabBase
    {
        public MembraneNailingConfigTab()
        {
            base.TAG = "MembraneNailingConfigTab";
            base.DisplayName = FramingLocalizationUtils.GetString("globalCaptionMembraneNailing", "Membrane Nailing");

            BaseImagePath = "pack://application:,,,/ObbeTec.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "MembraneNailing_Tab";

            // Reads the path and stem set above, giving MembraneNailing_Tab_2D.png as the inner
            // image and MembraneNailing_Tab_3D.png as the outer image.
            this.SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }

    }
}
