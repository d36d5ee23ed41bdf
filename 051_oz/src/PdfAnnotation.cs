/*
 * Holds an annotation's box, flags, border colour, caption and text for a PDF page canvas. The box
 * is kept in the canvas's internal coordinates: SetBox converts external coordinates inward
 * through the owner, and XCVbq converts them back out. Creating one on a canvas also adds it to
 * that canvas's list, while the file-based constructor sets no owner.
 */
using System;

internal class PdfAnnotation
{
    private PdfPageCanvas owner;

    private int flags;

    public string xUVcQ;

    public int xVVcQ;

    public int xWVcQ;

    public int xXVcQ;

    public int xYVcQ;

    public int xZVcQ;

    public string xg6Q;

    public string xObbQ;

    public int xRVcQ;

    public bool x1VcQ;

    public int x2VcQ;

    /// <summary>
    /// Adds itself to the owner's xC1cQ list, so callers need not register it separately.
    /// </summary>
    public PdfAnnotation(PdfPageCanvas p_pAOwner)
    {
        if (p_pAOwner == null)
        {
            throw new PdfArgumentException("OZPDFCustomAnnotation Creat Error");
        }
        owner = p_pAOwner;
        xZVcQ = owner.getOwner().XiWbq();
        flags = 0;
        xUVcQ = "[0 0 1]";
        owner.xC1cQ.add(this);
    }

    public PdfAnnotation(PdfFile p_pAOwner)
    {
        if (p_pAOwner == null)
        {
            throw new PdfArgumentException("OZPDFCustomAnnotation Creat Error");
        }
        owner = null;
        xZVcQ = p_pAOwner.XiWbq();
        flags = 0;
        xUVcQ = "[0 0 1]";
    }

    /// <summary>
    /// Corners may come in any order, because min and max pick the low and high edge on each axis
    /// before conversion; each converted value is rounded to the nearest integer.
    /// </summary>
    public void SetBox(IntRect p_Value)
    {
        xVVcQ = (int)Math.Round(owner.ExtToIntX(Math.Min(p_Value.xCibQ, p_Value.xDibQ)));
        xWVcQ = (int)Math.Round(owner.ExtToIntY(Math.Min(p_Value.xEibQ, p_Value.xFibQ)));
        xYVcQ = (int)Math.Round(owner.ExtToIntY(Math.Max(p_Value.xFibQ, p_Value.xEibQ)));
        xXVcQ = (int)Math.Round(owner.ExtToIntX(Math.Max(p_Value.xDibQ, p_Value.xCibQ)));
    }

    public virtual void Save()
    {
    }

    /// <summary>
    /// Converts the stored values back through the owner without reordering them, so the result
    /// follows the order SetBox stored.
    /// </summary>
    public IntRect XCVbq()
    {
        IntRect box = new IntRect();
        box.xCibQ = (int)Math.Round(owner.IntToExtX(xVVcQ));
        box.xEibQ = (int)Math.Round(owner.IntToExtY(xWVcQ));
        box.xFibQ = (int)Math.Round(owner.IntToExtY(xYVcQ));
        box.xDibQ = (int)Math.Round(owner.IntToExtX(xXVcQ));
        return box;
    }

    public int XDVbq()
    {
        return flags;
    }

    public void setFlags(int flags)
    {
        this.flags = flags;
    }

    public void setBorderColor(int p_Color)
    {
        x2VcQ = p_Color;
    }

    public int XBVbq()
    {
        return x2VcQ;
    }

    public PdfPageCanvas getOwner()
    {
        return owner;
    }

    public void setCaption(string p_strCaption)
    {
        xg6Q = p_strCaption;
    }

    public string getCaption()
    {
        return xg6Q;
    }

    public void setText(string p_strText)
    {
        xObbQ = p_strText;
    }

    public string XFLbq()
    {
        return xObbQ;
    }
}
