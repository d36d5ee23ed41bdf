/*
 * Routes events from the HTML edit control's toolbar to its editor. actionPerformed finds the
 * control by comparing the sender with each toolbar member's getOriginal(). It applies the
 * matching change to the editor from parent.Xeyq().XABq() and then calls editor.XYvcq(). The
 * insert and alignment branches return before that final call. Nothing happens while parent.Xiyq()
 * is true.
 */
using System;


using System.Windows.Controls;
using System.Windows;


using oz.viewer.ui.item;
namespace OZ.Edit
{
    class OZAction
    {
        private zgiZ parent;
        public OZAction(zgiZ parent)
        {
            this.parent = parent;
        }

        public void actionPerformed(object sender, System.EventArgs e)
        {
            if (parent.Xiyq())
            {
                return;
            }
            // The editor is looked up again on every event, after the early exit.
            zeCZ editor = parent.Xeyq().XABq();
            if (sender == parent.Xgyq().boldItem.getOriginal())
            {
                // The new state is read from the button's X9Bq(), not from the editor.
                bool bold = parent.Xgyq().boldItem.X9Bq();
                editor.setBold(bold);
            }
            else if (sender == parent.Xgyq().itemItem.getOriginal())
            {
                bool italic = parent.Xgyq().itemItem.X9Bq();
                editor.setItalic(italic);
            }
            else if (sender == parent.Xgyq().underlineItem.getOriginal())
            {
                bool underline = parent.Xgyq().underlineItem.X9Bq();
                editor.setUnderline(underline);
            }
            else if (sender == parent.Xgyq().insert_area.getOriginal())
            {
                editor.X9vcq();
                return;
            }
            else if (sender == parent.Xgyq().insert_char.getOriginal())
            {
                editor.Xbwcq();
                return;
            }
            else if (sender == parent.Xgyq().fontChooser.getOriginal())
            {
                string sName = OZUtil.valueOf(parent.Xgyq().fontChooser.getSelectedItem());
                if (sName == null) return;
                editor.setFontFamily(sName);
            }
            else if (sender == parent.Xgyq().sizeChooser.getOriginal())
            {
                // If parsing throws, the exception is swallowed and s stays 0. Like a parsed 0,
                // that returns before the editor is touched.
                int s = 0;
                string sSize = OZUtil.valueOf(parent.Xgyq().sizeChooser.getSelectedItem());
                try
                {
                    s = OZUtil._ttoi(sSize);
                }
                catch (System.Exception)
                {
                }
                if (s == 0)
                    return;
                editor.setFontSize(s);
            }
            else if (sender == parent.Xgyq().colorItem.getOriginal())
            {
                // The flag stays set while the dialog is shown. Both callbacks clear it, but only
                // the first applies the chosen color. This branch then reaches the final XYvcq()
                // call.
                parent.setColorChoosed(true);
                OZDialogUtil.showDialog(parent,OZUIConst.getResource("color.text.message"),parent.Xdyq(),
                    delegate(OZColor color)
                    {
                        editor.setForeground(color);
                        parent.setColorChoosed(false);
                    },
                    delegate(OZColor color)
                    {
                        parent.setColorChoosed(false);
                    },
                    null);
            }
            else if (sender == parent.Xgyq().alignCenter.getOriginal())
            {
                editor.X7vcq();
                return;
            }
            else if (sender == parent.Xgyq().alignLeft.getOriginal())
            {
                editor.setLeft();
                return;
            }
            else if (sender == parent.Xgyq().alignRight.getOriginal())
            {
                editor.Xtabq();
                return;
            }
            editor.XYvcq();
        }
    }
}
