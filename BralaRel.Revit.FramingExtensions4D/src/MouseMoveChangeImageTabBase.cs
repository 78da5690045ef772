using BralaRel.CommonControls.UI.TreeConfiguration.Classes;
using BralaRel.Wpf.Extensions.EventsHandlers.WeakAction;

namespace BralaRel.Revit.FramingExtensions4D
{
    /// <summary>
    /// A configuration tab whose pictures are named by a folder and a base name: the base name with
    /// "_2D.png" is the tab's picture, with "_3D.png" its second picture.
    /// </summary>
    public class MouseMoveChangeImageTabBase : TreeViewTabProviderWithAddRemove
    {
        public MouseMoveChangeImageTabBase() : this(null, null, null, null)
        {
        }

        public MouseMoveChangeImageTabBase(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab)
            : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
        }

        public string BaseImagePath { get; set; }

        public string BaseImageName { get; set; }

        /// <summary>
        /// Sets both pictures from BaseImagePath and BaseImageName; without a base name the tab has none.
        /// </summary>
        public void SetDefaultImages()
        {
            if (string.IsNullOrEmpty(BaseImageName))
            {
                TabInnerImage = null;
                TabOutterImage = null;
                return;
            }
            TabInnerImage = BaseImagePath + BaseImageName + "_2D.png";
            TabOutterImage = BaseImagePath + BaseImageName + "_3D.png";
        }
    }
}
