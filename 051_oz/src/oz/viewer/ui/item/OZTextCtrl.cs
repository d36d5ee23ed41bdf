/*
 * Scroll pane around a line-wrapping multi-line text box, used by OZTextBox for in-place caption
 * editing. Create must follow SetComponent. It takes the component's font, maps it through the
 * section font map when present, scales it by the owner's dpi scale, then sizes itself and joins
 * the parent. Key presses go through OnKeyDown to end or cancel the owner's edit, and losing focus
 * ends it.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
namespace oz.viewer.ui.item {
	internal class OZTextCtrl : OZScrollPane {
		private OZTextBox _type_parent;
		public bool m_bNeedSave;
		/// <summary>
		/// Set by Escape so a later SaveCaption skips writing the text back.
		/// </summary>
		public bool m_bEnterPressed;
		protected OZRect m_rcInit;
		protected OZLabelComp m_pComp;
		protected OZWindowFont m_wndFont;
		private OZWindowCtrl _parentWnd;
		private OZMultiLineTextBox _textCtrl;
		public OZTextCtrl(OZTextBox owner) {
			this.m_bEnterPressed = false;
			this._type_parent = owner;
			this.m_pComp = null;
			this.m_bNeedSave = false;
			this.setHorizontalScrollBarPolicy(ScrollBarVisibility.Disabled);
			this.setVerticalScrollBarPolicy(ScrollBarVisibility.Disabled);
			this._textCtrl = new OZMultiLineTextBox();
			this._textCtrl.setLineWrap(true);
			this._textCtrl.addKeyListener(new KeyEventHandler(this.keyPressed));
			this._textCtrl.addFocusListener(null, new RoutedEventHandler(this.focusLost));
			this._textCtrl.setVisible(true);
			this.add(this._textCtrl);
		}
		public bool Create(OZWindowCtrl parent, OZRect rect) {
			this.m_rcInit = rect;
			OZFont oZFont = this.m_pComp.getOZFont();
			string metaFontName = oZFont.getMetaFontName();
			if (this.m_pComp.m_pSection.m_fontMap != null) {
				metaFontName = this.m_pComp.m_pSection.m_fontMap.Lookup(oZFont.getMetaFontName());
			}
			metaFontName = OZFont.s_getInternalFontName(metaFontName, oZFont.getStyle());
			// The size is the component size times the dpi scale, rounded; for example, 10 at
			// scale 1.5 gives 15.
			this.m_wndFont = new OZWindowFont(metaFontName, oZFont.getFaceIndex(), (int)OZTools._round((double)this._type_parent.GetDpiScale() * (double)oZFont.getSize()));
			this._textCtrl.setFont(this.m_wndFont);
			this.setBounds((double)rect.left, (double)rect.top, (double)rect.width(), (double)rect.height());
			this.setVisible(true);
			this.setBorder(OZUIConst.blackBorder());
			parent.add(this);
			return true;
		}
		public OZTextBox GetOwner() {
			return this._type_parent;
		}
		public void SetComponent(OZLabelComp pLabel) {
			this.m_pComp = pLabel;
		}
		private void SaveCaption() {
			if (!this.m_bEnterPressed) {
				string s = this._textCtrl.XFLbq();
				this.m_pComp.setCaption_internal(OZString.replace(s, "\r\n", "\n"));
			}
			this.m_bNeedSave = true;
			// The owner's control is destroyed only while this pane is shown, because EndEdit's
			// OnDestroyControl path hides it first.
			if (this.isVisible()) {
				this.GetOwner().DestroyControl();
			}
		}
		private void OnKeyDown(Key nChar, int nRepCnt, ModifierKeys nFlags) {
			// Escape cancels first, then sets both flags so SaveCaption will not copy the text.
			if (nChar == Key.Escape) {
				this.GetOwner().CancelEdit();
				this.m_bEnterPressed = true;
				this.m_bNeedSave = true;
				return;
			}
			// Ctrl+Enter ends the edit, which saves through SaveText, and then SaveCaption runs;
			// F2 only ends the edit.
			if ((nFlags & ModifierKeys.Control) != 0 && nChar == Key.Return) {
				this.GetOwner().EndEdit();
				this.SaveCaption();
				return;
			}
			if (nChar == Key.F2) {
				this.GetOwner().EndEdit();
				return;
			}
			if (nChar == Key.A && (nFlags & ModifierKeys.Control) != 0) {
				this._textCtrl.XNvcq();
			}
		}
		private void CommitEdit() {
			this.GetOwner().EndEdit();
		}
		public void SetWindowText(string lpszString) {
			this._textCtrl.setText(lpszString);
		}
		public void GetWindowText(ref string strText) {
			strText = this._textCtrl.XFLbq();
		}
		/// <summary>
		/// The stored rect is updated field by field, so the object handed to Create is changed in
		/// place.
		/// </summary>
		public void SetRect(OZRect rect) {
			this.m_rcInit.left = rect.left;
			this.m_rcInit.right = rect.right;
			this.m_rcInit.top = rect.top;
			this.m_rcInit.bottom = rect.bottom;
			this.setBounds((double)rect.left, (double)rect.top, (double)(rect.right - rect.left), (double)(rect.bottom - rect.top));
		}
		public void GetRect(OZRect rect) {
			rect.left = this.m_rcInit.left;
			rect.right = this.m_rcInit.right;
			rect.top = this.m_rcInit.top;
			rect.bottom = this.m_rcInit.bottom;
		}
		public void SetFocus() {
			this._textCtrl.requestFocusInWindow();
		}
		public OZWindowCtrl GetParent() {
			return this._parentWnd;
		}
		public OZWindowCtrl SetParent(OZWindowCtrl parent) {
			return this._parentWnd = parent;
		}
		public void keyPressed(object sender, KeyEventArgs e) {
			this.OnKeyDown(e.Key, 1, Keyboard.Modifiers);
		}
		/// <summary>
		/// Each focus loss ends the owner's edit, saving its text.
		/// </summary>
		public void focusLost(object sender, RoutedEventArgs e) {
			this.CommitEdit();
		}
	}
}
