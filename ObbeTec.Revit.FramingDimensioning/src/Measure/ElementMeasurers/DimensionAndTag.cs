/*
 * Holds a Revit Dimension and an IndependentTag together so both can travel as one value.
 */
using Autodesk.Revit.DB;

namespace ObbeTec.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;

public class DimensionAndTag
{
    public Dimension Dimension { get; set; }
    public IndependentTag Tag { get; set; }

    /// <summary>
    /// Stores both arguments as given, with no null checks.
    /// </summary>
    public DimensionAndTag(Dimension dimension, IndependentTag tag)
    {
        Dimension = dimension;
        Tag = tag;
    }
}
