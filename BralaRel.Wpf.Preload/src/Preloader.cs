namespace BralaRel.Wpf.Preload
{
    /// <summary>
    /// Constructing one instance of a type from each assembly makes the runtime load that assembly
    /// now, so the cost is paid at startup rather than when a window first opens.
    /// </summary>
    public static class Preloader
    {
        /// <summary>
        /// Метод предзагружает все библиотеки в память, чтобы пользователь не видел подвисание программы.
        /// Данный метод должен быть вызван до вызова любых WPF-контролов.
        /// </summary>
        public static void Load()
        {
            new BralaRel.Wpf.Extensions.WpfStylesPreload();
            new BralaRel.Wpf.Styles.WpfStylesPreload();
            new BralaRel.Wpf.Controls.Preload();
            new BralaRel.Wpf.Common.Preload();
            new Ac.WpfControls.IntegerUpDown();
            new BralaRel.TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
            new BralaRel.HelpWindow.ToolTipModlessWindow.HelpItem();
            // Creating this object forces Microsoft.Xaml.Behaviors to load with the other
            // assemblies.
            new Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
        }
    }
}
