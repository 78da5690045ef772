/*
 * Sets up one tab of a tree-view tab set. The constructor passes the four weak add/remove
 * delegates to the base class, then fixes the tab's tag and the image it shows. The class also
 * exposes the native GDI object-release call as a public static method.
 */
using BralaRel.CommonControls.UI.TreeConfiguration.Classes;
using BralaRel.Wpf.Extensions.EventsHandlers.WeakAction;
using BralaRel.Revit.FramingExtensions4D.Classes.Utils;
using System;
using System.Runtime.InteropServices;

namespace BralaRel.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    /// <summary>
    /// Вкладка Торцы несущих элементов - точка торца
    /// </summary>
    public class PointEndFacesTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// All four weak delegates go straight to the base constructor, which runs before TAG and
        /// TabInnerImage are assigned below.
        /// </summary>
        public PointEndFacesTab(
            WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab,
            WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "PointEndFacesTab";
            // A WPF pack URI into this assembly's resources; only the file name goes through
            // LocalizedFileNameProvider, so the folder part is identical for every language.
            TabInnerImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" +
                LocalizedFileNameProvider.GetLocalizedFileName("PointEndFacesTree_Tab1_2D_X.png");
        }


        /// <summary>
        /// Вызывать для предотвращения потери памяти при вызове метода CreateBitmapSourceFromHBitmap
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint = "DeleteObject")]
        public static extern bool DeleteObject(IntPtr hObject);
    }
}
