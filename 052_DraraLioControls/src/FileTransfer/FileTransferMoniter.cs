using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace DraraLio.Controls.FileTransfer
{
    /// <summary>
    /// The progress window of an upload, shown in a CommonPopup: file count and total size, a bar for
    /// the whole upload and one for the current file, its name and transferred size, and whether the
    /// window closes when the upload ends. The upload control fills it in from its thread.
    /// </summary>
    public class FileTransferMoniter : BaseUserControl
    {
        /// <summary>
        /// The upload whose progress this window shows, when it was opened for one.
        /// </summary>
        private readonly FileUploadControl transferControl;

        public FileTransferMoniter()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the parameterless constructor first so the controls exist; that one, which the
        /// designer uses, leaves transferControl null.
        /// </summary>
        public FileTransferMoniter(FileUploadControl transferControl) : this()
        {
            this.transferControl = transferControl;
        }

        private System.ComponentModel.IContainer components = null;
        private RadPanel radPanel1;
        private RadLabel radLabel1;
        private RadLabel radLabel2;
        private RadLabel radLabel3;
        private RadLabel radLabel4;
        /// <summary>
        /// Public for the upload control; changes from its thread must be marshalled to the thread
        /// that created these controls.
        /// </summary>
        public RadLabel lblFileCount;
        public RadLabel lblTotalSize;
        public RadLabel lblCurrrentFile;
        public RadLabel lblCurrentSize;
        public RadProgressBar pbarAll;
        public RadProgressBar pbarUnit;
        public RadCheckBox chbCloseWindow;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // base.Dispose also disposes the child controls added in InitializeComponent.
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.radPanel1 = new Telerik.WinControls.UI.RadPanel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.lblFileCount = new Telerik.WinControls.UI.RadLabel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.lblTotalSize = new Telerik.WinControls.UI.RadLabel();
            this.pbarAll = new Telerik.WinControls.UI.RadProgressBar();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.lblCurrrentFile = new Telerik.WinControls.UI.RadLabel();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.lblCurrentSize = new Telerik.WinControls.UI.RadLabel();
            this.pbarUnit = new Telerik.WinControls.UI.RadProgressBar();
            this.chbCloseWindow = new Telerik.WinControls.UI.RadCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFileCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbarAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCurrrentFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCurrentSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbarUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbCloseWindow)).BeginInit();
            this.SuspendLayout();
            // 
            // radPanel1
            // 
            this.radPanel1.BackgroundImage = global::DraraLio.Controls.Properties.Resources.ImageSmall;
            this.radPanel1.Location = new System.Drawing.Point(12, 10);
            this.radPanel1.Name = "radPanel1";
            this.radPanel1.Size = new System.Drawing.Size(376, 43);
            this.radPanel1.TabIndex = 0;
            // 
            // radLabel1
            // 
            this.radLabel1.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            this.radLabel1.Location = new System.Drawing.Point(15, 66);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(64, 19);
            this.radLabel1.TabIndex = 1;
            this.radLabel1.Text = "전체파일 :";
            // 
            // lblFileCount
            // 
            this.lblFileCount.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.lblFileCount.Location = new System.Drawing.Point(85, 66);
            this.lblFileCount.Name = "lblFileCount";
            this.lblFileCount.Size = new System.Drawing.Size(100, 19);
            this.lblFileCount.TabIndex = 2;
            // 
            // radLabel2
            // 
            this.radLabel2.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            this.radLabel2.Location = new System.Drawing.Point(195, 66);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(64, 19);
            this.radLabel2.TabIndex = 3;
            this.radLabel2.Text = "전체크기 :";
            // 
            // lblTotalSize
            // 
            this.lblTotalSize.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.lblTotalSize.Location = new System.Drawing.Point(265, 66);
            this.lblTotalSize.Name = "lblTotalSize";
            this.lblTotalSize.Size = new System.Drawing.Size(123, 19);
            this.lblTotalSize.TabIndex = 4;
            // 
            // pbarAll
            // 
            this.pbarAll.Location = new System.Drawing.Point(12, 90);
            this.pbarAll.Name = "pbarAll";
            this.pbarAll.Size = new System.Drawing.Size(376, 20);
            this.pbarAll.TabIndex = 5;
            // 
            // radLabel3
            // 
            this.radLabel3.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            this.radLabel3.Location = new System.Drawing.Point(15, 124);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(64, 19);
            this.radLabel3.TabIndex = 6;
            this.radLabel3.Text = "파일이름 :";
            // 
            // lblCurrrentFile
            // 
            this.lblCurrrentFile.AutoEllipsis = true;
            this.lblCurrrentFile.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.lblCurrrentFile.Location = new System.Drawing.Point(85, 124);
            this.lblCurrrentFile.Name = "lblCurrrentFile";
            this.lblCurrrentFile.Size = new System.Drawing.Size(303, 19);
            this.lblCurrrentFile.TabIndex = 7;
            // 
            // radLabel4
            // 
            this.radLabel4.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            this.radLabel4.Location = new System.Drawing.Point(15, 146);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(64, 19);
            this.radLabel4.TabIndex = 8;
            this.radLabel4.Text = "전송크기 :";
            // 
            // lblCurrentSize
            // 
            this.lblCurrentSize.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.lblCurrentSize.Location = new System.Drawing.Point(85, 146);
            this.lblCurrentSize.Name = "lblCurrentSize";
            this.lblCurrentSize.Size = new System.Drawing.Size(303, 19);
            this.lblCurrentSize.TabIndex = 9;
            // 
            // pbarUnit
            // 
            this.pbarUnit.Location = new System.Drawing.Point(12, 170);
            this.pbarUnit.Name = "pbarUnit";
            this.pbarUnit.Size = new System.Drawing.Size(376, 20);
            this.pbarUnit.TabIndex = 10;
            // 
            // chbCloseWindow
            // 
            this.chbCloseWindow.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.chbCloseWindow.Location = new System.Drawing.Point(12, 202);
            this.chbCloseWindow.Name = "chbCloseWindow";
            this.chbCloseWindow.Size = new System.Drawing.Size(160, 19);
            this.chbCloseWindow.TabIndex = 11;
            this.chbCloseWindow.Text = "전송 완료 후 창 닫기";
            // 
            // FileTransferMoniter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(242, 249, 255);
            this.Controls.Add(this.chbCloseWindow);
            this.Controls.Add(this.pbarUnit);
            this.Controls.Add(this.lblCurrentSize);
            this.Controls.Add(this.radLabel4);
            this.Controls.Add(this.lblCurrrentFile);
            this.Controls.Add(this.radLabel3);
            this.Controls.Add(this.pbarAll);
            this.Controls.Add(this.lblTotalSize);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.lblFileCount);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.radPanel1);
            this.Name = "FileTransferMoniter";
            this.Size = new System.Drawing.Size(400, 232);
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFileCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbarAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCurrrentFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCurrentSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbarUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbCloseWindow)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
