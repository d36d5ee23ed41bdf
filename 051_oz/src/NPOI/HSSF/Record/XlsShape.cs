/*
 * Describes one drawing shape placed near a sheet cell, with line, fill, rounding and arrow
 * settings held as plain values behind get/set pairs. Setting the cell row or column recomputes
 * cellRef through z3pZ.ColRowToRC. Unless xi4bQ is set, it also moves the inherited position
 * fields x93bQ, xa4bQ, xd4bQ and xe4bQ relative to that cell. Assign copies the base
 * drawing-object state and the item id xh4bQ.
 */
namespace NPOI.HSSF.Record
{
    internal class XlsShape : XlsDrawingObject
	{
		private string name;

		private int cellRow;

		private int cellCol;

		private int cellRef;

		private bool hasNoteRecord;

		private int shape;

		private bool line;

		private int lineColor;

		private int lineStyle;

		private int lineType;

		private double lineWidth;

		private int fillColor;

		private int fillStyle;

		private bool fill;

		private int roundAngle;

		private int startArrowEnd;

		private int endArrowEnd;

		private int startArrowWidth;

		private int endArrowWidth;

		private int startArrowLength;

		private int endArrowLength;

		public XlsShape(zkoZ Collection)
			: base(Collection)
		{
			name = "Shape " + XVnbq();
			cellRow = 0;
			cellCol = 0;
			// xh4bQ is the item id returned by getItemId; it stays -1 until setItemId or Assign
			// sets it.
			xh4bQ = -1;
			hasNoteRecord = true;
			shape = 20;
			line = true;
			lineColor = 0;
			lineStyle = 0;
			lineType = 0;
			lineWidth = 0.75;
			fill = true;
			fillColor = 16777215;
			fillStyle = 0;
			roundAngle = -1;
			startArrowEnd = 0;
			endArrowEnd = 0;
			startArrowWidth = 1;
			endArrowWidth = 1;
			startArrowLength = 1;
			endArrowLength = 1;

		}

		private void SetPosition()
		{
			// Nothing moves when xi4bQ is set, so the position fields keep their values.
			if (!xi4bQ)
			{
				// The start fields are one row above and one column right of the cell, clamped at
				// 0, and the end fields are start plus 3 and plus 2. For example, cellRow 0 and
				// cellCol 2 give x93bQ 0, xa4bQ 3, xd4bQ 3 and xe4bQ 5.
				x93bQ = cellRow - 1;
				xa4bQ = cellCol + 1;
				if (x93bQ < 0)
				{
					x93bQ = 0;
				}
				if (xa4bQ < 0)
				{
					xa4bQ = 0;
				}
				xd4bQ = x93bQ + 3;
				xe4bQ = xa4bQ + 2;
			}
		}

		/// <summary>
		/// cellRef is rebuilt from the new column and the current row, so setting row and column in
		/// either order gives the same final cellRef.
		/// </summary>
		private void SetCellCol(int Value)
		{
			cellCol = Value;
			cellRef = z3pZ.ColRowToRC(cellCol, cellRow);
			SetPosition();
		}

		private void SetCellRow(int Value)
		{
			cellRow = Value;
			cellRef = z3pZ.ColRowToRC(cellCol, cellRow);
			SetPosition();
		}

		private void SetName(string Value)
		{
			name = Value;
		}

		/// <summary>
		/// On top of base.Assign only the item id is copied; the name, cell, line, fill and arrow
		/// settings of this class are not copied by this override.
		/// </summary>
		public override void Assign(zloZ Shape)
		{
			base.Assign(Shape);
			xh4bQ = ((XlsShape)Shape).xh4bQ;
		}

		/// <summary>
		/// cellRef is 0 until setCellRow or setCellCol runs, since the constructor sets row and
		/// column without computing it.
		/// </summary>
		public int getCellRef()
		{
			return cellRef;
		}

		public int getItemId()
		{
			return xh4bQ;
		}

		 
		public void setItemId(int value)
		{
			xh4bQ = value; 
		}

		public bool getHasNoteRecord()
		{
			return hasNoteRecord;
		}

		 
		public void setHasNoteRecord(bool value)
		{
			hasNoteRecord = value; 
		}

		public int getCellCol()
		{
			return cellCol;
		}

		public void setCellCol(int value)
		{
			SetCellCol(value);
		}

		public int getCellRow()
		{
			return cellRow;
		}

		public void setCellRow(int value)
		{
			SetCellRow(value);
		}

		 
		public string getName()
		{
			return name; 
		}

		public void setName(string value)
		{
			SetName(value);
		}

		public int getShape()
		{
			return shape;
		}

		 
		public void setShape(int value)
		{
			shape = value; 
		}

		public int getLineColor()
		{
			return lineColor;
		}

		 
		public void setLineColor(int value)
		{
			lineColor = value; 
		}

		public int getLineStyle()
		{
			return lineStyle;
		}

		 
		public void setLineStyle(int value)
		{
			lineStyle = value;
		}

		public int getLineType()
		{
			return lineType;
		}

		 
		public void setLineType(int value)
		{
			lineType = value; 
		}

		public double getLineWidth()
		{
			return lineWidth;
		}

		 
		public void setLineWidth(double value)
		{
			lineWidth = value;
		}

		public bool getLine()
		{
			return line;
		}

		 
		public void setLine(bool value)
		{
			line = value; 
		}

		 
		public int getFillColor()
		{
			return fillColor; 
		}

		 
		public void setFillColor(int value)
		{
			fillColor = value; 
		}

		public int getFillStyle()
		{
			return fillStyle;
		}

		 
		public void setFillStyle(int value)
		{
			fillStyle = value; 
		}

		public bool getFill()
		{
			return fill;
		}

		 
		public void setFill(bool value)
		{
			fill = value; 
		}

		public int getRoundAngle()
		{
			return roundAngle;
		}

		 
		public void setRoundAngle(int value)
		{
			roundAngle = value; 
		}

		public int getStartArrowEnd()
		{
			return startArrowEnd;
		}

		 
		public void setStartArrowEnd(int value)
		{
			startArrowEnd = value; 
		}

		public int getEndArrowEnd()
		{
			return endArrowEnd;
		}

		 
		public void setEndArrowEnd(int value)
		{
			endArrowEnd = value; 
		}

		public int getStartArrowWidth()
		{
			return startArrowWidth;
		}

		 
		public void setStartArrowWidth(int value)
		{
			startArrowWidth = value; 
		}

		public int getEndArrowWidth()
		{
			return endArrowWidth;
		}

		 
		public void setEndArrowWidth(int value)
		{
			endArrowWidth = value; 
		}

		public int getStartArrowLength()
		{
			return startArrowLength;
		}

		 
		public void setStartArrowLength(int value)
		{
			startArrowLength = value; 
		}

		public int getEndArrowLength()
		{
			return endArrowLength;
		}

		 
		public void setEndArrowLength(int value)
		{
			endArrowLength = value;
		}
	}
}
