/*
 * Code-behind for a WPF window exposing a bindable EndType, default _0Y2X, whose setter raises
 * PropertyChanged on every assignment, even an unchanged value, so XAML bindings refresh.
 */
using ObbeTec.Revit.FramingExtensions4D.FramingJoins;
using System.ComponentModel;
using System.Windows;

namespace ObbeTec.Revit.FramingExtensions4D.Forms
{
    public partial class FrameEndsWindow : Window, INotifyPropertyChanged
    {
        public FrameEndType EndType
        {
            get { return _endType; }
            set
            {
                _endType = value;
                RaisePropertyChanged("EndType");
            }
        }
        private FrameEndType _endType = FrameEndType._0Y2X;

        public FrameEndsWindow()
        {
            InitializeComponent();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // Copying the delegate to a local first means a handler unsubscribed by another thread
            // between the null check and the call cannot cause a null invocation.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
