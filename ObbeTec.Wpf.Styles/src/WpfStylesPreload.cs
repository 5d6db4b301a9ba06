namespace ObbeTec.Wpf.Styles
{
    /// <summary>
    /// Creating one makes the runtime load this library; see ObbeTec.Wpf.Preload.Preloader.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
