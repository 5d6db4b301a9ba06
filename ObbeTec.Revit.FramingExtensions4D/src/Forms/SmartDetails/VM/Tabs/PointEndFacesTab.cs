/*
 * Configures a point side/end faces style tab by deriving from MouseMoveChangeImageTabBase and
 * adding no state of its own. The constructor passes the four weak add/remove delegates unchanged
 * to the base. It then sets a tag and the pack URI of the image shown inside the tab.
 */
using ObbeTec.CommonControls.Classes.ExtendedTreeView;
using ObbeTec.CommonControls.UI.TreeConfiguration.Classes;
using ObbeTec.Revit.Extentions.ExternalApplications;
using ObbeTec.Revit.FramingDimensioning.Classes.Utils;
using ObbeTec.Revit.FramingDimensioning.Forms.SmartDetails.Controls;
using ObbeTec.Revit.FramingDimensioning.Forms.SmartDetails.Metadata;
using ObbeTec.Revit.FramingDimensioning.Forms.SmartDetails.VM;
using ObbeTec.Revit.FramingDimensioning.Forms.SmartDetails.VM.Intefaces;
using ObbeTec.Revit.FramingDimensioning.Forms.SmartDetails.VM.Tabs;
using ObbeTec.Revit.FramingDimensioning.Resources.Localize;
using ObbeTec.Wpf.Extensions.Bitmap.SolidColorBrushEx;
using ObbeTec.Wpf.Extensions.EventsHandlers.WeakAction;
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;

namespace ObbeTec.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointEndFacesTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Imports the Win32 GDI DeleteObject function, which releases a GDI object handle such as
        /// a bitmap handle and returns false on failure.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint = "DeleteObject")]
        public static extern bool DeleteObject(IntPtr hObject);

        public PointEndFacesTab(
            WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, 
            WeakFunc<bool> canAddTab, 
            WeakFunc<bool> canRemoveTab) 
            : base(addTabAction,
                removeTabAction, 
                canAddTab, 
                canRemoveTab)
        {
            // Uses nameof, so renaming the class also changes the tag value.
            TAG = nameof(PointEndFacesTab);

            // Builds a WPF pack URI to an image resource inside the FramingExtensions4D assembly.
            // The final file name comes from LocalizedFileNameProvider, so which image is loaded
            // depends on what it returns for this base name.
            TabInnerImage = 
                "pack://application:,,,/ObbeTec.Revit.FramingExtensions4D;component\\" +
                "Forms\\SmartDetails\\" +
                "Resources\\Images\\Tabs\\" +
                Classes.Utils.LocalizedFileNameProvider.GetLocalizedFileName(
                    "PointEndFacesTree_Tab1_2D_X.png");
        }
    }
}
