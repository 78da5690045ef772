/*
 * Provides the top and bottom faces tab for line-based details. It stores a tag and a localized
 * picture URI and forwards the add, remove, can-add and can-remove delegates to the base
 * constructor.
 */
using System.Windows;
using BralaRel.CommonControls.UI.TreeConfiguration.Classes;
using BralaRel.Revit.FramingExtensions4D.Classes.Utils;
using BralaRel.Wpf.Extensions.EventsHandlers.WeakAction;
using Rect = System.Windows.Rect;

namespace BralaRel.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class LineTopBottomBasedTab : MouseMoveChangeImageTabBase
    {
        public LineTopBottomBasedTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            // This tag differs from the one in LineTopBottomBasedCopyTab, which shows the same
            // image, so the tag is what separates the two tabs.
            TAG = "LineTopBottomBasedTab";
            TabInnerImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("LineBasedTopBottomFacesTree_Tab1_2D_X.png");
        }
    }
}
