namespace ObbeTec.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.CutParser.Model;

/// <summary>
/// Where elements stand in a view, seen from the viewer: the side that faces it, the far side, or
/// the side across.
/// </summary>
public enum DimensionElementsInViewPosition
{
    Front,
    Back,
    Side
}
