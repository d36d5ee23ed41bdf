/*
 * Builds the HTML edit control's toolbar and wires every control to one OZAction. The constructor
 * creates the font and size combos and the format, insert and alignment buttons, registering each
 * with the shared listener. Create later adds them to the bar in order, with separators.
 * actionPerformed maps keys either to that listener, with a button as sender, or to calls on
 * htmlEditCtrl.Xfyq().
 */
using System.Windows.Controls;
using System.Windows;
using System.Windows.Input;


using oz.util.ui;
using oz.viewer.ui.item;
using oz.viewer.ui.util;
namespace OZ.Edit
{
    class OZHTMLToolbar : OZUIToolBar
    {
        public OZJComboBox fontChooser;
        public JComboBox sizeChooser;
        public OZButton boldItem;
        public OZButton underlineItem;
        public OZButton itemItem;
        public OZButton colorItem;
        public OZButton insert_area;
        public OZButton insert_char;
        public OZButton alignLeft;
        public OZButton alignCenter;
        public OZButton alignRight;
        public OZCButton align;
	    private OZAction listener;
        /// <summary>
        /// Read by isColorChosen. The color dialog in OZAction sets a flag on the edit control
        /// through setColorChoosed, not this field.
        /// </summary>
        private bool isColorChoosed;
        private zgiZ htmlEditCtrl;
        public bool isColorChosen()
        {
            return isColorChoosed;
        }
        public void actionPerformed(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case System.Windows.Input.Key.Escape:
                    htmlEditCtrl.Xfyq().XCBq();
                    break;
                case System.Windows.Input.Key.F2:
                    htmlEditCtrl.Xfyq().XDBq();
                    break;
                case System.Windows.Input.Key.Enter:
                    {
                        // Bitwise test of the current modifiers, so any combination that includes
                        // Control passes, for example Ctrl+Shift+Enter.
                        if ((System.Windows.Input.Keyboard.Modifiers & ModifierKeys.Control) == 0)
                        {
                            return;
                        }
                        htmlEditCtrl.Xfyq().XDBq();
                        break;
                    }
                case System.Windows.Input.Key.B:
                    {
                        if ((System.Windows.Input.Keyboard.Modifiers & ModifierKeys.Control) == 0)
                        {
                            return;
                        }
                        listener.actionPerformed(boldItem, null);
                        break;
                    }
                case System.Windows.Input.Key.U:
                    {
                        if ((System.Windows.Input.Keyboard.Modifiers & ModifierKeys.Control) == 0)
                        {
                            return;
                        }
                        listener.actionPerformed(underlineItem, null);
                        break;
                    }
                case System.Windows.Input.Key.I:
                    {
                        if ((System.Windows.Input.Keyboard.Modifiers & ModifierKeys.Control) == 0)
                        {
                            return;
                        }
                        listener.actionPerformed(itemItem, null);
                        break;
                    }
            }
        }
        public OZHTMLToolbar(zgiZ htmlEditCtrl)
        {
            // The listener must exist before initCombo and initButton run, because both build
            // handlers bound to listener.actionPerformed and would fail on a null listener.
            listener = new OZAction(htmlEditCtrl);
            this.htmlEditCtrl = htmlEditCtrl;
            fontChooser = new OZJComboBox();
            sizeChooser = new JComboBox();

            fontChooser.Init();
            int i;
            // SIZE is static and set before any instance is built. Its entries are added as
            // strings, which OZAction parses with _ttoi.
            for (i = 0; i < SIZE.Length; i++)
            {
                sizeChooser.addItem(SIZE[i]);
            }

            initCombo(fontChooser, 200);
            initCombo(sizeChooser, 50);
            boldItem = new OZButton();
            initButton(boldItem, "html_bold.png", OZUIConst.getResource("tbb.html.bold"));

            underlineItem = new OZButton();
            initButton(underlineItem, "html_underline.png", OZUIConst.getResource("tbb.html.under"));

            itemItem = new OZButton();
            initButton(itemItem, "html_italic.png", OZUIConst.getResource("tbb.html.italic"));

            colorItem = new OZButton();
            initButton(colorItem, "html_color.png", OZUIConst.getResource("tbb.html.fco"));

            insert_area = new OZButton();
            initButton(insert_area, "html_digit.png", OZUIConst.getResource("tbb.html.digit"));

            insert_char = new OZButton();
            initButton(insert_char, "html_char.png", OZUIConst.getResource("tbb.html.ch"));

            // Left, center and right join one button group, which is not kept beyond the
            // constructor.
            OZButtonGroup alignGroup = new OZButtonGroup();
            alignLeft = new OZButton();
            initButton(alignLeft, "html_left.png", OZUIConst.getResource("tbb.html.al"));
            alignGroup.add(alignLeft);

            alignCenter = new OZButton();
            initButton(alignCenter, "html_center.png", OZUIConst.getResource("tbb.html.ac"));
            alignGroup.add(alignCenter);

            alignRight = new OZButton();
            initButton(alignRight, "html_right.png", OZUIConst.getResource("tbb.html.ar"));
            alignGroup.add(alignRight);
        }
        private void initCombo(JComboBox combo, int width)
        {
            combo.setPreferredSize(new OZDimension(width, 20));
            // This handler type accepts OZAction.actionPerformed(object, EventArgs) because
            // SelectionChangedEventArgs derives from EventArgs; RoutedEventArgs works the same way
            // for the buttons.
            combo.addActionListener(new System.Windows.Controls.SelectionChangedEventHandler(listener.actionPerformed));
            combo.setFocusable(false);

        }
        private void initButton(OZButton button, string imageName, string description)
        {
            button.setVerticalAlignment(VerticalAlignment.Center);
            button.setHorizontalAlignment(HorizontalAlignment.Center);
            button.setPreferredSize(new OZDimension(20, 20));
            button.setRolloverEnabled(true);
            button.setBorder(OZBorder.XJscq());
            button.setIcon(new OZImageIcon(OZUtil.getImage(imageName), description));
            button.setText("");
            button.setFocusable(false);
            button.addActionListener(new System.Windows.RoutedEventHandler(listener.actionPerformed));
        }
        /// <summary>
        /// Returns a new separator on every call, so each of the four separator slots in Create
        /// gets its own instance.
        /// </summary>
        private OZSeperator getButtonSeperator()
        {
            OZToolBarSeperator sepLine = new OZToolBarSeperator();
            sepLine.setPreferredSize(new OZDimension(8, 20));
            sepLine.setIconSize();
            return sepLine;
        }
        /// <summary>
        /// Must run after the constructor, which creates every control added here; always returns
        /// true.
        /// </summary>
        public bool Create()
        {
            add(fontChooser);
            add(sizeChooser);
            add(getButtonSeperator());
            add(boldItem);
            add(underlineItem);
            add(itemItem);
            add(colorItem);
            add(getButtonSeperator());
            add(insert_area);
            add(insert_char);
            add(getButtonSeperator());
            add(alignLeft);
            add(alignCenter);
            add(alignRight);
            add(getButtonSeperator());
            return true;
        }
        /// <summary>
        /// ComboBoxItem entries are checked against the font combo and then the size combo;
        /// anything else goes to the toolbar's own isChild.
        /// </summary>
        internal bool isChildItem(object child)
        {
            if (child is ComboBoxItem)
            {
                bool ret = fontChooser.isChild(child);
                if (!ret)
                {
                    ret = sizeChooser.isChild(child);
                }
                return ret;
            }
            return isChild(child);
        }
        private static readonly string[] SIZE = new string[] { "8", "9", "10", "11", "12", "14", "16", "18", "20", "22", "24", "26", "28", "36", "48", "72" };
    }
}
