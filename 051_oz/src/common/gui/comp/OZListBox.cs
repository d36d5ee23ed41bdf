/*
 * Implements a drop-down list input component. Its items are kept as one CSV-style string in the
 * property map, and a selected index picks which entry is shown as the caption and which is
 * submitted as the value. The index is the single stored choice: setSelection writes it and keeps
 * CSS state 1 set while nothing is selected. updateCaption and setValue derive the caption by
 * re-tokenizing the items string through the static GetCaptionValue, GetCaptionValueByIndex and
 * GetParamValue helpers. Constructors build the component fresh, copy it, or read it from a stream
 * in the order writeMe writes it, while saveMe and loadMe persist only the index. Painting
 * reserves room for a 12-pixel button through _getMargin and draws that button on the side given
 * by the button alignment.
 */
using System;
using common.io;
using oz.client.util;
using CUtil = zyuZ;
using JString = JavaStringMethods;

namespace common.gui.comp {
internal class OZListBox : OZUIComponent {
	/// <summary>
	/// Defaults are no selection (-1, which also sets CSS state 1), a max index of 10, an empty
	/// item list, and left-aligned text with the button on the right.
	/// </summary>
	public OZListBox(OZPage p) : base(p) {
		setType(55);
		setSelection(-1);
		setMaxIndex(10);
		setVertAlign(1);
		setHorzAlign(ALIGN_LEFT);
		setButtonAlign(ALIGN_RIGHT);
		setItems("");
	}
	/// <summary>
	/// CSS state 1 of the copy is recomputed from the selection the new instance reports, so the
	/// state always agrees with the index.
	/// </summary>
	public OZListBox(OZListBox comp, OZPage p) : base(comp, p) {
		if (getSelection() >= 0)
			removeCSSState(1);
		else
			addCSSState(1);
	}
	public OZListBox(OZPage p, CJDataInputStream ins, int version) : this(p, ins, version, null) {
	}
	/// <summary>
	/// With props null, fields are read from ins in exactly the order writeMe writes them:
	/// selection, max index, button alignment, items. Changing one method means changing the other.
	/// </summary>
	public OZListBox(OZPage p, CJDataInputStream ins, int version,
	Props<PropsName> props) : base(p, ins, version, props) {
		if (props == null) {
			setSelection(ins.readInt());
			setMaxIndex(ins.readInt());
			// Below 0x17CD the stream has no button alignment, so the button is placed opposite
			// the text's horizontal alignment. Below 0x1B63 it has no items string, so the caption
			// is used as the item list.
			if (version >= 0x17CD)
				setButtonAlign(ins.readInt());
			else {
				if (getHorzAlign() == OZUIComponent.ALIGN_RIGHT)
					setButtonAlign(OZUIComponent.ALIGN_LEFT);
				else
					setButtonAlign(OZUIComponent.ALIGN_RIGHT);
			}
			if (version >= 0x1B63)
				setItems(ins.readUTF());
			else
				setItems(getCaption());
		}
		else {
			// With props supplied, the stored values come from the map, and this branch only fills
			// gaps. It sets a right-side button when the map lacks one, applies the same
			// opposite-of-text rule below 0x17CD, and re-syncs CSS state 1 with the selection.
			if (version >= 0x17CD) {
				if (!m_prop.ContainKey(PropsName.PROPS_BUTTONALIGN))
					setButtonAlign(OZUIComponent.ALIGN_RIGHT);
			}
			else {
				if (getHorzAlign() == OZUIComponent.ALIGN_RIGHT)
					setButtonAlign(OZUIComponent.ALIGN_LEFT);
				else
					setButtonAlign(OZUIComponent.ALIGN_RIGHT);
			}
			if (version < 0x1B63)
				setItems(getCaption());
			if (getSelection() >= 0)
				removeCSSState(1);
			else
				addCSSState(1);
		}
		// Both branches end by deriving the caption from the loaded index and items.
		updateCaption();
	}
	public override OZComponent Clone(OZPage p){
		// beforeClone runs before the copy constructor reads this instance.
		beforeClone();
		OZListBox copy = new OZListBox(this, p);
		return copy;
	}
	/// <summary>
	/// All four list-box fields are written after the base fields whatever the version argument is,
	/// so a reader of a current version gets every field.
	/// </summary>
	public override void writeMe(CJDataOutputStream os, int version) {
		base.writeMe(os, version);
		os.writeInt(getSelection());
		os.writeInt(getMaxIndex());
		os.writeInt(getButtonAlign());
		os.writeUTF(getItems());
	}
	/// <summary>
	/// Returns the value column of the selected entry, or "" when nothing is selected or the index
	/// is past the last visible entry.
	/// </summary>
	public override string getParamValue() {
		int nIndex = getSelection();
		string strCaption = getItems();
		return OZListBox.GetParamValue(nIndex, strCaption);
	}
	//由于下拉框包含一个按钮部件，故针对paintInput，paintContents，paintMySelf进行重写
	public override void paintInput(OZGraphics pDC,
	bool bIgnoreDisableColorInputcomponent,
	bool bEnable, double x, double y, bool bHideContents){
		// With contents hidden, only the background and frame are drawn, and only when there is no
		// figure definition. Otherwise bIgnoreDisableColorInputcomponent forces the control to
		// paint as enabled.
		if (bHideContents) {
			if (getFigureDef() == null) {
				paintBackground(pDC, x, y);
				paintFrame(pDC, x, y);
			}
		}
		else
			paintMySelf_(pDC,
			bIgnoreDisableColorInputcomponent ? true : bEnable,
			x, y, IsHideFunctionButtonPreview(bEnable));
	}
	public override void paintMySelf(OZGraphics pDC, double x, double y) {
		// Draws only in graphics modes 2, 3 and 4. The background is painted here when a figure
		// definition exists because paintMySelf_ paints it only when none exists, so it is drawn
		// once either way.
		if (pDC.mode == 2
		|| pDC.mode == 3
		|| pDC.mode == 4){
			if (getFigureDef() != null)
				paintBackground(pDC, x, y);
			paintMySelf_(pDC, true, x, y, isHideFunctionButton());
		}
	}
	public override void paintContents(OZGraphics pDC, double x, double y ) {
		if (pDC.mode == 2
		|| pDC.mode == 3
		|| pDC.mode == 4)
			paintMySelf_(pDC, true, x, y, isHideFunctionButton());
	}
	/// <summary>
	/// When bit 16 of the page input flag is set, the margin leaves out the 12-unit button.
	/// </summary>
	public override Rect getMargin() {
		return _getMargin((m_page.m_inputFlag & 16) != 0);
	}
	/// <summary>
	/// Adds button space on the side named by the button alignment. Example: right button, no
	/// figure definition, not overlay, base margins all 0, button counted gives left 1, top 1,
	/// right 13, bottom 1, and ignoring the button gives right 1. With a figure definition or
	/// overlay mode, the inner button sizes are used and the 12 is added on top.
	/// </summary>
	private Rect _getMargin(bool bIgnoreFunctionButton) {
		double top = getMarginTop();
		double bottom = getMarginBottom();
		double right = getMarginRight();
		double left = getMarginLeft();
		int buttonAlign = getButtonAlign();
		if (buttonAlign == ALIGN_LEFT) {
			if (getFigureDef() != null ||
			m_page.isOverlayMode()) {
				if (!bIgnoreFunctionButton)
					left += get_innerButtonWidth() + 12;//下拉框按钮边长=12pix
				else
					left += get_innerButtonWidth();
				top  += get_innerButtonBorderWidth();
				right+= get_innerButtonOutSideMargin();
				bottom+= get_innerButtonMargin();
			}
			else {
				if (!bIgnoreFunctionButton)
					left += 12 + 1;
				else
					left += 0 + 1;
				top  += 1;
				right+= 1;
				bottom+= 1;
			}
		}
		else {
			if (getFigureDef() != null ||
			m_page.isOverlayMode()) {
				left  += get_innerButtonWidth();
				top   += get_innerButtonBorderWidth();
				if (!bIgnoreFunctionButton)
					right += get_innerButtonOutSideMargin() + 12;//下拉框按钮边长=12pix.
				else
					right += get_innerButtonOutSideMargin();
				bottom+= get_innerButtonMargin();
			}
			else {
				left++;
				top++;
				if (!bIgnoreFunctionButton)
					right += 12 + 1;
				else
					right += 0 + 1;
				bottom++;
			}
		}
		return new Rect(left, top, right, bottom);
	}
	public void paintMySelf_(OZGraphics pDC, bool bEnable, double x, double y, bool bIgnoreFunctionButton) {
		// While bit 1 of the page flag is clear, the height is temporarily set to the writing
		// height plus 5. Every getHeight and m_height read below sees that value until the height
		// is restored at the end.
		double originalHeight = getHeight();
		if ((m_page.m_flag & 1) == 0)
			setHeight(getHeight_forWriting() + 5);
		double margin = 0.75;
		if (getFigureDef() == null)
			paintBackground(pDC, x, y);
		// paintLabel gets the same margin rectangle, so the text stops where the button space
		// begins.
		Rect m = _getMargin(bIgnoreFunctionButton);
		// The label is painted here only when getAutoFontSize returns 1.
		if (getAutoFontSize() == 1)
			paintLabel(pDC, x, y, m.left, m.top, m.right, m.bottom, bEnable);
		if (!bIgnoreFunctionButton) {
			Rect rc = new Rect(x, y, x+m_width, y+m_height);
			calcFunctionButtonRect(rc, pDC.stoz(10000d) / 10000f);
			// The button x is pulled in by margin*4 = 3 units: rc.left - 3 when left-aligned,
			// rc.right - 15 (12-unit button plus 3) when right-aligned.
			double button_x;
			if (getButtonAlign() == ALIGN_LEFT)
				button_x = rc.left - margin*4;
			else
				button_x = rc.right-12 - margin*4;
			InputControlDraw.DrawListBox(this, pDC, button_x,
			rc.top, rc.getWidth(), rc.getHeight(), bEnable);
		}
		// Overlay mode draws the component's own frame; otherwise the standard input-control frame
		// covers the full width and height.
		if (getFigureDef() == null && !isNoFrame()) {
			if (m_page.isOverlayMode())
				paintFrame(pDC, x, y);
			else
				InputControlDraw.DrawFrame(pDC, x, y, getWidth(), getHeight());
		}
		setHeight(originalHeight);
	}
	public void setSelection(int i) {
		// CSS state 1 is set exactly while the index is negative. The constructors and setAttr,
		// which can change the index by other routes, re-apply the same rule.
		m_prop = m_prop.PutInt(PropsName.PROPS_SELECTEDIDX, i);
		if (i < 0)
			addCSSState(1);
		else
			removeCSSState(1);
	}
	public int getSelection() {
		return m_prop.GetInt(PropsName.PROPS_SELECTEDIDX);
	}
	public void setMaxIndex(int i) {
		m_prop = m_prop.PutInt(PropsName.PROPS_MAXIDX, i);
	}
	public int getMaxIndex() {
		return m_prop.GetInt(PropsName.PROPS_MAXIDX);
	}
	public void setButtonAlign(int i) {
		m_prop = m_prop.PutInt(PropsName.PROPS_BUTTONALIGN, i);
	}
	public int getButtonAlign() {
		return m_prop.GetInt(PropsName.PROPS_BUTTONALIGN);
	}
	public override string getSaveMeValue(int version) {
		// Only the index is saved, as text; the caption is rebuilt from the items on load.
		return CUtil._toString(getSelection());
	}
	public override void saveMe(OZInputValueList s, int version) {
		s.putN_One(this, version, getSaveMeValue(version));
	}
	public override void loadMe(OZInputValueList s, int version) {
		string value = "";
		// When no stored value is found, the selection and caption stay as they were.
		if (s.getN_One(this, version, ref value)) {
			setSelection(CUtil._ttoi(value));
			updateCaption();
		}
	}
	public void OnSelchange(int i, bool bMain) {
		// The old CSS state is captured before setSelection because setSelection itself flips
		// state 1. UpdateICByCSSState therefore receives the state from before the change.
		int oldCSSState = getCSSState();
		int oldSelection = getSelection();
		setSelection(i);
		// Selecting the same index does nothing: no caption update, no page-rewrite flag and no
		// change event.
		if (oldSelection != getSelection()) {
			updateCaption();
			if (m_document != null)
				m_document.setNeedWritePage(true);
			OnValueChanged(bMain);
			UpdateICByCSSState(oldCSSState);
		}
	}
	public override bool setParamValue(string v) {
		// Returns true only if setValue actually moved the index.
		int oldSelection = getSelection();
		setValue(v);
		return oldSelection != getSelection();
	}
	/// <summary>
	/// v is matched against the value column, not the caption. Example: with records "Apple,a" and
	/// "Pear", setValue("a") selects 0 with caption "Apple", and setValue("Pear") selects 1. An
	/// empty v clears the selection; any other unmatched v leaves index and caption untouched.
	/// </summary>
	public override void setValue(string v) {
		string items = getItems();
		string caption = "";
		int index = -1;
		if (GetCaptionValue(v, items, ref caption, ref index)) {
			setSelection(index);
			// The base setter is called directly because this class's setCaption_internal routes
			// back into setValue.
			base.setCaption_internal(caption);
			return;
		}
		if (CUtil.IsEmpty(v)) {
			setSelection(-1);
			base.setCaption_internal(v);
		}
	}
	public override bool isNoFrame() {
		return m_prop.GetBool(PropsName.PROPS_NOFRAME);
	}
	public override int getVertAlign() {
		// When bit 1 of the page flag is set, vertical alignment is 0 unless bit 64 is also set.
		if ((m_page.m_flag & 1) != 0) {
			if ((m_page.m_flag & 64) != 0)
				return base.getVertAlign();
			return 0;
		}
		return base.getVertAlign();
	}
	public override BorderWidths getBorders(double scale) {
		// Borders are zero unless there is a figure definition, or overlay mode with a frame.
		if (getFigureDef() != null)
			return _getBorders(scale, getFrameDrawingMode());
		if (m_page.isOverlayMode() && !isNoFrame())
			return _getBorders(scale, getFrameDrawingMode());
		return new BorderWidths(0, 0, 0, 0);
	}
	public override BorderLine getBorderTop() {
		// In overlay mode, border lines and line colours are read straight from this component's
		// props instead of through the base lookup.
		if (m_page.isOverlayMode())
			return (BorderLine)m_prop.GetObject(PropsName.PROPS_BORDERTOP);
		return base.getBorderTop();
	}
	public override BorderLine getBorderLeft() {
		if (m_page.isOverlayMode())
			return (BorderLine)m_prop.GetObject(PropsName.PROPS_BORDERLEFT);
		return base.getBorderLeft();
	}
	public override BorderLine getBorderBottom() {
		if (m_page.isOverlayMode())
			return (BorderLine)m_prop.GetObject(PropsName.PROPS_BORDERBOTTOM);
		return base.getBorderBottom();
	}
	public override BorderLine getBorderRight() {
		if (m_page.isOverlayMode())
			return (BorderLine)m_prop.GetObject(PropsName.PROPS_BORDERRIGHT);
		return base.getBorderRight();
	}
	public override int getLeftLineColor() {
		if (m_page.isOverlayMode())
			return m_prop.GetColor(PropsName.PROPS_LEFTLINECOLOR);
		return base.getLeftLineColor();
	}
	public override int getTopLineColor() {
		if (m_page.isOverlayMode())
			return m_prop.GetColor(PropsName.PROPS_TOPLINECOLOR);
		return base.getTopLineColor();
	}
	public override int getRightLineColor() {
		if (m_page.isOverlayMode())
			return m_prop.GetColor(PropsName.PROPS_RIGHTLINECOLOR);
		return base.getRightLineColor();
	}
	public override int getBottomLineColor() {
		if (m_page.isOverlayMode())
			return m_prop.GetColor(PropsName.PROPS_BOTTOMLINECOLOR);
		return base.getBottomLineColor();
	}
	public override int getFrameDrawingMode() {
		// A figure definition always yields frame drawing mode 2.
		if (getFigureDef() != null)
			return 2;
		if (m_page.isOverlayMode())
			return m_prop.GetInt(PropsName.PROPS_FRAMEDRAWINGMODE);
		return base.getFrameDrawingMode();
	}
	public void setItems(string s) {
		m_prop = m_prop.PutString(PropsName.PROPS_ITEMS, s);
	}
	public string getItems() {
		return m_prop.GetString(PropsName.PROPS_ITEMS);
	}
	public void updateCaption() {
		// The caption becomes "" for a negative or out-of-range index.
		base.setCaption_internal(GetCaptionByIndex(getSelection()));
	}
	public string GetCaptionByIndex(int selectedIdx) {
		if (selectedIdx < 0)
			return "";
		string items = getItems();
		return GetCaptionValueByIndex(selectedIdx, items);
	}
	public override bool setAttr(string name, string v) {
		// Base attributes are handled first. When the base stored SELECTEDIDX, CSS state 1 is
		// re-synced here from the stored index.
		if (base.setAttr(name, v)) {
			if (JString.equals(name, "SELECTEDIDX")) {
				if (getSelection() < 0)
					addCSSState(1);
				else
					removeCSSState(1);
			}
			return true;
		}
		// ITEMS text arrives with escape markers, which are turned back into newline, tab and
		// semicolon before storing.
		if (JString.equals(name, "ITEMS")) {
			v = CUtil.Replace(v, "~OZ#CRLF", "\n");
			v = CUtil.Replace(v, "~OZ#TAB", "\t");
			v = CUtil.Replace(v, "$OZ$", ";");
			setItems(v);
			return true;
		}
		return false;
	}
	public override object getAttr(string name) {
		// Base attributes take precedence; ITEMS is answered only when the base returns Undefined.
		object value = base.getAttr(name);
		if (value != CUtil.Undefined)
			return value;
		if (JString.equals(name, "ITEMS"))
			return getItems();
		return CUtil.Undefined;
	}
	public override void setCaption_internal(string s) {
		// Setting the caption selects by value, so only "" or text equal to an item's value
		// changes anything.
		setValue(s);
	}
	/// <summary>
	/// Walks the records the tokenizer reads from the items string, using comma columns and
	/// honouring quotes. A record with two or more columns gives caption column 0 and value column
	/// 1; a one-column record gives both. Records whose first column is empty are skipped and not
	/// counted, so indices count visible entries only. Any tokenizer exception ends the search with
	/// false.
	/// </summary>
	public static bool GetCaptionValue(string v, string caption, ref string rtCaption, ref int rtIndex) {
		CSVTokenizer tokenizer = new CSVTokenizer(caption);
		tokenizer.SetQuoteProcess(true);
		tokenizer.SetTokenCol(",");
		try {
			int index = 0;
			CArray<string> tokens = new CArray<string>();
			while (true) {
				tokens.SetCount(0);
				if (!tokenizer.ReadString(tokens))
					break;
				int count = tokens.GetCount();
				if (count > 1) {
					if (!CUtil.IsEmpty(tokens.GetAt(0))) {
						if (JString.equals(tokens.GetAt(1), v)) {
							rtIndex = index;
							rtCaption = tokens.GetAt(0);
							return true;
						}
						index++;
					}
				}
				else if (count > 0) {
					string item = tokens.GetAt(0);
					if (!CUtil.IsEmpty(item)) {
						if (JString.equals(item, v)) {
							rtIndex = index;
							rtCaption = v;
							return true;
						}
						index++;
					}
				}
			}
		} catch (Exception) {
		}
		return false;
	}
	/// <summary>
	/// Uses the same counting rule and returns the first column of the selectedIdx-th counted
	/// record, or "" when out of range or when tokenizing throws.
	/// </summary>
	public static string GetCaptionValueByIndex(int selectedIdx, string caption) {
		if (selectedIdx < 0)
			return "";
		CSVTokenizer tokenizer = new CSVTokenizer(caption);
		tokenizer.SetQuoteProcess(true);
		tokenizer.SetTokenCol(",");
		try {
			int index = 0;
			CArray<string> tokens = new CArray<string>();
			while (true) {
				tokens.SetCount(0);
				if (!tokenizer.ReadString(tokens))
					break;
				if (tokens.GetCount() > 0) {
					string item = tokens.GetAt(0);
					if (!CUtil.IsEmpty(item)) {
						if (index == selectedIdx)
							return item;
						index++;
					}
				}
			}
		} catch (Exception) {
		}
		return "";
	}
	/// <summary>
	/// Example: with records "Apple,a", ",x" and "Pear", index 0 returns "a" and index 1 returns
	/// "Pear", because ",x" has an empty caption and is not counted.
	/// </summary>
	public static string GetParamValue(int selectedIdx, string caption) {
		if (selectedIdx < 0)
			return "";
		CSVTokenizer tokenizer = new CSVTokenizer(caption);
		tokenizer.SetQuoteProcess(true);
		tokenizer.SetTokenCol(",");
		try {
			int index = 0;
			CArray<string> tokens = new CArray<string>();
			while (true) {
				tokens.SetCount(0);
				if (!tokenizer.ReadString(tokens))
					break;
				int count = tokens.GetCount();
				if (count > 1) {
					string value = tokens.GetAt(1);
					if (!CUtil.IsEmpty(tokens.GetAt(0))) {
						if (index == selectedIdx)
							return value;
						index++;
					}
				}
				else if (count > 0) {
					string value = tokens.GetAt(0);
					if (!CUtil.IsEmpty(value)) {
						if (index == selectedIdx)
							return value;
						index++;
					}
				}
			}
		} catch (Exception) {
		}
		return "";
	}
}
}
