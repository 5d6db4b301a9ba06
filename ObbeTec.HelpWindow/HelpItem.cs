namespace ObbeTec.HelpWindow.ToolTipModlessWindow
{
    /// <summary>
    /// One entry of the modeless help window. The parts only create one, so that the runtime loads this
    /// library (see ObbeTec.Wpf.Preload.Preloader), and it holds nothing more.
    /// </summary>
    public class HelpItem
    {
    }
}
