/*
 * A check box or radio input component whose checked flag and mark settings (check and uncheck
 * values, alignment, frame style, colors, size, thickness, style) all live in the shared property
 * map xmKbQ and are reached through the getter and setter pairs. Construction sets defaults,
 * copies a component, or loads one either from a versioned binary stream or from a property map,
 * and a missing setting gets the same default on every path. CSS state 1 tracks the unchecked
 * state and is re-synced wherever the checked flag can change. Painting goes through paintMySelf_,
 * which draws the background, a pre-draw event, the caption, the mark and a post-draw event in
 * that order, while getMargin reserves room for the mark beside the caption.
 */
using common.io;
using oz.client.util;

internal class CheckBoxInputComponent : zUmZ
{
	/// <summary>
	/// Horizontal placement of the mark: getMargin reserves space on the left for 0 and on the
	/// right for 2, and none for 1.
	/// </summary>
	public const int CHECK_ALIGN_LEFT = 0;

	public const int CHECK_ALIGN_CENTER = 1;

	public const int CHECK_ALIGN_RIGHT = 2;

	/// <summary>
	/// Styles 0 and 1 draw a framed radio or check mark through InputControlDraw, while style 2
	/// draws a circle over the whole component when checked and reserves no margin.
	/// </summary>
	public const int CHECK_STYLE_RADIO = 0;

	public const int CHECK_STYLE_CHECKBOX = 1;

	public const int CHECK_STYLE_CIRCLE = 2;

	/// <summary>
	/// A fresh component gets type 53 and the same defaults the stream loader uses for older
	/// versions; setChecked(false) also adds CSS state 1.
	/// </summary>
	public CheckBoxInputComponent(OZContainer p)
		: base(p)
	{
		setType(53);
		setChecked(false);
		setCheckValue("::true");
		setUnCheckValue("::false");
		setCheckHorzAlign(0);
		setCheckFrameStyle(0);
		setCheckFrameColor(zyuZ.RGB(64, 64, 64));
		setCheckFrameSize(9.0);
		setCheckFrameThick(0.5);
		setCheckMarkColor(zyuZ.RGB(0, 0, 0));
		setCheckFrameBackgroundColor(zyuZ.RGB(255, 255, 255));
		setCheckStyle(1);
	}

	/// <summary>
	/// After the base copy, CSS state 1 is set again from the copied checked flag so the copy's
	/// style matches its state.
	/// </summary>
	public CheckBoxInputComponent(CheckBoxInputComponent comp, OZContainer p)
		: base(comp, p)
	{
		if (isChecked())
		{
			removeCSSState(1);
		}
		else
		{
			addCSSState(1);
		}
	}

	/// <summary>
	/// Passing a null property map selects the binary-reading branch of the next constructor.
	/// </summary>
	public CheckBoxInputComponent(OZContainer p, CJDataInputStream ins, int version)
		: this(p, ins, version, (IntMap<OZProperty>)null)
	{
	}

