// Stand-in for Revit's API (Autodesk.Revit.DB.Structure): Revit is the host program and is not
// served here. It holds only the members the parts use, with Revit's numbers.
namespace Autodesk.Revit.DB.Structure
{
    public enum StructuralMaterialType
    {
        Undefined = 0,
        Wood = 3
    }
}
