/*
 * Describes a push-button widget and writes it to the PDF output. The constructor registers the
 * button with the owning file under its name. Paint draws the button's look onto a canvas, and
 * Save writes that canvas as the appearance stream before writing the widget object that refers to
 * it. The widget carries the push-button field flag and, when XoVbq() is set, an action reference.
 */
using System;

internal class PdfPushButton : PdfFormField
{
    public PdfPushButton(PdfPageCanvas owner, string strName) : base(owner, strName)
    {
        PdfFile lOwner = base.getOwner().getOwner();
        lOwner.X8Vbq().AddField(strName, this);
    }

    protected void Paint(PdfPageCanvas pButton)
    {
        // These are three 0–255 RGB triples: text colour from the font xHcbQ, fill from XRBq(),
        // and stroke from x2VcQ. Each component is divided by 255 for the canvas, so 255 becomes
        // 1.0.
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
        // The canvas size comes from the field's corners, in either order: with xVVcQ 100 and
        // xXVcQ 250 the width is 150, and with xYVcQ 200 and xWVcQ 220 the height is 20.
        pButton.xYSbQ = Math.Abs(this.xXVcQ - this.xVVcQ);
        pButton.xhZcQ = Math.Abs(this.xYVcQ - this.xWVcQ);
        pButton.SetLineWidth(1.5);
        pButton.SetRGBColorStroke(((double) numArray3[0]) / 255.0, ((double) numArray3[1]) / 255.0, ((double) numArray3[2]) / 255.0);
        pButton.SetRGBColorFill(((double) numArray2[0]) / 255.0, ((double) numArray2[1]) / 255.0, ((double) numArray2[2]) / 255.0);
        pButton.Rectangle(0.0, 0.0, pButton.xYSbQ, pButton.xhZcQ);
        pButton.FillAndStroke();
        pButton.BeginText();
        pButton.SetActiveFont(this.xHcbQ.getName(), this.xHcbQ.XiDq(), this.xHcbQ.getSize(), this.xHcbQ.Xjbbq());
        pButton.SetRGBColorFill(((double) numArray[0]) / 255.0, ((double) numArray[1]) / 255.0, ((double) numArray[2]) / 255.0);
        PdfFont zatz2 = pButton.getOwner().XABbq().XVXbq();
        // The caption bytes are single-byte when the active font has x5YcQ set or xXYcQ clear, and
        // UCS-2 big-endian otherwise, so the encoding follows the font chosen just above.
        byte[] lpszRawA = (zatz2.x5YcQ || !zatz2.xXYcQ) ? PdfFieldTextEncoding.ToCStringA(this.xg6Q) : PdfFieldTextEncoding.ToUCS2B(this.xg6Q);
        pButton.TextBox(new IntRect(0, 0, pButton.xYSbQ, pButton.xhZcQ), lpszRawA, 1, 1);
        pButton.EndText();
    }

    public override void Save()
    {
        PdfFile lOwner = base.getOwner().getOwner();
        PdfPageCanvas pShow = new PdfPageCanvas(lOwner);
        pShow.xK1cQ = true;
        pShow.xL1cQ = true;
        this.Paint(pShow);
        // pShow is saved before the widget object starts, and its xH1cQ is then written below as
        // the /AP /N reference.
        pShow.Save();
        this.xZVcQ = lOwner.startObj(this.xZVcQ);
        lOwner.writeLine("/Type/Annot/Subtype/Widget", 0x1a);
        lOwner.writeLine("/FT/Btn", 7);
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
        lOwner.write("/T (", 4);
        // The encoder receives the object number that startObj just stored in xZVcQ, so the name
        // must be encoded after that call.
        lOwner.writeBytes(PdfUtil.EscapeSpecialChar2(PdfEncryptor.EncodeBytes(lOwner.xLWcQ, lOwner.xaVcQ, this.xZVcQ, PdfUtil.ToUnicode(this.getName()))));
        lOwner.writeLine(")", 1);
        int num = 0;
        // 0x10000 is the PDF push-button field flag; no other field flags are set for this type.
        num |= 0x10000;
        lOwner.write("/Ff ", 4);
        lOwner.writeLine(PdfUtil.IntToStr(num));
        lOwner.write("/AP <</N ", 9);
        lOwner.write(PdfUtil.IntToStr(pShow.xH1cQ));
        lOwner.writeLine(" 0 R >> ", 8);
        if (this.XoVbq() != null)
        {
            lOwner.write("/A ", 3);
            lOwner.write(PdfUtil.IntToStr(this.XoVbq().XaVbq()));
            lOwner.writeLine(" 0 R", 4);
        }
        lOwner.XZVbq();
        lOwner.X1Vbq();
    }
}
