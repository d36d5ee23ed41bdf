/// <summary>
/// State of a join that is matched row by row on demand: the key field positions of both sides,
/// the join kind, the keys of the left row before, the keys of the current left and right rows,
/// and the positions the merge has reached.
/// </summary>
internal class z6hZ
{
    /// <summary>Key field index in the left data set, one per key.</summary>
    public IntArray xo5Q = new IntArray();
    /// <summary>Key field index in the right data set, one per key.</summary>
    public IntArray xp5Q = new IntArray();
    /// <summary>Inner join: a left row without a match is dropped.</summary>
    public bool xq5Q;
    /// <summary>Outer join on the right side: right rows without a match are kept.</summary>
    public bool xr5Q;
    /// <summary>Keys of the previous left row.</summary>
    public OZList<string> xs5Q = new OZList<string>();
    /// <summary>Keys of the current left row.</summary>
    public OZList<string> xt5Q = new OZList<string>();
    /// <summary>Keys of the current right row.</summary>
    public OZList<string> xu5Q = new OZList<string>();
    /// <summary>The right side is used up.</summary>
    public bool xv5Q;
    /// <summary>First right row matched by the previous left row, or -1.</summary>
    public int xw5Q;
    /// <summary>Current right row (one-based), 0 when out of range.</summary>
    public int xx5Q;
    /// <summary>Left rows merged so far.</summary>
    public int xy5Q;
    /// <summary>Right rows passed so far.</summary>
    public int xz5Q;
    /// <summary>Per key: both key fields are numbers.</summary>
    public OZList<bool> xA5Q = new OZList<bool>();
}
