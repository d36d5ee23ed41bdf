using System;
using oz.cframework.cp.client.api;

/// <summary>
/// The input field that groups the radio buttons (type 52) whose XE7q() returns it. It sends one
/// parameter for the group: the value of the checked button, or with multi-select the values of
/// all checked buttons as one comma separated list, or the uncheck value when none is checked.
/// It caches which buttons are checked and keeps the CSS state bit 1 (empty) in step with it.
/// </summary>
internal class OZRadioGroup : zUmZ
{
    private const int TYPE_RADIOBUTTON = 52;
    private const int CSSSTATE_EMPTY = 1;

    /// <summary>
    /// Cached selection. "-2" means not computed yet, "-1" means nothing checked, otherwise the
    /// index of the checked button or a list such as "[0,2]".
    /// </summary>
    private string valueIndex = "-2";
    private bool multiSelectable;
    private bool unCheckable;
    private string unCheckValue = "";

    public OZRadioGroup(OZContainer p)
        : base(p)
    {
        setFormID("");
        setSendable(true);
        setRequired(false);
        // The field starts out empty until a scan finds a checked button.
        addCSSState(CSSSTATE_EMPTY);
    }

    /// <summary>
    /// The cache is reset rather than copied, because the clone's radio buttons are different
    /// objects from the source's.
    /// </summary>
    public OZRadioGroup(OZRadioGroup comp, OZContainer p)
        : base(comp, p)
    {
        multiSelectable = comp.multiSelectable;
        unCheckable = comp.unCheckable;
        unCheckValue = comp.unCheckValue;
        valueIndex = "-2";
    }

    public override OZCBaseComponent Clone(OZContainer p)
    {
        return new OZRadioGroup(this, p);
    }

    /// <summary>
    /// The parameter name is the form id, or the group's name when the form id is empty.
    /// </summary>
    public override string getParamName()
    {
        string v = X57q();
        if (zyuZ.IsEmpty(v))
        {
            return getName();
        }
        return v;
    }

    public bool Xa8q()
    {
        return multiSelectable;
    }

    /// <summary>
    /// Switching multi-select changes how the checked buttons read: the cache is scanned again.
    /// </summary>
    public void SetMultiSelectable(bool b)
    {
        multiSelectable = b;
        valueIndex = "-2";
    }

    public bool isUnCheckable()
    {
        return unCheckable;
    }

    public void SetUnCheckable(bool b)
    {
        unCheckable = b;
    }

    /// <summary>
    /// The value the group sends when no button is checked.
    /// </summary>
    public string getUnCheckedValue()
    {
        return unCheckValue;
    }

    public void setUnCheckValue(string s)
    {
        unCheckValue = s == null ? "" : s;
    }

    /// <summary>
    /// The first button of the group, in report order, that is enabled on the given screen.
    /// </summary>
    public OZInputRadioButton GetFirstValidButton(bool bIsMain)
    {
        OZList<OZInputRadioButton> buttons = GetButtons();
        for (int i = 0; i < buttons.size(); i++)
        {
            if (buttons.@get(i).IsMultiScreenEnable(bIsMain))
            {
                return buttons.@get(i);
            }
        }
        return null;
    }

    /// <summary>
    /// The bounds that hold every button of the group enabled on the given screen and placed on
    /// the page of the first one; null when none is.
    /// </summary>
    public zbjZ GetValidRadioButtonsRect(bool bIsMain)
    {
        OZInputRadioButton first = GetFirstValidButton(bIsMain);
        if (first == null)
        {
            return null;
        }
        OZPage page = first.getPage();
        zbjZ rect = null;
        OZList<OZInputRadioButton> buttons = GetButtons();
        for (int i = 0; i < buttons.size(); i++)
        {
            OZInputRadioButton rb = buttons.@get(i);
            if (!rb.IsMultiScreenEnable(bIsMain) || rb.getPage() != page)
            {
                continue;
            }
            zbjZ r = new zbjZ(rb.getLeft(), rb.getTop(), rb.getLeft() + rb.getWidth(), rb.getTop() + rb.getHeight());
            if (rect == null)
            {
                rect = r;
            }
            else
            {
                rect.UnionRect(new zbjZ(rect), r);
            }
        }
        return rect;
    }

    /// <summary>
    /// A button of the group changed: the checked buttons are scanned again on the next
    /// getCSSState.
    /// </summary>
    public void Xk8q()
    {
        valueIndex = "-2";
    }

