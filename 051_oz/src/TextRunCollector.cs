using System.Globalization;
using System.Text;

/// <summary>
/// Collects the lines of text a surface draws while it is set as the surface's text line listener,
/// and gives them as a JSON array: one object a line with its text, position (x, y of the
/// baseline start), font name, size and style, and colour.
/// </summary>
internal class TextRunCollector : TextLineListener
{
    private readonly OZList<OZTextLine> runs = new OZList<OZTextLine>();

    public void addTextLine(OZTextLine line)
    {
        if (line != null)
            runs.Add(line);
    }

    public string toJSONString()
    {
        StringBuilder sb = new StringBuilder("[");
        for (int i = 0; i < runs.GetCount(); i++)
        {
            OZTextLine run = runs.GetAt(i);
            JSONObject o = new JSONObject();
            o.putOnce("text", new JsonStringValue(run.text ?? ""));
            o.putOnce("x", new JSONLiteral(run.x.ToString(CultureInfo.InvariantCulture)));
            o.putOnce("y", new JSONLiteral(run.y.ToString(CultureInfo.InvariantCulture)));
            if (run.ozFont != null)
            {
                o.putOnce("fontName", new JsonStringValue(run.ozFont.getName()));
                o.putOnce("fontSize", new JSONLiteral(run.ozFont.getSize().ToString(CultureInfo.InvariantCulture)));
                o.putOnce("fontStyle", new JSONLiteral(run.ozFont.XjDq().ToString(CultureInfo.InvariantCulture)));
            }
            o.putOnce("color", new JsonStringValue(OZCDC.RGBToString(run.color)));
            if (i > 0)
                sb.Append(',');
            sb.Append(o.stringify());
        }
        sb.Append(']');
        return sb.ToString();
    }
}
