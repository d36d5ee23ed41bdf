internal interface IOverlapPainter
{
    /// <summary>
    /// Paints a child object's overlap within a rectangle and returns an int.
    /// </summary>
    int PaintOverlapInRect(OZCDC pDC, zbjZ rect, object pChild);
}
