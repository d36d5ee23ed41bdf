/*
 * Plain-text edit box that delegates to an OZTextCtrl, built once in OnCreateControl from the
 * component, father window and initial rectangle. The other overrides forward to that control only
 * while _internal_created is set, and otherwise use the base fields or do nothing.
 * OnDestroyControl hides the control, removes it from the father window and drops the reference.
 */
using oz.viewer.frame;
namespace oz.viewer.ui.item {
	internal class OZTextBox : OZEditBox {
		private OZTextCtrl _textCtrl;
		public OZTextBox() {
			this._textCtrl = null;
		}
		public override bool OnCreateControl(bool bSingleLine) {
			if (!this._internal_created) {
				this._textCtrl = new OZTextCtrl(this);
				this._textCtrl.SetComponent(this.m_pComp);
				return this._textCtrl.Create(this.m_pFatherWnd, this._initial_rect);
			}
			return true;
		}
		public override OZWindowCtrl GetParent() {
			OZWindowCtrl result = base.GetParent();
			if (this._internal_created) {
				result = this._textCtrl.GetParent();
			}
			return result;
		}
		public override OZWindowCtrl SetParent(OZCMainFrame pFrame, OZWindowCtrl pParent) {
			OZWindowCtrl result = base.SetParent(pFrame, pParent);
			if (this._internal_created) {
				result = this._textCtrl.SetParent(pParent);
			}
			return result;
		}
		/// <summary>
		/// The base copy of the initial rect is written first, then overwritten by the control's
		/// own rectangle once created.
		/// </summary>
		public override void GetRect(OZRect lpRect) {
			base.GetRect(lpRect);
			if (this._internal_created) {
				this._textCtrl.GetRect(lpRect);
			}
		}
		public override void SetRect(OZRect lpRect) {
			base.SetRect(lpRect);
			if (this._internal_created) {
				this._textCtrl.SetRect(lpRect);
			}
		}
		/// <summary>
		/// Before creation strText is left as passed in, so SaveText keeps its empty default.
		/// </summary>
		public override void GetText(ref string strText) {
			if (this._internal_created) {
				this._textCtrl.GetWindowText(ref strText);
			}
		}
		public override void SetText(string lpszString) {
			if (this._internal_created) {
				this._textCtrl.SetWindowText(lpszString);
			}
		}
		public override void SetFocus() {
			base.SetFocus();
			if (this._internal_created) {
				this._textCtrl.SetFocus();
			}
		}
		public override void OnDestroyControl() {
			if (this._textCtrl != null) {
				this._textCtrl.setVisible(false);
				this.m_pFatherWnd.remove(this._textCtrl);
				this._textCtrl = null;
			}
		}
		public override void OnCancel() {
		}
		public override void MoveWindow(int left, int top, int i, int j) {
			if (this._internal_created) {
				this._textCtrl.setBounds((double)left, (double)top, (double)i, (double)j);
			}
		}
	}
}
