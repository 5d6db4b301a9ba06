namespace ObbeTec.TreeListViewControl.TreeListViewCustom
{
    /// <summary>
    /// The tree list view's text-changed behaviour. The parts only create one, so that the runtime loads
    /// this library (see ObbeTec.Wpf.Preload.Preloader), and it holds nothing more.
    /// </summary>
    public class TextChangedBehavior
    {
    }
}
