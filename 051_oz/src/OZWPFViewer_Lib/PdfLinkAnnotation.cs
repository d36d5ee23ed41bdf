/*
 * Writes a link annotation as a PDF dictionary of type /Annot and subtype /Link, and keeps the
 * action it points to. Save gets the writer from the page canvas's owning file, then writes the
 * border, flags, color, rectangle and an /A reference built from the action's XaVbq number.
 * setAction registers the action with the file before storing it and must be called before Save,
 * which reads the action without a null check.
 */
using System;
using OZWPFViewer_Lib;

    class PdfLinkAnnotation : PdfAnnotation
    {
        PdfAction action = null;

        public PdfLinkAnnotation(PdfPageCanvas owner)
            : base(owner)
        {
        }

        public override void Save()
        {
            PdfFile pWriter = this.getOwner().getOwner();
            xZVcQ = pWriter.startObj(xZVcQ);
            pWriter.writeLine("/Type /Annot", 12);
            pWriter.writeLine("/Subtype /Link", 14);
            pWriter.write("/Border ", 8);
            pWriter.writeLine(xUVcQ);
            pWriter.write("/F ", 3);
            pWriter.writeLine(zyuZ.valueOf(XDVbq()));
            pWriter.write("/C [", 4);
            pWriter.write(PdfUtil.FormatFloat(zyuZ.GetRValue(x2VcQ) / 255.0));
            pWriter.write(" ", 1);
            pWriter.write(PdfUtil.FormatFloat(zyuZ.GetGValue(x2VcQ) / 255.0));
            pWriter.write(" ", 1);
            pWriter.write(PdfUtil.FormatFloat(zyuZ.GetBValue(x2VcQ) / 255.0));
            pWriter.writeLine(" ]", 2);
            pWriter.write("/Rect [", 7);
            // Only the first rectangle value is rounded, using Math.Round's default
            // round-half-to-even, so 10.5 writes 10 and 11.5 writes 12; the other three values are
            // written as they are.
            pWriter.write(zyuZ.valueOf((int)Math.Round((double)xVVcQ)));
            pWriter.write(" ", 1);
            pWriter.write(zyuZ.valueOf(xYVcQ));
            pWriter.write(" ", 1);
            pWriter.write(zyuZ.valueOf(xXVcQ));
            pWriter.write(" ", 1);
            pWriter.write(zyuZ.valueOf(xWVcQ));
            pWriter.writeLine("]", 1);
            pWriter.write("/A ", 3);
            pWriter.write(zyuZ.valueOf(action.XaVbq()));
            pWriter.writeLine(" 0 R", 4);
            pWriter.XZVbq();
            pWriter.X1Vbq();
        }

        public void setAction(PdfAction p_pValue)
        {
            this.getOwner().getOwner().appendAction(p_pValue);
            this.action = p_pValue;
        }

        public PdfAction Xlhbq()
        {
            return this.action;
        }
    }


