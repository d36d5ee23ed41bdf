/*
 * Hosts the HTML edit box under a formatting toolbar on behalf of an OZDHtmlEditBox1 owner. Create
 * builds both children, docks the toolbar on top and the editor below it, sizes itself and
 * attaches to the parent window. Most other methods forward to the editor, so they need Create
 * first. Each caret move in the editor calls UpdateToolbar, which copies the current font, size
 * and style states onto the toolbar controls. SetComponent supplies the label whose face is the
 * fallback font.
 */
using System;
using System.Windows;
using System.Windows.Controls;
namespace oz.viewer.ui.item {
	internal class DHtmlEditEditor : OZWindowCtrl {
		private OZDHtmlEditBox1 _owner;
		private DHtmlEdResizable _resize_helper;
		private DHtmlEditCtrl _editor;
		private string _text;
		private OZWindowCtrl _parentWnd;
		private bool _colorChoosed;
		protected OZLabelComp m_pComp;
		/// <summary>
		/// True only while UpdateToolbar sets the font and size combo boxes; IsInternalSet reports
		/// it.
		/// </summary>
		private bool _internal_set;
		public void setColorChoosed(bool colorChoosed) {
			this._colorChoosed = colorChoosed;
		}
		public bool isColorChoosed() {
			return this._colorChoosed;
		}
		public DHtmlEditEditor(OZDHtmlEditBox1 owner) {
			this._owner = owner;
			this._editor = null;
			this.m_pComp = null;
			this.setLayout(new OZBorderLayout());
			this.addFocusListener(null, new RoutedEventHandler(this.windowLostFocus));
		}
		public DHtmlEditCtrl GetEditor() {
			return this._editor;
		}
		public DHtmlEdResizable GetToolbar() {
			return this._resize_helper;
		}
		public bool IsInternalSet() {
			return this._internal_set;
		}
		public void UpdateToolbar() {
			this._internal_set = true;
			string fontFace = this._editor.GetFontFace();
			string b = OZTools.valueOf(this._resize_helper._fontComboBox.getSelectedItem());
			// The combo box changes only when its shown face differs. An exact match is searched
			// from index 0, and if the face is absent the component's XZdbq face is selected
			// instead.
			if (!b.Equals(fontFace)) {
				int num = OZUIConst.FindStringExact(this._resize_helper._fontComboBox, 0, fontFace);
				if (num != -1) {
					this._resize_helper._fontComboBox.setSelectedIndex(num);
				} else {
					num = OZUIConst.FindStringExact(this._resize_helper._fontComboBox, 0, this.m_pComp.XZdbq());
					this._resize_helper._fontComboBox.setSelectedIndex(num);
				}
			}
			// The size is selected by its string form, so 12 becomes "12".
			this._resize_helper._fontSizeComboBox.setSelectedItem(("" + this._editor.X1dbq()));
			// The flag is cleared before the toggle buttons are set, so only the combo-box changes
			// happen under it.
			this._internal_set = false;
			this._resize_helper._boldButton.setSelected(this._editor.XfXbq());
			this._resize_helper._italicButton.setSelected(this._editor.XhXbq());
			this._resize_helper._underlineButton.setSelected(this._editor.X4vcq());
			this._resize_helper._strikeButton.setSelected(this._editor.X2vcq());
			this._resize_helper._superButton.setSelected(this._editor.X1vcq());
			this._resize_helper._subscriptButton.setSelected(this._editor.Xdabq());
			this._resize_helper._alignLeftBtn.setSelected(this._editor.XZvcq());
			this._resize_helper._alignCenterBtn.setSelected(this._editor.X3vcq());
		}
		private void RestoreText() {
			this._editor.SetText(this._text);
		}
		private void CommitEdit() {
			this.GetOwner().EndEdit();
		}
		public void SetFocus() {
			this._editor.GetEditorBox().requestFocusInWindow();
		}
		private bool CreateToolbar() {
			this._resize_helper.Create();
			this.add(this._resize_helper, Dock.Top);
			return true;
		}
		public bool Create(OZRect rect, OZWindowCtrl pParentWnd) {
			this._editor = new DHtmlEditCtrl(this);
			this._resize_helper = new DHtmlEdResizable(this);
			this.CreateToolbar();
			// The editor rectangle starts 30 units down and keeps the outer width and height. For
			// example, outer 10,20 to 560,320 gives 0,30 to 550,300.
			OZRect rect2 = new OZRect();
			rect2.left = 0;
			rect2.top = 30;
			rect2.right = rect.right - rect.left;
			rect2.bottom = rect.bottom - rect.top;
			this._editor.Create("OzHTMLEdit", rect2);
			this.add(this._editor, Dock.Bottom);
			this.setBounds((double)rect.left, (double)rect.top, (double)rect.width(), (double)rect.height());
			this._parentWnd = pParentWnd;
			this._parentWnd.add(this);
			return true;
		}
		public OZDHtmlEditBox1 GetOwner() {
			return this._owner;
		}
		public OZLabelComp GetComponent() {
			return this.m_pComp;
		}
		public void SetComponent(OZLabelComp pComp) {
			this.m_pComp = pComp;
		}
		public void GetText(ref string strText) {
			this._editor.GetText(ref strText);
		}
		/// <summary>
		/// The raw text is kept in _text so RestoreText can put it back, and the caret is then
		/// reset to the start.
		/// </summary>
		public void SetText(string lpszString) {
			this._text = lpszString;
			this._editor.OnSetHtml(lpszString);
			this._editor.GetEditorBox().setCaretPosition(0);
		}
		public void SetRect(OZRect lpRect) {
			this.setBounds((double)lpRect.left, (double)lpRect.top, (double)lpRect.width(), (double)lpRect.height());
		}
		public OZWindowCtrl GetParent() {
			return this._parentWnd;
		}
		public OZWindowCtrl SetParent(OZWindowCtrl parent) {
			this._parentWnd = parent;
			return this._parentWnd;
		}
		public OZFormattedDocView GetDocView() {
			return this._editor.XVvcq();
		}
		public void windowLostFocus(object sender, RoutedEventArgs e) {
			OZTools.NOT_YET("DHtmlEditCtrl ----> windowLostFocus");
		}
	}
}
