/*
 * Sets up the vertical side faces tab for line-based details. Like the other tabs here, it only
 * assigns a tag and a localized image pack URI and relies on the base class for everything else.
 */
using BralaRel.CommonControls.UI.TreeConfiguration.Classes;
using BralaRel.Revit.FramingExtensions4D.Classes.Utils;
using BralaRel.Wpf.Extensions.EventsHandlers.WeakAction;

namespace BralaRel.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class LineVerticalSideFacesTab : MouseMoveChangeImageTabBase
    {
        public LineVerticalSideFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "LineVerticalSideFacesTab";
            TabInnerImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("LineBasedVerticalSideFaces_Tab1_2D_X.png");
        }
    }
}
