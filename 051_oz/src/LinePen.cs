/*
 * Holds stroke settings for a line (int color, thickness, cap, join, alpha, inside-frame flag)
 * and, in FillBrush, a fill color with alpha, read through getters; Join and Cap cast the stored
 * ints to the WPF PenLineJoin and PenLineCap enums. Every LinePen constructor chains into one of
 * two full constructors: the alpha one leaves insideFrame false, the isInsideFrame one leaves
 * alpha at 255.
 */
using System.Diagnostics.Eventing.Reader;
using System.Windows.Media;

internal class LinePen
{
	private double thickness;
	private int color; //color
	private bool insideFrame;
	private bool roundJoin;

	public bool Xzpbq()
	{
		return roundJoin;
	}

	public PenLineJoin Join
	{
		get
		{
			return (PenLineJoin)join;
		}
	}

	public PenLineCap Cap
	{
		get
		{
			return (PenLineCap)cap;
		}
	}

	public bool InsideFrame
	{
		get
		{
			return insideFrame;
		}
	}

	public LinePen(int color, double thick) : this(color, thick, 0, 0, false)
	{
	}

	public LinePen(int color, double thick, bool isInsideFrame) : this(color, thick, 0, 2, isInsideFrame)
	{
	}

	/// <summary>
	/// Both full constructors assign cap and join, so these initial 2s are always replaced.
	/// </summary>
	private int join = 2;
	private int cap = 2;
	private byte alpha = 255;

	public LinePen(int color, double thick, int cap, int join, byte alpha)
	{
		this.cap = cap;
		this.join = join;
		this.color = color;
		thickness = thick;
		insideFrame = false;
		this.alpha = alpha;
		// Tests the bit worth 2, which is PenLineJoin.Round, so join 2 sets roundJoin while Miter
		// 0 and Bevel 1 leave it false.
		if ((join & (int)PenLineJoin.Round) != 0)
		{
			roundJoin = true;
		}
	}

	public LinePen(int color, double thick, int cap, int join) : this(color, thick, cap, join, false)
	{
	}

	/// <summary>
	/// The join is given by the cap value of the same number, so PenLineCap.Round also makes a
	/// round join.
	/// </summary>
	public LinePen(int color, double thick, PenLineCap cap, PenLineCap join) : this(color, thick, (int)cap, (int)join, false)
	{
	}

	public LinePen(int color, double thick, PenLineCap cap, PenLineCap join, byte alpha) : this(color, thick, (int)cap, (int)join, alpha)
	{
	}

	public LinePen(int color, double thick, int cap, int join, bool isInsideFrame)
	{
		this.cap = cap;
		this.join = join;
		this.color = color;
		insideFrame = isInsideFrame;
		thickness = thick;

		if ((join & (int)PenLineJoin.Round) != 0)
		{
			roundJoin = true;
		}
	}

	public int X4qq()
	{
		return this.color; //color
	}

	public double XGCq()
	{
		return this.thickness;
	}

	public byte X3qq()
	{
		return this.alpha;
	}

}

internal class FillBrush
{
	private int color; //color
	private byte alpha = 255;

	public FillBrush(int c, byte alpha)
	{
		color = c;
		this.alpha = alpha;
	}

	public int X4qq()
	{
		return this.color; //color
	}

	public byte X3qq()
	{
		return this.alpha;
	}
}
