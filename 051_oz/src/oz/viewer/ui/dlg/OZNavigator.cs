/*
 * Shows a non-modal navigator dialog that moves through a report laid out as a grid of pages. The
 * grid has rows, and each row can hold a different number of pages. SetPageControl attaches an
 * OZCPagesControl, caches its page structure in mps and registers the dialog with it.
 * UpdateControls and UpdateButtons then read the current row and column and the row widths from
 * that structure, decide which of the twelve direction moves are possible, and set each button's
 * icon and enabled state together. Clicks pass through actionPerformed to the page control's move
 * methods. Hiding the dialog hides the page tile and calls back the controller.
 */
using System;

namespace oz.viewer.ui.dlg
{
	using OZImageUtil = zyuZ;
	using OZPanel = UIPanel;
    using oz.viewer.frame;
    using oz.viewer.report;
    using oz.viewer.res;
    using oz.viewer.ui.item;
    using oz.viewer.view;
    using System.Windows;

    /// <summary>
    /// Dialog with three parts stacked top to bottom: a panel of direction buttons, a panel of
    /// read-only page counters, and a button that toggles the embedded OZCPageTile below them.
    /// </summary>
    internal class OZNavigator : OZDialog
    {
        // Fields
        private const long serialVersionUID = 1L;
        /// <summary>
        /// Owner passed to the constructor; its mf supplies the parent window and receives the
        /// page-count text in SetTotalPageText.
        /// </summary>
        protected OZCMainFrameController controller;
        /// <summary>
        /// Width and height of each direction button; initButton repeats the same 30x20 size as
        /// literals.
        /// </summary>
        private const int _BTN_W = 30;
        private const int _BTN_H = 20;
        /// <summary>
        /// Width of each counter text field; initTextField repeats 110 as a literal.
        /// </summary>
        private const int _TXT_W = 110;
        public JTextField m_editVertical = new JTextField();
        public JTextField m_editHori = new JTextField();
        public JTextField m_editTotal = new JTextField();
        public JButton m_btnLeftMost = new JButton();
        public JButton m_btnUp = new JButton();
        public JButton m_btnBottom = new JButton();
        public JButton m_btnShow = new JButton();
        public JButton m_btnRightTop = new JButton();
        public JButton m_btnRightBottom = new JButton();
        public JButton m_btnRight = new JButton();
        public JButton m_btnTop = new JButton();
        public JButton m_btnLeftTop = new JButton();
        public JButton m_btnLeftBottom = new JButton();
        public JButton m_btnLeft = new JButton();
        public JButton m_btnRightMost = new JButton();
        public JButton m_btnDown = new JButton();
        /// <summary>
        /// Page control attached by SetPageControl; the PageTo methods forward to it, so it must be
        /// set before any direction button is enabled.
        /// </summary>
        protected OZCPagesControl m_pPageCtrl;
        /// <summary>
        /// Page structure cached from m_pPageCtrl. Every text and button update reads row counts,
        /// row widths and the current position from it. Passing null to SetPageControl leaves the
        /// previous value in place.
        /// </summary>
        protected IReportStructure mps;
        protected OZCPageTile m_pTile;
        /// <summary>
        /// Whether the user has toggled the tile on through showStructure. It is tracked apart from
        /// the tile's real visibility, so OnShowWindow and SetTileWindowPos act only when the user
        /// asked for the tile.
        /// </summary>
        protected bool bTileShowed = false;
        /// <summary>
        /// Initial dialog height, 0x14f = 335 pixels.
        /// </summary>
        public const int _N_HEIGHT = 0x14f;
        public const int _N_HEIGHT_CY = 160;
        /// <summary>
        /// Icons come in pairs for each direction button: the field ending in 1 is shown when the
        /// move is possible, the one ending in 2 when it is not. The matching Create method loads
        /// each pair the first time it is needed.
        /// </summary>
        private ImageIcon h_right_top1;
        private ImageIcon h_right_top2;
        private ImageIcon h_left_top1;
        private ImageIcon h_left_top2;
        private ImageIcon h_top_most1;
        private ImageIcon h_top_most2;
        private ImageIcon h_up1;
        private ImageIcon h_up2;
        private ImageIcon h_left_most1;
        private ImageIcon h_left_most2;
        private ImageIcon h_left1;
        private ImageIcon h_left2;
        private ImageIcon h_right1;
        private ImageIcon h_right2;
        private ImageIcon h_right_most1;
        private ImageIcon h_right_most2;
        private ImageIcon h_left_bottom1;
        private ImageIcon h_left_bottom2;
        private ImageIcon h_right_bottom1;
        private ImageIcon h_right_bottom2;
        private ImageIcon h_bottom_most1;
        private ImageIcon h_bottom_most2;
        private ImageIcon h_down1;
        private ImageIcon h_down2;