	public CheckBoxInputComponent(OZContainer p, CJDataInputStream ins, int version, IntMap<OZProperty> props)
		: base(p, ins, version, props)
	{
		// With no property map, fields are read from ins in a fixed order, and each field added in
		// a later format version falls back to its default when version is older, so the read
		// sequence must match what was written for that version.
		if (props == null)
		{
			setChecked(ins.readBoolean());
			// The string under x4HbQ is present only in versions 5037 through 6002, and reading it
			// keeps the later fields aligned.
			if (version >= 5037 && version < 6003)
			{
				this.xmKbQ = this.xmKbQ.PutString(x4HbQ, ins.readUTF2());
			}
			if (version >= 5051)
			{
				this.xmKbQ = this.xmKbQ.PutString(xnIbQ, ins.readUTF());
			}
			else
			{
				this.xmKbQ = this.xmKbQ.PutString(xnIbQ, "");
			}
			if (version >= 5051)
			{
				this.xmKbQ = this.xmKbQ.PutString(xoIbQ, ins.readUTF());
			}
			else
			{
				this.xmKbQ = this.xmKbQ.PutString(xoIbQ, "");
			}
			if (version >= 6005)
			{
				setCheckHorzAlign(ins.readInt());
			}
			else
			{
				setCheckHorzAlign(0);
			}
			// Frame style, color, size and thickness arrive together from version 6013 on; colors
			// are converted with itoRGB and sizes use the readFloat_CPP encoding.
			if (version >= 6013)
			{
				setCheckFrameStyle(ins.readInt());
				setCheckFrameColor(zyuZ.itoRGB(ins.readInt()));
				setCheckFrameSize(zyuZ.readFloat_CPP(ins));
				setCheckFrameThick(zyuZ.readFloat_CPP(ins));
			}
			else
			{
				setCheckFrameStyle(0);
				setCheckFrameColor(zyuZ.RGB(64, 64, 64));
				setCheckFrameSize(9.0);
				setCheckFrameThick(0.5);
			}
			if (version >= 6033)
			{
				setCheckMarkColor(zyuZ.itoRGB(ins.readInt()));
			}
			else
			{
				setCheckMarkColor(zyuZ.RGB(0, 0, 0));
			}
			if (version >= 6041)
			{
				setCheckStyle(ins.readInt());
			}
			else
			{
				setCheckStyle(1);
			}
			if (version >= 6055)
			{
				setCheckFrameBackgroundColor(zyuZ.itoRGB(ins.readInt()));
			}
			else
			{
				setCheckFrameBackgroundColor(zyuZ.RGB(255, 255, 255));
			}
		}
		else
		{
			// On the property-map path, values already in xmKbQ are kept and only missing keys get
			// defaults; here the check and uncheck values default to empty strings rather than the
			// ::true and ::false placeholders.
			if (!this.xmKbQ.ContainKey(xnIbQ))
			{
				this.xmKbQ = this.xmKbQ.PutString(xnIbQ, "");
			}
			if (!this.xmKbQ.ContainKey(xoIbQ))
			{
				this.xmKbQ = this.xmKbQ.PutString(xoIbQ, "");
			}
			if (!this.xmKbQ.ContainKey(xAIbQ))
			{
				setCheckHorzAlign(0);
			}
			if (!this.xmKbQ.ContainKey(xFIbQ))
			{
				setCheckFrameStyle(0);
			}
			if (!this.xmKbQ.ContainKey(xEIbQ))
			{
				setCheckFrameColor(zyuZ.RGB(64, 64, 64));
			}
			if (!this.xmKbQ.ContainKey(xGIbQ))
			{
				setCheckFrameSize(9.0);
			}
			if (!this.xmKbQ.ContainKey(xDIbQ))
			{
				setCheckFrameThick(0.5);
			}
			if (!this.xmKbQ.ContainKey(xXIbQ))
			{
				setCheckMarkColor(zyuZ.RGB(0, 0, 0));
			}
			if (!this.xmKbQ.ContainKey(x1IbQ))
			{
				setCheckStyle(1);
			}
			if (!this.xmKbQ.ContainKey(x5IbQ))
			{
				setCheckFrameBackgroundColor(zyuZ.RGB(255, 255, 255));
			}
			// CSS state 1 is synced here from whatever checked flag the map holds.
			if (!isChecked())
			{
				addCSSState(1);
			}
			else
			{
				removeCSSState(1);
			}
		}
	}

	public override OZCBaseComponent Clone(OZContainer p)
	{
		// XMbbq() runs before the copy constructor reads this component's state.
		XMbbq();
		CheckBoxInputComponent copy = new CheckBoxInputComponent(this, p);
		return copy;
	}

