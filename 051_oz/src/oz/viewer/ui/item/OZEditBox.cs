/*
 * Abstract base for in-place editors over an OZLabelComp that tracks whether the control exists
 * and whether an edit session is open. CreateControl stores the dpi scale, has the subclass build
 * its control and opens a session if that succeeds. EndEdit writes the text back to the component,
 * destroys the control and repaints the parent; CancelEdit destroys it without saving. Subclasses
 * build from m_pComp, _initial_rect and m_pFatherWnd, so SetComponent, SetRect and SetParent come
 * before CreateControl.
 */
using System;
using System.Windows;
using oz.viewer.frame;
using oz.viewer.util;
namespace oz.viewer.ui.item {
	internal abstract class OZEditBox {
		protected OZLabelComp m_pComp;
		protected OZRect _initial_rect;
		protected OZWindowCtrl m_pFatherWnd;
		protected bool _internal_created;
		protected bool m_bTabNavigation;
		/// <summary>
		/// Open-session flag, cleared before DestroyControl so EndEdit or CancelEdit does its work
		/// once.
		/// </summary>
		protected bool m_bOccured;
		protected double _dpi_scale;
		protected OZCMainFrame _parent_frame;
		public abstract bool OnCreateControl(bool bSingleLine);
		public abstract void OnDestroyControl();
		public abstract void OnCancel();
		public abstract void GetText(ref string strText);
		public abstract void SetText(string lpszString);
		public abstract void MoveWindow(int left, int top, int i, int j);
		public OZEditBox() {
			this._dpi_scale = 1.0;
			this.m_pComp = null;
			this.m_pFatherWnd = null;
			this._internal_created = false;
			this.m_bTabNavigation = false;
		}
		public void SaveText() {
			OZCJson oZCJson = new OZCJson();
			OZCJson oZCJson2 = new OZCJson();
			OZCJson oZCJson3 = new OZCJson();
			string text = "";
			this.GetText(ref text);
			// Line endings become \n: CRLF first, then each lone CR is dropped, so "a\r\nb\rc"
			// becomes "a\nbc".
			text = text.Replace("\r\n", "\n");
			text = text.Replace("\r", "");
			// The previous caption is read before it is overwritten so it can be reported as
			// oldvalue.
			string caption = this.m_pComp.getCaption();
			this.m_pComp.setCaption_internal(text);
			// Components of type 80 are not flagged as text-edited.
			if (this.m_pComp.getType() != 80) {
				this.m_pComp.setTextEdited(true);
			}
			this.m_pComp._formated_text.setHasMemo(true);
			// When the frame records user actions, an EditComp event is sent with the report name,
			// component type and name, and the new and old captions as nested JSON objects.
			if (this._parent_frame != null && this._parent_frame.isUserActionCommand()) {
				string displayNameForTree = this._parent_frame.GetDocument().GetOptAll().GetOptConnection().GetDisplayNameForTree();
				oZCJson3.setAttribute("caption", caption);
				oZCJson.setAttribute("reportname", displayNameForTree);
				oZCJson.setAttribute("comptype", this.m_pComp.getTypeString(this.m_pComp.Xtcbq()));
				oZCJson.setAttribute("compname", this.m_pComp.getName());
				oZCJson2.setAttribute("caption", this.m_pComp.getCaption());
				oZCJson.setAttribute("newvalue", oZCJson2);
				oZCJson.setAttribute("oldvalue", oZCJson3);
				this._parent_frame.UserActionCommand("EditComp", oZCJson.GetString());
			}
			this.m_pComp.m_pSection.Xwkbq().GetReportView().Repaint();
		}
		protected virtual bool OnCreateControl() {
			return this.OnCreateControl(false);
		}
		public void CancelEdit() {
			// With no session open this returns at once, so a second call does nothing.
			if (this.IsOccured()) {
				this.OnCancel();
				this.m_bOccured = false;
				this.DestroyControl();
			}
		}
		public void EndEdit() {
			if (this.IsOccured()) {
				this.SaveText();
				this.m_bOccured = false;
				this.DestroyControl();
				this.m_pFatherWnd.repaint();
			}
		}
		public bool IsOccured() {
			return this.m_bOccured;
		}
		public void DestroyControl() {
			if (this.IsCreated()) {
				this.OnDestroyControl();
				this._internal_created = false;
			}
		}
		public void CreateControl(double scale) {
			this._dpi_scale = scale;
			// A failed create leaves both flags false, so EndEdit and CancelEdit then do nothing.
			this._internal_created = this.OnCreateControl();
			this.m_bOccured = this._internal_created;
		}
		public bool IsCreated() {
			return this._internal_created;
		}
		public OZLabelComp GetComponent() {
			return this.m_pComp;
		}
		public void SetComponent(OZLabelComp pComp) {
			this.m_pComp = pComp;
		}
		public virtual OZWindowCtrl GetParent() {
			return this.m_pFatherWnd;
		}
		public virtual OZWindowCtrl SetParent(OZCMainFrame pFrame, OZWindowCtrl pParent) {
			this._parent_frame = pFrame;
			return this.m_pFatherWnd = pParent;
		}
		public virtual void GetRect(OZRect lpRect) {
			if (lpRect != null && this._initial_rect != null) {
				lpRect.left = this._initial_rect.left;
				lpRect.right = this._initial_rect.right;
				lpRect.top = this._initial_rect.top;
				lpRect.bottom = this._initial_rect.bottom;
			}
		}
		public virtual void SetRect(OZRect lpRect) {
			this._initial_rect = lpRect;
		}
		public virtual void SetFocus() {
		}
		public double GetDpiScale() {
			return this._dpi_scale;
		}
	}
}
