using Autodesk.Revit.DB;

using ObbeTec.Revit.FramingExtensions4D.Classes.Utils;

namespace ObbeTec.Revit.FramingExtensions4D.Forms.Mark;
/// <summary>
/// Seto to framin layer
/// </summary>
public class MarkParametersWithFramingLayer :
    Classes.Mark.MarkParameters
{
    /// <summary>
    /// Framing
    /// </summary>
    public string Framing { get; set; }

    /// <summary>
    /// Framing Layer
    /// </summary>
    public string FramingLayer { get; set; } = "";
    /// <summary> Create new instance </summary>
    public MarkParametersWithFramingLayer() { }

    /// <summary>
    /// Apply
    /// </summary>
    /// <param name="element"></param>
    public void Apply(Element element, bool applyFmWoodGrade = false)
    {
        // Framing and Framing Layer are written before the base values, so base.Apply runs on an
        // element that already carries them. The same base call applies the wood grade only when
        // applyFmWoodGrade is true.
        FramingParameterUtils.SetParameterValue(element, "Framing", Framing);
        FramingParameterUtils.SetParameterValue(element, "Framing Layer", FramingLayer);
        base.Apply(element, applyFmWoodGrade);
    }

}
