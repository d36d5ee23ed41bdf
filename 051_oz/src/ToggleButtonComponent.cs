/*
 * Implements a button that steps through a list of items. The selected index and the items string
 * live in the property map, and the caption is derived from both through OZComboBox helpers. CSS
 * state 1 is on whenever the index is negative; setSelection and the constructors keep it in step.
 * A click computes the next index by click type, runs OnClicked, and then, if the index changed,
 * passes the change through OnSelchange. That call updates the caption, marks the page for writing
 * and raises the value-changed event. writeMe and the stream constructor use the same field order.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows;
using common.io;
using valnolin.client.shape.cmd;
using oz.client.util;
using oz.cframework.cp.io;
internal class ToggleButtonComponent : zUmZ
{
	/// <summary>
	/// Click types accepted by _OnClicked as nType.
	/// </summary>
	public const int CLICK_NEXT = 0;

	public const int CLICK_PREV = 1;

	public const int CLICK_FIRST = 2;

	public const int CLICK_LAST = 3;

	public const int CLICK_CLEAR = 4;

	private ParameterList m_helper;

	public ToggleButtonComponent(OZContainer p)
		: base(p)
	{
		setType(87);
		setFlatStyle(1);
		setFillColor(zyuZ.RGB(240, 240, 240));
		// Starting with no selection also adds CSS state 1.
		setSelection(-1);
		setItems("");
		xmKbQ = xmKbQ.PutString(x5HbQ, "");
		addCSSState(1);
	}

	public ToggleButtonComponent(ToggleButtonComponent comp, OZContainer p)
		: base(comp, p)
	{
		// Copying does not re-run setSelection, so the CSS state is derived again here from the
		// copied index.
		if (getSelection() < 0)
		{
			addCSSState(1);
		}
		else
		{
			removeCSSState(1);
		}
	}

	public ToggleButtonComponent(OZContainer p, CJDataInputStream ins, int version)
		: this(p, ins, version, (IntMap<OZProperty>)null)
	{
	}

	public ToggleButtonComponent(OZContainer p, CJDataInputStream ins, int version, IntMap<OZProperty> props)
		: base(p, ins, version, props)
	{
		// Without a property map the fields come from the stream in writeMe's order, but only for
		// version 7051 and later. With a map, missing keys get the same defaults as the first
		// constructor.
		if ((object)props == null)
		{
			if (version >= 7051)
			{
				setSelection(ins.readInt());
				setItems(ins.readUTF());
				setFlatStyle(ins.readInt());
				xmKbQ = xmKbQ.PutString(x5HbQ, ins.readUTF());
			}
		}
		else
		{
			if (!xmKbQ.ContainKey(xqJbQ))
			{
				setItems("");
			}
			if (!xmKbQ.ContainKey(xsJbQ))
			{
				setFlatStyle(1);
			}
			if (!xmKbQ.ContainKey(x5HbQ))
			{
				xmKbQ = xmKbQ.PutString(x5HbQ, "");
			}
			if (getSelection() < 0)
			{
				addCSSState(1);
			}
			else
			{
				removeCSSState(1);
			}
		}
		// The caption is rebuilt from the index and items on both paths.
		updateCaptionFromSelection();
	}

	public override OZCBaseComponent Clone(OZContainer p)
	{
		XMbbq();
		ToggleButtonComponent result = new ToggleButtonComponent(this, p);
		return result;
	}

	public override void writeMe(CJDataOutputStream os, int version)
	{
		base.writeMe(os, version);
		os.writeInt(getSelection());
		os.writeUTF(getItems());
		os.writeInt(getFlatStyle());
		os.writeUTF(xmKbQ.GetString(x5HbQ));
	}

	public override string getParamValue()
	{
		int selected_index = getSelection();
		string items = getItems();
		return OZComboBox.GetParamValue(selected_index, items);
	}

	public override void paintInput(OZCDC pDC, bool bIgnoreDisableColorInputcomponent, bool bEnable, double x, double y, bool bHideContents)
	{
		if (!bHideContents)
		{
			// When disabled colours are ignored, the content is painted as enabled.
			paintMySelf_(pDC, bIgnoreDisableColorInputcomponent ? true : bEnable, x, y);
		}
	}

	public override void paintMySelf(OZCDC pDC, double x, double y)
	{
		int mode = pDC.xF2Q;
		if (mode == 2 || mode == 3 || mode == 4)
		{
			if (XVbbq() != null)
			{
				paintBackground(pDC, x, y);
			}
			paintMySelf_(pDC, true, x, y);
		}
	}

	public override void paintContents(OZCDC pDC, double x, double y)
	{
		int mode = pDC.xF2Q;
		if (mode == 2 || mode == 3 || mode == 4)
		{
			paintMySelf_(pDC, true, x, y);
		}
	}

	public void paintMySelf_(OZCDC pDC, bool bEnable, double x, double y)
	{
		// A non-transparent button in flat style 1 draws its own button shape, so the plain frame
		// is skipped.
		bool drawFrame = true;
		if (!isTransparent())
		{
			int fillColor = getFillColor();
			paintBackground_(pDC, x, y, fillColor);
			if (getFlatStyle() == 1)
			{
				ButtonComponent.paintButtonShape(this, pDC, x, y);
				drawFrame = false;
			}
		}
		zbjZ margin = getMargin();
		if (Xtcbq() == 1)
		{
			paintLabel(pDC, x, y, margin.xCibQ, margin.xEibQ, margin.xDibQ, margin.xFibQ, bEnable);
		}
		if (drawFrame && XVbbq() == null && !isNoFrame())
		{
			paintFrame(pDC, x, y);
		}
	}

	public override string getSaveMeValue(int version)
	{
		return zyuZ._toString(getSelection());
	}

	public override void saveMe(OZInputValueList s, int version)
	{
		s.putN_One(this, version, getSaveMeValue(version));
	}

	public override void loadMe(OZInputValueList s, int version)
	{
		string v = "";
		if (s.getN_One(this, version, ref v))
		{
			// The saved value is the index written by getSaveMeValue; the caption is recomputed
			// from it.
			setSelection(zyuZ._ttoi(v));
			updateCaptionFromSelection();
		}
	}

	/// <summary>
	/// Draws nothing, so the paintBackground call in paintMySelf has no effect here; the fill is
	/// painted by paintMySelf_ through paintBackground_.
	/// </summary>
	public override void paintBackground(OZCDC pDC, double x, double y)
	{
	}

	public int getFlatStyle()
	{
		return xmKbQ.GetInt(xsJbQ);
	}

	public void setFlatStyle(int c)
	{
		xmKbQ = xmKbQ.PutInt(xsJbQ, c);
	}

	public override bool isNoFrame()
	{
		return xmKbQ.GetBool(xtFbQ);
	}

	public override OZBorderThick getBorderTop()
	{
		return (OZBorderThick)xmKbQ.GetObject(xpFbQ);
	}

	public override OZBorderThick getBorderLeft()
	{
		return (OZBorderThick)xmKbQ.GetObject(xoFbQ);
	}

	public override OZBorderThick getBorderBottom()
	{
		return (OZBorderThick)xmKbQ.GetObject(xrFbQ);
	}

	public override OZBorderThick getBorderRight()
	{
		return (OZBorderThick)xmKbQ.GetObject(xqFbQ);
	}

	public override int getLeftLineColor()
	{
		return xmKbQ.GetColor(xOFbQ);
	}

	public override int getRightLineColor()
	{
		return xmKbQ.GetColor(xPFbQ);
	}

	public override int getTopLineColor()
	{
		return xmKbQ.GetColor(xQFbQ);
	}

	public override int getBottomLineColor()
	{
		return xmKbQ.GetColor(xRFbQ);
	}

	public override int getFrameDrawingMode()
	{
		if (XVbbq() != null)
		{
			return 2;
		}
		if (xmjbQ.Xulbq())
		{
			return xmKbQ.GetInt(xiGbQ);
		}
		return base.getFrameDrawingMode();
	}

	public override bool setAttr(string name, string v)
	{
		if (base.setAttr(name, v))
		{
			// The base class stores SELECTEDIDX without going through setSelection, so the CSS
			// state is synced again here.
			if (JavaStringMethods.equals(name, "SELECTEDIDX"))
			{
				if (getSelection() < 0)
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
		if (JavaStringMethods.equals(name, "ITEMS"))
		{
			// These escape tokens are turned back into a newline, a tab and a semicolon before the
			// items are stored.
			v = zyuZ.Replace(v, "~OZ#CRLF", "\n");
			v = zyuZ.Replace(v, "~OZ#TAB", "\t");
			v = zyuZ.Replace(v, "$OZ$", ";");
			setItems(v);
		}
		else
		{
			return false;
		}
		return true;
	}

	public override object getAttr(string name)
	{
		object attr = base.getAttr(name);
		// zyuZ.xT5cQ is the value returned when no attribute matches, so anything else came from
		// the base class.
		if (attr != zyuZ.xT5cQ)
		{
			return attr;
		}
		if (JavaStringMethods.equals(name, "ITEMS"))
		{
			return getItems();
		}
		return zyuZ.xT5cQ;
	}

	public void setItems(string s)
	{
		xmKbQ = xmKbQ.PutString(xqJbQ, s);
	}

	public string getItems()
	{
		return xmKbQ.GetString(xqJbQ);
	}

	public void updateCaptionFromSelection()
	{
		// Calls the base setter directly, because this class's override goes through setValue and
		// would look the item up again.
		base.setCaption_internal(GetCaptionByIndex(getSelection()));
	}

	// The names the attribute scripts and exporters use for the same members.
	public string Xm7q() => getItems();
	public int Xo7q() => getSelection();
	public void Xu7q() => updateCaptionFromSelection();

	public string GetCaptionByIndex(int selectedIdx)
	{
		if (selectedIdx < 0)
		{
			return "";
		}
		string items = getItems();
		return OZComboBox.GetCaptionValueByIndex(selectedIdx, items);
	}

	public override void setCaption_internal(string s)
	{
		// A caption set from outside is matched against the items, so it can change the selection.
		string v = s;
		setValue(v);
	}

	public void setSelection(int i)
	{
		xmKbQ = xmKbQ.PutInt(xAHbQ, i);
		if (i < 0)
		{
			addCSSState(1);
		}
		else
		{
			removeCSSState(1);
		}
	}

	public int getSelection()
	{
		return xmKbQ.GetInt(xAHbQ);
	}

	public override void setValue(string v)
	{
		string items = getItems();
		string caption_out = "";
		int selected_index = -1;
		// If v matches an item, both the index and the caption follow it. An empty v clears the
		// selection. Any other value changes nothing.
		if (OZComboBox.GetCaptionValue(v, items, ref caption_out, ref selected_index))
		{
			setSelection(selected_index);
			base.setCaption_internal(caption_out);
		}
		else if (zyuZ.IsEmpty(v))
		{
			setSelection(-1);
			base.setCaption_internal(v);
		}
	}

	public override bool setParamValue(string v)
	{
		int oldSelection = getSelection();
		setValue(v);
		// Reports true only when the value moved the selection.
		return oldSelection != getSelection();
	}

	public void _OnClicked(bool bMain, int nType)
	{
		getCSSState();
		int itemCount = getItemCount();
		int current = getSelection();
		int oldSelection = current;
		int next = -1;
		GetCaptionByIndex(current);
		// With 3 items and index 2, type 0 sets current to -1, so next is 0. With index 0, type 1
		// sets current to 3, so next is 2. With no items, type 3 gives -1.
		if (nType == 0)
		{
			if (itemCount <= current + 1)
			{
				current = -1;
			}
			next = current + 1;
		}
		else if (nType == 1)
		{
			if (current < 1)
			{
				current = itemCount;
			}
			next = current - 1;
		}
		else if (nType == 2)
		{
			next = 0;
		}
		else if (nType == 3)
		{
			next = itemCount - 1;
		}
		else if (nType == 4)
		{
			next = -1;
		}
		// The new index is set before OnClicked, so the handler sees it and may change it. The old
		// index is then restored so that OnSelchange finds a difference and runs its updates once.
		setSelection(next);
		OnClicked(bMain);
		int selected = getSelection();
		if (oldSelection != selected)
		{
			setSelection(oldSelection);
			OnSelchange(selected, bMain);
		}
	}

	public void OnSelchange(int i, bool bMain)
	{
		// The CSS state is captured before the index changes and passed to UpdateICByCSSState
		// afterwards.
		int cssState = getCSSState();
		int oldSelection = getSelection();
		setSelection(i);
		int newSelection = getSelection();
		if (oldSelection != newSelection)
		{
			updateCaptionFromSelection();
			if (xFcbQ != null)
			{
				xFcbQ.setNeedWritePage(true);
			}
			OnValueChanged(bMain);
			UpdateICByCSSState(cssState);
		}
	}

	public int getItemCount()
	{
		string s = getItems();
		int count = 0;
		// Counts the ReadString results whose first token is non-empty, with quote handling and
		// comma columns. An exception stops counting and returns the count so far.
		DelimitedTextReader tokenizer = new DelimitedTextReader(s);
		tokenizer.SetQuoteProcess(true);
		tokenizer.SetTokenCol(",");
		try
		{
			OZList<string> tokens = new OZList<string>();
			while (true)
			{
				tokens.SetCount(0);
				if (!tokenizer.ReadString(tokens))
				{
					break;
				}
				int tokenCount = tokens.GetCount();
				if (tokenCount > 0 && !zyuZ.IsEmpty(tokens.GetAt(0)))
				{
					tokens.GetAt(0);
					count++;
				}
			}
		}
		catch (Exception)
		{
		}
		return count;
	}
}
