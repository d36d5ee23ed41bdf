/*
 * An element that holds one FrameworkContentElement in the Content dependency property; the
 * ContentProperty attribute makes that property the target of XAML child content.
 */
using System.Windows;
using System.Windows.Markup;

namespace Cylerel.Controls.FlowDocuments
{
    [ContentProperty("Content")]
    public class Fragment : FrameworkElement
    {
        static readonly DependencyProperty ContentProperty =
                    DependencyProperty.Register("Content", typeof(FrameworkContentElement), typeof(Fragment));

        public FrameworkContentElement Content
        {
            get { return (FrameworkContentElement)GetValue(ContentProperty); }
            set { SetValue(ContentProperty, value); }
        }
    }
}
