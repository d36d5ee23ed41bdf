/*
 * Describes a text field and writes it out as a widget annotation. The constructor sets defaults
 * and registers the field with the owning file. Setters change the password, multiline,
 * maximum-length, justification, guide and hidden settings, which Save turns into field flags and
 * optional entries. Save first paints the appearance canvas through Paint, adds the canvas's fonts
 * to the file-level font list and saves the canvas, then writes the widget dictionary that points
 * to it. Paint also sets xPVcQ, which the later /DA entry uses.
 */
using System;

internal class zttZ : PdfValueField
{
    private bool isPassword;
    private bool showBorder;
    private bool multiline;
    /// <summary>
    /// A value of 0 means no limit, and Save then omits /MaxLen.
    /// </summary>
    private int maxLength;
    /// <summary>
    /// 1 and 2 are written as /Q 1 (centred) and /Q 2 (right-aligned). Any other value writes no
    /// /Q, which PDF reads as left-aligned.
    /// </summary>
    private int justification;
    private bool hidden;
    /// <summary>
    /// This is written as a /Guide entry only when it is non-empty; it is empty by default.
    /// </summary>
    private string guide;

    public zttZ(PdfPageCanvas p_pAOwner, string p_strAName) : base(p_pAOwner, p_strAName)
    {
        this.showBorder = true;
        this.multiline = false;
        this.isPassword = false;
        this.maxLength = 0;
        this.hidden = false;
        this.justification = 0;
        this.guide = "";
        PdfFile lOwner = base.getOwner().getOwner();
        lOwner.X8Vbq().AddField(p_strAName, this);
    }

    public int XF8q()
    {
        return this.maxLength;
    }

    public void setGuide(string value)
    {
        this.guide = value;
    }

    public string XWWbq()
    {
        return this.guide;
    }

