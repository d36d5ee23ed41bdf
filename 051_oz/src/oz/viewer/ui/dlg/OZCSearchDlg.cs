/*
 * Non-modal find dialog that keeps its search options in the Flags bit mask and hands the text and
 * mask to the main frame's find routine. The constructor sets the controls from the incoming mask,
 * and each control event then sets or clears its bit. The Next button adds FR_FINDNEXT before
 * OnFindReplace forwards the search. Cancel resets text, checkboxes and mask to defaults and hides
 * the window, so a later reopening starts clean.
 */
using System;
using System.Windows;
using System.Windows.Input;
using oz.viewer.ui.item;

namespace oz.viewer.ui.dlg {
	using LabelItem = UILabel;
	using PanelItem = UIPanel;
    using OZUIConst = oz.viewer.ui.item.OZUIConst;
    using CStringResource = oz.viewer.res.CStringResource;

    internal class OZCSearchDlg : DialogWindow {
        private const long serialVersionUID = -806117931226360306L;
        /// <summary>
        /// Bit values combine: searching down with match case after Next gives 1 | 4 | 8 = 13.
        /// </summary>
        public const int FR_DOWN = 1;
        public const int FR_WHOLEWORD = 2;
        public const int FR_MATCHCASE = 4;
        private const int FR_FINDNEXT = 8;
        private oz.viewer.frame.OZCMainFrameController controller;
        public int Flags;
        private String findString;
        public oz.viewer.opt.OZSearchOpt opt;
        private TextFieldItem searchTextField = new TextFieldItem();
        private CheckBoxItem wholeWordBox = new CheckBoxItem();
        private CheckBoxItem caseBox = new CheckBoxItem();
        private RadioButtonItem upBox = new RadioButtonItem();
        private RadioButtonItem downBox = new RadioButtonItem();

        private ButtonItem nextButton = new ButtonItem();
        private ButtonItem cancelButton = new ButtonItem();

