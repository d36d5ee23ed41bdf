using System.Windows;

// Default styles of the controls (FloatingControl, FloatingControlItem, PageIndexListBox) are in Themes/Generic.xaml.
[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]
