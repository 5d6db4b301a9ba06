// Stand-in for Revit's API (Autodesk.Revit.UI): Revit is the host program and is not served here.
// It holds only the members the parts call.
using Autodesk.Revit.ApplicationServices;

namespace Autodesk.Revit.UI
{
    public class UIControlledApplication
    {
        public ControlledApplication ControlledApplication { get; } = new ControlledApplication();
    }
}
