#region Namespace

using System.Xml.Serialization;

using Autodesk.Revit.DB.Structure;

using Config = ObbeTec.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;

#endregion

namespace Ac.Revit.Framing4D.UI.ViewModels;

/// <summary> Framing configuration class </summary>
public class FrameConfigurationBaseSmartWalls : FrameConfigurationBase
{
    /// <summary>
    /// Thickness in feet 
    /// </summary>
    [XmlIgnore]
    public double ThicknessApi = -1;

    /// <summary> CTOR </summary>
    public FrameConfigurationBaseSmartWalls() { }

    /// <summary>
    /// CTOR
    /// </summary>
    /// <param name="name"></param>
    /// <param name="guid"></param>
    /// <param name="configurationType"></param>
    /// <param name="thicknessApi"></param>
    public FrameConfigurationBaseSmartWalls(string name, string guid, Config.ConfigurationType configurationType, int structuralMaterialType, double thicknessApi) :
        base(name, guid, configurationType, structuralMaterialType)
    {
        // -1 means no thickness was given, and it is the default after deserialization because the
        // field is not serialized.
        ThicknessApi = thicknessApi;
    }
}
