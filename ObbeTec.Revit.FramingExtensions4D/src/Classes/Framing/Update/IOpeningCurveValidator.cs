using Autodesk.Revit.DB;

namespace ObbeTec.Revit.FramingExtensions4D.Classes.Framing.Update;

/// <summary>
/// Decides which opening curves are framed.
/// </summary>
public interface IOpeningCurveValidator
{
    bool IsCurveValidForFrame(Curve c);
}
