/*
 * A WinForms pager that keeps a current page number and lets the user move it with four image
 * panels (first, previous, next, last) or by typing a page and pressing Enter. Callers pass the
 * page size and row count through InitializePageing, which fixes PageCount and shows it beside the
 * text box. Each navigation updates currentPageNo, writes it back into the text box and raises
 * SelectedPageIndexChanged with the counts and the new page. Hover handlers swap button images,
 * and a resize handler keeps the content panel centred.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DraraLio.Controls.Paging
{
    public class GridPagingControl : UserControl
    {
        /// <summary>
        /// Raised by every click on the four buttons and by Enter on non-empty text, even when the
        /// page did not change, such as Previous on page 1.
        /// </summary>
        public event EventHandler<PagingEventArgs> SelectedPageIndexChanged;

        public int CurrentPageNo
        {
            get { return currentPageNo; }
        }

        public int TotalCount
        {
            get { return totalCount; }
            set { totalCount = value; }
        }

        public int PageSize
        {
            get { return pageSize; }
            set { pageSize = value; }
        }

        public int PageCount
        {
            get
            {
                // Ceiling division: 45 rows at 10 per page gives 4 + 1 = 5 pages, 40 rows gives 4.
                // pageSize must be nonzero first, or % and / throw DivideByZeroException.
                int count = totalCount % pageSize > 0 ? totalCount / pageSize + 1 : totalCount / pageSize;
                // Zero rows still count as one page, so Last and the page clamp never go to 0.
                return count == 0 ? 1 : count;
            }
        }

        private int currentPageNo;
        private int totalCount;
        private int pageSize;
       
        /// <summary>
        /// Handlers are attached after InitializeComponent because the panels and text box are
        /// created there.
        /// </summary>
        public GridPagingControl()
        {
            InitializeComponent();
            this.pnlFirst.Click += new System.EventHandler(this.pnlFirst_Click);
            this.pnlLast.Click += new EventHandler(pnlLast_Click);
            this.pnlNext.Click += new EventHandler(pnlNext_Click);
            this.pnlPrevious.Click += new EventHandler(pnlPrevious_Click);
            this.txtCurrentPage.KeyDown += new KeyEventHandler(txtCurrentPage_KeyDown);
            
            this.pnlFirst.MouseEnter += new EventHandler(pnlFirst_MouseEnter);
            this.pnlLast.MouseEnter += new EventHandler(pnlLast_MouseEnter);
            this.pnlNext.MouseEnter += new EventHandler(pnlNext_MouseEnter);
            this.pnlPrevious.MouseEnter += new EventHandler(pnlPrevious_MouseEnter);

            this.pnlFirst.MouseLeave += new EventHandler(pnlFirst_MouseLeave);
            this.pnlLast.MouseLeave += new EventHandler(pnlLast_MouseLeave);
            this.pnlNext.MouseLeave += new EventHandler(pnlNext_MouseLeave);
            this.pnlPrevious.MouseLeave += new EventHandler(pnlPrevious_MouseLeave);
            this.SizeChanged += new EventHandler(GridPagingControl_SizeChanged);
        }

        private void GridPagingControl_SizeChanged(object sender, EventArgs e)
        {
            // Half the spare space goes on each side. At the default 280x31 with a 190x21 panel, x
            // = 90 and y = 10, giving (45, 5), the designer's location.
            int x = this.Size.Width - this.pnlContent.Width;
            int y = this.Size.Height - this.pnlContent.Height;
            this.pnlContent.Location = new Point(x / 2, y / 2);
        }

        /// <summary>
        /// The MouseLeave handlers restore each button's normal image, and the MouseEnter handlers
        /// below show its hover image.
        /// </summary>
        private void pnlPrevious_MouseLeave(object sender, EventArgs e)
        {
            this.pnlPrevious.BackgroundImage = Properties.Resources.btn_Prev;
        }

        private void pnlNext_MouseLeave(object sender, EventArgs e)
        {
            this.pnlNext.BackgroundImage = Properties.Resources.btn_Next;
        }

        private void pnlLast_MouseLeave(object sender, EventArgs e)
        {
            this.pnlLast.BackgroundImage = Properties.Resources.btn_End;
        }

        private void pnlFirst_MouseLeave(object sender, EventArgs e)
        {
            this.pnlFirst.BackgroundImage = Properties.Resources.btn_Fist;
        }

        private void pnlPrevious_MouseEnter(object sender, EventArgs e)
        {
            this.pnlPrevious.BackgroundImage = Properties.Resources.btn_Prev_over;
        }

        private void pnlNext_MouseEnter(object sender, EventArgs e)
        {
            this.pnlNext.BackgroundImage = Properties.Resources.btn_Next_over;
        }

        private void pnlLast_MouseEnter(object sender, EventArgs e)
        {
            this.pnlLast.BackgroundImage = Properties.Resources.btn_End_over;
        }

        private void pnlFirst_MouseEnter(object sender, EventArgs e)
        {
            this.pnlFirst.BackgroundImage = Properties.Resources.btn_Fist_over;
        }

        private void txtCurrentPage_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Empty text is reset to "1" without changing currentPageNo or raising the event.
                if (string.IsNullOrEmpty(this.txtCurrentPage.Text))
                {
                    this.txtCurrentPage.Text = "1";
                }
                else
                {
                    int p = 0;
                    try
                    {
                        p = Int32.Parse(this.txtCurrentPage.Text.Trim());
                    }
                    catch
                    {
                        // Text that does not parse is treated like 0 and becomes page 1.
                        p = 0;
                    }
                    if (p == 0)
                    {
                        this.txtCurrentPage.Text = "1";
                    }
                    else if(p > PageCount)
                    {
                        // Clamps an entry past the end, so typing 9 with 5 pages shows and selects
                        // 5.
                        this.txtCurrentPage.Text = PageCount.ToString();
                    }

                    // Re-reads the possibly rewritten text so currentPageNo matches what is
                    // displayed.
                    currentPageNo = Int32.Parse(this.txtCurrentPage.Text.Trim());
                    SelectedPageEvent();
                }
            }
            
        }

        /// <summary>
        /// Sets all three values at once and refreshes the total label, but raises no event. The
        /// text box always shows "1" afterwards. Setting TotalCount or PageSize alone does not
        /// update lblPageNumber.
        /// </summary>
        public void InitializePageing(int _currentPageNo, int _pageSize, int _totalCount)
        {
            currentPageNo = _currentPageNo;
            pageSize = _pageSize;
            totalCount = _totalCount;
            this.txtCurrentPage.Text = "1";
            this.lblPageNumber.Text = PageCount.ToString();
        }

        /// <summary>
        /// Writes currentPageNo to the text box before notifying, so subscribers see the display
        /// already in step.
        /// </summary>
        private void SelectedPageEvent()
        {
            this.txtCurrentPage.Text = currentPageNo.ToString();
            if (SelectedPageIndexChanged != null)
            {
                SelectedPageIndexChanged(this, new PagingEventArgs(totalCount, pageSize, currentPageNo));
            }
        }

        private void pnlFirst_Click(object sender, EventArgs e)
        {
            currentPageNo = 1;
            SelectedPageEvent();
        }

        private void pnlLast_Click(object sender, EventArgs e)
        {
            currentPageNo = PageCount;
            SelectedPageEvent();
        }

        private void pnlPrevious_Click(object sender, EventArgs e)
        {
            // Previous and Next only step while inside 1..PageCount, but they raise the event
            // either way.
            if (currentPageNo > 1)
            {
                currentPageNo--;
            }
            SelectedPageEvent();
        }

        private void pnlNext_Click(object sender, EventArgs e)
        {
            if (currentPageNo < PageCount)
            {
                currentPageNo++;
            }
            SelectedPageEvent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components, and it is disposed only on an explicit
            // Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadPanel pnlRoot;
        private Telerik.WinControls.UI.RadPanel pnlContent;
        private Telerik.WinControls.UI.RadPanel lblPageNumber;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadMaskedEditBox txtCurrentPage;
        private Telerik.WinControls.UI.RadPanel pnlPrevious;
        private Telerik.WinControls.UI.RadPanel pnlFirst;
        private Telerik.WinControls.UI.RadPanel pnlLast;
        private Telerik.WinControls.UI.RadPanel pnlNext;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlRoot = new Telerik.WinControls.UI.RadPanel();
            this.pnlContent = new Telerik.WinControls.UI.RadPanel();
            this.pnlPrevious = new Telerik.WinControls.UI.RadPanel();
            this.pnlFirst = new Telerik.WinControls.UI.RadPanel();
            this.pnlLast = new Telerik.WinControls.UI.RadPanel();
            this.pnlNext = new Telerik.WinControls.UI.RadPanel();
            this.txtCurrentPage = new Telerik.WinControls.UI.RadMaskedEditBox();
            this.lblPageNumber = new Telerik.WinControls.UI.RadPanel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRoot)).BeginInit();
            this.pnlRoot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContent)).BeginInit();
            this.pnlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrevious)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFirst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlNext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPageNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlRoot
            // 
            this.pnlRoot.Controls.Add(this.pnlContent);
            this.pnlRoot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRoot.Location = new System.Drawing.Point(0, 0);
            this.pnlRoot.Name = "pnlRoot";
            this.pnlRoot.Size = new System.Drawing.Size(280, 31);
            this.pnlRoot.TabIndex = 0;
            // 
            // pnlContent
            // 
            this.pnlContent.Controls.Add(this.pnlPrevious);
            this.pnlContent.Controls.Add(this.pnlFirst);
            this.pnlContent.Controls.Add(this.pnlLast);
            this.pnlContent.Controls.Add(this.pnlNext);
            this.pnlContent.Controls.Add(this.txtCurrentPage);
            this.pnlContent.Controls.Add(this.lblPageNumber);
            this.pnlContent.Controls.Add(this.radLabel1);
            ((Telerik.WinControls.VisualElement)(((Telerik.WinControls.Primitives.BorderPrimitive)(this.pnlContent.GetChildAt(0).GetChildAt(1))))).ForeColor = System.Drawing.Color.Empty;
            this.pnlContent.Location = new System.Drawing.Point(45, 5);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(190, 21);
            this.pnlContent.TabIndex = 4;
            // 
            // pnlPrevious
            // 
            this.pnlPrevious.BackgroundImage = global::DraraLio.Controls.Properties.Resources.btn_Prev;
            this.pnlPrevious.Location = new System.Drawing.Point(25, 2);
            this.pnlPrevious.Name = "pnlPrevious";
            this.pnlPrevious.Size = new System.Drawing.Size(16, 16);
            this.pnlPrevious.TabIndex = 10;
            // 
            // pnlFirst
            // 
            this.pnlFirst.BackgroundImage = global::DraraLio.Controls.Properties.Resources.btn_Fist;
            this.pnlFirst.Location = new System.Drawing.Point(3, 2);
            this.pnlFirst.Name = "pnlFirst";
            this.pnlFirst.Size = new System.Drawing.Size(16, 16);
            this.pnlFirst.TabIndex = 9;
            // 
            // pnlLast
            // 
            this.pnlLast.BackgroundImage = global::DraraLio.Controls.Properties.Resources.btn_End;
            this.pnlLast.Location = new System.Drawing.Point(170, 2);
            this.pnlLast.Name = "pnlLast";
            this.pnlLast.Size = new System.Drawing.Size(16, 16);
            this.pnlLast.TabIndex = 8;
            // 
            // pnlNext
            // 
            this.pnlNext.BackgroundImage = global::DraraLio.Controls.Properties.Resources.btn_Next;
            this.pnlNext.Location = new System.Drawing.Point(146, 2);
            this.pnlNext.Name = "pnlNext";
            this.pnlNext.Size = new System.Drawing.Size(16, 16);
            this.pnlNext.TabIndex = 7;
            // 
            // txtCurrentPage
            // 
            this.txtCurrentPage.AutoSize = true;
            this.txtCurrentPage.Location = new System.Drawing.Point(66, 1);
            this.txtCurrentPage.MaskType = Telerik.WinControls.UI.MaskType.Numeric;
            this.txtCurrentPage.Name = "txtCurrentPage";
            this.txtCurrentPage.Size = new System.Drawing.Size(35, 20);
            this.txtCurrentPage.TabIndex = 6;
            this.txtCurrentPage.TabStop = false;
            this.txtCurrentPage.Text = "1";
            this.txtCurrentPage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPageNumber
            // 
            this.lblPageNumber.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPageNumber.Location = new System.Drawing.Point(112, 1);
            this.lblPageNumber.Name = "lblPageNumber";
            this.lblPageNumber.Size = new System.Drawing.Size(35, 21);
            this.lblPageNumber.TabIndex = 3;
            this.lblPageNumber.Text = "1";
            ((Telerik.WinControls.RadItem)(this.lblPageNumber.GetChildAt(0))).Text = "1";
            ((Telerik.WinControls.RadElement)(((Telerik.WinControls.Primitives.BorderPrimitive)(this.lblPageNumber.GetChildAt(0).GetChildAt(1))))).Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            // 
            // radLabel1
            // 
            this.radLabel1.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel1.Location = new System.Drawing.Point(103, 1);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(11, 19);
            this.radLabel1.TabIndex = 2;
            this.radLabel1.Text = "/";
            // 
            // GridPagingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlRoot);
            this.Name = "GridPagingControl";
            this.Size = new System.Drawing.Size(280, 31);
            ((System.ComponentModel.ISupportInitialize)(this.pnlRoot)).EndInit();
            this.pnlRoot.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlContent)).EndInit();
            this.pnlContent.ResumeLayout(false);
            this.pnlContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrevious)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFirst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlNext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPageNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }

    /// <summary>
    /// Carries the pager's counts and selected page number to SelectedPageIndexChanged subscribers.
    /// The setters are private, so the values are fixed once constructed.
    /// </summary>
    public class PagingEventArgs : EventArgs
    {

        public int TotalRowCount { get; private set; }
        public int PageSize { get; private set; }
        /// <summary>
        /// Holds currentPageNo as given, which the First button sets to 1, so it counts pages
        /// rather than rows.
        /// </summary>
        public int SelectedIndex { get; private set; }

        public PagingEventArgs(int totalRowCount, int pageSize, int selectedIndex)
        {
            this.TotalRowCount = totalRowCount;
            this.PageSize = pageSize;
            this.SelectedIndex = selectedIndex;
        }



    }
}
