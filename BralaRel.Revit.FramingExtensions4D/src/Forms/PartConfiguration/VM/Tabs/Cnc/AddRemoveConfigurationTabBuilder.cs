/*
 * Collects the settings for one tree tab that supports adding and removing, then turns them into a
 * TreeViewTabProviderWithAddRemove in Build. InitNew starts a fresh builder. Each Set method
 * stores its argument in a private field and returns the same builder, so calls can be chained in
 * any order. Build copies the stored fields into the new tab. A repeated setter keeps only its
 * last value, and nothing is checked for null.
 */
using BralaRel.CommonControls.UI.TreeConfiguration.Classes;
using BralaRel.Wpf.Extensions.EventsHandlers.WeakAction;

namespace BralaRel.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class AddRemoveConfigurationTabBuilder
    {
        private string _tagName;
        private string _displayName;

        /// <summary>
        /// Default inner image that Build uses when SetTabInnerImage is never called.
        /// </summary>
        private string _tabInnerImage =
            @"pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\SidingNailing_Tab_2D.png";

        /// <summary>
        /// No method here assigns this field or _groupBoxDisplayName, so every built tab gets false
        /// and a null group box name.
        /// </summary>
        private bool _tabOutterImageVisible;
        private string _groupBoxDisplayName;

        private WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction;
        private WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction;
        private object _dataContext;

        public static AddRemoveConfigurationTabBuilder InitNew()
        {
            return new AddRemoveConfigurationTabBuilder();
        }

        public AddRemoveConfigurationTabBuilder SetTagName(string tagName)
        {
            _tagName = tagName;

            return this;
        }

        public AddRemoveConfigurationTabBuilder SetDisplayName(string displayName)
        {
            _displayName = displayName;

            return this;
        }

        public AddRemoveConfigurationTabBuilder SetTabInnerImage(string tabInnerImage)
        {
            _tabInnerImage = tabInnerImage;

            return this;
        }

        public AddRemoveConfigurationTabBuilder SetAddTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            _addTabAction = action;

            return this;
        }

        public AddRemoveConfigurationTabBuilder SetRemoveTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            _removeTabAction = action;

            return this;
        }

        public AddRemoveConfigurationTabBuilder SetDataContext(object dataContext)
        {
            _dataContext = dataContext;

            return this;
        }

        /// <summary>
        /// The two actions go to the constructor and the rest go through the object initializer,
        /// which runs after the constructor. Each call returns a new tab, and all tabs built this
        /// way share the same action and data context references.
        /// </summary>
        public TreeViewTabProviderWithAddRemove Build()
        {
            return new TreeViewTabProviderWithAddRemove(_addTabAction, _removeTabAction)
            {
                TAG = _tagName,
                DisplayName = _displayName,
                TabInnerImage = _tabInnerImage,
                TabOutterImageVisible = _tabOutterImageVisible,
                GroupBoxDisplayName = _groupBoxDisplayName,
                Data = _dataContext,
            };
        }
    }
}
