using System.Windows;

// The tabs' views are data templates in Themes/Generic.xaml, found by the tab types.
[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]
