/*
 * Defines the point-based tab, which sets its tag and localized image like the line-based tabs. It
 * also exposes the GDI DeleteObject function through platform invoke.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using BralaRel.CommonControls.UI.TreeConfiguration.Classes;
using BralaRel.Revit.FramingExtensions4D.Classes.Utils;
using BralaRel.Wpf.Extensions.EventsHandlers.WeakAction;
using Rect = System.Windows.Rect;

namespace BralaRel.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
  public class PointBasedTabProvider : MouseMoveChangeImageTabBase
  {
    public PointBasedTabProvider(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
      WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab,
      WeakFunc<bool> canRemoveTab) :
      base(
        addTabAction, removeTabAction, canAddTab, canRemoveTab)
    {
      TAG = "PointBased";
      TabInnerImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("PointTopBottomFacesTree_Tab1_2D_X.png");
    }

    /// <summary>
    /// DeleteObject frees a GDI handle, such as a bitmap handle, and returns false if the handle is
    /// not valid or is still selected into a device context.
    /// </summary>
    [DllImport("gdi32.dll")]
    public static extern bool DeleteObject(IntPtr hObject);
  }
}
