/// <summary>
/// The four margins of an element read from its inline style ("" where none is given): the
/// "margin" shorthand first (one value for all sides; two for top/bottom and left/right; three for
/// top, left/right and bottom; four for top, right, bottom, left), then "margin-top", "-right",
/// "-bottom" and "-left", which count before it.
/// </summary>
internal class zszZ
{
    /// <summary>Left.</summary>
    public string xCibQ = "";
    /// <summary>Right.</summary>
    public string xDibQ = "";
    /// <summary>Top.</summary>
    public string xEibQ = "";
    /// <summary>Bottom.</summary>
    public string xFibQ = "";

    public zszZ()
    {
    }

    public zszZ(JavaMap<string, string> style)
    {
        if (style.containsKey("margin"))
        {
            string[] v = zyuZ.Trim(style.get("margin")).Split(new char[] { ' ', '\t' }, System.StringSplitOptions.RemoveEmptyEntries);
            switch (v.Length)
            {
                case 1:
                    xEibQ = xDibQ = xFibQ = xCibQ = v[0];
                    break;
                case 2:
                    xEibQ = xFibQ = v[0];
                    xDibQ = xCibQ = v[1];
                    break;
                case 3:
                    xEibQ = v[0];
                    xDibQ = xCibQ = v[1];
                    xFibQ = v[2];
                    break;
                case 4:
                    xEibQ = v[0];
                    xDibQ = v[1];
                    xFibQ = v[2];
                    xCibQ = v[3];
                    break;
            }
        }
        if (style.containsKey("margin-top"))
        {
            xEibQ = zyuZ.Trim(style.get("margin-top"));
        }
        if (style.containsKey("margin-right"))
        {
            xDibQ = zyuZ.Trim(style.get("margin-right"));
        }
        if (style.containsKey("margin-bottom"))
        {
            xFibQ = zyuZ.Trim(style.get("margin-bottom"));
        }
        if (style.containsKey("margin-left"))
        {
            xCibQ = zyuZ.Trim(style.get("margin-left"));
        }
    }
}
