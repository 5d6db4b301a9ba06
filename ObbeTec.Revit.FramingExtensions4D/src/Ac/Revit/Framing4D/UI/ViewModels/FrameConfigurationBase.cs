using System.Xml.Serialization;

using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;

using ObbeTec.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using ObbeTec.Revit.FramingExtensions4D.Classes.Utils;

using Config = ObbeTec.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;

namespace Ac.Revit.Framing4D.UI.ViewModels;

/// <summary>
/// Framing configuration class
/// </summary>
public class FrameConfigurationBase
{
    private string _name;
    private string _displayName;

    /// <summary>
    /// Type
    /// </summary>
    private Config.ConfigurationType _ct;

    /// <summary> Configuration type </summary>
    public Config.ConfigurationType Ct { get => _ct; set => _ct = value; }

    /// <summary>
    /// Name
    /// </summary>
    public string Name { get => _name; set => _name = value; }

    /// <summary>
    /// DisplayName
    /// </summary>
    [XmlIgnore]
    public string DisplayName
    {
        get
        {
            // An empty or whitespace display name falls back to Name, so the UI always shows
            // something. DisplayName is not serialized and is rebuilt this way after load.
            if (string.IsNullOrWhiteSpace(_displayName)) return Name;

            return _displayName;
        }
        set => _displayName = value;
    }

    /// <summary>
    /// Guid
    /// </summary>
    public string Guid { get => _guid; set => _guid = value; }

    /// <summary>
    /// Guid
    /// </summary>
    private string _guid;

    /// <summary>
    /// Strucutral material type
    /// </summary>
    public StructuralMaterialType StrMaterialType = StructuralMaterialType.Wood;

    /// <summary> CTOR </summary>
    public FrameConfigurationBase() { }

    /// <summary>
    /// CTOR
    /// </summary>
    /// <param name="name"></param>
    /// <param name="guid"></param>
    /// <param name="configurationType"></param>
    /// <param name="displayName"></param>
    public FrameConfigurationBase(string name, string guid, Config.ConfigurationType configurationType, int structuralMaterialType, string displayName = null)
    {
        _name = name;
        _guid = guid;
        Ct = configurationType;
        try
        {
            // An int-to-enum cast does not throw for undefined values; an out-of-range number is
            // stored as is.
            StrMaterialType = (StructuralMaterialType)structuralMaterialType;
        }
        catch { }
        _displayName = displayName;
    }

    /// <summary>
    /// CTOR
    /// </summary>
    /// <returns></returns>
    public static FrameConfigurationBase GetNone()
    {
        // "-1" marks the placeholder entry, whose name is the description of
        // ConfigurationType.NONE. Callers can detect it by either value.
        return new FrameConfigurationBase(
            GetNoneString(),
            "-1",
            Config.ConfigurationType.NONE,
            0);
    }
    /// <summary>
    /// Get none srting
    /// </summary>
    /// <returns></returns>
    public static string GetNoneString()
    {
        // The NONE description is used as display text, so changing that description changes the
        // text shown for the empty choice.
        return Config.ConfigurationType.NONE.GetDescription();
    }
}
