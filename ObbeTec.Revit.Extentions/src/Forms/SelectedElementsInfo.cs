/*
 * Holds a selected element's id, insertion point and host, plus optional facing direction, hand
 * direction and rotation, as mutable fields that are each read and written through a matching
 * property.
 */
namespace ObbeTec.Revit.Extentions.Forms
{
    public class SelectedElementsInfo
    {
        private Autodesk.Revit.DB.ElementId _id;
        private Autodesk.Revit.DB.XYZ _insertionPoint;
        private Autodesk.Revit.DB.Element _host;
        private Autodesk.Revit.DB.XYZ _facingOrientation;
        private Autodesk.Revit.DB.XYZ _handOrientation;
        /// <summary>
        /// Rotation is stored exactly as passed; this class sets no unit or angle convention for
        /// it.
        /// </summary>
        private double _rotation;

        public Autodesk.Revit.DB.XYZ HandOrientation { get => _handOrientation; set => _handOrientation = value; }

        public Autodesk.Revit.DB.XYZ FacingOrientation { get => _facingOrientation; set => _facingOrientation = value; }

        public double Rotation { get => _rotation; set => _rotation = value; }

        public Autodesk.Revit.DB.Element Host { get => _host; set => _host = value; }

        /// <summary>
        /// Leaves facing and hand orientation null and rotation zero, so readers of those
        /// properties get null or zero unless they are set afterwards.
        /// </summary>
        public SelectedElementsInfo(Autodesk.Revit.DB.ElementId id, Autodesk.Revit.DB.XYZ insertionPoint, Autodesk.Revit.DB.Element host)
        {
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
        }

        /// <summary>
        /// Sets all six fields without validating any argument, so null ids, points or hosts are
        /// stored as given.
        /// </summary>
        public SelectedElementsInfo(Autodesk.Revit.DB.ElementId id, Autodesk.Revit.DB.XYZ insertionPoint, Autodesk.Revit.DB.Element host, Autodesk.Revit.DB.XYZ facing, double rotation, Autodesk.Revit.DB.XYZ handOrientation)
        {
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
            _facingOrientation = facing;
            _rotation = rotation;
            _handOrientation = handOrientation;
        }

        public Autodesk.Revit.DB.XYZ InsertionPoint { get => _insertionPoint; set => _insertionPoint = value; }
        public Autodesk.Revit.DB.ElementId Id { get => _id; set => _id = value; }
    }
}
