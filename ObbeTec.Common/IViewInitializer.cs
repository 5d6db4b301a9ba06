using System.Windows;

namespace ObbeTec.Common.UI.ViewInitialization
{
    /// <summary>
    /// Prepares a view after its XAML is loaded and before its view model is bound.
    /// </summary>
    public interface IViewInitializer
    {
        void InitializeView(Window view);
    }
}
