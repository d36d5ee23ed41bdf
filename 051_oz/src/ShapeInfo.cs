/// <summary>
/// Bounds and drawing attributes of one recorded shape; isOverlap tests the shape against a query
/// area. Text shapes only check whether the point (x1, y1) lies inside the bounds. Other shapes
/// check rectangle overlap with edges included, e.g. right 10 and x1 10 still overlap.
/// </summary>
class ShapeInfo
{
	public int shapeId;
	public int opCode;
	public float left;
	public float top;
	public float right;
	public float bottom;
	public bool isGroup;
	public int color;
	public int fillColor;
	public int strokeColor;
	public int textColor;
	public float lineWidth;
	public short glyphId;
	public string text;
	public int fontId;
	public int stage;
	public float textX;
	public float textY;
	public bool isBackground;
	public ShapeInfo parent;
	public int groupId;
	public OZStreamBase pathStream;
	public object tag;
	public int streamOffset;
	public int streamLength;

	public ShapeInfo()
	{
		text = "";
	}

	private static bool _isTextOp(int opCode)
	{
		// Covers the 'g', 'c' and 't' commands that RLParser draws as glyph, char and text, plus
		// 'G'.
		return opCode == 'g' || opCode == 'G' || opCode == 'c' || opCode == 't';
	}

	public bool isOverlap(float x1, float y1, float x2, float y2)
	{
		if( _isTextOp(opCode) )
		{
			if( x1 > right )
			{
				return false;
			}
			if( x1 < left )
			{
				return false;
			}
			if( y1 > bottom )
			{
				return false;
			}
			if( y1 < top )
			{
				return false;
			}
		}
		else
		{
			if( x1 > right )
			{
				return false;
			}
			if( x2 < left )
			{
				return false;
			}
			if( y1 > bottom )
			{
				return false;
			}
			if( y2 < top )
			{
				return false;
			}
		}
		return true;
	}
}