	/// <summary>
	/// Writes the base fields, then the checked flag, the check and uncheck values as UTF2 strings,
	/// and the mark settings as ints and CPP floats; version is passed only to the base writer.
	/// </summary>
	public override void writeMe(CJDataOutputStream os, int version)
	{
		base.writeMe(os, version);
		os.writeBoolean(isChecked());
		os.writeUTF2(this.xmKbQ.GetString(xnIbQ));
		os.writeUTF2(this.xmKbQ.GetString(xoIbQ));
		os.writeInt(getCheckHorzAlign());
		os.writeInt(getCheckFrameStyle());
		os.writeInt(zyuZ.RGBtoi(getCheckFrameColor()));
		zyuZ.writeFloat_CPP(os, (float)getCheckFrameSize());
		zyuZ.writeFloat_CPP(os, (float)getCheckFrameThick());
		os.writeInt(zyuZ.RGBtoi(getCheckMarkColor()));
		os.writeInt(getCheckStyle());
		os.writeInt(zyuZ.RGBtoi(getCheckFrameBackgroundColor()));
	}

	/// <summary>
	/// When the check or uncheck value is still its placeholder, the caption is prefixed, so a
	/// checked box captioned "Agree" reports "Agree::true"; a custom check value such as "Y" is
	/// returned alone.
	/// </summary>
	public override string getParamValue()
	{
		string caption = getCaption();
		if (isChecked())
		{
			string checkValue = getCheckValue();
			if (JavaStringMethods.equals(checkValue, "::true"))
			{
				return caption + checkValue;
			}
			return checkValue;
		}
		string unCheckValue = getUnCheckValue();
		if (JavaStringMethods.equals(unCheckValue, "::false"))
		{
			return caption + unCheckValue;
		}
		return unCheckValue;
	}

	public override void paintInput(OZCDC pDC, bool bIgnoreDisableColorInputcomponent, bool bEnable, double x, double y, bool bHideContents)
	{
		// The mark is drawn as enabled when either bIgnoreDisableColorInputcomponent or bEnable is
		// true.
		paintMySelf_(pDC, bIgnoreDisableColorInputcomponent || bEnable, x, y);
	}

	public override void paintMySelf(OZCDC pDC, double x, double y)
	{
		// Painting happens only when pDC.xF2Q is 2, 3 or 4. The background is drawn here only when
		// XVbbq() is non-null, because paintMySelf_ draws it itself in the null case, so it is
		// painted once either way.
		if (pDC.xF2Q == 2 || pDC.xF2Q == 3 || pDC.xF2Q == 4)
		{
			if (XVbbq() != null)
			{
				paintBackground(pDC, x, y);
			}
			paintMySelf_(pDC, bEnable: true, x, y);
		}
	}

	public override void paintContents(OZCDC pDC, double x, double y)
	{
		// Same pDC.xF2Q gate as paintMySelf, but without the separate background step.
		if (pDC.xF2Q == 2 || pDC.xF2Q == 3 || pDC.xF2Q == 4)
		{
			paintMySelf_(pDC, bEnable: true, x, y);
		}
	}

	/// <summary>
	/// The result starts from the base insets and adds the four edge insets when XVbbq() is
	/// non-null or xmjbQ.Xulbq() holds. For styles 0 and 1 it also adds room for the mark: with
	/// align 0 and frame size 9, left grows by 9 + 3 = 12, and align 2 adds the same on the right.
	/// Align 1 and style 2 add nothing.
	/// </summary>
	public override zbjZ getMargin()
	{
		double left = Xcebq();
		double top = Xeebq();
		double right = Xdebq();
		double bottom = Xbebq();
		if (XVbbq() != null || xmjbQ.Xulbq())
		{
			left += XYebq();
			top += X1ebq();
			right += XZebq();
			bottom += XXebq();
		}
		int checkStyle = getCheckStyle();
		if (checkStyle != 2)
		{
			switch (getCheckHorzAlign())
			{
			case 0:
				left += getCheckFrameSize() + 3.0;
				break;
			case 2:
				right += getCheckFrameSize() + 3.0;
				break;
			}
		}
		return new zbjZ(left, top, right, bottom);
	}

