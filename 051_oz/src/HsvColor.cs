/// <summary>
/// A colour as hue, saturation and value (xzhQ), each 0..255; zyuZ.rgb2hsv and zyuZ.hsv2rgb
/// convert it from and to a COLORREF.
/// </summary>
internal class HsvColor
{
    public int hue;
    public int saturation;
    public int xzhQ;
}
