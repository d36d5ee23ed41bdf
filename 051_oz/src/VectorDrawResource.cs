/// <summary>
/// A pen or font resource as the vector image's renderers read it: the DrawResource fields under
/// the names the engine's files use.
/// </summary>
internal class VectorDrawResource : DrawResource
{
    public int xrAdQ { get { return opCode; } set { opCode = value; } }

    public int xZ3Q { get { return color; } set { color = value; } }

    public float xQrQ { get { return lineWidth; } set { lineWidth = value; } }

    public int xwxdQ { get { return penOption1; } set { penOption1 = value; } }

    public int xvxdQ { get { return penOption2; } set { penOption2 = value; } }

    public string xSjbQ { get { return fontName; } set { fontName = value; } }

    public float xhsQ { get { return fontSize; } set { fontSize = value; } }

    public bool x6zdQ { get { return italic; } set { italic = value; } }

    public bool x7zdQ { get { return bold; } set { bold = value; } }

    public float x8zdQ { get { return fontScaleX; } set { fontScaleX = value; } }
}
