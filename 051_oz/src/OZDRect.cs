/*
 * A rectangle held as four OZDouble edges and compared edge by edge.
 */
using OZWPFViewer_Lib;

internal class OZDRect
{
    public OZDouble left;
    public OZDouble right;
    public OZDouble top;
    public OZDouble bottom;

    public OZDRect()
    {
    }

    public OZDRect(OZDouble l, OZDouble t, OZDouble r, OZDouble b)
    {
        left = l;
        top = t;
        right = r;
        bottom = b;
    }

    public OZDRect(OZDRect cp)
    {
        left = cp.left;
        top = cp.top;
        right = cp.right;
        bottom = cp.bottom;
    }

    /// <summary>
    /// Sends the framework's Equals through the same edge comparison.
    /// </summary>
    public override bool Equals(object obj)
    {
        return equals(obj);
    }

    /// <summary>
    /// Returns false for null or any object that is not an OZDRect; otherwise true only when left,
    /// top, right and bottom each match by OZDouble.equals.
    /// </summary>
    public bool equals(object cp1)
    {
        if (!(cp1 is OZDRect))
        {
            return false;
        }

        OZDRect drect = (OZDRect)cp1;
        return this.left.equals(drect.left)
                   && this.top.equals(drect.top)
                   && this.right.equals(drect.right)
                   && this.bottom.equals(drect.bottom);
    }
}
