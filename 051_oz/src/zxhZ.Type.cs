/// <summary>
/// A page that paints the parts of its components lying in a rectangle onto a surface, over
/// what the surface already holds; the print surface asks it when it blends a fill.
/// </summary>
internal interface zxhZ
{
    /// <summary>Paints the components overlapping rect; returns how many were painted.</summary>
    int PaintOverlapInRect(OZCDC pDC, zbjZ rect, object pChild);
}
