// Stand-in for Revit's API (Autodesk.Revit.DB): Revit is the host program and is not served here.
// It holds only the members the parts call, doing their work in memory.
using System;
using System.Collections.Generic;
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

    /// <summary>
    /// Revit gives Element and its subclasses no public constructor. In this stub, any code can
    /// build one from an id.
    /// </summary>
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

        /// <summary>
        /// Unlike Revit, which throws when the two points are closer than its short-curve
        /// tolerance, this stub builds a line from any two points, equal ones included.
        /// </summary>
        public static Line CreateBound(XYZ endpoint1, XYZ endpoint2) => new Line(endpoint1, endpoint2);
    }

    public class ElementSet
    {
    }

    /// <summary>
    /// Revit's Document has no CommittedTransactionNames list. This stub adds one, which
    /// Transaction.Commit fills.
    /// </summary>
    public class Document
    {
        /// <summary>The names of the transactions committed on this document, in order.</summary>
        public IList<string> CommittedTransactionNames { get; } = new List<string>();
    }

    public enum TransactionStatus
    {
        Uninitialized,
        Started,
        RolledBack,
        Committed
    }

    public class Transaction : IDisposable
    {
        private readonly Document _document;
        private readonly string _name;
        private TransactionStatus _status = TransactionStatus.Uninitialized;

        public Transaction(Document document, string name)
        {
            _document = document;
            _name = name;
        }

        /// <summary>As in Revit, a transaction without a name cannot start.</summary>
        public TransactionStatus Start()
        {
            if (string.IsNullOrWhiteSpace(_name))
            {
                throw new InvalidOperationException("A transaction needs a name to start.");
            }

            return _status = TransactionStatus.Started;
        }

        public TransactionStatus Commit()
        {
            EnsureStarted();
            _document.CommittedTransactionNames.Add(_name);
            return _status = TransactionStatus.Committed;
        }

        public TransactionStatus RollBack()
        {
            EnsureStarted();
            return _status = TransactionStatus.RolledBack;
        }

        public TransactionStatus GetStatus() => _status;

        /// <summary>A transaction still open when disposed is rolled back.</summary>
        public void Dispose()
        {
            if (_status == TransactionStatus.Started)
            {
                RollBack();
            }
        }

        private void EnsureStarted()
        {
            if (_status != TransactionStatus.Started)
            {
                throw new InvalidOperationException("The transaction has not been started.");
            }
        }
    }
}
