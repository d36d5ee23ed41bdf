using System;
using System.Collections.Generic;
using System.Globalization;
using common.io;

/// <summary>
/// Dash pattern of one border side: dash and gap lengths separated by blanks or commas, one
/// pattern per line of a multi-line border, the patterns separated by '|'. An empty pattern is a
/// solid line.
/// </summary>
internal class OZStrokeDash
{
    private readonly string m_text;
    private readonly OZList<zWuZ> m_dashes;

    public OZStrokeDash(string text)
    {
        m_text = text == null ? "" : text.Trim();
        m_dashes = null;
        if (m_text.Length == 0)
        {
            return;
        }
        m_dashes = new OZList<zWuZ>();
        foreach (string part in m_text.Split('|'))
        {
            double[] lengths = s_parseNumbers(part);
            zWuZ dash = null;
            if (lengths.Length > 0)
            {
                dash = new zWuZ();
                foreach (double d in lengths)
                {
                    dash.add(d);
                }
            }
            m_dashes.add(dash);
        }
    }

    public OZStrokeDash(CJDataInputStream ins, int version)
        : this(ins.readUTF2())
    {
    }

    /// <summary>
    /// Dash lengths of line index of the border, null when that line is solid. A single pattern
    /// applies to every line.
    /// </summary>
    public zWuZ GetInnerDashArray(int index)
    {
        if (m_dashes == null || m_dashes.size() == 0)
        {
            return null;
        }
        if (m_dashes.size() == 1)
        {
            return m_dashes.get(0);
        }
        return index >= 0 && index < m_dashes.size() ? m_dashes.get(index) : null;
    }

    /// <summary>
    /// The patterns per line; null for a solid border.
    /// </summary>
    public OZList<zWuZ> XBCq()
    {
        return m_dashes;
    }

    public string XJnq()
    {
        return m_text;
    }

    public void writeMe(CJDataOutputStream os, int version)
    {
        os.writeUTF2(m_text);
    }

    /// <summary>
    /// The numbers of a list separated by blanks or commas.
    /// </summary>
    internal static double[] s_parseNumbers(string text)
    {
        List<double> list = new List<double>();
        if (text != null)
        {
            foreach (string s in text.Split(new char[] { ' ', ',', '\t' }, StringSplitOptions.RemoveEmptyEntries))
            {
                list.Add(double.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture));
            }
        }
        return list.ToArray();
    }

    internal static string s_number(double d)
    {
        return d.ToString("R", CultureInfo.InvariantCulture);
    }
}
