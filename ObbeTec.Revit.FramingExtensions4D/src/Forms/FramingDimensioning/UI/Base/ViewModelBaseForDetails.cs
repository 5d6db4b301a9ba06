using System;

namespace ObbeTec.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base
{
    /// <summary>
    /// A dimensioning view model that asks its view to close, with the dialog's result.
    /// </summary>
    public abstract class ViewModelBaseForDetails
    {
        public event Action<bool> Close;

        public void CloseView(bool result)
        {
            Close?.Invoke(result);
        }
    }
}
