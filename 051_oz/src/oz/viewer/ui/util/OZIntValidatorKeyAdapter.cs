/*
 * Checks, after each key release, that a text box or a JComboBox holds a whole number, and shows a
 * warning against the parent component when it doesn't.
 */
using System;
using System.Windows.Input;
using oz.viewer.ui.item;
using oz.util.ui;
using System.Windows.Controls;

namespace oz.viewer.ui.util
{
    class OZIntValidatorKeyAdapter
    {
        UIComponent parent;
        public OZIntValidatorKeyAdapter(UIComponent parent)
        {
            this.parent = parent;
        }
        /// <summary>
        /// Senders of any other type are ignored.
        /// </summary>
        public void keyReleased(object sender, KeyEventArgs ke)
        {
            if (sender is TextBox)
            {
                TextBox txt = (TextBox)sender;
                try
                {
                    // The parsed value is discarded, since only success matters. Surrounding
                    // spaces are trimmed, so " 12 " passes, while "", "1.5" or a number beyond int
                    // range throws and lands in the catch.
                    int.Parse(txt.Text.Trim(), System.Globalization.CultureInfo.InvariantCulture);
                }
                catch (Exception)
                {
                    OZUIConst.sendWarningMessage(parent, OZUIConst.getResource("option.dlg.error.parseint.msg"));
                    // After the warning, the text box is emptied and refocused so a new value can
                    // be typed.
                    txt.Text = "";
                    UIElementUtil.Focus(txt);
                }
            }
            else if (sender is JComboBox)
            {
                JComboBox txt = (JComboBox)sender;
                try
                {
                    int.Parse(txt.getText().Trim(), System.Globalization.CultureInfo.InvariantCulture);
                }
                catch (Exception)
                {
                    // Unlike the text box branch, the combo box keeps its text as typed and does
                    // not take focus.
                    OZUIConst.sendWarningMessage(parent, OZUIConst.getResource("option.dlg.error.parseint.msg"));
                }

            }
        }
    }
}
