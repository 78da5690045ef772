using System.Linq;
using BralaRel.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using BralaRel.Wpf.Extensions.ObservableCollections;

namespace BralaRel.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// A node of the settings tree with its tabs. After a tab is added or removed, the add and remove
    /// commands of every tab of the node announce the change.
    /// </summary>
    public class TreeViewNodeProvider
    {
        public TreeViewNodeProvider(string displayName, ObservableCollectionEx<ITreeViewTabProvider> tabsProvider, string tag)
        {
            DisplayName = displayName;
            TabsProvider = tabsProvider;
            TAG = tag;
            tabsProvider.CollectionChanged += (_, _) =>
            {
                foreach (var tab in tabsProvider.OfType<TreeViewTabProviderWithAddRemove>())
                {
                    tab.AddTabCommand.OnCanExecuteChanged();
                    tab.RemoveTabCommand.OnCanExecuteChanged();
                }
            };
        }

        public string DisplayName { get; }

        public ObservableCollectionEx<ITreeViewTabProvider> TabsProvider { get; }

        public string TAG { get; }

        public string ImageResourceName { get; set; }

        public object Data { get; set; }

        public bool ShowNotificationCircle { get; set; }
    }
}