        // Methods
        public OZNavigator(OZCMainFrameController m)
            : base(m.mf.getTopComponent())
        {
            // Stored first because the later layout code and every status update depend on it.
            controller = m;

            setVisible(false);
            setResizable(false);
            setModal(false);
            setSize(235, _N_HEIGHT);
            setTitle(OZUIConst.getResource("32791"));
            setLayout(null);

            // Hiding the dialog by any route runs componentHidden, so the tile and the
            // controller's toggle stay in step with the dialog.
            this.addComponentListener(null, new System.EventHandler(this.componentHidden));

            //----------------------------------------- MOVE Section -----------------------------------------
            //
            OZPanel pMove = new OZPanel();
            pMove.setLayout(null);
            // The button grid spans rows y=10 to y=150 inside this 160-pixel-high panel.
            pMove.setBounds(10, 10, 210, 160);
            pMove.setBorder(OZUIConst.edgeBorder());
            this.add(pMove);

            // Running row offset inside pMove: 10 for the top corners and Top, 30 for Up, 70 for
            // the horizontal row, 110 for Down, 130 for the bottom corners.
            int y = 10;

            this.initButton(pMove, m_btnLeftTop, 10, y);
            this.initButton(pMove, m_btnTop, 90, y);
            this.initButton(pMove, m_btnRightTop, 170, y);

            y += _BTN_H;

            this.initButton(pMove, m_btnUp, 90, y);

            y += 40;

            // The middle row puts LeftMost/Left at x=10/40 and Right/RightMost at x=140/170,
            // leaving the centre column empty.
            this.initButton(pMove, m_btnLeftMost, 10, y);
            this.initButton(pMove, m_btnLeft, 40, y);
            this.initButton(pMove, m_btnRight, 140, y);
            this.initButton(pMove, m_btnRightMost, 170, y);

            y += 40;

            this.initButton(pMove, m_btnDown, 90, y);

            y += _BTN_H;

            this.initButton(pMove, m_btnLeftBottom, 10, y);
            this.initButton(pMove, m_btnBottom, 90, y);
            this.initButton(pMove, m_btnRightBottom, 170, y);

            //----------------------------------------- STATUS Section -----------------------------------------
            //
            OZPanel pStatus = new OZPanel();
            pStatus.setLayout(null);
            // Placed 5 pixels under the move panel: 10 + 160 + 5 = 175.
            pStatus.setBounds(10, (pMove.getY() + pMove.getHeight()) + 5, 210, 100);
            pStatus.setBorder(OZUIConst.edgeBorder());
            this.add(pStatus);

            // Counter rows sit at y = 10, 40 and 70, each 20 high with a 10-pixel gap.
            y = 10;

            this.initTextField(pStatus, m_editHori, 90, y, OZUIConst.getResource("1046"));
            y = y + _BTN_H + 10;
            this.initTextField(pStatus, m_editVertical, 90, y, OZUIConst.getResource("1042"));
            y = y + _BTN_H + 10;
            this.initTextField(pStatus, m_editTotal, 90, y, OZUIConst.getResource("61066"));

            // Spans the full panel width at y = 175 + 100 + 5 = 280.
            m_btnShow.setBounds(10, (pStatus.getY() + pStatus.getHeight()) + 5, 210, 20);
            m_btnShow.setText(OZUIConst.getResource("report.structure.view.text"));
            m_btnShow.addActionListener(new RoutedEventHandler(actionPerformed));
            this.add(m_btnShow);

            m_pTile = new OZCPageTile(this);
            // The tile starts 10 pixels below the show button, at y = 280 + 20 + 10 = 310.
            m_pTile.setBounds(5, (m_btnShow.getY() + m_btnShow.getHeight()) + 10, 220, 150);
            m_pTile.init();
            this.add(m_pTile);

            // Enter activates the structure toggle. The ESC action comes from the shared OZUIConst
            // helper.
            this.getRootPane().setDefaultButton(m_btnShow);
            OZUIConst.addESCKeyAction(this);
        }
        /// <summary>
        /// Gives each direction button the same size and click handler. Buttons start disabled, and
        /// only UpdateButtons enables them once a page structure is known.
        /// </summary>
        private void initButton(OZPanel parent, JButton button, int x, int y)
        {
            button.setSize(30, 20);
            button.setLocation(x, y);
            button.addActionListener(new RoutedEventHandler(this.actionPerformed));
            button.setEnabled(false);
            parent.add(button);
        }

