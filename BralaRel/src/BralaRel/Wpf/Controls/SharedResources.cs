using System;
using System.Windows;

namespace BralaRel.Wpf.Controls
{
    /// <summary>
    /// Resources shared by the screens, loaded once from this assembly's icon dictionary.
    /// </summary>
    public static class SharedResources
    {
        private static ResourceDictionary _resources;

        public static object GetResource(string key)
        {
            _resources ??= new ResourceDictionary
            {
                Source = new Uri("pack://application:,,,/BralaRel;component/src/BralaRel/Wpf/Controls/Icons.xaml")
            };
            return _resources[key];
        }
    }

    public class Preload
    {
    }
}
