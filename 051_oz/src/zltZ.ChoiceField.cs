/*
 * Describes a combo-box choice field and writes it out. The constructor registers the field with
 * the owning file. XfVbq paints the current value into the appearance canvas xEVcQ. Save adds that
 * canvas's fonts to the file-level font list, saves the canvas, and then writes the widget
 * dictionary with options, value, flags and default appearance. Callers fill the option strings
 * through the list returned by Xm7q before Save. XfVbq must run before the /DA entry is built,
 * because XfVbq sets xPVcQ.
 */
using System;

internal class zltZ : PdfValueField
{
    private bool editEnabled;
    /// <summary>
    /// This appearance canvas is created anew on each Save, and XfVbq draws on it, so XfVbq relies
    /// on Save having set it first.
    /// </summary>
    protected PdfPageCanvas xEVcQ;
    /// <summary>
    /// The options are written in list order as the /Opt array; an empty list still writes an empty
    /// array.
    /// </summary>
    private OZList<string> options = new OZList<string>();

    public zltZ(PdfPageCanvas p_pAOwner, string p_strAName) : base(p_pAOwner, p_strAName)
    {
        this.editEnabled = false;
        PdfFile lOwner = base.getOwner().getOwner();
        lOwner.X8Vbq().AddField(p_strAName, this);
    }

    public void setEditEnabled(bool p_bEditEnabled)
    {
        this.editEnabled = p_bEditEnabled;
    }

    public bool XiVbq()
    {
        return this.editEnabled;
    }

    protected void XfVbq()
    {
        int[] numArray = new int[3];
        int[] numArray2 = new int[3];
        int[] numArray3 = new int[3];
        numArray[0] = zyuZ.GetRValue(this.xHcbQ.XRBq());
        numArray[1] = zyuZ.GetGValue(this.xHcbQ.XRBq());
        numArray[2] = zyuZ.GetBValue(this.xHcbQ.XRBq());
        numArray2[0] = zyuZ.GetRValue(this.XRBq());
        numArray2[1] = zyuZ.GetGValue(this.XRBq());
        numArray2[2] = zyuZ.GetBValue(this.XRBq());
        numArray3[0] = zyuZ.GetRValue(this.x2VcQ);
        numArray3[1] = zyuZ.GetGValue(this.x2VcQ);
        numArray3[2] = zyuZ.GetBValue(this.x2VcQ);
        this.xEVcQ.xYSbQ = Math.Abs(this.xXVcQ - this.xVVcQ);
        this.xEVcQ.xhZcQ = Math.Abs(this.xYVcQ - this.xWVcQ);
        this.xEVcQ.xA1cQ = false;
        this.xEVcQ.SetLineWidth(1.0);
        this.xEVcQ.SetRGBColorStroke(((double) numArray3[0]) / 255.0, ((double) numArray3[1]) / 255.0, ((double) numArray3[2]) / 255.0);
        this.xEVcQ.SetRGBColorFill(((double) numArray2[0]) / 255.0, ((double) numArray2[1]) / 255.0, ((double) numArray2[2]) / 255.0);
        this.xEVcQ.Rectangle(0.0, 0.0, this.xEVcQ.xYSbQ, this.xEVcQ.xhZcQ);
        // 0xffffff suppresses a part of the painting. Border and background both set give fill and
        // stroke; border only gives stroke; background only gives fill. When neither is set
        // nothing is painted, and NewPath drops the rectangle.
        if (this.XBVbq() != 0xffffff)
        {
            if (this.XRBq() == 0xffffff)
            {
                this.xEVcQ.Stroke();
            }
            else
            {
                this.xEVcQ.FillAndStroke();
            }
        }
        else if (this.XRBq() != 0xffffff)
        {
            this.xEVcQ.Fill();
        }
        // The box is laid down again as a clip path, so the value text cannot draw outside the
        // field.
        this.xEVcQ.NewPath();
        this.xEVcQ.Rectangle(0.0, 0.0, this.xEVcQ.xYSbQ, this.xEVcQ.xhZcQ);
        this.xEVcQ.Clip();
        this.xEVcQ.NewPath();
        // /Tx BMC and EMC mark the text as the variable-text content of a form field, the form PDF
        // viewers expect when they regenerate the appearance.
        this.xEVcQ.AppendAction("/Tx BMC", 7);
        this.xEVcQ.BeginText();
        this.xEVcQ.SetRGBColorFill(((double) numArray[0]) / 255.0, ((double) numArray[1]) / 255.0, ((double) numArray[2]) / 255.0);
        this.xEVcQ.SetActiveFont(this.xHcbQ.getName(), this.xHcbQ.XiDq(), this.xHcbQ.getSize(), this.xHcbQ.Xjbbq());
        // The resource name of the font just made active is kept in xPVcQ for the /DA string that
        // Save writes.
        this.xPVcQ = this.xEVcQ.getOwner().XABbq().XVXbq().x2YcQ;
        if (!zyuZ.IsEmpty(this.xObbQ))
        {
            PdfFont zatz2 = this.xEVcQ.getOwner().XABbq().XVXbq();
            byte[] lpszRawA = (zatz2.x5YcQ || !zatz2.xXYcQ) ? PdfFieldTextEncoding.ToCStringA(this.xObbQ) : PdfFieldTextEncoding.ToUCS2B(this.xObbQ);
            // The text is inset 2 units from each edge: a 150 by 20 canvas gives IntRect(2, 2,
            // 148, 18).
            this.xEVcQ.TextBox(new IntRect(2, 2, this.xEVcQ.xYSbQ - 2, this.xEVcQ.xhZcQ - 2), lpszRawA, 0, 1);
        }
        this.xEVcQ.EndText();
        this.xEVcQ.AppendAction("EMC", 3);
    }

