/*
 * Stores a rounded corner's horizontal and vertical radius, taken from one number, two numbers,
 * text or a binary stream. The radii are read back through the getters, as text, or as two
 * doubles. The stream constructor and writeMe both use two doubles in width-then-height order, so
 * what one writes the other reads; neither uses its version argument.
 */
using System;
using common.io;

/// <summary>
/// Radius of one rounded corner: horizontal and vertical radius. Written as one number when both
/// are equal, else as "width height".
/// </summary>
internal class OZBorderRadius
{
    private readonly double m_width;
    private readonly double m_height;

    public OZBorderRadius(double radius)
    {
        m_width = radius;
        m_height = radius;
    }

    public OZBorderRadius(double width, double height)
    {
        m_width = width;
        m_height = height;
    }

    public OZBorderRadius(string text)
    {
        double[] values = OZStrokeDash.s_parseNumbers(text);
        m_width = values.Length > 0 ? values[0] : 0.0;
        // A single parsed number, as in "4", sets both radii to it; if parsing yields no numbers,
        // both radii are 0.
        m_height = values.Length > 1 ? values[1] : m_width;
    }

    public OZBorderRadius(CJDataInputStream ins, int version)
    {
        m_width = ins.readDouble();
        m_height = ins.readDouble();
    }

    /// <summary>
    /// A square corner.
    /// </summary>
    public static OZBorderRadius XFCq()
    {
        return new OZBorderRadius(0.0);
    }

    public double GetWidth()
    {
        return m_width;
    }

    public double GetHeight()
    {
        return m_height;
    }

    public string XJnq()
    {
        if (m_width == m_height)
        {
            // Equal radii are written as one number, so text "3 3" comes back as a single value.
            return OZStrokeDash.s_number(m_width);
        }
        return OZStrokeDash.s_number(m_width) + " " + OZStrokeDash.s_number(m_height);
    }

    public void writeMe(CJDataOutputStream os, int version)
    {
        os.writeDouble(m_width);
        os.writeDouble(m_height);
    }
}
