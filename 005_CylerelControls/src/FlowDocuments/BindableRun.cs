/*
 * A Run whose text can be bound: the change callback of the BoundText dependency property copies
 * each new value into Run.Text. The update flows one way, so setting Text directly leaves
 * BoundText unchanged.
 */
using System.Windows;
using System.Windows.Documents;

namespace Cylerel.Controls.FlowDocuments
{
    public class BindableRun : Run
    {
        public BindableRun()
        {
            Helpers.FixupDataContext(this);
        }

        public static readonly DependencyProperty BoundTextProperty = DependencyProperty.Register(
            "BoundText", typeof (string), typeof (BindableRun), new PropertyMetadata(OnBoundTextChanged));

        private static void OnBoundTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((Run)d).Text = (string)e.NewValue;
        }

        public string BoundText
        {
            get { return (string)GetValue(BoundTextProperty); }
            set { SetValue(BoundTextProperty, value); }
        }
    }
}
