/*
 * Shows a fixed-size modal dialog for editing a multi-line string: a scrolling text area with two
 * buttons, one that keeps the edit and runs a callback and one that only closes. The caller builds
 * it, calls DoModal with the callback, and reads GetValue, which holds the edited text only after
 * the first button was pressed.
 */
using System;
using oz.viewer.ui.item;


namespace oz.viewer.ui.item
{
    /// <summary>
    /// Acts as a bridge between WPF and Java .
    /// </summary>

    internal class TextEditDialog : DialogWindow
    {
        string caption = "";
        string value = "";
        TextAreaItem textArea;
        ButtonItem okButton;
        ButtonItem cancelButton;
        DialogDelegate okCallback;
        /// <summary>
        /// Layout in dialog pixels: the scroll pane spans x 5 to 285. The buttons are 80 wide at x
        /// 120 and 205, so they end at 200 and 285, leaving a 5-pixel gap and lining the second
        /// button's right edge up with the pane's.
        /// </summary>
        public TextEditDialog(string strCaption, string strValue, DialogWindow parent)
            : base(parent)
        {
            setModal(true);
            setResizable(false);
            setLayout(null);
            setSize(300, 240);
            OZUIConst.CenterWindow(parent, this);
            value = strValue;
            caption = strCaption;
            // Lone new lines become "\r\n" pairs before display; GetValue returns this form until
            // the first button is pressed.
            value = value.Replace("\n", "\r\n");
            textArea = new TextAreaItem();
            textArea.setText(value);
            ScrollPaneItem scrollPane = new ScrollPaneItem(textArea);
            scrollPane.setHorizontalScrollBarPolicy(ScrollPaneItem.VERTICAL_SCROLLBAR_AS_NEEDED);
            scrollPane.setVerticalScrollBarPolicy(ScrollPaneItem.VERTICAL_SCROLLBAR_AS_NEEDED);
            scrollPane.setBounds(5, 5, 280, 180);
            add(scrollPane);
            okButton = new ButtonItem();
            okButton.addActionListener(new System.Windows.RoutedEventHandler(actionPerformed));
            // Button labels come from the string resources by id.
            okButton.setText(oz.viewer.res.CStringResource.GetStringResource("60014"));
            okButton.setBounds(120, 190, 80, 20);
            add(okButton);
            cancelButton = new ButtonItem();
            cancelButton.addActionListener(new System.Windows.RoutedEventHandler(actionPerformed));
            cancelButton.setText(oz.viewer.res.CStringResource.GetStringResource("60015"));
            cancelButton.setBounds(205, 190, 80, 20);
            add(cancelButton);            
            setTitle(caption);
        }

        public void updateValue()
        {
            value = textArea.getText();
        }

        public string GetValue()
        {
            string ret = value;
            return ret;
        }

        /// <summary>
        /// Because the dialog is modal, setVisible(true) shows it with ShowDialog, so this returns
        /// only after the dialog has closed.
        /// </summary>
        public void DoModal(DialogDelegate ok)
        {
            okCallback = ok;
            setVisible(true);
        }

        /// <summary>
        /// Both buttons share this handler and are told apart by comparing the sender with each
        /// button's WPF element. The first stores the text, runs the callback while the dialog is
        /// still shown, then hides it; the second hides it without changing the stored value.
        /// </summary>
        public void actionPerformed(Object sender, EventArgs ae)
        {
            if (sender == okButton.getOriginal())
            {
                updateValue();
                okCallback();
                setVisible(false);
                return;
            }
            else if (sender == cancelButton.getOriginal())
            {
                setVisible(false);
            }
        }
    }

}