    /// <summary>
    /// The buttons of this group in report order.
    /// </summary>
    private OZList<OZInputRadioButton> GetButtons()
    {
        OZList<OZInputRadioButton> buttons = new OZList<OZInputRadioButton>();
        OZList<OZCBaseComponent> components = xmjbQ.XFkbq();
        for (int i = 0; i < components.size(); i++)
        {
            OZCBaseComponent comp = components.@get(i);
            if (comp.getType() == TYPE_RADIOBUTTON && ((OZInputRadioButton)comp).XE7q() == this)
            {
                buttons.Add((OZInputRadioButton)comp);
            }
        }
        return buttons;
    }

    /// <summary>
    /// A rescan happens only while the cache is invalid. Indexes count only the buttons in this
    /// group, in report order, from 0: with the 2nd and 4th checked, multi-select gives "[1,3]";
    /// single select keeps the first checked one.
    /// </summary>
    public override int getCSSState()
    {
        if (JavaStringMethods.equals(valueIndex, "-2"))
        {
            bool bCheck = false;
            OZList<OZInputRadioButton> buttons = GetButtons();
            if (multiSelectable)
            {
                valueIndex = "";
                for (int i = 0; i < buttons.size(); i++)
                {
                    if (buttons.@get(i).Xx6q())
                    {
                        bCheck = true;
                        valueIndex += (zyuZ.IsEmpty(valueIndex) ? "[" : ",") + zyuZ.valueOf(i);
                    }
                }
                if (bCheck)
                {
                    valueIndex += "]";
                }
            }
            else
            {
                for (int i = 0; i < buttons.size(); i++)
                {
                    if (buttons.@get(i).Xx6q())
                    {
                        bCheck = true;
                        valueIndex = zyuZ.valueOf(i);
                        break;
                    }
                }
            }
            if (!bCheck)
            {
                valueIndex = "-1";
                addCSSState(CSSSTATE_EMPTY);
            }
            else
            {
                removeCSSState(CSSSTATE_EMPTY);
            }
        }
        return base.getCSSState();
    }

    /// <summary>
    /// An empty value, or one equal to the uncheck value, adds nothing. With multi-select the value
    /// is read as one comma separated line with quotes.
    /// </summary>
    public void parseMultiValue(string strValue, OZList<string> values)
    {
        if (zyuZ.IsEmpty(strValue) || JavaStringMethods.equals(strValue, unCheckValue))
        {
            return;
        }
        if (multiSelectable)
        {
            OZCSVStringReader st = new OZCSVStringReader(strValue);
            st.SetQuoteProcess(true);
            st.SetTokenCol(",");
            try
            {
                st.ReadString(values);
            }
            catch (System.Exception)
            {
            }
        }
        else
        {
            values.Add(strValue);
        }
    }

    /// <summary>
    /// Values are quoted CSV style: an embedded comma, quote or newline wraps the value in quotes,
    /// quotes are doubled and CRs dropped, so a"b becomes "a""b". Without multi-select the first
    /// checked button's value is returned. With no checked button the uncheck value is.
    /// </summary>
    public string buildMultiValue(bool bVisibleOnly)
    {
        OZList<OZInputRadioButton> buttons = GetButtons();
        if (multiSelectable)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            for (int i = 0; i < buttons.size(); i++)
            {
                OZInputRadioButton rb = buttons.@get(i);
                if ((bVisibleOnly && !rb.IsVisible()) || !rb.Xx6q())
                {
                    continue;
                }
                string v = rb.getParamValue();
                bool bHasCommaOrQuote = v.IndexOf(',') != -1;
                if (v.IndexOf('"') != -1)
                {
                    v = v.Replace("\"", "\"\"");
                    bHasCommaOrQuote = true;
                }
                if (v.IndexOf('\n') != -1)
                {
                    v = v.Replace("\r", "");
                    bHasCommaOrQuote = true;
                }
                if (bHasCommaOrQuote)
                {
                    v = "\"" + v + "\"";
                }
                if (sb.Length > 0)
                {
                    sb.Append(',');
                }
                sb.Append(v);
            }
            if (sb.Length > 0)
            {
                return sb.ToString();
            }
        }
        else
        {
            for (int i = 0; i < buttons.size(); i++)
            {
                OZInputRadioButton rb = buttons.@get(i);
                if ((!bVisibleOnly || rb.IsVisible()) && rb.Xx6q())
                {
                    return rb.getParamValue();
                }
            }
        }
        return unCheckValue;
    }
}
