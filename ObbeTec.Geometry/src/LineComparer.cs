using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace ObbeTec.Geometry
{
    /// <summary>
    /// Compares Revit Line objects by their end points; can be used in a HashSet to find unique
    /// lines.
    /// </summary>
    public class LineComparer : IEqualityComparer<Line>
    {
        /// <summary>
        /// Determines whether the specified Revit Line objects are equal.
        /// </summary>
        /// <param name="x">The first Line object to compare.</param>
        /// <param name="y">The second Line object to compare.</param>
        /// <returns>True if the Line objects are equal; otherwise, false.</returns>
        public bool Equals(Line x, Line y)
        {
            // Equality is delegated to the shared line helper, so any line it treats as equal must
            // also get the same hash below.
            return LineUtils.AreLinesEqual(x, y);
        }

        /// <summary>
        /// Returns a hash code for the specified Line object.
        /// </summary>
        /// <param name="obj">The Line object.</param>
        /// <returns>A hash code for the Line object.</returns>
        public int GetHashCode(Line obj)
        {
            try
            {
                // The hash comes from the start point's text followed by the end point's text.
                // String hashes may differ between processes, so never store these values.
                return (CurveUtils.GetEndPoint(obj, 0).ToString()
                    + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode();
            }
            catch
            {
                // do nothing;
            }

            // If the end points cannot be read, fall back to the line object's own hash.
            return obj.GetHashCode();
        }
    }
}
