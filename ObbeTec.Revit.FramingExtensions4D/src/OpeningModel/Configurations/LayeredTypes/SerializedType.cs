using ObbeTec.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;

namespace ObbeTec.Revit.FramingExtensions4D.OpeningModel.Configurations.LayeredTypes
{
    /// <summary>
    /// A layer's type as an opening configuration saves it.
    /// </summary>
    public class SerializedType : CommonTypeInfoBase
    {
    }
}
