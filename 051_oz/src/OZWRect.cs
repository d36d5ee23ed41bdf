/// <summary>
/// Rectangle held as four OZLong edges, ordered left, top, right, bottom in the constructor.
/// </summary>
internal class OZWRect
{
    public OZLong left;
    public OZLong top;
    public OZLong right;
    public OZLong bottom;


    public OZWRect(OZLong l, OZLong t, OZLong r, OZLong b)
    {
        left = l;
        top = t;
        right = r;
        bottom = b;
    }


    public OZWRect(OZWRect cp)
    {
        left = cp.left;
        top = cp.top;
        right = cp.right;
        bottom = cp.bottom;
    }
    public OZWRect()
    {
    }

    /// <summary>
    /// Routes the framework override to equals so both comparisons agree.
    /// </summary>
    public override bool Equals(object obj)
    {
        return this.equals(obj);
    }

    //
    // Summary:
    //     Determine the value of the object is equal to the input.
    //
    // Parameters:
    //   obj:
    //     Determine the object to compare.
    //
    // Returns:
    //     Returns true if the value is equal to; Otherwise, false.
    public bool equals(object cp1)
    {
        // Any other type, including null, compares unequal.
        if (!(cp1 is OZWRect))
        {
            return false;
        }

        OZWRect wrect = (OZWRect)cp1;
        return this.left.equals(wrect.left)
                   && this.top.equals(wrect.top)
                   && this.right.equals(wrect.right)
                   && this.bottom.equals(wrect.bottom);
    }
}
