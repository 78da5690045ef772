using BralaRel.Wpf.Extensions.Base;
using BralaRel.Wpf.Extensions.EventsHandlers.WeakAction;

namespace BralaRel.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// A tab that can add another tab and remove itself, through weak actions its owner hands in;
    /// the can-functions, when given, decide whether adding or removing is possible.
    /// </summary>
    public class TreeViewTabProviderWithAddRemove : TreeViewTabProviderBase
    {
        private readonly WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction;
        private readonly WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction;
        private readonly WeakFunc<bool> _canAddTab;
        private readonly WeakFunc<bool> _canRemoveTab;

        public TreeViewTabProviderWithAddRemove(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction) : this(addTabAction, removeTabAction, null, null)
        {
        }

        public TreeViewTabProviderWithAddRemove(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab)
        {
            _addTabAction = addTabAction;
            _removeTabAction = removeTabAction;
            _canAddTab = canAddTab;
            _canRemoveTab = canRemoveTab;
            AddTabCommand = new RelayCommand(_ => _addTabAction.Execute(this), _ => _addTabAction != null && (_canAddTab?.Execute() ?? true));
            RemoveTabCommand = new RelayCommand(_ => _removeTabAction.Execute(this), _ => _removeTabAction != null && (_canRemoveTab?.Execute() ?? true));
        }

        public RelayCommand AddTabCommand { get; }

        public RelayCommand RemoveTabCommand { get; }
    }
}
