/*
 * Color button for this page whose constructor sets the wrapped WPF Button's Opacity to 1.
 */
using System.Windows.Controls;


namespace oz.jp_dt.webring.dialogs
{
    using OZFIComboBox = ColorButton;

    internal class OZFIFillColorComboBox : OZFIComboBox
    {
        public OZFIFillColorComboBox()
            : base()
        {
            Button button = getOriginal() as Button;
            button.Opacity = 1;
        }
    }
}