    public override void Save()
    {
        PdfFile lOwner = base.getOwner().getOwner();
        PdfPageCanvas pShow = null;
        pShow = new PdfPageCanvas(lOwner);
        pShow.xK1cQ = true;
        pShow.xL1cQ = true;
        this.Paint(pShow);
        // Each font the appearance used is added once to the file-level font list, compared by
        // reference, so the list has no repeats across fields.
        for (int i = 0; i < pShow.xD1cQ.GetCount(); i++)
        {
            PdfFont item = pShow.xD1cQ.GetAt(i);
            OZList<PdfFont> xABbq = this.getOwner().getOwner().X8Vbq().XABbq();
            bool flag = false;
            for (int j = 0; j < xABbq.GetCount(); j++)
            {
                if (xABbq.GetAt(j) == item)
                {
                    flag = true;
                    break;
                }
            }
            if (!flag)
            {
                xABbq.Add(item);
            }
        }
        // The canvas is saved before the widget object starts, so its xH1cQ can be written below
        // as the /AP /N reference.
        pShow.Save();
        // startObj sets xZVcQ, and every later string encoding takes that as its object number, so
        // all encoded strings must come after this line.
        this.xZVcQ = lOwner.startObj(this.xZVcQ);
        lOwner.writeLine("/Type /Annot", 12);
        lOwner.writeLine("/Subtype /Widget", 0x10);
        lOwner.writeLine("/FT /Tx", 7);
        if (this.xRJQ != null)
        {
            lOwner.write("/Parent ", 8);
            lOwner.write(PdfUtil.IntToStr(this.xRJQ.xZVcQ));
            lOwner.writeLine(" 0 R", 4);
        }
        lOwner.write("/Rect [", 7);
        lOwner.write(PdfUtil.IntToStr(this.xVVcQ));
        lOwner.write(" ", 1);
        lOwner.write(PdfUtil.IntToStr(this.xYVcQ));
        lOwner.write(" ", 1);
        lOwner.write(PdfUtil.IntToStr(this.xXVcQ));
        lOwner.write(" ", 1);
        lOwner.write(PdfUtil.IntToStr(this.xWVcQ));
        lOwner.writeLine("]", 1);
        lOwner.write("/F ", 3);
        lOwner.writeLine(PdfUtil.IntToStr(this.XDVbq()));
        // The field flags combine as PDF defines them: 1 read-only, 2 required, 0x1000 multiline,
        // 0x2000 password. For example, a required password field gives 0x2002.
        int num2 = 0;
        if (this.XNBbq())
        {
            num2 |= 1;
        }
        if (this.XtVbq())
        {
            num2 |= 2;
        }
        if (this.multiline)
        {
            int num3 = 0x1000;
            num2 |= num3;
        }
        if (this.isPassword)
        {
            int num3 = 0x2000;
            num2 |= num3;
        }
        lOwner.write("/Ff ", 4);
        lOwner.writeLine(PdfUtil.IntToStr(num2));
        switch (this.justification)
        {
            case 1:
                lOwner.writeLine("/Q 1", 4);
                break;
            case 2:
                lOwner.writeLine("/Q 2", 4);
                break;
        }
        lOwner.write("/P ", 3);
        lOwner.write(PdfUtil.IntToStr(this.getOwner().xH1cQ));
        lOwner.writeLine(" 0 R", 4);
        lOwner.write("/T (", 4);
        lOwner.writeBytes(PdfUtil.EscapeSpecialChar2(PdfEncryptor.EncodeBytes(lOwner.xLWcQ, lOwner.xaVcQ, this.xZVcQ, PdfUtil.ToUnicode(this.getName()))));
        lOwner.writeLine(")", 1);
        if (!zyuZ.IsEmpty(this.XWWbq()))
        {
            lOwner.write("/Guide (", 8);
            lOwner.writeBytes(PdfUtil.EscapeSpecialChar2(PdfEncryptor.EncodeBytes(lOwner.xLWcQ, lOwner.xaVcQ, this.xZVcQ, PdfUtil.ToUnicode(this.XWWbq()))));
            lOwner.writeLine(")", 1);
        }
        // /V and /DV share the same bytes and are left out when xObbQ is empty. They hold the
        // stored text; the asterisk masking exists only in the appearance drawn by Paint.
        if (!zyuZ.IsEmpty(this.xObbQ))
        {
            byte[] buffer = PdfUtil.ToUnicode(this.xObbQ);
            lOwner.write("/V (", 4);
            lOwner.writeBytes(PdfUtil.EscapeSpecialChar2(PdfEncryptor.EncodeBytes(lOwner.xLWcQ, lOwner.xaVcQ, this.xZVcQ, buffer)));
            lOwner.writeLine(")", 1);
            lOwner.write("/DV (", 5);
            lOwner.writeBytes(PdfUtil.EscapeSpecialChar2(PdfEncryptor.EncodeBytes(lOwner.xLWcQ, lOwner.xaVcQ, this.xZVcQ, buffer)));
            lOwner.writeLine(")", 1);
        }
        // The /MK entry holds /BC and /BG strings, each encoded with this object's number like the
        // other strings.
        lOwner.write("/MK <<", 6);
        lOwner.write("/BC (", 5);
        lOwner.writeBytes(PdfUtil.EscapeSpecialChar2(PdfEncryptor.EncodeStr(lOwner.xLWcQ, lOwner.xaVcQ, this.xZVcQ, "?")));
        lOwner.write(")", 1);
        lOwner.write("/BG (", 5);
        lOwner.writeBytes(PdfUtil.EscapeSpecialChar2(PdfEncryptor.EncodeStr(lOwner.xLWcQ, lOwner.xaVcQ, this.xZVcQ, "?")));
        lOwner.write(")", 1);
        lOwner.writeLine(">>", 2);
        if (this.maxLength != 0)
        {
            lOwner.write("/MaxLen ", 8);
            lOwner.writeLine(PdfUtil.IntToStr(this.maxLength));
        }
        // The default appearance "/name size Tf r g b rg" reuses xPVcQ from Paint and scales each
        // colour component of the font from 0–255 to 0–1.
        lOwner.write("/DA (", 5);
        lOwner.writeBytes(PdfUtil.EscapeSpecialChar2(PdfEncryptor.EncodeStr(lOwner.xLWcQ, lOwner.xaVcQ, this.xZVcQ, "/" + this.xPVcQ + " " + PdfUtil.IntToStr(this.xHcbQ.getSize()) + " Tf " + PdfUtil.FormatFloat(((double) zyuZ.GetRValue(this.xHcbQ.XRBq())) / 255.0) + " " + PdfUtil.FormatFloat(((double) zyuZ.GetGValue(this.xHcbQ.XRBq())) / 255.0) + " " + PdfUtil.FormatFloat(((double) zyuZ.GetBValue(this.xHcbQ.XRBq())) / 255.0) + " rg")));
        lOwner.writeLine(")", 1);
        lOwner.write("/AP <</N ", 9);
        lOwner.write(PdfUtil.IntToStr(pShow.xH1cQ));
        lOwner.writeLine(" 0 R >> ", 8);
        // The output of CalcActions() is inserted just before the closing >>.
        lOwner.write(this.CalcActions());
        lOwner.writeLine(">>", 2);
        lOwner.XZVbq();
        lOwner.X1Vbq();
    }

