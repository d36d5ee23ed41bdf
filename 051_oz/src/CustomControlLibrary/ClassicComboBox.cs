namespace CustomControlLibrary
{
    using System;
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// A combo box drawn in the Windows Classic look: it takes the ComboBox style of the Classic
    /// theme (PresentationFramework.Classic) instead of the system theme's.
    /// </summary>
    internal class ClassicComboBox : ComboBox
    {
        private static ResourceDictionary classicTheme;

        public ClassicComboBox()
        {
            if (classicTheme == null)
            {
                classicTheme = new ResourceDictionary();
                classicTheme.Source = new Uri("/PresentationFramework.Classic;component/themes/classic.xaml", UriKind.Relative);
            }
            Style = classicTheme[typeof(ComboBox)] as Style;
        }
    }
}
