/*
 * Holds the OZZ save options: two password boxes and three check boxes, copied to and from a
 * COptOZZ through the public m_ fields. initUI runs from each constructor, so every control exists
 * before OnInitDialog or UpdateData touches it. OnInitDialog loads the stored password and pushes
 * the fields into the controls. OnApply pulls the controls back into the fields and refuses to
 * save unless both password entries match. Only after that check does it write the flags and, if
 * it changed, the password back to the options object.
 */
namespace oz.viewer.ui.dlg
{
	using oz.viewer.error;
	using oz.viewer.opt;
	using oz.viewer.ui.item;
    using Xceed.Wpf.Toolkit;
    using System.Windows;
    using System.Windows.Controls;
	using System;
	
	/// OZZオプションページクラス
	/// <p>
	/// OZZオプションページを制御するためのクラスです。
	/// 
	/// 
	internal class COzzOptionPage:CExportPropertyPage
	{
		/// OZZオプションページ.
		/// 
		/// 
	    /// 
		public COzzOptionPage():base(1)
		{
			m_strpass1 = "";
			m_strpass2 = "";
			m_bIncludeEdits = false;
			m_bsaveall = false;
			m_bKeeppages = false;
			m_bSaveImage = false;
            initUI();
		}
		
		/// <summary>
		/// Check-box states come from pOZZ now, but the password fields stay empty until
		/// OnInitDialog reads the stored password.
		/// </summary>
		public COzzOptionPage(oz.viewer.opt.COptOZZ pOZZ):base(1)
		{
			m_pOZZ = pOZZ;
			m_strpass1 = "";
			m_strpass2 = "";
			m_bIncludeEdits = m_pOZZ.IsIncludeEdits();
			m_bsaveall = m_pOZZ.IsSaveAll();
			m_bSaveImage = m_pOZZ.IsSaveImage();
            m_bKeeppages = m_pOZZ.IsKeepPages();
            initUI();
		}

        /// <summary>
        /// Places every control at fixed pixel bounds on a null-layout page, and ties each password
        /// label to its box with setLabelFor.
        /// </summary>
        private void initUI()
        {
            IDC_EDT_OZZ_OPTION_PASS1 = new zYBZ();
            IDC_EDT_OZZ_OPTION_PASS1.setBounds(125, 20, 200, 20);
            add(IDC_EDT_OZZ_OPTION_PASS1);

            UILabel label = new UILabel();
            label.setText(OZUIConst.getResource("password.label.text1"));
            label.setBounds(20, 20, 100, 20);
            label.setLabelFor(IDC_EDT_OZZ_OPTION_PASS1);
            add(label);

            IDC_EDT_OZZ_OPTION_PASS2 = new zYBZ();
            IDC_EDT_OZZ_OPTION_PASS2.setBounds(125, 45, 200, 20);
            add(IDC_EDT_OZZ_OPTION_PASS2);

            label = new UILabel();
            label.setText(OZUIConst.getResource("password.confirm.label1"));
            label.setBounds(20, 45, 100, 20);
            label.setLabelFor(IDC_EDT_OZZ_OPTION_PASS2);
            add(label);

            IDC_CHK_OZZ_OPTION_MEMO = new OZCheckBox();
            IDC_CHK_OZZ_OPTION_MEMO.setText(OZUIConst.getResource("memo.add.possible.text"));
            IDC_CHK_OZZ_OPTION_MEMO.setBounds(20, 85, 200, 20);
            add(IDC_CHK_OZZ_OPTION_MEMO);

            IDC_CHK_OZZ_OPTION_SAVEL_ALL = new OZCheckBox();
            IDC_CHK_OZZ_OPTION_SAVEL_ALL.setText(OZUIConst.getResource("1187"));
            IDC_CHK_OZZ_OPTION_SAVEL_ALL.setBounds(20, 110, 200, 20);
            add(IDC_CHK_OZZ_OPTION_SAVEL_ALL);

            IDC_CHK_OZZ_OPTION_SAVE_IMAGE = new OZCheckBox();
            IDC_CHK_OZZ_OPTION_SAVE_IMAGE.setText(OZUIConst.getResource("1188"));
            IDC_CHK_OZZ_OPTION_SAVE_IMAGE.setBounds(20, 135, 200, 20);
            add(IDC_CHK_OZZ_OPTION_SAVE_IMAGE);
        }

