/*
 * Forces several WPF-related assemblies to load up front by constructing one throwaway object from
 * each and making one telemetry call, so loading and type-initialization costs are paid when Load
 * runs rather than at first real use.
 */
using ObbeTec.Wpf.Extensions;
using ObbeTec.Wpf.Styles;
using ObbeTec.Wpf.Controls;
using ObbeTec.Wpf.Common;

using ObbeTec.Microsoft.Xaml.Behaviors.Media;

using Ac.WpfControls;

using ObbeTec.TreeListViewControl.TreeListViewCustom;
using ObbeTec.HelpWindow.ToolTipModlessWindow;

using ObbeTec.DataAnalytics;

namespace ObbeTec.Wpf.Preload
{
    public static class Preloader
    {
        public static void Load()
        {
            // Each new object is dropped at once; what matters is that constructing it loads its
            // assembly and runs its type's static initialization.
            new ObbeTec.Wpf.Extensions.WpfStylesPreload();

            new ObbeTec.Wpf.Styles.WpfStylesPreload();
            new ObbeTec.Wpf.Controls.Preload();
            new ObbeTec.Wpf.Common.Preload();

            new Ac.WpfControls.IntegerUpDown();

            new ObbeTec.TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
            new ObbeTec.HelpWindow.ToolTipModlessWindow.HelpItem();

            new ObbeTec.Microsoft.Xaml.Behaviors.Media.PlaySoundAction();

            // The returned event is not kept; the call pulls in TelemetryEvent's assembly.
            TelemetryEvent.Create("dummy", "dummy", 1);
        }
    }
}
