namespace ObbeTec.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// View model of the collapsable main window. The parts only hand it to the window, so it holds
    /// nothing they do not use.
    /// </summary>
    public class AsyncMainViewModel
    {
    }
}