    public void setMaxLength(int p_nMaxLength)
    {
        this.maxLength = p_nMaxLength;
    }

    public void setEditEnabled(bool p_bEditEnabled)
    {
        this.showBorder = p_bEditEnabled;
    }

    public void setJustification(int p_Justification)
    {
        this.justification = p_Justification;
    }

    public int XYWbq()
    {
        return this.justification;
    }

    protected void Paint(PdfPageCanvas pShow)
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
        pShow.xYSbQ = Math.Abs(this.xXVcQ - this.xVVcQ);
        pShow.xhZcQ = Math.Abs(this.xYVcQ - this.xWVcQ);
        pShow.xA1cQ = false;
        pShow.SetLineWidth(1.0);
        pShow.SetRGBColorStroke(((double) numArray3[0]) / 255.0, ((double) numArray3[1]) / 255.0, ((double) numArray3[2]) / 255.0);
        pShow.SetRGBColorFill(((double) numArray2[0]) / 255.0, ((double) numArray2[1]) / 255.0, ((double) numArray2[2]) / 255.0);
        pShow.Rectangle(0.0, 0.0, pShow.xYSbQ, pShow.xhZcQ);
        // Here -1 is the value that suppresses painting. Border and background both set give fill
        // and stroke; border only gives stroke; background only gives fill. When both are -1,
        // nothing is painted.
        if (this.XBVbq() != -1)
        {
            if (this.XRBq() == -1)
            {
                pShow.Stroke();
            }
            else
            {
                pShow.FillAndStroke();
            }
        }
        else if (this.XRBq() != -1)
        {
            pShow.Fill();
        }
        // The box is reused as a clip path so the value cannot draw outside the field, and /Tx BMC
        // … EMC marks the text as variable text.
        pShow.NewPath();
        pShow.Rectangle(0.0, 0.0, pShow.xYSbQ, pShow.xhZcQ);
        pShow.Clip();
        pShow.NewPath();
        pShow.AppendAction("/Tx BMC", 7);
        pShow.BeginText();
        pShow.SetRGBColorFill(((double) numArray[0]) / 255.0, ((double) numArray[1]) / 255.0, ((double) numArray[2]) / 255.0);
        pShow.SetActiveFont(this.xHcbQ.getName(), this.xHcbQ.XiDq(), this.xHcbQ.getSize(), this.xHcbQ.Xjbbq());
        // The active font's resource name is stored for the /DA string that Save writes after
        // painting.
        this.xPVcQ = pShow.getOwner().XABbq().XVXbq().x2YcQ;
        if (!zyuZ.IsEmpty(this.xObbQ))
        {
            int num;
            string str;
            // Password fields show one asterisk per character, so "abc" is drawn as "***".
            if (this.isPassword)
            {
                str = "";
                for (num = 0; num < JavaStringMethods.length(this.xObbQ); num++)
                {
                    str = str + "*";
                }
            }
            else
            {
                str = this.xObbQ;
            }
            PdfFont zatz2 = pShow.getOwner().XABbq().XVXbq();
            // The bytes are single-byte when the font has x5YcQ set or xXYcQ clear, and UCS-2
            // big-endian otherwise.
            byte[] buffer = (zatz2.x5YcQ || !zatz2.xXYcQ) ? PdfFieldTextEncoding.ToCStringA(str) : PdfFieldTextEncoding.ToUCS2B(str);
            pShow.TextOut(2.0, 0.0, 0.0, buffer, 100);
        }
        pShow.EndText();
        pShow.AppendAction("EMC", 3);
    }

    public void setMultiline(bool p_bMultiline)
    {
        this.multiline = p_bMultiline;
    }

    public bool XZWbq()
    {
        return this.multiline;
    }

    public void setIsPassword(bool p_bIsPassword)
    {
        this.isPassword = p_bIsPassword;
    }

    public bool XXWbq()
    {
        return this.isPassword;
    }

    public void setShowBorder(bool p_bShowBorder)
    {
        this.showBorder = p_bShowBorder;
    }

    public bool X1Wbq()
    {
        return this.showBorder;
    }

    public void setHidden(bool p_bValue)
    {
        this.hidden = p_bValue;
        // Bit 2 of the annotation flags written as /F is the PDF hidden flag. Flags of 4 become 6
        // when hidden and return to 4 when shown, and the other bits are kept.
        if (this.hidden)
        {
            this.setFlags(this.XDVbq() | 2);
        }
        else
        {
            this.setFlags(this.XDVbq() & ~2);
        }
    }

    public bool Xy9q()
    {
        return this.hidden;
    }
}
