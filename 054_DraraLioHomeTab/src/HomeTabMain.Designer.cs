namespace DraraLio.HomeTab
{
    // The designer half of HomeTabMain: the controls the class declares and their layout. The grid has the seven
    // columns SetGridViwColumn binds (by index) and grdTicker_CellFormatting reads (by Name); the buttons are wired
    // to radButton1..5_Click.
    partial class HomeTabMain
    {
        #region Component Designer generated code

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.CellHeader1 = new Telerik.WinControls.UI.RadPanel();
            this.cboServiceCd = new Telerik.WinControls.UI.RadDropDownList();
            this.ContentPanel5 = new Telerik.WinControls.UI.RadPanel();
            this.dateStartDay = new Telerik.WinControls.UI.RadDateTimePicker();
            this.cboStartHour = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel17 = new Telerik.WinControls.UI.RadLabel();
            this.dateEndDay = new Telerik.WinControls.UI.RadDateTimePicker();
            this.cboEndHour = new Telerik.WinControls.UI.RadDropDownList();
            this.radPanel1 = new Telerik.WinControls.UI.RadPanel();
            this.grdNotice = new Telerik.WinControls.UI.RadGridView();
            this.gridPagingControl1 = new DraraLio.Controls.Paging.GridPagingControl();
            this.pnlCount = new Telerik.WinControls.UI.RadPanel();
            this.lvFileUpload = new Telerik.WinControls.UI.RadListView();
            this.radTextBox1 = new Telerik.WinControls.UI.RadTextBox();
            this.radButton1 = new Telerik.WinControls.UI.RadButton();
            this.radButton2 = new Telerik.WinControls.UI.RadButton();
            this.radButton3 = new Telerik.WinControls.UI.RadButton();
            this.radButton4 = new Telerik.WinControls.UI.RadButton();
            this.radButton5 = new Telerik.WinControls.UI.RadButton();
            this.imageAnimation1 = new DraraLio.Controls.AnimationPanel.ImageAnimation();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).BeginInit();
            this.radGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CellHeader1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContentPanel5)).BeginInit();
            this.ContentPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).BeginInit();
            this.radPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdNotice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton5)).BeginInit();
            this.SuspendLayout();
            // 
            // radGroupBox1
            // 
            this.radGroupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.radGroupBox1.Controls.Add(this.CellHeader1);
            this.radGroupBox1.Controls.Add(this.cboServiceCd);
            this.radGroupBox1.Controls.Add(this.ContentPanel5);
            this.radGroupBox1.HeaderText = "공지사항";
            this.radGroupBox1.Location = new System.Drawing.Point(10, 10);
            this.radGroupBox1.Name = "radGroupBox1";
            this.radGroupBox1.Size = new System.Drawing.Size(880, 60);
            this.radGroupBox1.TabIndex = 0;
            this.radGroupBox1.Text = "공지사항";
            // 
            // CellHeader1
            // 
            this.CellHeader1.Location = new System.Drawing.Point(10, 24);
            this.CellHeader1.Name = "CellHeader1";
            this.CellHeader1.Size = new System.Drawing.Size(80, 24);
            this.CellHeader1.TabIndex = 0;
            this.CellHeader1.Text = "업무구분";
            // 
            // cboServiceCd
            // 
            this.cboServiceCd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboServiceCd.Location = new System.Drawing.Point(95, 25);
            this.cboServiceCd.Name = "cboServiceCd";
            this.cboServiceCd.Size = new System.Drawing.Size(180, 20);
            this.cboServiceCd.TabIndex = 1;
            // 
            // ContentPanel5
            // 
            this.ContentPanel5.Controls.Add(this.dateStartDay);
            this.ContentPanel5.Controls.Add(this.cboStartHour);
            this.ContentPanel5.Controls.Add(this.radLabel17);
            this.ContentPanel5.Controls.Add(this.dateEndDay);
            this.ContentPanel5.Controls.Add(this.cboEndHour);
            this.ContentPanel5.Location = new System.Drawing.Point(285, 22);
            this.ContentPanel5.Name = "ContentPanel5";
            this.ContentPanel5.Size = new System.Drawing.Size(390, 28);
            this.ContentPanel5.TabIndex = 2;
            // 
            // dateStartDay
            // 
            this.dateStartDay.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateStartDay.Location = new System.Drawing.Point(3, 3);
            this.dateStartDay.Name = "dateStartDay";
            this.dateStartDay.Size = new System.Drawing.Size(120, 21);
            this.dateStartDay.TabIndex = 0;
            // 
            // cboStartHour
            // 
            this.cboStartHour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStartHour.Location = new System.Drawing.Point(128, 3);
            this.cboStartHour.Name = "cboStartHour";
            this.cboStartHour.Size = new System.Drawing.Size(50, 20);
            this.cboStartHour.TabIndex = 1;
            // 
            // radLabel17
            // 
            this.radLabel17.Location = new System.Drawing.Point(183, 5);
            this.radLabel17.Name = "radLabel17";
            this.radLabel17.Size = new System.Drawing.Size(15, 18);
            this.radLabel17.TabIndex = 2;
            this.radLabel17.Text = "~";
            // 
            // dateEndDay
            // 
            this.dateEndDay.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateEndDay.Location = new System.Drawing.Point(203, 3);
            this.dateEndDay.Name = "dateEndDay";
            this.dateEndDay.Size = new System.Drawing.Size(120, 21);
            this.dateEndDay.TabIndex = 3;
            // 
            // cboEndHour
            // 
            this.cboEndHour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEndHour.Location = new System.Drawing.Point(328, 3);
            this.cboEndHour.Name = "cboEndHour";
            this.cboEndHour.Size = new System.Drawing.Size(50, 20);
            this.cboEndHour.TabIndex = 4;
            // 
            // radPanel1
            // 
            this.radPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.radPanel1.Controls.Add(this.grdNotice);
            this.radPanel1.Controls.Add(this.gridPagingControl1);
            this.radPanel1.Controls.Add(this.pnlCount);
            this.radPanel1.Location = new System.Drawing.Point(10, 80);
            this.radPanel1.Name = "radPanel1";
            this.radPanel1.Size = new System.Drawing.Size(880, 330);
            this.radPanel1.TabIndex = 1;
            // 
            // grdNotice
            // 
            this.grdNotice.AutoGenerateColumns = false;
            this.grdNotice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdNotice.Location = new System.Drawing.Point(0, 24);
            this.grdNotice.MasterTemplate.AllowAddNewRow = false;
            this.grdNotice.MasterTemplate.AllowDeleteRow = false;
            this.grdNotice.MasterTemplate.AllowEditRow = false;
            gridViewTextBoxColumn1.HeaderText = "번호";
            gridViewTextBoxColumn1.Name = "notientSeq";
            gridViewTextBoxColumn1.Width = 60;
            gridViewTextBoxColumn2.HeaderText = "작성일";
            gridViewTextBoxColumn2.Name = "firstRegiDttm";
            gridViewTextBoxColumn2.Width = 90;
            gridViewTextBoxColumn3.HeaderText = "업무구분";
            gridViewTextBoxColumn3.Name = "notientBizTpcd";
            gridViewTextBoxColumn3.Width = 120;
            gridViewTextBoxColumn4.HeaderText = "제목";
            gridViewTextBoxColumn4.Name = "notientTitleNm";
            gridViewTextBoxColumn4.Width = 300;
            gridViewTextBoxColumn5.HeaderText = "부서";
            gridViewTextBoxColumn5.Name = "deptNm";
            gridViewTextBoxColumn5.Width = 100;
            gridViewTextBoxColumn6.HeaderText = "작성자";
            gridViewTextBoxColumn6.Name = "writerNm";
            gridViewTextBoxColumn6.Width = 80;
            gridViewTextBoxColumn7.HeaderText = "상태";
            gridViewTextBoxColumn7.Name = "notientRegiStcd";
            gridViewTextBoxColumn7.Width = 60;
            this.grdNotice.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7});
            this.grdNotice.Name = "grdNotice";
            this.grdNotice.Size = new System.Drawing.Size(880, 275);
            this.grdNotice.TabIndex = 1;
            // 
            // gridPagingControl1
            // 
            this.gridPagingControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridPagingControl1.Location = new System.Drawing.Point(0, 299);
            this.gridPagingControl1.Name = "gridPagingControl1";
            this.gridPagingControl1.Size = new System.Drawing.Size(880, 31);
            this.gridPagingControl1.TabIndex = 2;
            // 
            // pnlCount
            // 
            this.pnlCount.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCount.Location = new System.Drawing.Point(0, 0);
            this.pnlCount.Name = "pnlCount";
            this.pnlCount.Size = new System.Drawing.Size(880, 24);
            this.pnlCount.TabIndex = 0;
            // 
            // lvFileUpload
            // 
            this.lvFileUpload.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lvFileUpload.Location = new System.Drawing.Point(10, 420);
            this.lvFileUpload.Name = "lvFileUpload";
            this.lvFileUpload.Size = new System.Drawing.Size(390, 110);
            this.lvFileUpload.TabIndex = 2;
            // 
            // radTextBox1
            // 
            this.radTextBox1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.radTextBox1.Location = new System.Drawing.Point(10, 540);
            this.radTextBox1.Name = "radTextBox1";
            this.radTextBox1.Size = new System.Drawing.Size(390, 20);
            this.radTextBox1.TabIndex = 3;
            // 
            // radButton2
            // 
            this.radButton2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.radButton2.Location = new System.Drawing.Point(410, 420);
            this.radButton2.Name = "radButton2";
            this.radButton2.Size = new System.Drawing.Size(100, 24);
            this.radButton2.TabIndex = 4;
            this.radButton2.Text = "파일 추가";
            this.radButton2.Click += new System.EventHandler(this.radButton2_Click);
            // 
            // radButton3
            // 
            this.radButton3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.radButton3.Location = new System.Drawing.Point(410, 450);
            this.radButton3.Name = "radButton3";
            this.radButton3.Size = new System.Drawing.Size(100, 24);
            this.radButton3.TabIndex = 5;
            this.radButton3.Text = "파일 전송";
            this.radButton3.Click += new System.EventHandler(this.radButton3_Click);
            // 
            // radButton4
            // 
            this.radButton4.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.radButton4.Location = new System.Drawing.Point(410, 480);
            this.radButton4.Name = "radButton4";
            this.radButton4.Size = new System.Drawing.Size(100, 24);
            this.radButton4.TabIndex = 6;
            this.radButton4.Text = "목록 지우기";
            this.radButton4.Click += new System.EventHandler(this.radButton4_Click);
            // 
            // radButton1
            // 
            this.radButton1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.radButton1.Location = new System.Drawing.Point(410, 510);
            this.radButton1.Name = "radButton1";
            this.radButton1.Size = new System.Drawing.Size(100, 24);
            this.radButton1.TabIndex = 7;
            this.radButton1.Text = "파일 다운로드";
            this.radButton1.Click += new System.EventHandler(this.radButton1_Click);
            // 
            // radButton5
            // 
            this.radButton5.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.radButton5.Location = new System.Drawing.Point(410, 540);
            this.radButton5.Name = "radButton5";
            this.radButton5.Size = new System.Drawing.Size(100, 24);
            this.radButton5.TabIndex = 8;
            this.radButton5.Text = "radButton5";
            this.radButton5.Click += new System.EventHandler(this.radButton5_Click);
            // 
            // imageAnimation1
            // 
            this.imageAnimation1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.imageAnimation1.Location = new System.Drawing.Point(517, 420);
            this.imageAnimation1.Name = "imageAnimation1";
            this.imageAnimation1.Size = new System.Drawing.Size(373, 94);
            this.imageAnimation1.TabIndex = 9;
            // 
            // HomeTabMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.radGroupBox1);
            this.Controls.Add(this.radPanel1);
            this.Controls.Add(this.lvFileUpload);
            this.Controls.Add(this.radTextBox1);
            this.Controls.Add(this.radButton2);
            this.Controls.Add(this.radButton3);
            this.Controls.Add(this.radButton4);
            this.Controls.Add(this.radButton1);
            this.Controls.Add(this.radButton5);
            this.Controls.Add(this.imageAnimation1);
            this.Name = "HomeTabMain";
            this.Size = new System.Drawing.Size(900, 575);
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).EndInit();
            this.radGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CellHeader1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContentPanel5)).EndInit();
            this.ContentPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radLabel17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).EndInit();
            this.radPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdNotice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton5)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
