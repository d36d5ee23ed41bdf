/// <summary>
/// A resizable two-dimensional grid of objects stored as a list of rows and indexed (y, x). xLbbQ
/// is the width and xMbbQ the height. Get and Contains return null or false for coordinates out of
/// range, while Set grows the grid to fit.
/// </summary>
internal class ObjectGrid
{
    public int xLbbQ;
    public int xMbbQ;

    public ObjectGrid() : this(0, 0) { }
    public OZList<OZList<object>> xAldQ = new OZList<OZList<object>>();
    public ObjectGrid(int height, int width)
    {
        SetSize(height, width);
    }

    public void SetSize(int height, int width)
    {
        int j;
        if (xLbbQ != width)
        {
            xLbbQ = width;
            // When the width changes, every existing row is resized before the height step, so
            // rows added below already use the new width.
            for (j = 0; j < xAldQ.length(); j++)
            {
                xAldQ.get(j).setLength(xLbbQ);
            }
        }
        if (xMbbQ != height)
        {
            xMbbQ = height;
            int oldHeight = xAldQ.length();
            xAldQ.setLength(xMbbQ);
            // Only rows beyond the old height are created. Shrinking the height just truncates the
            // list of rows.
            for (j = oldHeight; j < xAldQ.length(); j++)
            {
                xAldQ.set(j, new OZList<object>(xLbbQ));
            }
        }
    }

    public object Get(int y, int x)
    {
        if (y >= xMbbQ || y < 0 || x >= xLbbQ || x < 0)
        {
            return null;
        }
        return xAldQ.get(y).get(x);
    }

    public bool Contains(int y, int x)
    {
        if (y >= xMbbQ || y < 0 || x >= xLbbQ || x < 0)
        {
            return false;
        }
        return xAldQ.get(y).get(x) != null;
    }

    public void Set(int y, int x, object value)
    {
        int fillW = xLbbQ;
        int fillH = xMbbQ;
        bool needResize = false;

        // Example: Set(3, 5) on a 2x2 grid resizes it to 4 rows by 6 columns before storing the
        // value.
        if (fillW <= x)
        {
            fillW = x + 1;
            needResize = true;
        }
        if (fillH <= y)
        {
            fillH = y + 1;
            needResize = true;
        }

        if (needResize)
        {
            SetSize(fillH, fillW);
        }

        xAldQ.get(y).set(x, value);
    }

    /// <summary>
    /// Writes the same object into an h by w block, growing the grid as needed. A zero or negative
    /// h or w writes nothing.
    /// </summary>
    public void Fill(int sy, int sx, int h, int w, object value)
    {
        for (int i = 0; i < h; i++)
        {
            for (int j = 0; j < w; j++)
            {
                Set(sy + i, sx + j, value);
            }
        }
    }

    public int GetHeight() { return xMbbQ; }
    public int GetWidth() { return xLbbQ; }
}
