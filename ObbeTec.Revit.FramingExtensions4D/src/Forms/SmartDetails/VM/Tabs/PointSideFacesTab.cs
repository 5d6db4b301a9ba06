/*
 * Sets up the point side faces tab as a thin subclass of MouseMoveChangeImageTabBase that keeps no
 * fields. Its constructor hands the weak delegates for adding and removing tabs, and their can-add
 * and can-remove checks, straight to the base. It then assigns the tab's tag and inner image path.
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
    public class PointSideFacesTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Declares the GDI DeleteObject entry point, used to free a native GDI handle. A false
        /// result means the handle was not released.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint = "DeleteObject")]
        public static extern bool DeleteObject(IntPtr hObject);

        public PointSideFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            // The tag equals the class name through nameof, so it changes if the class is renamed.
            TAG = nameof(PointSideFacesTab);

            // Composes the image's pack URI from fixed folder segments plus the localized name of
            // the side faces image. Only the file name part varies with the localizer.
            TabInnerImage =
                "pack://application:,,,/ObbeTec.Revit.FramingExtensions4D;component\\" +
                "Forms\\SmartDetails\\" +
                "Resources\\Images\\Tabs\\" +
                Classes.Utils.LocalizedFileNameProvider.GetLocalizedFileName(
                    "PointSideFacesTree_Tab1_2D_X.png");

        }

    }
}
