internal struct NativeRect
{
    /// <summary>
    /// Rectangle given as four unsigned edges: left, top, right, bottom.
    /// </summary>
    public uint Left;
    public uint Top;
    public uint Right;
    public uint Bottom;
}
