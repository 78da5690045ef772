/*
 * Provides a generic tree tab whose tag and caption come straight from the caller, with no
 * localization lookup or images.
 */
using BralaRel.CommonControls.UI.TreeConfiguration.Classes;

namespace BralaRel.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class TreeWindowTab : TreeViewTabProviderBase
    {
        public TreeWindowTab(string displayName, string tag)
        {
            TAG = tag;
            DisplayName = displayName;
        }
    }
}