		public override void  OnInitDialog()
		{
			// A stored password equal to "OZZ_DEFAULT_PASSWORD" is not shown, so both boxes stay
			// empty. Any other password fills both boxes, so the match check in OnApply passes if
			// the user leaves them alone.
			if (m_pOZZ.GetPassword().CompareTo("OZZ_DEFAULT_PASSWORD") != 0)
			{
				m_strpass1 = m_strpass2 = m_pOZZ.GetPassword();
				UpdateData(false);
			}
			else
			{
				UpdateData(false);
			}
			
			// The enabled state comes from the options object, while the checked state was already
			// set from m_bSaveImage by UpdateData(false).
			IDC_CHK_OZZ_OPTION_SAVE_IMAGE.setEnabled(m_pOZZ.ISEnableSaveImage());
		}


		/// DoDataExchange (dataの受け渡し)
		/// 
		/// <param name="compToVar">受け渡しの情報
		/// 
		/// 
	    /// 
		public override void  UpdateData(bool compToVar)
		{
			// true copies control values into the fields; false writes the fields into the
			// controls.
			if (compToVar)
			{
				m_strpass1 = zyuZ.valueOf(IDC_EDT_OZZ_OPTION_PASS1.XJucq());
				m_strpass2 = zyuZ.valueOf(IDC_EDT_OZZ_OPTION_PASS2.XJucq());
				m_bIncludeEdits = IDC_CHK_OZZ_OPTION_MEMO.X9Bq();
				m_bsaveall = IDC_CHK_OZZ_OPTION_SAVEL_ALL.X9Bq();
				m_bSaveImage = IDC_CHK_OZZ_OPTION_SAVE_IMAGE.X9Bq();
			}
			else
			{
				IDC_EDT_OZZ_OPTION_PASS1.setText(m_strpass1);
				IDC_EDT_OZZ_OPTION_PASS2.setText(m_strpass2);
				IDC_CHK_OZZ_OPTION_MEMO.setSelected(m_bIncludeEdits);
				IDC_CHK_OZZ_OPTION_SAVEL_ALL.setSelected(m_bsaveall);
				IDC_CHK_OZZ_OPTION_SAVE_IMAGE.setSelected(m_bSaveImage);
			}
		}


		/// OnApply (Applyボタン選択処理)
		/// 
		/// 
		/// 戻り値
		/// 
		/// Applyボタンが押せるかどうか。
		/// 
		public override bool OnApply()
		{
			UpdateData(true);
			// Entries must match exactly, so "abc" against "abd" shows the error and returns false
			// before any option is written.
			if (m_strpass1.CompareTo(m_strpass2) != 0)
			{
				OZCMessage.Showerrmsg(1020040000, 1020040001);
				return false;
			}
			
			// These setters run only after the passwords match.
			m_pOZZ.SetIncludeEdits(m_bIncludeEdits);
			m_pOZZ.SetSaveAll(m_bsaveall);
			m_pOZZ.SetSaveImage(m_bSaveImage);
			
			// The password is written only when it differs from the stored one. If the stored
			// value is "OZZ_DEFAULT_PASSWORD" and both boxes are empty, "" differs, so
			// SetPassword("") is called.
			if (m_strpass1.CompareTo(m_pOZZ.GetPassword()) != 0)
			{
				m_pOZZ.SetPassword(m_strpass1);
			}
			
			return true;
		}


        public override string getTabTitle()
        {
            return OZUIConst.getResource("61120");
        }

		/// <summary>
		/// The options object this page reads in OnInitDialog and writes in OnApply.
		/// </summary>
		private oz.viewer.opt.COptOZZ m_pOZZ;

		// 対応するメンバ変数
		public string m_strpass1;
		public string m_strpass2;
		public bool m_bIncludeEdits;
		public bool m_bsaveall;
		public bool m_bKeeppages;
		public bool m_bSaveImage;

        zYBZ IDC_EDT_OZZ_OPTION_PASS1;
        zYBZ IDC_EDT_OZZ_OPTION_PASS2;
        OZCheckBox IDC_CHK_OZZ_OPTION_MEMO;
        OZCheckBox IDC_CHK_OZZ_OPTION_SAVEL_ALL;
        OZCheckBox IDC_CHK_OZZ_OPTION_KEEP_PAGES;
        OZCheckBox IDC_CHK_OZZ_OPTION_SAVE_IMAGE;
	}
}
