using System;
using System.Windows.Input;
using oz.viewer.ui.item;
using oz.util.ui;
using System.Windows.Controls;

namespace oz.viewer.ui.util
{
    /// <summary>
    /// Key-release handler for option fields; senders other than a TextBox or JComboBox are
    /// ignored.
    /// </summary>
    class OZIntValidatorKeyAdapter
    {
        OZOptionDlg parent;
        public OZIntValidatorKeyAdapter(OZOptionDlg parent)
        {
            this.parent = parent;
        }
        public void keyReleased(object sender, KeyEventArgs ke)
        {
            if (sender is TextBox)
            {
                TextBox txt = (TextBox)sender;
                try
                {
                    // Any exception thrown here counts as not a whole number.
                    OZ_Util.checkIntValue(txt.Text,true);
                }
                catch (Exception)
                {
                    OZUIConst.sendWarningMessage(parent, OZUIConst.getResource("option.dlg.error.parseint.msg"));
                    // A failing text box is emptied and refocused; a combo box only warns and
                    // keeps its text.
                    txt.Text = "";
                    OZUIUtil.Focus(txt);
                }
            }
            else if (sender is JComboBox)
            {
                JComboBox txt = (JComboBox)sender;
                try
                {
                    OZ_Util.checkIntValue(txt.getText(),true);
                }
                catch (Exception)
                {
                    OZUIConst.sendWarningMessage(parent, OZUIConst.getResource("option.dlg.error.parseint.msg"));
                }

            }
        }
    }
}
