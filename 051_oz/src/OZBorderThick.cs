using System;
using System.Globalization;
using common.io;

/// <summary>
/// Thickness of one border side. A plain border is one line of the given width; a pattern
/// "line gap line ..." (for example "1 2 1") draws several parallel lines, measured inward from
/// the outer edge, and its thickness is the sum of the sizes.
/// </summary>
internal class OZBorderThick
{
    private readonly double m_thick;
    private readonly zWuZ m_sizes;
    private readonly string m_text;

    public OZBorderThick(double thick)
    {
        m_thick = thick;
        m_sizes = null;
        m_text = OZStrokeDash.s_number(thick);
    }

    /// <summary>
    /// A single number, or sizes separated by blanks or commas.
    /// </summary>
    public OZBorderThick(string text)
    {
        m_text = text == null ? "" : text.Trim();
        double[] sizes = OZStrokeDash.s_parseNumbers(m_text);
        double total = 0;
        foreach (double d in sizes)
        {
            total += d;
        }
        m_thick = total;
        if (sizes.Length > 1)
        {
            m_sizes = new zWuZ();
            foreach (double d in sizes)
            {
                m_sizes.add(d);
            }
        }
    }

    public OZBorderThick(CJDataInputStream ins, int version)
        : this(ins.readUTF2())
    {
    }

    /// <summary>
    /// No border.
    /// </summary>
    public static OZBorderThick XFCq()
    {
        return new OZBorderThick(0.0);
    }

    /// <summary>
    /// Total thickness.
    /// </summary>
    public double XGCq()
    {
        return m_thick;
    }

    /// <summary>
    /// The line and gap sizes of a multi-line border; null for a single line.
    /// </summary>
    public zWuZ XHCq()
    {
        return m_sizes;
    }

    public string XJnq()
    {
        return m_text;
    }

    public void writeMe(CJDataOutputStream os, int version)
    {
        os.writeUTF2(m_text);
    }
}
