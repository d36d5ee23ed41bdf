/*
 * Dialog that edits a barcode error option value as three checkboxes, one per bit: 0x01, 0x02 and
 * 0x04. The constructor builds the controls and calls OnInitDialog, which ticks each box whose bit
 * is set in the incoming value. Pressing OK rebuilds the value from the boxes and sets the DoModal
 * result to 0; Cancel leaves the value untouched and sets 1. Callers read the result through
 * GetValue.
 */
using System;
using System.Windows.Controls;

namespace oz.viewer.ui.dlg
{
	/// <summary>
	/// バーコードエラー処理オプション
	/// </summary>
	class DPGItemDialogBarcodeErrorOption : zNBZ
	{

		/// <summary>
		/// Holds the incoming flags until OK is pressed, and after that the flags rebuilt from the
		/// checkboxes.
		/// </summary>
		private int m_nValue;
		private OZCheckBox m_ctlCheckOptionErrorData;
		private OZCheckBox m_ctlCheckOptionErrorSize;
		private OZCheckBox m_ctlCheckOptionEmptyData;

		private zFBZ IDC_OK;
		private zFBZ IDC_CANCEL;

		/// <summary>
		/// Starts at 1, so DoModal reports 1 unless OnOK has run.
		/// </summary>
		private int doModal = 1;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="pParent"></param>
		/// <param name="nValue"></param>
		public DPGItemDialogBarcodeErrorOption(zNBZ pParent, int nValue)
			: base(pParent)
		{
			m_nValue = nValue;
			setModal(true);
			setResizable(false);

			setTitle(oz.viewer.ui.item.OZUIConst.getResource("barcode.error.option.dlg.title"));
			setSize(210, 150);
			setLayout(null);

			oz.viewer.ui.item.OZUIConst.CenterWindow(pParent, this);

			// エラー取得
			m_ctlCheckOptionErrorData = new OZCheckBox();
			m_ctlCheckOptionErrorData.setText(oz.viewer.res.CStringResource.GetStringResource("3335"));
			m_ctlCheckOptionErrorData.setBounds(15, 15, 220, 20);
			base.add(m_ctlCheckOptionErrorData);

			// エラー時以前空データ
			m_ctlCheckOptionErrorSize = new OZCheckBox();
			m_ctlCheckOptionErrorSize.setText(oz.viewer.res.CStringResource.GetStringResource("3336"));
			m_ctlCheckOptionErrorSize.setBounds(15, 40, 220, 20);
			base.add(m_ctlCheckOptionErrorSize);

			// データなしエラー
			m_ctlCheckOptionEmptyData = new OZCheckBox();
			m_ctlCheckOptionEmptyData.setText(oz.viewer.res.CStringResource.GetStringResource("3337"));
			m_ctlCheckOptionEmptyData.setBounds(15, 65, 220, 20);
			base.add(m_ctlCheckOptionEmptyData);

			// OKボタン
			IDC_OK = new zFBZ();
			IDC_OK.setText(oz.viewer.res.CStringResource.GetStringResource("60014"));
			IDC_OK.addActionListener(this.actionPerformed);
			IDC_OK.setBounds(20, 95, 80, 20);
			this.add(IDC_OK);

			// キャンセルボタン
			IDC_CANCEL = new zFBZ();
			IDC_CANCEL.setText(oz.viewer.res.CStringResource.GetStringResource("60015"));
			IDC_CANCEL.addActionListener(this.actionPerformed);
			IDC_CANCEL.setBounds(105, 95, 80, 20);
			this.add(IDC_CANCEL);

			// Must come after all three checkboxes are created, since SetInit sets their state.
			OnInitDialog();
		}

		public bool OnInitDialog()
		{
			SetInit();
			return true;
		}

		public int DoModal()
		{
			this.setVisible(true);
			return this.doModal;
		}

		public void SetInit()
		{
			// エラー時データ有り
			m_ctlCheckOptionErrorData.setSelected(false);
			// エラー時以前空データ
			m_ctlCheckOptionErrorSize.setSelected(false);
			// データなしエラー
			m_ctlCheckOptionEmptyData.setSelected(false);

			// Example: nValue 5 (0x01 | 0x04) ticks the first and third boxes and leaves the
			// second clear.
			if ((m_nValue & 0x01) != 0x00)
			{
				// エラー時データ有り
				m_ctlCheckOptionErrorData.setSelected(true);
			}
			if ((m_nValue & 0x02) != 0x00)
			{
				// エラー時以前空データ
				m_ctlCheckOptionErrorSize.setSelected(true);
			}
			if ((m_nValue & 0x04) != 0x00)
			{
				// データなしエラー
				m_ctlCheckOptionEmptyData.setSelected(true);
			}
		}

		public void ApplyProperty()
		{
			// Starting from zero drops any bit outside 0x07: an input of 13 with the boxes left
			// unchanged comes back as 5.
			this.m_nValue = 0x00;

			if (m_ctlCheckOptionErrorData.isSelected())
			{
				this.m_nValue |= 0x01;
			}
			// エラー時以前空データ
			if (m_ctlCheckOptionErrorSize.isSelected())
			{
				this.m_nValue |= 0x02;
			}
			// データなしエラー
			if (m_ctlCheckOptionEmptyData.isSelected())
			{
				this.m_nValue |= 0x04;
			}
		}

		// OKボタン処理
		public void OnOK()
		{
			this.ApplyProperty();
			this.doModal = 0;
			this.setVisible(false);
		}

		/// <summary>
		/// Returns the input value unchanged if the dialog was cancelled or closed without OK.
		/// </summary>
		public int GetValue()
		{
			return m_nValue;
		}

		/// <summary>
		/// ボタンのイベント
		/// </summary>
		/// <param name="e"></param>
		public void actionPerformed(System.Object sender, System.EventArgs e)
		{
			// Both buttons share this handler, so the sender is compared with each button's
			// underlying element to tell them apart.
			if (IDC_OK.getOriginal() == sender)
			{
				this.OnOK();
			}
			else if (IDC_CANCEL.getOriginal() == sender)
			{
				this.doModal = 1;
				this.setVisible(false);
			}
		}

	}
}
