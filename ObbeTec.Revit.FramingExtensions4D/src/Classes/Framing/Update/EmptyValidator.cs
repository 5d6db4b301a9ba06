/*
 * Opening-curve validator that accepts every curve without inspecting it.
 */
using Autodesk.Revit.DB;

namespace ObbeTec.Revit.FramingExtensions4D.Classes.Framing.Update;

public class EmptyValidator : IOpeningCurveValidator
{
    /// <summary>
    /// The curve is never read, so even null returns true.
    /// </summary>
    public bool IsCurveValidForFrame(Curve c) => true;
}