    public override void Save()
    {
        PdfFile lOwner = base.getOwner().getOwner();
        this.xEVcQ = new PdfPageCanvas(lOwner);
        this.xEVcQ.xK1cQ = true;
        this.xEVcQ.xL1cQ = true;
        this.XfVbq();
        // Each font the canvas used is added to the file-level list once, compared by reference,
        // so a font shared by several fields is not listed twice.
        for (int i = 0; i < this.xEVcQ.xD1cQ.GetCount(); i++)
        {
            PdfFont item = this.xEVcQ.xD1cQ.GetAt(i);
            OZList<PdfFont> zquz = lOwner.X8Vbq().XABbq();
            bool flag = false;
            for (int j = 0; j < zquz.GetCount(); j++)
            {
                if (zquz.GetAt(j) == item)
                {
                    flag = true;
                    break;
                }
            }
            if (!flag)
            {
                zquz.Add(item);
            }
        }
        // The canvas is saved before the widget object starts, and its xH1cQ is later written as
        // the /AP /N reference.
        this.xEVcQ.Save();
        this.xZVcQ = lOwner.startObj(this.xZVcQ);
        lOwner.writeLine("/Type /Annot", 12);
        lOwner.writeLine("/Subtype /Widget", 0x10);
        lOwner.write("/Rect [", 7);
        lOwner.write(PdfUtil.IntToStr(this.xVVcQ));
        lOwner.write(" ", 1);
        lOwner.write(PdfUtil.IntToStr(this.xYVcQ));
        lOwner.write(" ", 1);
        lOwner.write(PdfUtil.IntToStr(this.xXVcQ));
        lOwner.write(" ", 1);
        lOwner.write(PdfUtil.IntToStr(this.xWVcQ));
        lOwner.writeLine("]", 1);
        lOwner.writeLine("/FT /Ch", 7);
        lOwner.write("/F ", 3);
        lOwner.writeLine(PdfUtil.IntToStr(this.XDVbq()));
        lOwner.write("/P ", 3);
        lOwner.write(PdfUtil.IntToStr(this.getOwner().xH1cQ));
        lOwner.writeLine(" 0 R", 4);
        if (this.xRJQ != null)
        {
            lOwner.write("/Parent ", 8);
            lOwner.write(PdfUtil.IntToStr(this.xRJQ.xZVcQ));
            lOwner.writeLine(" 0 R", 4);
        }
        lOwner.write("/T (", 4);
        lOwner.writeBytes(PdfUtil.EscapeSpecialChar2(PdfEncryptor.EncodeBytes(lOwner.xLWcQ, lOwner.xaVcQ, this.xZVcQ, PdfUtil.ToUnicode(this.getName()))));
        lOwner.writeLine(")", 1);
        // 0x20000 is the PDF combo flag and is always set. The getters add 1 (read-only) and 2
        // (required), and editEnabled adds 0x40000 (editable). For example, a required, editable
        // field gives 0x60002.
        int num2 = 0x20000;
        if (this.XNBbq())
        {
            num2 |= 1;
        }
        if (this.XtVbq())
        {
            num2 |= 2;
        }
        if (this.editEnabled)
        {
            num2 |= 0x40000;
        }
        lOwner.write("/Ff ", 4);
        lOwner.writeLine(PdfUtil.IntToStr(num2));
        lOwner.write("/Opt [", 6);
        for (int j = 0; j < this.options.GetCount(); j++)
        {
            byte[] bytes = PdfUtil.ToUnicode(this.options.GetAt(j));
            lOwner.write(" (", 2);
            lOwner.writeBytes(PdfUtil.EscapeSpecialChar2(PdfEncryptor.EncodeBytes(lOwner.xLWcQ, lOwner.xaVcQ, this.xZVcQ, bytes)));
            lOwner.writeLine(")", 1);
        }
        lOwner.writeLine("]", 1);
        // The value and the default value receive the same bytes, and both are left out when xObbQ
        // is empty.
        if (!zyuZ.IsEmpty(this.xObbQ))
        {
            byte[] buffer2 = PdfUtil.ToUnicode(this.xObbQ);
            lOwner.write("/V (", 4);
            lOwner.writeBytes(PdfUtil.EscapeSpecialChar2(PdfEncryptor.EncodeBytes(lOwner.xLWcQ, lOwner.xaVcQ, this.xZVcQ, buffer2)));
            lOwner.writeLine(")", 1);
            lOwner.write("/DV (", 5);
            lOwner.writeBytes(PdfUtil.EscapeSpecialChar2(PdfEncryptor.EncodeBytes(lOwner.xLWcQ, lOwner.xaVcQ, this.xZVcQ, buffer2)));
            lOwner.writeLine(")", 1);
        }
        lOwner.write("/DA (", 5);
        // The default appearance has the form "/name size Tf r g b rg". It is built from xPVcQ,
        // the font size and the font colour scaled to 0–1.
        lOwner.writeBytes(PdfUtil.EscapeSpecialChar2(PdfEncryptor.EncodeStr(lOwner.xLWcQ, lOwner.xaVcQ, this.xZVcQ, "/" + this.xPVcQ + " " + PdfUtil.IntToStr(this.xHcbQ.getSize())
            + " Tf " + PdfUtil.FormatFloat(((double) zyuZ.GetRValue(this.xHcbQ.XRBq())) / 255.0)
            + " " + PdfUtil.FormatFloat(((double) zyuZ.GetGValue(this.xHcbQ.XRBq())) / 255.0)
            + " " + PdfUtil.FormatFloat(((double) zyuZ.GetBValue(this.xHcbQ.XRBq())) / 255.0)
            + " rg")));
        lOwner.writeLine(")", 1);
        lOwner.write("/AP <</N ", 9);
        lOwner.write(PdfUtil.IntToStr(this.xEVcQ.xH1cQ));
        lOwner.writeLine(" 0 R >> ", 8);
        lOwner.write(this.CalcActions());
        lOwner.writeLine(">>", 2);
        lOwner.XZVbq();
        lOwner.X1Vbq();
    }

    public OZList<string> Xm7q()
    {
        return this.options;
    }
}
