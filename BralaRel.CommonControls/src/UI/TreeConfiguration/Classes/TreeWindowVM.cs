using BralaRel.Wpf.Extensions.Base;
using BralaRel.Wpf.Extensions.ObservableCollections;

namespace BralaRel.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// View model of a settings tree window: the nodes, and saving, saving as and renaming the
    /// configuration. The derived view model holds the configuration it is built from.
    /// </summary>
    public abstract class TreeWindowVM : BindableBase
    {
        protected TreeWindowVM(object configuration)
        {
        }

        public ObservableCollectionEx<TreeViewNodeProvider> TreeNodes { get; } = new ObservableCollectionEx<TreeViewNodeProvider>();

        public abstract void SaveConfig();

        public abstract void SaveAsConfig();

        public abstract void RenameConfig();
    }
}
