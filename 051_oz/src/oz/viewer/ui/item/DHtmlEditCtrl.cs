/*
 * Rich-text edit surface used inside DHtmlEditEditor. Create must run first: it sets the HTML
 * content type and registers the focus and caret handlers. Text goes in through OnSetHtml or
 * SetText and comes out of XFLbq through GetText. Each caret move calls the editor's
 * UpdateToolbar. A missing font face falls back to the owning component's XZdbq.
 */
using System;
using System.Windows;
using System.Windows.Controls;
namespace oz.viewer.ui.item {
	internal class DHtmlEditCtrl : OZRichEditBox {
		private string _text;
		private DHtmlEditEditor _editorEx;
		/// <summary>
		/// Saved selection bounds, where -1 means none; focusGained restores them only when both
		/// are non-negative and below XwTbq.
		/// </summary>
		protected int _leftChpBegin = -1;
		protected int _leftChpEnd = -1;
		public DHtmlEditCtrl(DHtmlEditEditor htmlEditCtrl) {
			this._editorEx = htmlEditCtrl;
		}
		public OZRichEditBox GetEditorBox() {
			return this;
		}
		public void OnSetHtml(string text) {
			this._text = text;
			this.SetText(this._text);
		}
		public void GetText(ref string strText) {
			strText = this.XFLbq();
		}
		/// <summary>
		/// Exceptions from setText are printed and swallowed, so a failing set never reaches
		/// callers such as OnSetHtml.
		/// </summary>
		private void _SetText(string lpszString) {
			try {
				this.setText(lpszString);
			} catch (Exception e) {
				OZException.printStackTrace_Debug(e);
			}
		}
		public void SetText(string lpszString) {
			this._text = lpszString;
			this._SetText(this._text);
		}
		public void Create(string str, OZRect rcHtml) {
			this.setName(str);
			this.setContentType("text/html");
			this.addFocusListener(new RoutedEventHandler(this.focusGained), new RoutedEventHandler(this.focusLost));
			this.addCaretListener(new RoutedEventHandler(this.caretUpdate));
			this.setHorizontalScrollBarPolicy(ScrollBarVisibility.Auto);
			this.setVerticalScrollBarPolicy(ScrollBarVisibility.Auto);
		}
		public override string GetFontFace() {
			string text = base.GetFontFace();
			if (text == null) {
				text = this._editorEx.GetComponent().XZdbq();
			}
			return text;
		}
		public void focusGained(object sender, RoutedEventArgs e) {
			int length = this.XwTbq();
			if (this._leftChpBegin >= 0 && this._leftChpEnd >= 0 && this._leftChpBegin < length && this._leftChpEnd < length) {
				// With the caret at the saved start, the range is rebuilt from the end back to the
				// start. For example, 3..7 with the caret at 3 sets 7 and then moves to 3.
				// Otherwise select is used.
				if (this.XUvcq() == this._leftChpBegin) {
					this.setCaretPosition(this._leftChpEnd);
					this.moveCaretPosition(this._leftChpBegin);
					return;
				}
				this.select(this._leftChpBegin, this._leftChpEnd);
			}
		}
		public void focusLost(object sender, RoutedEventArgs e) {
		}
		public void caretUpdate(object sender, RoutedEventArgs e) {
			this._editorEx.UpdateToolbar();
		}
	}
}
