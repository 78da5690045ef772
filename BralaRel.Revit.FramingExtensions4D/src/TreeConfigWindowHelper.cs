/*
 * Merges XAML resource dictionaries holding tab, header and combo box templates into a tree
 * configuration window, so the window can find templates for the view models it shows. The
 * dictionaries are compiled into this add-in's assembly and addressed by pack URIs. The general
 * set and the truss member mark set are added by separate calls.
 */
using System;
using System.Windows;
using BralaRel.CommonControls.UI.TreeConfiguration;

namespace BralaRel.Revit.FramingExtensions4D
{
    public static class TreeConfigWindowHelper 
    {
        /// <summary>
        /// Each call builds fresh dictionaries and appends them. Nothing checks whether they were
        /// already merged, so calling twice adds a second copy of each.
        /// </summary>
        public static void SetTemplateDictionaries(TreeConfigMainWindow window)
        {
            // Setting Source loads the XAML at once, so a wrong path throws here rather than when
            // the window is shown.
            var combobox = new ResourceDictionary() { Source = new Uri("pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Dictionaries\\ComboBox.xaml", UriKind.RelativeOrAbsolute) };
            var headerTemplates = new ResourceDictionary() { Source = new Uri("pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Dictionaries\\HeaderTemplates.xaml", UriKind.RelativeOrAbsolute) };
            var smartAssemblTemplates = new ResourceDictionary() { Source = new Uri("pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\SmartAssemblies\\Templates.xaml", UriKind.RelativeOrAbsolute) };
            var configTemplates = new ResourceDictionary() { Source = new Uri("pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\SmartAssemblies\\ConfigTemplates.xaml", UriKind.RelativeOrAbsolute) };
            var partConfigurationTemplates = new ResourceDictionary() { Source = new Uri("pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\View\\TabTemplates.xaml", UriKind.RelativeOrAbsolute) };
            var customJoinTemplates = new ResourceDictionary() { Source = new Uri("pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Classes\\Joins\\CustomFramingJoins\\ViewModel\\CustomJoinVmTabTemplates.xaml", UriKind.RelativeOrAbsolute) };
            var hipValleyTemplates = new ResourceDictionary() { Source = new Uri("pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Classes\\Roof\\HipValley\\HipValleyConfigVmTabTemplates.xaml", UriKind.RelativeOrAbsolute) };
            var smartDimensions = new ResourceDictionary() { Source = new Uri("pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\FramingDimensioning\\UI\\Resources\\TemplateResources\\TabTemplates.xaml", UriKind.RelativeOrAbsolute) };
            var cncMarkingTemplates = new ResourceDictionary() { Source = new Uri("pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Classes\\CNC\\MarkingConfig\\Templates.xaml", UriKind.RelativeOrAbsolute) };
            var numberingSetupTemplates = new ResourceDictionary() { Source = new Uri("pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Classes\\Mark\\NumberingSetup\\View\\NumberingSetupTabTemplates.xaml", UriKind.RelativeOrAbsolute) };
            var trussTemplates = new ResourceDictionary() { Source = new Uri("pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\TrussRT\\TrussMemberMark\\View\\TrussMemberMarkTabTemplates.xaml", UriKind.RelativeOrAbsolute) };

            // Order matters: WPF searches merged dictionaries from the last added backwards. For a
            // key defined in more than one file, the later dictionary here wins, so numbering
            // setup templates take precedence over combo box ones.
            window.Resources.MergedDictionaries.Add(combobox);
            window.Resources.MergedDictionaries.Add(headerTemplates);
            window.Resources.MergedDictionaries.Add(smartAssemblTemplates);
            window.Resources.MergedDictionaries.Add(configTemplates);
            window.Resources.MergedDictionaries.Add(partConfigurationTemplates);
            window.Resources.MergedDictionaries.Add(customJoinTemplates);
            window.Resources.MergedDictionaries.Add(hipValleyTemplates);
            window.Resources.MergedDictionaries.Add(smartDimensions);
            window.Resources.MergedDictionaries.Add(cncMarkingTemplates);
            window.Resources.MergedDictionaries.Add(numberingSetupTemplates);
        }

        /// <summary>
        /// Appends only the truss member mark templates, for windows that show truss member
        /// numbering. If it follows SetTemplateDictionaries, these templates are searched before
        /// the general ones.
        /// </summary>
        public static void SetTrussNumberingTemplateDictionaries(TreeConfigMainWindow window)
        {
            var trussMemberMarkTemplates = new ResourceDictionary() { Source = new Uri("pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\TrussRT\\TrussMemberMark\\View\\TrussMemberMarkTabTemplates.xaml", UriKind.RelativeOrAbsolute) };
          
            window.Resources.MergedDictionaries.Add(trussMemberMarkTemplates);
        }


    }
}
