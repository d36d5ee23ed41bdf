/*
 * Shows one report as a read-only page: when the form loads, the concrete form's ReportLines
 * supplies the text, built from TelerikParam through Param, and AttachFileNames fills the list
 * below it. Both fields must be set before the form loads, because OnLoad reads them only once.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DraraLio.TelerikReport
{
    /// <summary>
    /// The plain page the report forms show: the report's lines, read-only, and the attached file
    /// names below them. Each report form says which lines its values make.
    /// </summary>
    public abstract class ReportFrmBase : Form
    {
        /// <summary>
        /// The report's values by parameter name.
        /// </summary>
        public IDictionary<string, string> TelerikParam;

        /// <summary>
        /// The names of the files attached to what the report shows.
        /// </summary>
        public List<string> AttachFileNames;

        protected ReportFrmBase()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The lines are joined, and then every \r\n or lone \n becomes Environment.NewLine, so
            // "a\nb" shows as two lines; turning \r\n into \n first keeps an existing pair from
            // gaining a second \r.
            txtReport.Text = string.Join(Environment.NewLine, ReportLines()).Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
            // Puts the caret at the start with no text selected.
            txtReport.Select(0, 0);

            lstAttachFiles.Items.Clear();
            // A null list leaves the box empty.
            if (AttachFileNames != null)
            {
                foreach (string name in AttachFileNames)
                    lstAttachFiles.Items.Add(name);
            }
        }

        /// <summary>
        /// The lines of the report, made from TelerikParam.
        /// </summary>
        protected abstract IEnumerable<string> ReportLines();

        /// <summary>
        /// The value of the named parameter; empty when the caller gave none.
        /// </summary>
        protected string Param(string name)
        {
            string value;
            // A null TelerikParam or a name that is not in it gives an empty string.
            return TelerikParam != null && TelerikParam.TryGetValue(name, out value) ? value : string.Empty;
        }

        private System.ComponentModel.IContainer components = null;
        private TextBox txtReport;
        private Label lblAttachFiles;
        private ListBox lstAttachFiles;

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
            this.txtReport = new System.Windows.Forms.TextBox();
            this.lblAttachFiles = new System.Windows.Forms.Label();
            this.lstAttachFiles = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // txtReport
            // 
            this.txtReport.BackColor = System.Drawing.Color.White;
            this.txtReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtReport.Font = new System.Drawing.Font("맑은 고딕", 10F);
            this.txtReport.Multiline = true;
            this.txtReport.Name = "txtReport";
            this.txtReport.ReadOnly = true;
            this.txtReport.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtReport.TabIndex = 0;
            // 
            // lblAttachFiles
            // 
            this.lblAttachFiles.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblAttachFiles.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold);
            this.lblAttachFiles.Name = "lblAttachFiles";
            this.lblAttachFiles.Size = new System.Drawing.Size(600, 20);
            this.lblAttachFiles.Text = "첨부파일";
            // 
            // lstAttachFiles
            // 
            this.lstAttachFiles.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lstAttachFiles.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.lstAttachFiles.Name = "lstAttachFiles";
            this.lstAttachFiles.Size = new System.Drawing.Size(600, 80);
            this.lstAttachFiles.TabIndex = 1;
            // 
            // ReportFrmBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 700);
            this.Controls.Add(this.txtReport);
            this.Controls.Add(this.lblAttachFiles);
            this.Controls.Add(this.lstAttachFiles);
            this.Name = "ReportFrmBase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
