using System.Windows;

namespace BralaRel.Common.UI.ViewInitialization
{
    /// <summary>
    /// Prepares a window before it is shown, such as its owner or placement.
    /// </summary>
    public interface IViewInitializer
    {
        void InitializeView(Window view);
    }
}
