using BralaRel.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using BralaRel.Wpf.Extensions.Base;

namespace BralaRel.CommonControls.UI.TreeConfiguration.Classes
{
    public class TreeViewTabProviderBase : BindableBase, ITreeViewTabProvider
    {
        private string _tabInnerImage;

        public string TAG { get; set; }

        public string DisplayName { get; set; }

        /// <summary>
        /// The picture shown in the tab.
        /// </summary>
        public string TabInnerImage
        {
            get => _tabInnerImage;
            set => SetProperty(ref _tabInnerImage, value);
        }

        /// <summary>
        /// The second picture of the tab, shown while TabOutterImageVisible is set.
        /// </summary>
        public string TabOutterImage { get; set; }

        public bool TabOutterImageVisible { get; set; }

        public string TabToolTipImage { get; set; }

        public string GroupBoxDisplayName { get; set; }

        /// <summary>
        /// The settings the tab edits.
        /// </summary>
        public object Data { get; set; }

        public bool ShowNotificationCircle { get; set; }
    }
}
