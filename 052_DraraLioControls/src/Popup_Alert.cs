/*
 * Builds the message box content: a 48x48 icon, a read-only multiline message anchored on all
 * sides so it stretches with the control, and a bottom strip that flows right to left, which puts
 * the cancel panel rightmost and confirm to its left.
 */
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace DraraLio.Controls
{
    /// <summary>
    /// The content of a JaldetroMessageBox: an icon, the message, and the confirm and cancel buttons
    /// (cancel in its own panel, shown unless the box hides it).
    /// </summary>
    public class Popup_Alert : UserControl
    {
        public Popup_Alert()
        {
            InitializeComponent();
        }

        private System.ComponentModel.IContainer components = null;
        public PictureBox pBoxAlert;
        public RadTextBox tboxMessage;
        public RadButton btnConfirm;
        public RadPanel pnl_Cancel;
        public RadButton btnCancel;
        private FlowLayoutPanel pnl_Buttons;

        /// <summary>
        /// Frees the designer container only on an explicit Dispose, not during finalization.
        /// </summary>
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
            this.pBoxAlert = new System.Windows.Forms.PictureBox();
            this.tboxMessage = new Telerik.WinControls.UI.RadTextBox();
            this.pnl_Buttons = new System.Windows.Forms.FlowLayoutPanel();
            this.pnl_Cancel = new Telerik.WinControls.UI.RadPanel();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.btnConfirm = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxAlert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tboxMessage)).BeginInit();
            this.pnl_Buttons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Cancel)).BeginInit();
            this.pnl_Cancel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnConfirm)).BeginInit();
            this.SuspendLayout();
            // 
            // pBoxAlert
            // 
            this.pBoxAlert.Image = global::DraraLio.Controls.Properties.Resources.popup_img_alert;
            this.pBoxAlert.Location = new System.Drawing.Point(16, 20);
            this.pBoxAlert.Name = "pBoxAlert";
            this.pBoxAlert.Size = new System.Drawing.Size(48, 48);
            this.pBoxAlert.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxAlert.TabIndex = 0;
            this.pBoxAlert.TabStop = false;
            // 
            // tboxMessage
            // 
            this.tboxMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tboxMessage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(250)))));
            this.tboxMessage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tboxMessage.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tboxMessage.Location = new System.Drawing.Point(76, 20);
            this.tboxMessage.Multiline = true;
            this.tboxMessage.Name = "tboxMessage";
            this.tboxMessage.ReadOnly = true;
            this.tboxMessage.Size = new System.Drawing.Size(284, 70);
            this.tboxMessage.TabIndex = 1;
            this.tboxMessage.TabStop = false;
            // 
            // pnl_Buttons
            // 
            this.pnl_Buttons.Controls.Add(this.pnl_Cancel);
            this.pnl_Buttons.Controls.Add(this.btnConfirm);
            this.pnl_Buttons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Buttons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.pnl_Buttons.Location = new System.Drawing.Point(0, 100);
            this.pnl_Buttons.Name = "pnl_Buttons";
            this.pnl_Buttons.Padding = new System.Windows.Forms.Padding(0, 0, 8, 0);
            this.pnl_Buttons.Size = new System.Drawing.Size(374, 36);
            this.pnl_Buttons.TabIndex = 2;
            // 
            // pnl_Cancel
            // 
            this.pnl_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Cancel.Controls.Add(this.btnCancel);
            this.pnl_Cancel.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_Cancel.Name = "pnl_Cancel";
            this.pnl_Cancel.Size = new System.Drawing.Size(76, 30);
            this.pnl_Cancel.TabIndex = 1;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.pnl_Cancel.GetChildAt(0).GetChildAt(1))).Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(3, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(70, 24);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "취소";
            this.btnCancel.ThemeName = "Popup_ButtonBlue";
            // 
            // btnConfirm
            // 
            this.btnConfirm.Margin = new System.Windows.Forms.Padding(3);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(70, 24);
            this.btnConfirm.TabIndex = 0;
            this.btnConfirm.Text = "확인";
            this.btnConfirm.ThemeName = "Popup_ButtonBlue";
            // 
            // Popup_Alert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(250)))));
            this.Controls.Add(this.tboxMessage);
            this.Controls.Add(this.pBoxAlert);
            this.Controls.Add(this.pnl_Buttons);
            this.Name = "Popup_Alert";
            this.Size = new System.Drawing.Size(374, 136);
            ((System.ComponentModel.ISupportInitialize)(this.pBoxAlert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tboxMessage)).EndInit();
            this.pnl_Buttons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Cancel)).EndInit();
            this.pnl_Cancel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnConfirm)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
