/*
 * Edit box that edits a component's caption as HTML through a DHtmlEditEditor. OnCreateControl
 * builds that editor once, widening the starting rectangle to at least 540 units. Text, rect,
 * parent, focus and move calls reach the editor only while _internal_created is set. Otherwise
 * they use the base state or do nothing. OnDestroyControl hides the editor, detaches it from the
 * father window and drops the reference.
 */
using oz.viewer.frame;
namespace oz.viewer.ui.item {
	internal class OZDHtmlEditBox1 : OZEditBox {
		private DHtmlEditEditor _dhtmlEditCtrl;
		public OZDHtmlEditBox1() {
			this._dhtmlEditCtrl = null;
		}
		public override void GetText(ref string strText) {
			if (this._internal_created) {
				this._dhtmlEditCtrl.GetText(ref strText);
			}
		}
		public override void OnCancel() {
		}
		public override bool OnCreateControl(bool singleLine) {
			if (!this._internal_created) {
				this._dhtmlEditCtrl = new DHtmlEditEditor(this);
				this._dhtmlEditCtrl.SetComponent(this.m_pComp);
				// Example: a rect from 100 to 400 is 300 wide, so right becomes 640.
				if (this._initial_rect.right - this._initial_rect.left < 540) {
					this._initial_rect.right = this._initial_rect.left + 540;
				}
				return this._dhtmlEditCtrl.Create(this._initial_rect, this.m_pFatherWnd);
			}
			return true;
		}
		public override void OnDestroyControl() {
			if (this._dhtmlEditCtrl != null) {
				this._dhtmlEditCtrl.setVisible(false);
				this.m_pFatherWnd.remove(this._dhtmlEditCtrl);
				this._dhtmlEditCtrl = null;
			}
		}
		public override void SetText(string lpszString) {
			if (this._internal_created) {
				this._dhtmlEditCtrl.SetText(lpszString);
			}
		}
		public override void SetRect(OZRect lpRect) {
			base.SetRect(lpRect);
			if (this._internal_created) {
				this._dhtmlEditCtrl.SetRect(lpRect);
			}
		}
		public override OZWindowCtrl GetParent() {
			OZWindowCtrl result = base.GetParent();
			if (this._internal_created) {
				result = this._dhtmlEditCtrl.GetParent();
			}
			return result;
		}
		/// <summary>
		/// The base always records the frame and the parent; once created, the editor's parent
		/// replaces the return value.
		/// </summary>
		public override OZWindowCtrl SetParent(OZCMainFrame pFrame, OZWindowCtrl pParent) {
			OZWindowCtrl result = base.SetParent(pFrame, pParent);
			if (this._internal_created) {
				result = this._dhtmlEditCtrl.SetParent(pParent);
			}
			return result;
		}
		public override void SetFocus() {
			base.SetFocus();
			if (this._internal_created) {
				this._dhtmlEditCtrl.SetFocus();
			}
		}
		public override void MoveWindow(int left, int top, int i, int j) {
			if (this._internal_created) {
				this._dhtmlEditCtrl.setBounds((double)left, (double)top, (double)i, (double)j);
			}
		}
	}
}