	/// <summary>
	/// The x8HbQ event paints before the caption and mark and the x9HbQ event after them, so the
	/// two events end up beneath and above the control. The caption is drawn as a label when
	/// Xtcbq() is 1 or as HTML when it is 8, inside the margins from getMargin.
	/// </summary>
	public void paintMySelf_(OZCDC pDC, bool bEnable, double x, double y)
	{
		if (XVbbq() == null)
		{
			paintBackground(pDC, x, y);
		}
		if (this.xmKbQ.ContainKey(x8HbQ))
		{
			string @string = this.xmKbQ.GetString(x8HbQ);
			if (JavaStringMethods.length(@string) != 0)
			{
				// Each draw event runs through ViewerContext.InvokeUI under a clip started here,
				// and EndClipping is called only when StartClipping returned a handle.
				object obj = StartClipping(pDC, x, y);
				ViewerContext.InvokeUIDelegate earg = delegate
				{
					_OnDrawEvent(x8HbQ, pDC, x, y);
				};
				ViewerContext.InvokeUI(earg);
				if (obj != null)
				{
					EndClipping(obj, pDC);
				}
			}
		}
		zbjZ margin = getMargin();
		switch (Xtcbq())
		{
		case 1:
			paintLabel(pDC, x, y, margin.xCibQ, margin.xEibQ, margin.xDibQ, margin.xFibQ, bEnable);
			break;
		case 8:
			paintHTML(pDC, x, y, margin.xCibQ, margin.xEibQ, margin.xDibQ, margin.xFibQ, bEnable);
			break;
		}
		int checkStyle = getCheckStyle();
		if (checkStyle != 2)
		{
			double left = x;
			double top = y;
			double width = this.xQrQ;
			double height = this.xRrQ;
			// The mark is placed inside the edge insets, using the same condition that getMargin
			// uses.
			if (XVbbq() != null || xmjbQ.Xulbq())
			{
				left += XYebq();
				top += X1ebq();
				width = width - XYebq() - XZebq();
				height = height - X1ebq() - XXebq();
			}
			// Mark x position for frame size 9 and an inner width of 100: align 0 gives left +
			// 1.5, align 1 gives left + 45.5, and align 2 gives left + 89.5. The inner height goes
			// to the draw helper for vertical placement.
			if (checkStyle == 1)
			{
				switch (getCheckHorzAlign())
				{
				case 0:
					InputControlDraw.DrawCheckBox(this, pDC, left + 1.5, top, height, bEnable);
					break;
				case 1:
					InputControlDraw.DrawCheckBox(this, pDC, left + (width - getCheckFrameSize()) / 2.0, top, height, bEnable);
					break;
				case 2:
					InputControlDraw.DrawCheckBox(this, pDC, left + (width - getCheckFrameSize()) - 1.5, top, height, bEnable);
					break;
				}
			}
			else
			{
				// Style 0, like any style other than 1 or 2, uses the radio drawing at the same
				// three positions.
				switch (getCheckHorzAlign())
				{
				case 0:
					InputControlDraw.DrawRadioButton(this, pDC, left + 1.5, top, height, bEnable);
					break;
				case 1:
					InputControlDraw.DrawRadioButton(this, pDC, left + (width - getCheckFrameSize()) / 2.0, top, height, bEnable);
					break;
				case 2:
					InputControlDraw.DrawRadioButton(this, pDC, left + (width - getCheckFrameSize()) - 1.5, top, height, bEnable);
					break;
				}
			}
		}
		else if (isChecked() && xQrQ >= 9.0 && xRrQ >= 9.0)
		{
			// The circle style draws only when the box is checked and the component is at least 9
			// by 9: an ellipse inset 3 from every edge with a 1.5 stroke in the mark color, so a
			// 20 by 20 box at the origin gives (3,3)-(17,17). A null brush is selected for the
			// draw and the previous brush is restored afterwards.
			FillBrush oldBrush = null;
			oldBrush = pDC.SelectBrush(oldBrush);
			double thick = 1.5;
			double left = x + 3.0;
			double right = x + xQrQ - 3.0;
			double top = y + 3.0;
			double bottom = y + xRrQ - 3.0;
			if (right >= left && bottom >= top)
			{
				pDC.Ellipse_insideframe(left, top, right, bottom, thick, getCheckMarkColor());
			}
			pDC.SelectBrush(oldBrush);
		}
		if (this.xmKbQ.ContainKey(x9HbQ))
		{
			string string2 = this.xmKbQ.GetString(x9HbQ);
			if (JavaStringMethods.length(string2) != 0)
			{
				object obj2 = StartClipping(pDC, x, y);
				ViewerContext.InvokeUIDelegate earg2 = delegate
				{
					_OnDrawEvent(x9HbQ, pDC, x, y);
				};
				ViewerContext.InvokeUI(earg2);
				if (obj2 != null)
				{
					EndClipping(obj2, pDC);
				}
			}
		}
	}

