// Stand-in for Revit's API (Autodesk.Revit.DB): Revit is the host program and is not served here.
// It holds only the members the parts call, doing their work in memory.
using System;
using System.Globalization;

namespace Autodesk.Revit.DB
{
    public class ElementId
    {
        public ElementId(long value)
        {
            Value = value;
        }

        public long Value { get; }

        public override string ToString() => Value.ToString(CultureInfo.InvariantCulture);
    }

    public enum StorageType
    {
        None,
        Integer
    }

    public class Element
    {
        public Element(ElementId id)
        {
            Id = id;
        }

        public ElementId Id { get; }
    }

    public class ElementType : Element
    {
        public ElementType(ElementId id) : base(id)
        {
        }
    }

    public class FamilySymbol : ElementType
    {
        public FamilySymbol(ElementId id) : base(id)
        {
        }
    }

    public class Dimension : Element
    {
        public Dimension(ElementId id) : base(id)
        {
        }
    }

    public class IndependentTag : Element
    {
        public IndependentTag(ElementId id) : base(id)
        {
        }
    }

    public class XYZ
    {
        /// <summary>Revit's default tolerance for comparing points, in feet.</summary>
        private const double Tolerance = 1e-9;

        public XYZ(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public bool IsAlmostEqualTo(XYZ source)
        {
            return Math.Abs(X - source.X) <= Tolerance && Math.Abs(Y - source.Y) <= Tolerance && Math.Abs(Z - source.Z) <= Tolerance;
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "({0:F9}, {1:F9}, {2:F9})", X, Y, Z);
        }
    }

    public abstract class Curve
    {
        private readonly XYZ[] _endPoints;

        protected Curve(XYZ start, XYZ end)
        {
            _endPoints = new[] { start, end };
        }

        /// <summary>Index 0 is the start point and 1 the end point; any other index throws.</summary>
        public XYZ GetEndPoint(int index)
        {
            if (index != 0 && index != 1)
            {
                throw new ArgumentOutOfRangeException(nameof(index));
            }

            return _endPoints[index];
        }
    }

    public class Line : Curve
    {
        private Line(XYZ start, XYZ end) : base(start, end)
        {
        }

        public static Line CreateBound(XYZ endpoint1, XYZ endpoint2) => new Line(endpoint1, endpoint2);
    }
}
