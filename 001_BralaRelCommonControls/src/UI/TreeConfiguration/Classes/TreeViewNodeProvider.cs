using BralaRel.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using BralaRel.Wpf.Extensions.ObservableCollections;

namespace BralaRel.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// A node of the settings tree with its tabs.
    /// </summary>
    public class TreeViewNodeProvider
    {
        public TreeViewNodeProvider(string displayName, ObservableCollectionEx<ITreeViewTabProvider> tabsProvider, string tag)
        {
            DisplayName = displayName;
            TabsProvider = tabsProvider;
            TAG = tag;
        }

        public string DisplayName { get; }

        public ObservableCollectionEx<ITreeViewTabProvider> TabsProvider { get; }

        public string TAG { get; }

        public string ImageResourceName { get; set; }

        public object Data { get; set; }

        public bool ShowNotificationCircle { get; set; }
    }
}
