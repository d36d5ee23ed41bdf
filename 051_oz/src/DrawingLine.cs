/// <summary>
/// Lays out a line of drawing items from left to right and measures it from its children. OnPaint
/// picks a start x and a gap from the alignment code Xckcq(), fills a background, then paints each
/// child and advances x by that child's width plus the gap. Heights and descents are maxima over
/// the children, and widths are sums with one gap between neighbours. Text children are painted at
/// offsetY minus the line's descent, other items at offsetY.
/// </summary>
internal class DrawingLine : DrawingList
{
	private bool hasBackground;

	private int backgroundColor;

	protected override void OnPaint(OZCDC dc, double offsetX, double offsetY, double clientWidth, double clientHeight, double wrapSpace, double spacing, bool printAndSymbol, bool bForceColor, int clrForce)
	{
		double num = offsetX;
		double num2 = spacing;
		bool flag = false;
		// Code 2 aligns the right edge and adds Xhkcq().xCibQ and xDibQ; 0 centres, truncating to
		// int before halving; 4 turns on the justify check passed to widths and runs; 3 spreads
		// the gap; -1 and any other value keep x at offsetX.
		switch (Xckcq())
		{
		case 2:
			num = clientWidth - GetWidth(dc, spacing, flag) + offsetX + Xhkcq().xCibQ + Xhkcq().xDibQ;
			break;
		case 0:
			num = (int)(clientWidth - GetWidth(dc, spacing, flag)) / 2 + offsetX;
			break;
		case 4:
			flag = true;
			break;
		case 3:
		{
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
			GetContents(stringBuilder);
			string text = ((object)stringBuilder).ToString();
			if (JavaStringMethods.length(text) > 1)
			{
				// The gap that makes the zero-gap width fill clientWidth: width 80 in 100 over 5
				// characters gives 20 / 4 = 5. If that is at least spacing it is used from
				// offsetX; otherwise spacing is kept and the line is centred, as it also is for
				// text of one character or none.
				num2 = (clientWidth - GetWidth(dc, 0.0, flag)) / (double)(JavaStringMethods.length(text) - 1);
				if (!(num2 < spacing))
				{
					break;
				}
				num2 = spacing;
			}
			num = (int)(clientWidth - GetWidth(dc, spacing, flag)) / 2 + offsetX;
			break;
		}
		case -1:
			break;
		}
		double descent = GetDescent(dc);
		int count = GetCount();
		// A line background fills the whole client rectangle. Without one, only runs whose parent
		// font's tag is FONT or SPAN and that carry their own background are filled, as one
		// rectangle from the start x.
		if (HasBackground())
		{
			dc.FillSolidRect(offsetX, offsetY, clientWidth, clientHeight, GetBackground());
		}
		else
		{
			double num3 = 0.0;
			int num4 = 0;
			bool flag2 = false;
			for (int i = 0; i < count; i++)
			{
				DrawingItem drawing = GetDrawing(i);
				double width = drawing.GetWidth(dc, num2, flag);
				if (JavaStringMethods.equals(drawing.GetParent().Xgkcq().GetTagName(), "FONT"))
				{
					if (drawing.IsBackgroundDrawing() && drawing.IsTextDrawing() && drawing.Xgkcq().HasBackground())
					{
						num3 += width;
					}
				}
				else if (JavaStringMethods.equals(drawing.GetParent().Xgkcq().GetTagName(), "SPAN") && drawing.IsBackgroundDrawing() && drawing.IsTextDrawing() && drawing.Xgkcq().HasBackground())
				{
					num3 += width;
					flag2 = true;
					// A SPAN colour wins and comes from the last such run; with only FONT runs,
					// the first item's font background is used. The summed width includes no gaps.
					num4 = drawing.Xgkcq().GetBackground();
				}
			}
			if (num3 > 0.0)
			{
				DrawingItem drawing2 = GetDrawing(0);
				double height = drawing2.GetHeight(dc, wrapSpace);
				// The same y a DrawingText computes for the top of its text, shifted by the first
				// item's Xhkcq().xEibQ; the height is the first item's.
				double num5 = offsetY - descent + drawing2.Xhkcq().xEibQ;
				double y = num5 + clientHeight - drawing2.Xgkcq().GetAscent(dc);
				if (flag2)
				{
					dc.FillSolidRect(num, y, num3, height, num4);
				}
				else
				{
					dc.FillSolidRect(num, y, num3, height, drawing2.Xgkcq().GetBackground());
				}
			}
		}
		for (int j = 0; j < count; j++)
		{
			DrawingItem drawing3 = GetDrawing(j);
			double width2 = drawing3.GetWidth(dc, num2, flag);
			if (drawing3.IsTextDrawing())
			{
				// Under justify, runs marked x6jdQ or x7jdQ receive the room left from x to the
				// right edge as justifySize; all other runs get 0.
				if (flag && (((DrawingText)drawing3).x6jdQ || ((DrawingText)drawing3).x7jdQ))
				{
					drawing3.Paint(dc, num, offsetY - descent, clientWidth - num + offsetX, clientHeight, wrapSpace, num2, printAndSymbol, bForceColor, clrForce);
				}
				else
				{
					drawing3.Paint(dc, num, offsetY - descent, 0.0, clientHeight, wrapSpace, num2, printAndSymbol, bForceColor, clrForce);
				}
			}
			else
			{
				drawing3.Paint(dc, num, offsetY, 0.0, clientHeight, wrapSpace, num2, printAndSymbol, bForceColor, clrForce);
			}
			// The advance reuses the width measured above plus the gap chosen for this line.
			num += width2 + num2;
		}
	}