	/// <summary>
	/// Stores the flag under a fixed key that isChecked reads, and keeps CSS state 1 as its
	/// inverse: present when unchecked, absent when checked.
	/// </summary>
	public void setChecked(bool b)
	{
		this.xmKbQ = this.xmKbQ.PutBool(2229537, b);
		if (!b)
		{
			addCSSState(1);
		}
		else
		{
			removeCSSState(1);
		}
	}

	public bool isChecked()
	{
		return this.xmKbQ.GetBool(2229537);
	}

	public void OnClicked2(bool bChecked, bool bMain)
	{
		// The CSS state is captured before setChecked so UpdateICByCSSState receives the prior
		// state. The page-write flag, the value-changed event and the update happen only when the
		// flag actually changes, so clicking to the same value does nothing further.
		int cSSState = getCSSState();
		bool wasChecked = isChecked();
		setChecked(bChecked);
		if (wasChecked != isChecked())
		{
			if (xFcbQ != null)
			{
				xFcbQ.setNeedWritePage(b: true);
			}
			OnValueChanged(bMain);
			UpdateICByCSSState(cSSState);
		}
	}

	public void setCheckValue(string s)
	{
		this.xmKbQ = this.xmKbQ.PutString(xnIbQ, s);
	}

	public string getCheckValue()
	{
		return this.xmKbQ.GetString(xnIbQ);
	}

	public void setUnCheckValue(string s)
	{
		this.xmKbQ = this.xmKbQ.PutString(xoIbQ, s);
	}

	public string getUnCheckValue()
	{
		return this.xmKbQ.GetString(xoIbQ);
	}

	/// <summary>
	/// The saved form is "y" or "n".
	/// </summary>
	public override string getSaveMeValue(int version)
	{
		if (!isChecked())
		{
			return "n";
		}
		return "y";
	}

	public override void saveMe(OZInputValueList s, int version)
	{
		s.putN_One(this, version, getSaveMeValue(version));
	}

	/// <summary>
	/// Only exactly "y" or "n" changes the flag; any other stored text, or no entry from getN_One,
	/// leaves it as it is.
	/// </summary>
	public override void loadMe(OZInputValueList s, int version)
	{
		string value = "";
		if (s.getN_One(this, version, ref value))
		{
			if (JavaStringMethods.equals(value, "y"))
			{
				setChecked(b: true);
			}
			else if (JavaStringMethods.equals(value, "n"))
			{
				setChecked(b: false);
			}
		}
	}

