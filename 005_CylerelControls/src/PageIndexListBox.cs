using System.Windows;
using System.Windows.Controls;

namespace Cylerel.Controls
{
    /// <summary>
    /// PageNavigator에서 페이지 번호를 가로로 나열하는 ListBox입니다. It has no scroll viewer of its
    /// own: the navigator's ScrollViewer scrolls it, and the navigator reads that viewer's
    /// ScrollChanged events only.
    /// </summary>
    public class PageIndexListBox : ListBox
    {
        static PageIndexListBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(PageIndexListBox), new FrameworkPropertyMetadata(typeof(PageIndexListBox)));
        }
    }
}
