/*
 * Position-marking tab for nailers with a fixed localized caption and NailersMarking_Tab images
 * from the CNC tab folder.
 */
namespace ObbeTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    using ObbeTec.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
    using ObbeTec.Revit.FramingExtensions4D.Classes.Utils;

    public class NailersMarkingConfigTabProvider : MouseMoveChangeImageTabBase
    {
        public NailersMarkingConfigTabProvider()
        {
            base.TAG = "NailersMarkingConfigTab";
            base.DisplayName = FramingLocalizationUtils.GetString("globalCaptionNailersMarking", "Position Marking");

            BaseImagePath = "pack://application:,,,/ObbeTec.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "NailersMarking_Tab";

            // Placed after the image fields, which it reads; the default outer image becomes
            // <path>NailersMarking_Tab_3D.png.
            this.SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