        public OZCSearchDlg(String str, int frDown, oz.viewer.frame.OZCMainFrameController controller) : base(controller.mf.getTopComponent()) {
            this.controller = controller;
            // The mask passed in becomes the starting state; 5, for example, selects Down and
            // Match case and leaves Whole word clear.
            Flags = frDown;
            findString = str;
            this.opt = new oz.viewer.opt.OZSearchOpt();

            this.setModal(false);
            this.setLayout(null);
            this.setResizable(false);
            this.setSize(455, 125);
            this.setTitle(OZUIConst.getResource("32886"));
            // The window is placed relative to the main frame with offsets 48 and 100 rather than
            // centred.
            OZUIConst.moveWindow(controller.mf, this, 48, 100);


            LabelItem findLabel = new LabelItem();
            findLabel.setText(OZUIConst.getResource("search.contents.text"));
            findLabel.setLabelFor(searchTextField);
            findLabel.setBounds(5, 8, 105, 20);
            add(findLabel);
            searchTextField.addKeyListener(new KeyEventHandler(this.keyReleased), null);
            searchTextField.setBounds(115, 8, 220, 20);
            searchTextField.setText(str);
            add((UIComponent)searchTextField);

            nextButton.setText(OZUIConst.getResource("next.search.text"));
            nextButton.setMnemonic("F");
            nextButton.addActionListener(new RoutedEventHandler(this.actionPerformed));
            nextButton.setBounds(340, 6, 105, 25);
            // Only an exact empty string disables Next here; later edits are handled in
            // keyReleased.
            if (str == "")
                nextButton.setEnabled(false);
            else
                nextButton.setEnabled(true);
            add((UIComponent)nextButton);

            cancelButton.setText(CStringResource.GetStringResource("60015"));
            cancelButton.addActionListener(new RoutedEventHandler(this.actionPerformed));
            cancelButton.setBounds(340, 34, 105, 25);
            add((UIComponent)cancelButton);

            wholeWordBox.setText(OZUIConst.getResource("word.unit.text"));
            wholeWordBox.setMnemonic("W");
            wholeWordBox.setBounds(5, 35, 145, 20);
            wholeWordBox.addActionListener(new RoutedEventHandler(this.actionPerformed));
            add((UIComponent)wholeWordBox);
            if ((frDown & FR_WHOLEWORD) == FR_WHOLEWORD)
                wholeWordBox.setSelected(true);
            else
                wholeWordBox.setSelected(false);

            caseBox.setText(OZUIConst.getResource("case.sensetive.text"));
            caseBox.setMnemonic("C");
            caseBox.setBounds(5, 60, 180, 20);
            caseBox.addActionListener(new RoutedEventHandler(this.actionPerformed));
            add((UIComponent)caseBox);
            if ((frDown & FR_MATCHCASE) == FR_MATCHCASE)
                caseBox.setSelected(true);
            else
                caseBox.setSelected(false);

            upBox.setText(OZUIConst.getResource("up.search.text"));
            upBox.setMnemonic("U");
            // These bounds are relative to the jpDir panel, which the two radio buttons are added
            // to below.
            upBox.setBounds(5, 10, 65, 20);
            upBox.addActionListener(new RoutedEventHandler(this.actionPerformed));
            downBox.setText(OZUIConst.getResource("down.search.text"));
            downBox.setMnemonic("D");
            downBox.setBounds(70, 10, 70, 20);
            downBox.addActionListener(new RoutedEventHandler(this.actionPerformed));

            // The group makes Up and Down mutually exclusive, and exactly one of them starts
            // selected from the FR_DOWN bit.
            ButtonGroup bg = new ButtonGroup();
            bg.add(upBox);
            bg.add(downBox);
            if ((frDown & FR_DOWN) == FR_DOWN)
                downBox.setSelected(true);
            else
                upBox.setSelected(true);

            LabelItem dirLabel = new LabelItem();
            dirLabel.setText(OZUIConst.getResource("search.direction.text"));
            dirLabel.setOpaque(true);
            dirLabel.setBounds(200, 35, 50, 20);
            add(dirLabel);
            PanelItem jpDir = new PanelItem();
            jpDir.setLayout(null);
            jpDir.setBorder(OZUIConst.edgeBorder());
            jpDir.setBounds(190, 45, 140, 35);
            jpDir.add((UIComponent)upBox);
            jpDir.add((UIComponent)downBox);
            add((UIComponent)jpDir);

            this.getRootPanel().setDefaultButton(nextButton);
            OZUIConst.addESCKeyAction(this);
        }
        /// <summary>
        /// Refreshes the cached findString from the text field on each call.
        /// </summary>
        public String GetFindString() {
            findString = searchTextField.getText();
            return findString;
        }
        /// <summary>
        /// Restores the defaults: empty text, Down selected, both checkboxes cleared, Next disabled
        /// and Flags equal to FR_DOWN alone.
        /// </summary>
        public void Init() {
            searchTextField.setText("");
            wholeWordBox.setSelected(false);
            caseBox.setSelected(false);
            upBox.setSelected(false);
            downBox.setSelected(true);
            nextButton.setEnabled(false);
            findString = "";
            Flags = FR_DOWN;
        }
        public void OnFindReplace() {
            // Runs only once Next has set FR_FINDNEXT; the full mask, including that bit, is
            // passed to FindReplaceInternal with false as its first argument.
            if ((Flags & FR_FINDNEXT) != 0) {
                String strFind = GetFindString();
                int dFlags = Flags;
                controller.mf.FindReplaceInternal(false, strFind, dFlags);
            }
        }
        /// <summary>
        /// These helpers read the controls' checked state directly rather than Flags.
        /// </summary>
        bool SearchDown() {
            return this.downBox.getIsChecked();
        }
        bool MatchCase() {
            return this.caseBox.getIsChecked();
        }
        bool MatchWholeWord() {
            return this.wholeWordBox.getIsChecked();
        }
        /// <summary>
        /// Dispatches on which underlying control raised the event, compared through getOriginal().
        /// </summary>
        public void actionPerformed(object sender, EventArgs ae) {
            if (sender == (object)nextButton.getOriginal()) {
                Flags |= FR_FINDNEXT;
                OnFindReplace();
            } else if (sender == (object)cancelButton.getOriginal()) {
                Init();
                this.setVisible(false);
            } else if (sender == (object)wholeWordBox.getOriginal()) {
                // Checking sets the bit with OR; unchecking flips it with XOR, which clears it
                // when the earlier check had set it.
                if (wholeWordBox.getIsChecked())
                    Flags |= FR_WHOLEWORD;
                else
                    Flags ^= FR_WHOLEWORD;
            } else if (sender == (object)caseBox.getOriginal()) {
                if (caseBox.getIsChecked())
                    Flags |= FR_MATCHCASE;
                else
                    Flags ^= FR_MATCHCASE;
            } else if (sender == (object)downBox.getOriginal()) {
                if (downBox.getIsChecked())
                    Flags |= FR_DOWN;
                else
                    Flags ^= FR_DOWN;
            } else if (sender == (object)upBox.getOriginal()) {
                // Up is the inverse of Down: unchecked Up sets FR_DOWN, and checked Up clears it
                // with AND NOT.
                if (!upBox.getIsChecked())
                    Flags |= FR_DOWN;
                else
                    Flags &= ~FR_DOWN;
            }
        }
        /// <summary>
        /// Re-evaluated on each key event from the text field, so clearing the text disables Next
        /// again.
        /// </summary>
        public void keyReleased(object sender, EventArgs e) {

            if (searchTextField.getText() != null && JavaStringMethods.length(searchTextField.getText()) > 0) {
                nextButton.setEnabled(true);
            } else {
                nextButton.setEnabled(false);
            }
        }
    }
}
