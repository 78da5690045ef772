namespace BralaRel.CommonControls.UI.TreeConfiguration.Classes.Interfaces
{
    /// <summary>
    /// A tab of a settings tree node.
    /// </summary>
    public interface ITreeViewTabProvider
    {
        string TAG { get; }

        string DisplayName { get; }
    }
}
