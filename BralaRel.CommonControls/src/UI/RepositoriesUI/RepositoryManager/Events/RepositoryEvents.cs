using Prism.Events;

namespace BralaRel.CommonControls.UI.RepositoriesUI.RepositoryManager.Events
{
    /// <summary>
    /// Asks the repository to save the configuration it carries.
    /// </summary>
    public class RepositorySaveEvent<T> : PubSubEvent<T>
    {
    }

    /// <summary>
    /// Asks the repository to save the configuration it carries under a new name.
    /// </summary>
    public class RepositorySaveAsEvent<T> : PubSubEvent<T>
    {
    }

    /// <summary>
    /// Asks the repository to rename the configuration it carries.
    /// </summary>
    public class RepositoryRenameEvent<T> : PubSubEvent<T>
    {
    }
}
