/// <summary>
/// A form field that holds a value (text, choice, check box, radio button, signature). Beside the
/// actions of every field it may have a calculate action, written as /C in the field's /AA
/// dictionary and listed in the form's /CO calculation order.
/// </summary>
internal class PdfValueField : PdfFormField
{
    protected PdfAction xaYcQ;

    public PdfValueField(PdfPageCanvas p_pAOwner, string p_strAName)
        : base(p_pAOwner, p_strAName)
    {
    }

    public PdfAction XbYbq()
    {
        return xaYcQ;
    }

    /// <summary>
    /// The base leaves /AA open, so /C goes into the same dictionary.
    /// </summary>
    public override string CalcActions()
    {
        string actions = base.CalcActions();
        if (xaYcQ != null)
        {
            actions = actions + "/C " + PdfUtil.IntToStr(xaYcQ.XaVbq()) + " 0 R";
        }
        return actions;
    }
}
