/*
 * Sets up the end-faces tab for line-based details. It passes the add and remove callbacks and
 * their checks straight to the base class, then sets a tag and a pack URI to an image in this
 * assembly, taking the file name from the localizer.
 */
using BralaRel.CommonControls.UI.TreeConfiguration.Classes;
using BralaRel.Revit.FramingExtensions4D.Classes.Utils;
using BralaRel.Wpf.Extensions.EventsHandlers.WeakAction;

namespace BralaRel.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class LineEndFacesTab : MouseMoveChangeImageTabBase
    {
        public LineEndFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "LineEndFacesTab";
            TabInnerImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("LineBasedEndFacesTree_Tab1_2D_X.png");
        }
    }
}
