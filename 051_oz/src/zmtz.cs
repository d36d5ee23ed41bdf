/*
 * Base form field that keeps the dotted full name, parent, read-only and required flags, field
 * font, colour and six event actions. The mouse and set-focus setters push a new action to the
 * head of that event's chain, link the earlier one through xxVcQ, and append the new action to the
 * file's action list. CalcActions turns the actions into an /A entry and an /AA dictionary that it
 * leaves open for the caller to close.
 */
using System;

internal class PdfFormField : PdfAnnotation
{
	private bool required;

	private bool readOnly;

	private PdfAction onMouseDown;

	private PdfAction onMouseExit;

	private PdfAction onMouseEnter;

	private PdfAction onMouseUp;

	private PdfAction onLostFocus;

	private PdfAction onSetFocus;

	/// <summary>
	/// Parent field, written as /Parent by subclasses; for root fields the form itself becomes the
	/// parent.
	/// </summary>
	protected PdfFormField xRJQ;

	public int xNVcQ;

	public PdfFieldFont xHcbQ;

	public zotZ xOVcQ;

	private string fullName = "";

	/// <summary>
	/// Font resource name that subclasses fill in while painting and use in /DA.
	/// </summary>
	public string xPVcQ = "";

	public PdfFormField(PdfPageCanvas p_pAOwner, string p_strAName)
		: base(p_pAOwner)
	{
		xRJQ = null;
		required = false;
		readOnly = false;
		fullName = p_strAName;
		xHcbQ = new PdfFieldFont();
		xOVcQ = new zotZ();
		xNVcQ = 16777215;
		// The page constructor sets xNVcQ to 16777215 (0xFFFFFF), which leaves /BG out in zftZ.
		// The file constructor sets x2VcQ to 0 and leaves xNVcQ at 0.
		x2VcQ = 16777215;
		onMouseDown = null;
		onMouseExit = null;
		onMouseEnter = null;
		onMouseUp = null;
		onLostFocus = null;
		onSetFocus = null;
	}

	public PdfFormField(PdfFile p_pAOwner)
		: base(p_pAOwner)
	{
		xRJQ = null;
		required = false;
		readOnly = false;
		xHcbQ = new PdfFieldFont();
		xOVcQ = new zotZ();
		x2VcQ = 0;
		onMouseDown = null;
		onMouseExit = null;
		onMouseEnter = null;
		onMouseUp = null;
		onLostFocus = null;
		onSetFocus = null;
	}

	/// <summary>
	/// Mouse-up becomes /A outside /AA, and the other events go inside /AA. Mouse-up 7 and enter 9
	/// give "/A 7 0 R\r\n/AA &lt;&lt;/E 9 0 R", with no closing &gt;&gt;.
	/// </summary>
	public virtual string CalcActions()
	{
		string actions = "";
		if (XrVbq() != null)
		{
			actions = actions + "/A " + PdfUtil.IntToStr(XrVbq().XaVbq()) + " 0 R\r\n";
		}
		actions += "/AA <<";
		if (XpVbq() != null)
		{
			actions = actions + "/E " + PdfUtil.IntToStr(XpVbq().XaVbq()) + " 0 R";
		}
		if (XqVbq() != null)
		{
			actions = actions + "/X " + PdfUtil.IntToStr(XqVbq().XaVbq()) + " 0 R";
		}
		if (XoVbq() != null)
		{
			actions = actions + "/D " + PdfUtil.IntToStr(XoVbq().XaVbq()) + " 0 R";
		}
		if (XnVbq() != null)
		{
			actions = actions + "/Bl " + PdfUtil.IntToStr(XnVbq().XaVbq()) + " 0 R";
		}
		if (XsVbq() != null)
		{
			actions = actions + "/Fo " + PdfUtil.IntToStr(XsVbq().XaVbq()) + " 0 R";
		}
		return actions;
	}

	public void setReadOnly(bool p_bReadOnly)
	{
		readOnly = p_bReadOnly;
	}

	public bool XNBbq()
	{
		return readOnly;
	}

	public void setRequired(bool p_bRequired)
	{
	}

	public bool XtVbq()
	{
		return required;
	}

	public void setName(string p_strValue)
	{
		fullName = p_strValue;
	}

	public string getName()
	{
		// "A.B.name" gives "name". A dot at index 0 does not split, so ".x" is returned whole.
		int dotIndex = fullName.LastIndexOf('.');
		if (dotIndex > 0)
		{
			return fullName.Substring(dotIndex + 1);
		}
		return fullName;
	}

	public string XkVbq()
	{
		// "A.B.name" gives "A.B"; a name with no dot gives an empty string.
		int dotIndex = fullName.LastIndexOf('.');
		if (dotIndex > 0)
		{
			return zyuZ.left(fullName, dotIndex);
		}
		return "";
	}

	public string XlVbq()
	{
		return fullName;
	}

	public void setColor(int p_Value)
	{
		xNVcQ = p_Value;
	}

	public int XRBq()
	{
		return xNVcQ;
	}

	public PdfFormField XDYq()
	{
		return xRJQ;
	}

	public void setParent(PdfFormField value)
	{
		xRJQ = value;
	}

	public PdfFieldFont XzBbq()
	{
		return xHcbQ;
	}

	public zotZ XmVbq()
	{
		return xOVcQ;
	}

	/// <summary>
	/// After setting a and then b, onMouseDown is b and b.xxVcQ is a, so the latest action heads
	/// the chain.
	/// </summary>
	public void setOnMouseDown(PdfAction p_pValue)
	{
		if (onMouseDown == null)
		{
			onMouseDown = p_pValue;
		}
		else
		{
			p_pValue.xxVcQ = onMouseDown;
			onMouseDown = p_pValue;
		}
		getOwner().getOwner().appendAction(p_pValue);
	}

	public PdfAction XoVbq()
	{
		return onMouseDown;
	}

	public void setOnMouseEnter(PdfAction p_pValue)
	{
		if (onMouseEnter == null)
		{
			onMouseEnter = p_pValue;
		}
		else
		{
			p_pValue.xxVcQ = onMouseEnter;
			onMouseEnter = p_pValue;
		}
		getOwner().getOwner().appendAction(p_pValue);
	}

	public PdfAction XpVbq()
	{
		return onMouseEnter;
	}

	public void setOnMouseExit(PdfAction p_pValue)
	{
		if (onMouseExit == null)
		{
			onMouseExit = p_pValue;
		}
		else
		{
			p_pValue.xxVcQ = onMouseExit;
			onMouseExit = p_pValue;
		}
		getOwner().getOwner().appendAction(p_pValue);
	}

	public PdfAction XqVbq()
	{
		return onMouseExit;
	}

	public void setOnMouseUp(PdfAction p_pValue)
	{
		if (onMouseUp == null)
		{
			onMouseUp = p_pValue;
		}
		else
		{
			p_pValue.xxVcQ = onMouseUp;
			onMouseUp = p_pValue;
		}
		getOwner().getOwner().appendAction(p_pValue);
	}

	public PdfAction XrVbq()
	{
		return onMouseUp;
	}

	public void setOnLostFocus(PdfAction p_pValue)
	{
	}

	public PdfAction XnVbq()
	{
		return onLostFocus;
	}

	public void setOnSetFocus(PdfAction p_pValue)
	{
		if (onSetFocus == null)
		{
			onSetFocus = p_pValue;
		}
		else
		{
			p_pValue.xxVcQ = onSetFocus;
			onSetFocus = p_pValue;
		}
		getOwner().getOwner().appendAction(p_pValue);
	}

	public PdfAction XsVbq()
	{
		return onSetFocus;
	}
}
