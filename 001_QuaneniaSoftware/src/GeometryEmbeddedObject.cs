/// <summary>
/// Lays out a geometry as an inline object in WPF text formatting, standing for Length characters
/// by drawing that geometry Length times side by side in the run's foreground brush. The
/// constructor takes the line height from an empty FormattedText in the run's font, and Format
/// reports that height. ComputeBoundingBox and Draw size each copy from GetEmojiSize, which is the
/// geometry's bounds plus one unit of width.
/// </summary>
internal sealed class GeometryEmbeddedObject : System.Windows.Media.TextFormatting.TextEmbeddedObject
{
    /// <summary>
    /// Shared by every instance; the object supplies no characters of its own.
    /// </summary>
    private static readonly System.Windows.Media.TextFormatting.CharacterBufferReference _characterBufferReference = new System.Windows.Media.TextFormatting.CharacterBufferReference(string.Empty, 0);
    private readonly System.Windows.Media.Geometry _geometry;
    private readonly int _length;
    private readonly System.Windows.Media.TextFormatting.TextRunProperties _properties;
    private readonly double _textHeight;

    public GeometryEmbeddedObject(int length, System.Windows.Media.Geometry geometry, System.Windows.Media.TextFormatting.TextRunProperties properties)
    {
        _length = length;
        _geometry = geometry;
        _properties = properties;

        // An empty string still gives the font's line height, so the object lines up with the
        // surrounding text.
        var dummy = new System.Windows.Media.FormattedText("", Properties.CultureInfo, System.Windows.FlowDirection.LeftToRight, Properties.Typeface, Properties.FontRenderingEmSize, Properties.ForegroundBrush);
        _textHeight = dummy.Height;
    }

    private System.Windows.Size GetEmojiSize()
    {
        var size = _geometry.Bounds.Size;
        // The extra unit leaves a gap between copies, so a geometry 10 wide advances 11.
        size.Width += 1;

        return size;
    }

    public override System.Windows.LineBreakCondition BreakAfter => System.Windows.LineBreakCondition.BreakPossible;

    public override System.Windows.LineBreakCondition BreakBefore => System.Windows.LineBreakCondition.BreakPossible;

    public override System.Windows.Media.TextFormatting.CharacterBufferReference CharacterBufferReference => _characterBufferReference;

    public override System.Windows.Rect ComputeBoundingBox(bool rightToLeft, bool sideways)
    {
        var size = GetEmojiSize();
        double width, height;
        if (sideways)
        {
            width = size.Height;
            // Sideways text swaps the axes, so the copies stack along the height.
            height = size.Width * Length;
        }
        else
        {
            width = size.Width * Length;
            height = size.Height;
        }

        // A negative top puts the box above the origin, which is its bottom-left corner.
        return new System.Windows.Rect(0, -height, width, height);
    }

    public override void Draw(System.Windows.Media.DrawingContext drawingContext, System.Windows.Point origin, bool rightToLeft, bool sideways)
    {
        var size = GetEmojiSize();
        // Moving up by half the geometry height centres the copies on the origin.
        drawingContext.PushTransform(new System.Windows.Media.TranslateTransform(origin.X, origin.Y - size.Height / 2));
        try
        {
            for (int i = 0; i < Length; i++)
            {
                if (i != 0)
                    drawingContext.PushTransform(new System.Windows.Media.TranslateTransform(size.Width * i, 0));

                try
                {
                    drawingContext.DrawGeometry(Properties.ForegroundBrush, null, _geometry);
                }
                finally
                {
                    if (i != 0)
                        drawingContext.Pop();
                }
            }
        }
        finally
        {
            drawingContext.Pop();
        }
    }

    public override System.Windows.Media.TextFormatting.TextEmbeddedObjectMetrics Format(double remainingParagraphWidth)
    {
        var size = GetEmojiSize();
        // Bounds 10 wide and Length 3 give a width of 33. The height is the text height rather
        // than the geometry's, with the baseline at its middle.
        return new System.Windows.Media.TextFormatting.TextEmbeddedObjectMetrics(size.Width * _length, _textHeight, _textHeight / 2);
    }

    public override bool HasFixedSize => true;

    public override int Length => _length;

    public override System.Windows.Media.TextFormatting.TextRunProperties Properties => _properties;
}