        /// <summary>
        /// Adds a label at x=10 and a read-only field at x in the same row. The field only displays
        /// counters written by the Set...Text methods.
        /// </summary>
        private void initTextField(OZPanel parent, JTextField textField, int x, int y, string txt)
        {
            JLabel label = new JLabel(txt);
            label.setSize(50, 20);
            label.setLocation(10, y);
            label.setLabelFor(textField);
            parent.add(label);
            textField.setSize(110, 20);
            textField.setHorizontalAlignment(JTextField.LEFT);
            textField.setLocation(x, y);
            textField.setEditable(false);
            parent.add(textField);
        }
        /// <summary>
        /// Attaches a page control, or detaches it when given null. On null, all buttons are
        /// disabled and the counters cleared. A shown tile is hidden, and the structure toggle is
        /// disabled. Otherwise the structure is cached and this dialog is registered with the
        /// control. Visible dialogs then get a full refresh; hidden ones update only the total-page
        /// text, which still reaches the main frame.
        /// </summary>
        public void SetPageControl(OZCPagesControl pPageCtrl)
        {
            if (pPageCtrl == null)
            {
                this.UnCheckAllButtons();
                this.OnShowWindow(false);
                this.m_btnShow.setEnabled(false);
            }
            else
            {
                this.m_btnShow.setEnabled(true);
                this.m_pPageCtrl = pPageCtrl;
                this.mps = this.m_pPageCtrl.GetPageStructure();
                this.m_pPageCtrl.SetNavigator(this);
                if (this.IsWindowVisible())
                {
                    this.UpdateControls();
                }
                else
                {
                    this.SetTotalPageText(this.mps.GetTotalPage(), this.mps.GetCurPage());
                }
            }
        }
        private bool IsWindowVisible()
        {
            return this.isVisible();
        }
        /// <summary>
        /// Full refresh. It re-feeds the tile when shown and clears every button, then recomputes
        /// the buttons from the current position. Clearing first means any move that UpdateButtons
        /// does not re-enable stays disabled.
        /// </summary>
        public void UpdateControls()
        {
            if (this.bTileShowed)
            {
                this.m_pTile.SetPageControl(this.m_pPageCtrl);
            }
            this.UnCheckAllButtons();
            this.SetTotalPageText(this.mps.GetTotalPage(), this.mps.GetCurPage());
            // Only when both indices are zero or negative is the position forced to (0, 0), the
            // top-left page. A negative value on one axis alone is passed on unchanged.
            if ((this.mps.GetCurHPage() <= 0) && (this.mps.GetCurVPage() <= 0))
            {
                this.UpdateButtons(0, 0);
            }
            else
            {
                this.UpdateButtons(this.mps.GetCurHPage(), this.mps.GetCurVPage());
            }
        }
        /// <summary>
        /// Does nothing unless the user has the tile toggled on. Showing it also refreshes all
        /// controls.
        /// </summary>
        private void OnShowWindow(bool bShow)
        {
            if (this.bTileShowed)
            {
                this.m_pTile.ShowWindow(this, bShow);
                if (bShow)
                {
                    this.UpdateControls();
                }
            }
        }
        /// <summary>
        /// Puts every direction button into its disabled icon and state. It then blanks the three
        /// counters: each Set...Text call is given -1 on the value it checks, which yields an empty
        /// string.
        /// </summary>
        public void UnCheckAllButtons()
        {
            this.CreateRightTop(false);
            this.CreateLeftTop(false);
            this.CreateTopMost(false);
            this.CreateUp(false);
            this.CreateLeftMost(false);
            this.CreateLeft(false);
            this.CreateRight(false);
            this.CreateRightMost(false);
            this.CreateLeftBottom(false);
            this.CreateRightBottom(false);
            this.CreateBottomMost(false);
            this.CreateDown(false);

            this.m_btnBottom.setEnabled(false);
            this.m_btnDown.setEnabled(false);
            this.m_btnLeft.setEnabled(false);
            this.m_btnLeftBottom.setEnabled(false);
            this.m_btnLeftMost.setEnabled(false);
            this.m_btnLeftTop.setEnabled(false);
            this.m_btnRight.setEnabled(false);
            this.m_btnRightMost.setEnabled(false);
            this.m_btnRightBottom.setEnabled(false);
            this.m_btnRightTop.setEnabled(false);
            this.m_btnTop.setEnabled(false);
            this.m_btnUp.setEnabled(false);
            this.SetCurrentHPageText(0, -1);
            this.SetCurrentVPageText(-1);
            this.SetTotalPageText(-1, -1);
        }
        /// <summary>
        /// Toggles the tile. The page control is handed over before the tile is shown, so it draws
        /// the current structure.
        /// </summary>
        public void showStructure()
        {
            if (!this.m_pTile.IsWindowVisible())
            {
                this.m_pTile.SetPageControl(this.m_pPageCtrl);
                this.m_pTile.ShowWindow(this, true);
                this.bTileShowed = true;
            }
            else
            {
                this.m_pTile.ShowWindow(this, false);
                this.bTileShowed = false;
            }
        }
        /// <summary>
        /// Takes zero-based column h and row v and converts them to one-based before all checks. A
        /// vertical move is possible only if the target row is at least h pages wide. Example, with
        /// rows of widths [4, 2, 4] at zero-based (2, 0): after conversion, h=3 and v=1. Up and Top
        /// are disabled on row 1. Row 2 (index 1) has only 2 pages, fewer than 3, so Down and
        /// Bottom are disabled. Left is enabled since h is not 1.
        /// </summary>
        public void UpdateButtons(int h, int v)
        {
            h++;
            v++;
            this.SetCurrentHPageText(h, v);
            this.SetCurrentVPageText(this.mps.GetCurVPage());
            this.SetTotalPageText(this.mps.GetTotalPage(), this.mps.GetCurPage());
            if (v == 1)
            {
                UpdateButtons(5, false);
                UpdateButtons(6, false);
            }
            else if (this.mps.GetTotalHPageAt(v - 2) >= h)
            {
                UpdateButtons(5, true);
                UpdateButtons(6, true);
            }
            else
            {
                UpdateButtons(5, false);
                UpdateButtons(6, false);
            }
            if (v == this.mps.GetTotalVPage())
            {
                UpdateButtons(7, false);
                UpdateButtons(8, false);
            }
            else if (this.mps.GetTotalHPageAt(v) >= h)
            {
                UpdateButtons(7, true);
                UpdateButtons(8, true);
            }
            else
            {
                UpdateButtons(7, false);
                UpdateButtons(8, false);
            }
            if (h == 1)
            {
                UpdateButtons(1, false);
                UpdateButtons(2, false);
            }
            else
            {
                UpdateButtons(1, true);
                UpdateButtons(2, true);
            }
            // Compares against GetTotalHPage(), not the width of the current row as the corner
            // checks below do.
            if (h == this.mps.GetTotalHPage())
            {
                UpdateButtons(4, false);
                UpdateButtons(3, false);
            }
            else
            {
                UpdateButtons(4, true);
                UpdateButtons(3, true);
            }
            if ((h == 1) && (v == 1))
            {
                UpdateButtons(9, false);
            }
            else if ((h > 1) || (v > 1))
            {
                UpdateButtons(9, true);
            }
            // The right-hand corners use the structure's current row width rather than the
            // parameter v.
            if ((v == 1) && (h == this.mps.GetTotalHPageAt(this.mps.GetCurVPage())))
            {
                UpdateButtons(11, false);
            }
            else
            {
                UpdateButtons(11, true);
            }
            if ((v == this.mps.GetTotalVPage()) && (h == 1))
            {
                UpdateButtons(10, false);
            }
            else
            {
                UpdateButtons(10, true);
            }
            if ((v == this.mps.GetTotalVPage()) && (h == this.mps.GetTotalHPageAt(this.mps.GetCurVPage())))
            {
                UpdateButtons(12, false);
            }
            else
            {
                UpdateButtons(12, true);
            }
            this.m_pTile.SetCurrentPage(this.mps.GetCurPage());
        }
        /// <summary>
        /// Maps a move index to one button and sets its icon and enabled state together. The codes
        /// are: 1 LeftMost, 2 Left, 3 Right, 4 RightMost, 5 Top, 6 Up, 7 Bottom, 8 Down, 9 LeftTop,
        /// 10 LeftBottom, 11 RightTop and 12 RightBottom. Any other index changes nothing.
        /// </summary>
        public void UpdateButtons(int index, bool bEnable)
        {
            if (index == 5)
            {
                this.CreateTopMost(bEnable);
                this.m_btnTop.setEnabled(bEnable);
            }
            else if (index == 6)
            {
                this.CreateUp(bEnable);
                this.m_btnUp.setEnabled(bEnable);
            }
            else if (index == 7)
            {
                this.CreateBottomMost(bEnable);
                this.m_btnBottom.setEnabled(bEnable);
            }
            else if (index == 8)
            {
                this.CreateDown(bEnable);
                this.m_btnDown.setEnabled(bEnable);
            }
            else if (index == 1)
            {
                this.CreateLeftMost(bEnable);
                this.m_btnLeftMost.setEnabled(bEnable);
            }
            else if (index == 2)
            {
                this.CreateLeft(bEnable);
                this.m_btnLeft.setEnabled(bEnable);
            }
            else if (index == 4)
            {
                this.CreateRightMost(bEnable);
                this.m_btnRightMost.setEnabled(bEnable);
            }
            else if (index == 3)
            {
                this.CreateRight(bEnable);
                this.m_btnRight.setEnabled(bEnable);
            }
            else if (index == 11)
            {
                this.CreateRightTop(bEnable);
                this.m_btnRightTop.setEnabled(bEnable);
            }
            else if (index == 10)
            {
                this.CreateLeftBottom(bEnable);
                this.m_btnLeftBottom.setEnabled(bEnable);
            }
            else if (index == 12)
            {
                this.CreateRightBottom(bEnable);
                this.m_btnRightBottom.setEnabled(bEnable);
            }
            else if (index == 9)
            {
                this.CreateLeftTop(bEnable);
                this.m_btnLeftTop.setEnabled(bEnable);
            }
        }
        /// <summary>
        /// Takes a zero-based row and shows it one-based. For example, v=1 with 3 rows gives "2 /
        /// 3", and -1 gives an empty string.
        /// </summary>
        public void SetCurrentVPageText(int v)
        {
            String s;
            if (v == -1)
            {
                s = "";
            }
            else
            {
                s = ((v + 1) + " / ") + this.mps.GetTotalVPage();
            }
            this.m_editVertical.setText(s);
        }
        /// <summary>
        /// Unlike the other two text methods, both arguments are already one-based. The row width
        /// is looked up at v - 1, so h=2 and v=2 with row widths [4, 2, 4] gives "2 / 2". A v of -1
        /// clears the field.
        /// </summary>
        public void SetCurrentHPageText(int h, int v)
        {
            String s;
            if (v == -1)
            {
                s = "";
            }
            else
            {
                s = ((h + " / ") + this.mps.GetTotalHPageAt(v - 1));
            }
            this.m_editHori.setText(s);
        }
        /// <summary>
        /// Takes a zero-based current page and adds 1, so t=10 and c=4 gives "5 / 10"; t=-1 gives
        /// an empty string.
        /// </summary>
        public void SetTotalPageText(int t, int c)
        {
            c += 1;
            String s;
            if (t == -1)
            {
                s = "";
            }
            else
            {
                s = ((c + " / ") + t);
            }
            this.m_editTotal.setText(s);
            // Sent to the main frame under message 29 on every call, including an empty string
            // when the counters are cleared.
            this.controller.mf.SENDMESSAGE(29, s);
        }
        /// <summary>
        /// Re-shows or hides the tile only when it exists and the user has it toggled on.
        /// </summary>
        public void SetTileWindowPos(bool isShow)
        {
            if ((this.m_pTile != null) && this.bTileShowed)
            {
                this.m_pTile.ShowWindow(this, isShow);
            }
        }
        /// <summary>
        /// Each PageTo method and PageMoveTo forwards directly to the attached page control and
        /// does not refresh the dialog itself.
        /// </summary>
        public void PageToHome(bool bVertical)
        {
            this.m_pPageCtrl.PageToHome(bVertical);
        }
        public void PageToPrev(bool bVertical)
        {
            this.m_pPageCtrl.PageToPrevious(bVertical);
        }
        public void PageToEnd(bool bVertical)
        {
            this.m_pPageCtrl.PageToEnd(bVertical);
        }
        public void PageToNext(bool bVertical)
        {
            this.m_pPageCtrl.PageToNext(bVertical);
        }
        public void PageToTop(bool bLeft)
        {
            this.m_pPageCtrl.PageToTop(bLeft);
        }
        public void PageToBottom(bool bLeft)
        {
            this.m_pPageCtrl.PageToBottom(bLeft);
        }
        public void PageMoveTo(int row, int col)
        {
            this.m_pPageCtrl.PageMoveTo(row, col);
        }
        /// <summary>
        /// Every Create method follows this pattern. On first use it loads both icons, with images
        /// looked up by string resource key. After that it sets the button's icon from the flag.
        /// The enabled state is set separately by the caller.
        /// </summary>
        public void CreateRightTop(bool b)
        {
            if (this.h_right_top1 == null)
            {
                this.h_right_top1 = new ImageIcon(OZImageUtil.getImage(CStringResource.GetStringResource("248")));
            }
            if (this.h_right_top2 == null)
            {
                this.h_right_top2 = new ImageIcon(OZImageUtil.getImage(CStringResource.GetStringResource("249")));
            }
            if (b)
            {
                this.m_btnRightTop.setIcon(this.h_right_top1);
            }
            else
            {
                this.m_btnRightTop.setIcon(this.h_right_top2);
            }
        }
        private void CreateLeftTop(bool b)
        {
            if (this.h_left_top1 == null)
            {
                this.h_left_top1 = new ImageIcon(OZImageUtil.getImage(CStringResource.GetStringResource("251")));
            }
            if (this.h_left_top2 == null)
            {
                this.h_left_top2 = new ImageIcon(OZImageUtil.getImage(CStringResource.GetStringResource("252")));
            }
            if (b)
            {
                this.m_btnLeftTop.setIcon(this.h_left_top1);
            }
            else
            {
                this.m_btnLeftTop.setIcon(this.h_left_top2);
            }
        }
        private void CreateTopMost(bool b)
        {
            if (this.h_top_most1 == null)
            {
                this.h_top_most1 = new ImageIcon(OZImageUtil.getImage(CStringResource.GetStringResource("253")));
            }
            if (this.h_top_most2 == null)
            {
                this.h_top_most2 = new ImageIcon(OZImageUtil.getImage(CStringResource.GetStringResource("254")));
            }
            if (b)
            {
                this.m_btnTop.setIcon(this.h_top_most1);
            }
            else
            {
                this.m_btnTop.setIcon(this.h_top_most2);
            }
        }
        private void CreateUp(bool b)
        {
            if (this.h_up1 == null)
            {
                this.h_up1 = new ImageIcon(OZImageUtil.getImage(CStringResource.GetStringResource("255")));
            }
            if (this.h_up2 == null)
            {
                this.h_up2 = new ImageIcon(OZImageUtil.getImage(CStringResource.GetStringResource("256")));
            }
            if (b)
            {
                this.m_btnUp.setIcon(this.h_up1);
            }
            else
            {
                this.m_btnUp.setIcon(this.h_up2);
            }
        }
        private void CreateLeftMost(bool b)
        {
            if (this.h_left_most1 == null)
            {
                this.h_left_most1 = new ImageIcon(OZImageUtil.getImage(CStringResource.GetStringResource("257")));
            }
            if (this.h_left_most2 == null)
            {
                this.h_left_most2 = new ImageIcon(OZImageUtil.getImage(CStringResource.GetStringResource("258")));
            }
            if (b)
            {
                this.m_btnLeftMost.setIcon(this.h_left_most1);
            }
            else
            {
                this.m_btnLeftMost.setIcon(this.h_left_most2);
            }
        }
        private void CreateLeft(bool b)
        {
            if (this.h_left1 == null)
            {
                this.h_left1 = new ImageIcon(OZImageUtil.getImage(CStringResource.GetStringResource("259")));
            }
            if (this.h_left2 == null)
            {
                this.h_left2 = new ImageIcon(OZImageUtil.getImage(CStringResource.GetStringResource("260")));
            }
            if (b)
            {
                this.m_btnLeft.setIcon(this.h_left1);
            }
            else
            {
                this.m_btnLeft.setIcon(this.h_left2);
            }
        }
        private void CreateRight(bool b)
        {
            if (this.h_right1 == null)
            {
                this.h_right1 = new ImageIcon(OZImageUtil.getImage(CStringResource.GetStringResource("261")));
            }
            if (this.h_right2 == null)
            {
                this.h_right2 = new ImageIcon(OZImageUtil.getImage(CStringResource.GetStringResource("262")));
            }
            if (b)
            {
                this.m_btnRight.setIcon(this.h_right1);
            }
            else
            {
                this.m_btnRight.setIcon(this.h_right2);
            }
        }
        private void CreateRightMost(bool b)
        {
            if (this.h_right_most1 == null)
            {
                this.h_right_most1 = new ImageIcon(OZImageUtil.getImage(CStringResource.GetStringResource("263")));
            }
            if (this.h_right_most2 == null)
            {
                this.h_right_most2 = new ImageIcon(OZImageUtil.getImage(CStringResource.GetStringResource("264")));
            }
            if (b)
            {
                this.m_btnRightMost.setIcon(this.h_right_most1);
            }
            else
            {
                this.m_btnRightMost.setIcon(this.h_right_most2);
            }
        }
        private void CreateLeftBottom(bool b)
        {
            if (this.h_left_bottom1 == null)
            {
                this.h_left_bottom1 = new ImageIcon(OZImageUtil.getImage(CStringResource.GetStringResource("265")));
            }
            if (this.h_left_bottom2 == null)
            {
                this.h_left_bottom2 = new ImageIcon(OZImageUtil.getImage(CStringResource.GetStringResource("266")));
            }
            if (b)
            {
                this.m_btnLeftBottom.setIcon(this.h_left_bottom1);
            }
            else
            {
                this.m_btnLeftBottom.setIcon(this.h_left_bottom2);
            }
        }
        private void CreateRightBottom(bool b)
        {
            if (this.h_right_bottom1 == null)
            {
                this.h_right_bottom1 = new ImageIcon(OZImageUtil.getImage(CStringResource.GetStringResource("267")));
            }
            if (this.h_right_bottom2 == null)
            {
                this.h_right_bottom2 = new ImageIcon(OZImageUtil.getImage(CStringResource.GetStringResource("268")));
            }
            if (b)
            {
                this.m_btnRightBottom.setIcon(this.h_right_bottom1);
            }
            else
            {
                this.m_btnRightBottom.setIcon(this.h_right_bottom2);
            }
        }
        private void CreateBottomMost(bool b)
        {
            if (this.h_bottom_most1 == null)
            {
                this.h_bottom_most1 = new ImageIcon(OZImageUtil.getImage(CStringResource.GetStringResource("269")));
            }
            if (this.h_bottom_most2 == null)
            {
                this.h_bottom_most2 = new ImageIcon(OZImageUtil.getImage(CStringResource.GetStringResource("270")));
            }
            if (b)
            {
                this.m_btnBottom.setIcon(this.h_bottom_most1);
            }
            else
            {
                this.m_btnBottom.setIcon(this.h_bottom_most2);
            }
        }
        private void CreateDown(bool b)
        {
            if (this.h_down1 == null)
            {
                this.h_down1 = new ImageIcon(OZImageUtil.getImage(CStringResource.GetStringResource("271")));
            }
            if (this.h_down2 == null)
            {
                this.h_down2 = new ImageIcon(OZImageUtil.getImage(CStringResource.GetStringResource("272")));
            }
            if (b)
            {
                this.m_btnDown.setIcon(this.h_down1);
            }
            else
            {
                this.m_btnDown.setIcon(this.h_down2);
            }
        }

