namespace Ac.WpfControls
{
    /// <summary>
    /// The library's up-down box for whole numbers. The parts only create one, so that the runtime loads
    /// this library (see ObbeTec.Wpf.Preload.Preloader), and it holds nothing more.
    /// </summary>
    public class IntegerUpDown
    {
    }
}
