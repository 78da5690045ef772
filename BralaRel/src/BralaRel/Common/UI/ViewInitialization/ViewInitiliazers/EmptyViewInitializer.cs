using System.Windows;

namespace BralaRel.Common.UI.ViewInitialization.ViewInitiliazers
{
    /// <summary>
    /// For windows with no setup to apply: leaves the window as it is.
    /// </summary>
    public class EmptyViewInitializer : IViewInitializer
    {
        public void InitializeView(Window view)
        {
        }
    }
}
