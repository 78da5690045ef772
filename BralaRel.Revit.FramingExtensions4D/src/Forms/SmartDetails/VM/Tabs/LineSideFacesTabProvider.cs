/*
 * Configures the side-faces tab for line-based details. Apart from its tag and inner image,
 * everything comes from the base class, which receives the four weak callbacks unchanged.
 */
using System.Windows;
using BralaRel.CommonControls.UI.TreeConfiguration.Classes;
using BralaRel.Revit.FramingExtensions4D.Classes.Utils;
using BralaRel.Wpf.Extensions.EventsHandlers.WeakAction;
using Rect = System.Windows.Rect;

namespace BralaRel.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
  public class LineSideFacesTabProvider : MouseMoveChangeImageTabBase
  {
    public LineSideFacesTabProvider(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
      WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
      WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : base(
      addTabAction,
      removeTabAction, canAddTab, canRemoveTab)
    {
      TAG = "LineSideFacesTab";
      // The URI points at a resource inside this assembly, so the localized name must match an
      // image file built into it.
      TabInnerImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("LineBasedSideFacesTree_Tab1_2D_X.png");
    }
  }
}
