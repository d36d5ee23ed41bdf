using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace DraraLio.Controls
{
    /// <summary>
    /// A borderless popup window in the look of JaldetroMessageBox that shows one control (a file
    /// transfer monitor, for one) under a header with its caption and a close button. The header drags
    /// the window; when it closes, the control hears of it (IBasePopupControl) and runs its own cleanup
    /// (IBaseDispose).
    /// </summary>
    public class CommonPopup : Form
    {
        /// <summary>
        /// Win32 codes for a left button press in the non-client area and for the caption hit area.
        /// </summary>
        public const int
        WM_NCLBUTTONDOWN = 0xA1,
        HTCAPTION = 0x2;

        public UserControl ChildControl;

        public CommonPopup(UserControl control)
        {
            InitializeComponent();

            ChildControl = control;
            // The window keeps the designer's chrome around the control: header above, frame around.
            this.ClientSize = new Size(control.Width + Padding.Horizontal, control.Height + header.Height + Padding.Bottom);
            // For example, a 374 by 136 control gives a 380 by 163 client area (374 + 3 + 3 wide,
            // 136 + 24 header + 3 bottom high), the designer's own size.
            control.Dock = DockStyle.Fill;
            pnl_Contents.Controls.Add(control);

            header.MouseDown += new MouseEventHandler(header_MouseDown);
            // The label covers most of the header, so it needs the handler too; otherwise a press
            // on it would not drag.
            lblHeader.MouseDown += new MouseEventHandler(header_MouseDown);
            pBoxClose.Click += delegate(object sender, EventArgs e) { this.Close(); };
        }

        /// <summary>
        /// The text of the header.
        /// </summary>
        public string HeaderCaption
        {
            get { return lblHeader.Text; }
            set
            {
                lblHeader.Text = value;
                // The form's text is kept equal to the caption even though the borderless form
                // shows no title bar.
                this.Text = value;
            }
        }

        private void header_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Releasing capture and sending a caption press makes Windows run its own move
                // loop, as if a title bar were dragged; the borderless form has none.
                NativeWin32.ReleaseCapture();
                NativeWin32.SendMessage(this.Handle, WM_NCLBUTTONDOWN, HTCAPTION, 0);
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                // Escape closes the window like the close box; returning true stops the key here.
                this.Close();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnClosed(EventArgs e)
        {
            IBasePopupControl popupControl = ChildControl as IBasePopupControl;
            // The control is told of the close before its own cleanup runs.
            if (popupControl != null)
                popupControl.PopupClosed();
            IBaseDispose disposable = ChildControl as IBaseDispose;
            if (disposable != null)
                disposable.BaseDispose();
            // The reference is dropped so the form no longer holds the control.
            ChildControl = null;

            // The base method runs last, so Closed handlers see the cleanup already done.
            base.OnClosed(e);
        }

        private System.ComponentModel.IContainer components = null;
        private RadPanel header;
        private PictureBox pBoxBullet;
        private Label lblHeader;
        private PictureBox pBoxClose;
        private RadPanel pnl_Contents;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.header = new Telerik.WinControls.UI.RadPanel();
            this.pBoxBullet = new System.Windows.Forms.PictureBox();
            this.lblHeader = new System.Windows.Forms.Label();
            this.pBoxClose = new System.Windows.Forms.PictureBox();
            this.pnl_Contents = new Telerik.WinControls.UI.RadPanel();
            ((System.ComponentModel.ISupportInitialize)(this.header)).BeginInit();
            this.header.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxBullet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Contents)).BeginInit();
            this.SuspendLayout();
            // 
            // header
            // 
            this.header.BackgroundImage = global::DraraLio.Controls.Properties.Resources.popup_header;
            this.header.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.header.Controls.Add(this.pBoxBullet);
            this.header.Controls.Add(this.lblHeader);
            this.header.Controls.Add(this.pBoxClose);
            this.header.Dock = System.Windows.Forms.DockStyle.Top;
            this.header.Name = "header";
            this.header.Size = new System.Drawing.Size(374, 24);
            this.header.TabIndex = 0;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.header.GetChildAt(0).GetChildAt(1))).Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            // 
            // pBoxBullet
            // 
            this.pBoxBullet.BackColor = System.Drawing.Color.Transparent;
            this.pBoxBullet.Image = global::DraraLio.Controls.Properties.Resources.popup_bullet;
            this.pBoxBullet.Location = new System.Drawing.Point(4, 4);
            this.pBoxBullet.Name = "pBoxBullet";
            this.pBoxBullet.Size = new System.Drawing.Size(16, 16);
            this.pBoxBullet.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxBullet.TabIndex = 0;
            this.pBoxBullet.TabStop = false;
            // 
            // lblHeader
            // 
            this.lblHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHeader.BackColor = System.Drawing.Color.Transparent;
            this.lblHeader.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.ForeColor = System.Drawing.Color.White;
            this.lblHeader.Location = new System.Drawing.Point(22, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(326, 24);
            this.lblHeader.TabIndex = 1;
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pBoxClose
            // 
            this.pBoxClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pBoxClose.BackColor = System.Drawing.Color.Transparent;
            this.pBoxClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxClose.Image = global::DraraLio.Controls.Properties.Resources.popup_close;
            this.pBoxClose.Location = new System.Drawing.Point(352, 4);
            this.pBoxClose.Name = "pBoxClose";
            this.pBoxClose.Size = new System.Drawing.Size(16, 16);
            this.pBoxClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxClose.TabIndex = 2;
            this.pBoxClose.TabStop = false;
            // 
            // pnl_Contents
            // 
            this.pnl_Contents.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(250)))));
            this.pnl_Contents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Contents.Name = "pnl_Contents";
            this.pnl_Contents.Size = new System.Drawing.Size(374, 136);
            this.pnl_Contents.TabIndex = 1;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.pnl_Contents.GetChildAt(0).GetChildAt(1))).Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            // 
            // CommonPopup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(78)))), ((int)(((byte)(124)))));
            this.ClientSize = new System.Drawing.Size(380, 163);
            this.Controls.Add(this.pnl_Contents);
            this.Controls.Add(this.header);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "CommonPopup";
            this.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CommonPopup";
            ((System.ComponentModel.ISupportInitialize)(this.header)).EndInit();
            this.header.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pBoxBullet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Contents)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
