/*
 * Defines the tab for a point on a side face. It forwards the add/remove callbacks and their
 * can-add/can-remove predicates to the base class, then assigns its own tag and localized image.
 * It also declares the GDI DeleteObject import for callers that hold native bitmap handles.
 */
using BralaRel.CommonControls.UI.TreeConfiguration.Classes;
using BralaRel.Wpf.Extensions.EventsHandlers.WeakAction;
using BralaRel.Revit.FramingExtensions4D.Classes.Utils;
using System;
using System.Runtime.InteropServices;

namespace BralaRel.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    /// <summary>
    /// Вкладка Торцы несущих элементов - точка на боковой грани
    /// </summary>
    public class PointSideFacesTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// The base constructor receives the delegates first, so TAG and TabInnerImage are set only
        /// after the base is initialized.
        /// </summary>
        public PointSideFacesTab(
            WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab,
            WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "PointSideFacesTab";
            // Only the file name is localized; the resource folder path is fixed, so a localized
            // image must sit in that same folder.
            TabInnerImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" +
                LocalizedFileNameProvider.GetLocalizedFileName("PointSideFacesTree_Tab1_2D_X.png");
        }


        /// <summary>
        /// Вызывать для предотвращения потери памяти при вызове метода CreateBitmapSourceFromHBitmap
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint = "DeleteObject")]
        public static extern bool DeleteObject(IntPtr hObject);
    }
}