        /// <summary>
        /// Matches the event source against each button's underlying control from getOriginal(). In
        /// the calls below, true means vertical for PageToNext/Prev/Home/End and means the left
        /// edge for PageToTop/Bottom. Unmatched sources are ignored.
        /// </summary>
        public void actionPerformed(object s, System.EventArgs ae)
        {
            if (s == this.m_btnDown.getOriginal())
            {
                this.PageToNext(true);
            }
            else if (s == this.m_btnRightMost.getOriginal())
            {
                this.PageToEnd(false);
            }
            else if (s == this.m_btnLeft.getOriginal())
            {
                this.PageToPrev(false);
            }
            else if (s == this.m_btnLeftBottom.getOriginal())
            {
                this.PageToBottom(true);
            }
            else if (s == this.m_btnLeftTop.getOriginal())
            {
                this.PageToTop(true);
            }
            else if (s == this.m_btnTop.getOriginal())
            {
                this.PageToHome(true);
            }
            else if (s == this.m_btnRight.getOriginal())
            {
                this.PageToNext(false);
            }
            else if (s == this.m_btnRightBottom.getOriginal())
            {
                this.PageToBottom(false);
            }
            else if (s == this.m_btnRightTop.getOriginal())
            {
                this.PageToTop(false);
            }
            else if (s == this.m_btnShow.getOriginal())
            {
                this.showStructure();
            }
            else if (s == this.m_btnBottom.getOriginal())
            {
                this.PageToEnd(true);
            }
            else if (s == this.m_btnUp.getOriginal())
            {
                this.PageToPrev(true);
            }
            else if (s == this.m_btnLeftMost.getOriginal())
            {
                this.PageToHome(false);
            }
        }

        /// <summary>
        /// Hides the tile but leaves bTileShowed set, so a later SetTileWindowPos(true) shows it
        /// again. The controller is then told to flip its navigator toggle.
        /// </summary>
        private void closeDialog()
        {
            if (this.m_pTile != null)
            {
                this.m_pTile.ShowWindow(this, false);
            }
            this.controller.changeNavigatorToggle();
        }

        /// <summary>
        /// Registered in the constructor, so every hide of the dialog routes through closeDialog.
        /// </summary>
        public void componentHidden(object sender, System.EventArgs componentevent)
        {
            this.closeDialog();
        }
    }
 
}
