using Autodesk.Revit.DB;

namespace ObbeTec.Geometry
{
    public static class LineUtils
    {
        /// <summary>
        /// Two lines are equal when their start points match and their end points match, within
        /// Revit's tolerance; a reversed line is another line, as LineComparer's hash reads the
        /// points in order.
        /// </summary>
        public static bool AreLinesEqual(Line x, Line y)
        {
            return CurveUtils.GetEndPoint(x, 0).IsAlmostEqualTo(CurveUtils.GetEndPoint(y, 0))
                && CurveUtils.GetEndPoint(x, 1).IsAlmostEqualTo(CurveUtils.GetEndPoint(y, 1));
        }
    }
}