	public DrawingLine()
		: base((DrawingFont)null)
	{
		hasBackground = false;
		backgroundColor = 0;
	}

	public DrawingLine(DrawingFont font)
		: base(font)
	{
		hasBackground = false;
		backgroundColor = 0;
	}

	/// <summary>
	/// obj must be a DrawingLine; the cast throws otherwise.
	/// </summary>
	protected override void CopyFrom(DrawingItem obj)
	{
		base.CopyFrom(obj);
		hasBackground = ((DrawingLine)obj).hasBackground;
		backgroundColor = ((DrawingLine)obj).backgroundColor;
	}

	public override DrawingItem Clone()
	{
		DrawingLine val = new DrawingLine();
		val.CopyFrom(this);
		return val;
	}

	/// <summary>
	/// The line font's height for a space is a floor, so a line with no items still has height.
	/// </summary>
	public override double GetHeight(OZCDC dc, double wrapSpace)
	{
		double num = Xgkcq().GetExtentHeight(dc, " ");
		int count = GetCount();
		for (int i = 0; i < count; i++)
		{
			double height = GetDrawing(i).GetHeight(dc, wrapSpace);
			num = System.Math.Max(height, num);
		}
		return base.GetHeight(dc, wrapSpace) + num;
	}

	public override double GetDescent(OZCDC dc)
	{
		double num = 0.0;
		int count = GetCount();
		for (int i = 0; i < count; i++)
		{
			// 0 for a line with no items.
			num = System.Math.Max(GetDrawing(i).GetDescent(dc), num);
		}
		return num;
	}

	public override double GetWidth(OZCDC dc, double spacing, bool bJustifyChek)
	{
		// The bJustifyChek argument is replaced by whether Xckcq() is 4. For example, items of
		// widths 10, 20 and 30 with spacing 2 give 64 plus the base width.
		bJustifyChek = Xckcq() == 4;
		double num = 0.0;
		int count = GetCount();
		for (int i = 0; i < count; i++)
		{
			num += GetDrawing(i).GetWidth(dc, spacing, bJustifyChek);
			if (i > 0)
			{
				num += spacing;
			}
		}
		return base.GetWidth(dc, spacing, bJustifyChek) + num;
	}

	public override void GetContents(System.Text.StringBuilder sb)
	{
		int count = GetCount();
		for (int i = 0; i < count; i++)
		{
			GetDrawing(i).GetContents(sb);
		}
	}

	public override void WriteFlat(DrawingBlock parent)
	{
		// The line itself is copied into the flat list only when its parent is a TextPage. Its
		// drawings are always flattened.
		if (((DrawingItem)this).GetParent() is TextPage)
		{
			DrawingLine obj = (DrawingLine)Clone();
			parent.Add((DrawingItem)(object)obj);
		}
		int count = GetCount();
		for (int i = 0; i < count; i++)
		{
			GetDrawing(i).WriteFlat(parent);
		}
	}

	public bool HasBackground()
	{
		return hasBackground;
	}

	public void SetBackground(int color)
	{
		hasBackground = true;
		backgroundColor = color;
	}

	public int GetBackground()
	{
		return backgroundColor;
	}
}
