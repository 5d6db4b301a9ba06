using System.Windows;

namespace ObbeTec.Common.UI.ViewInitialization.ViewInitiliazers
{
    /// <summary>
    /// The initializer for a view that needs no preparing: it leaves the view as it is.
    /// </summary>
    public class EmptyViewInitializer : IViewInitializer
    {
        public void InitializeView(Window view)
        {
        }
    }
}