	/// <summary>
	/// Reverse of getParamValue: v is compared with the check value and then the uncheck value,
	/// with xVqbQ prefixed where a value is its placeholder. With check value "Y" and uncheck value
	/// "N", "Y" checks the box, "N" unchecks it and any other text leaves it. If both values equal
	/// v, the later uncheck wins. Returns true only when the flag changed.
	/// </summary>
	public override bool setParamValue(string v)
	{
		bool wasChecked = isChecked();
		string text = getCheckValue();
		if (JavaStringMethods.equals(text, "::true"))
		{
			if (JavaStringMethods.equals(xVqbQ + text, v))
			{
				setChecked(b: true);
			}
		}
		else if (JavaStringMethods.equals(text, v))
		{
			setChecked(b: true);
		}
		text = getUnCheckValue();
		if (JavaStringMethods.equals(text, "::false"))
		{
			if (JavaStringMethods.equals(xVqbQ + text, v))
			{
				setChecked(b: false);
			}
		}
		else if (JavaStringMethods.equals(text, v))
		{
			setChecked(b: false);
		}
		return wasChecked != isChecked();
	}

	/// <summary>
	/// Each setter below assigns the map returned by its Put call back to xmKbQ.
	/// </summary>
	public void setCheckHorzAlign(int i)
	{
		this.xmKbQ = this.xmKbQ.PutInt(xAIbQ, i);
	}

	public int getCheckHorzAlign()
	{
		return this.xmKbQ.GetInt(xAIbQ);
	}

	public void setCheckFrameStyle(int i)
	{
		this.xmKbQ = this.xmKbQ.PutInt(xFIbQ, i);
	}

	public int getCheckFrameStyle()
	{
		return this.xmKbQ.GetInt(xFIbQ);
	}

	public void setCheckFrameColor(int c)
	{
		this.xmKbQ = this.xmKbQ.PutColor(xEIbQ, c);
	}

	public int getCheckFrameColor()
	{
		return this.xmKbQ.GetColor(xEIbQ);
	}

	public void setCheckFrameSize(double i)
	{
		this.xmKbQ = this.xmKbQ.PutFloat(xGIbQ, i);
	}

	public double getCheckFrameSize()
	{
		return this.xmKbQ.GetFloat(xGIbQ);
	}

	public void setCheckFrameThick(double i)
	{
		this.xmKbQ = this.xmKbQ.PutFloat(xDIbQ, i);
	}

	public double getCheckFrameThick()
	{
		return this.xmKbQ.GetFloat(xDIbQ);
	}

	public void setCheckMarkColor(int c)
	{
		this.xmKbQ = this.xmKbQ.PutColor(xXIbQ, c);
	}

	public int getCheckMarkColor()
	{
		return this.xmKbQ.GetColor(xXIbQ);
	}

	public void setCheckFrameBackgroundColor(int c)
	{
		this.xmKbQ = this.xmKbQ.PutColor(x5IbQ, c);
	}

	public int getCheckFrameBackgroundColor()
	{
		return this.xmKbQ.GetColor(x5IbQ);
	}

	public void setCheckStyle(int i)
	{
		this.xmKbQ = this.xmKbQ.PutInt(x1IbQ, i);
	}

	public int getCheckStyle()
	{
		return this.xmKbQ.GetInt(x1IbQ);
	}

	// The names the exporters and drawing helpers use for the same members.
	public bool Xx6q() => isChecked();
	public int Xu6q() => getCheckStyle();
	public int Xs6q() => getCheckHorzAlign();
	public int Xq6q() => getCheckFrameStyle();
	public int Xo6q() => getCheckFrameColor();
	public double Xp6q() => getCheckFrameSize();
	public double Xr6q() => getCheckFrameThick();
	public int Xt6q() => getCheckMarkColor();
	public int Xn6q() => getCheckFrameBackgroundColor();

	public override bool setAttr(string name, string v)
	{
		// When the base accepts a CHECKED attribute, CSS state 1 is re-synced with the flag; the
		// base result is returned either way.
		if (base.setAttr(name, v))
		{
			if (JavaStringMethods.equals(name, "CHECKED"))
			{
				if (!isChecked())
				{
					addCSSState(1);
				}
				else
				{
					removeCSSState(1);
				}
			}
			return true;
		}
		return false;
	}
}
