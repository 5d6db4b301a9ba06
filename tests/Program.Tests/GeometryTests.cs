/*
 * Tests LineComparer as the equality comparer of a HashSet of lines. Also checks that
 * CutsPrecollectorEmpty returns its own Cuts list whatever input it is given.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using ObbeTec.Geometry;
using ObbeTec.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using ObbeTec.GeometryAnalyzer.Models;
using Xunit;

namespace Program.Tests
{
    public class GeometryTests
    {
        [Fact]
        public void LineComparerKeepsOnlyUniqueLinesInAHashSet()
        {
            var lines = new HashSet<Line>(new LineComparer());

            Assert.True(lines.Add(Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 3))));
            Assert.False(lines.Add(Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 3))));
            // The start point differs by 1e-12, which is inside XYZ's 1e-9 tolerance, so the line
            // is expected to count as a duplicate.
            Assert.False(lines.Add(Line.CreateBound(new XYZ(1e-12, 0, 0), new XYZ(1, 2, 3))));
            // The same points in reverse order count as a new line, so direction matters to the
            // comparer.
            Assert.True(lines.Add(Line.CreateBound(new XYZ(1, 2, 3), new XYZ(0, 0, 0))));
            Assert.True(lines.Add(Line.CreateBound(new XYZ(0, 0, 0), new XYZ(4, 5, 6))));
            Assert.Equal(3, lines.Count);
        }

        [Fact]
        public void EmptyPrecollectorHandsBackItsOwnCutsWhateverItIsGiven()
        {
            var precollector = new CutsPrecollectorEmpty();
            precollector.Cuts.Add(new CutInfo());

            var cuts = precollector.CollectPossibleCuts(null, new List<FaceInfo> { new FaceInfo() });

            // Assert.Same requires the very list instance the precollector holds, not a copy.
            Assert.Same(precollector.Cuts, cuts);
        }
    }
}
