namespace ObbeTec.Microsoft.Xaml.Behaviors.Media
{
    /// <summary>
    /// The behaviour action that plays a sound. The parts only create one, so that the runtime loads
    /// this library (see ObbeTec.Wpf.Preload.Preloader), and it holds nothing more.
    /// </summary>
    public class PlaySoundAction
    {
    }
}
