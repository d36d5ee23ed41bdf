// The engine's files name the guide shape zJiZ.
global using zJiZ = oz.viewer.guide.OZGuideShape;
using oz.viewer.common;
using oz.viewer.util;
using oz.viewer.ui.item;
using OZGlobal = zyuZ;
using OZXyz = oz.@internal.OZPoint;
using OZRectD = oz.@internal.OZRect;
using OZGeneralPath = oz.viewer.wpf.awt.ShapePath;
using OZCanvas = System.Windows.Controls.Canvas;

namespace oz.viewer.guide
{
	/// <summary>
	/// This draws a guide rectangle while a shape is placed, moved or resized. Every change erases
	/// the old outline first and then draws the new one.
	/// </summary>
	class OZGuideShape
	{
		public const int TOP_LEFT_RESIZE = 0;
		public const int TOP_RESIZE = 1;
		public const int TOP_RIGHT_RESIZE = 2;
		public const int RIGHT_RESIZE = 3;
		public const int BOTTOM_RIGHT_RESIZE = 4;
		public const int BOTTOM_RESIZE = 5;
		public const int BOTTOM_LEFT_RESIZE = 6;
		public const int LEFT_RESIZE = 7;

		/// <summary>
		/// LEFT equals TOP and RIGHT equals BOTTOM, so the same values serve both the horizontal
		/// and vertical hit tests in resizeFrom.
		/// </summary>
		private const int LEFT = 0;
		private const int TOP = 0;
		private const int CENTER = 1;
		private const int RIGHT = 2;
		private const int BOTTOM = 2;

		protected OZCanvas m_parent;
		public OZColor m_UsingColor;

		/// <summary>The colour of the outline; the same as m_UsingColor.</summary>
		public OZColor xDbbQ
		{
			get { return m_UsingColor; }
			set { m_UsingColor = value; }
		}
		private int x;
		private int y;
		private int width;
		private int height;

		protected int lastx;
		protected int lasty;
		/// <summary>
		/// m_where holds one of the *_RESIZE handles, or -1 when no resize is in progress.
		/// </summary>
		protected int m_where;

		private int iStartX;
		private int iStartY;
		private OZXyz mSpotPoint = new OZXyz();

		public OZGuideShape()
		{
			m_UsingColor = OZColor.Black;
			this.m_where = -1;
			this.mSpotPoint.x = 0;
			this.mSpotPoint.y = 0;

			int startX = 0;
			int startY = 0;

			width = height = 0;
			x = lastx = iStartX = startX;
			y = lasty = iStartY = startY;
		}

		public OZGuideShape(OZXyz sPoint)
		{
			m_UsingColor = OZColor.Black;
			this.m_where = -1;
			this.mSpotPoint.x = 0;
			this.mSpotPoint.y = 0;

			int startX = (int)sPoint.x;
			int startY = (int)sPoint.y;

			width = height = 0;
			x = lastx = iStartX = startX;
			y = lasty = iStartY = startY;
		}

		public OZGuideShape(int sX, int sY)
		{
			m_UsingColor = OZColor.Black;
			this.m_where = -1;
			this.mSpotPoint.x = 0;
			this.mSpotPoint.y = 0;

			width = height = 0;
			x = lastx = iStartX = sX;
			y = lasty = iStartY = sY;
		}

		public OZGuideShape(OZXyz sPoint, OZXyz ePoint)
		{
			m_UsingColor = OZColor.Black;
			this.m_where = -1;
			this.mSpotPoint.x = 0;
			this.mSpotPoint.y = 0;

			int startX = (int)sPoint.x;
			int startY = (int)sPoint.y;
			int endX = (int)ePoint.x;
			int endY = (int)ePoint.y;

			// lastx and lasty anchor the start point, and resizeMe normalizes toward the end
			// point. For example, start (10,10) and end (4,30) give x=4, y=10, width 6, height 20.
			// iStartX and iStartY hold the end point here, not the start.
			x = lastx = startX;
			y = lasty = startY;
			this.iStartX = endX;
			this.iStartY = endY;
			resizeMe(endX, endY);
		}

		public OZGuideShape(int sX, int sY, int eX, int eY)
		{
			m_UsingColor = OZColor.Black;
			this.m_where = -1;
			this.mSpotPoint.x = 0;
			this.mSpotPoint.y = 0;

			x = lastx = sX;
			y = lasty = sY;
			this.iStartX = eX;
			this.iStartY = eY;
			resizeMe(eX, eY);
		}

		public void drawFrom(OZGraphics g, OZXyz startPoint)
		{
			x = lastx = iStartX = (int)startPoint.x;
			y = lasty = iStartY = (int)startPoint.y;
			resizeMe(startPoint);
			drawXorRect(g);
		}

		public void drawFrom(OZGraphics g, int x, int y)
		{
			drawFrom(g, new OZXyz(x, y));
		}

		/// <summary>
		/// The old outline is drawn again before the anchor changes. This erases it under XOR-style
		/// drawing, so the order of these steps must stay.
		/// </summary>
		public virtual void drawTo(OZGraphics g, OZXyz endPoint)
		{
			drawXorRect(g);
			iStartX = (int)endPoint.x;
			iStartY = (int)endPoint.y;

			resizeMe(iStartX, iStartY);
			drawXorRect(g);
		}

		public void drawTo(OZGraphics g, int x, int y)
		{
			drawXorRect(g);
			iStartX = x;
			iStartY = y;

			resizeMe(iStartX, iStartY);
			drawXorRect(g);
		}

		public void moveFrom(OZGraphics g, OZXyz oriPoint, OZXyz leftTop, int width, int height)
		{
			this.x = (int)leftTop.x;
			this.y = (int)leftTop.y;
			this.width = width;
			this.height = height;
			setStartPoint(oriPoint);
			drawXorRect(g);
		}

		public void moveFrom(OZGraphics g, OZXyz oriPoint, OZRectD r)
		{
			moveFrom(g, oriPoint, new OZXyz(r.xCibQ, r.xEibQ), (int)(r.xDibQ - r.xCibQ), (int)(r.xFibQ - r.xEibQ));
		}

		public virtual void moveTo(OZGraphics g, OZXyz desPoint)
		{
			drawXorRect(g);
			// The movement is relative to the previous pointer position. That position is updated
			// only after drawing, so every call moves by the difference since the last call.
			this.x += (int)desPoint.x - lastx;
			this.y += (int)desPoint.y - lasty;
			drawXorRect(g);
			setStartPoint(desPoint);
		}

		public void resizeFrom(OZGraphics g, OZXyz spotPoint, OZXyz leftTop, int width, int height)
		{
			this.mSpotPoint.x = spotPoint.x;
			this.mSpotPoint.y = spotPoint.y;

			int direction2 = 0;
			int where = -1;
			int direction = -1;

			// A spot within 2 units of an edge, exclusive, counts as that edge; checks for left
			// and top run first. A spot near no edge on both axes cannot be resized and is
			// reported as an error.
			if (spotPoint.x - 2 < leftTop.x && leftTop.x < spotPoint.x + 2)
				direction = LEFT;
			else if (spotPoint.x - 2 < leftTop.x + width && leftTop.x + width < spotPoint.x + 2)
				direction = RIGHT;
			else
				direction = CENTER;

			if (spotPoint.y - 2 < leftTop.y && leftTop.y < spotPoint.y + 2)
				where = TOP;
			else if (spotPoint.y - 2 < leftTop.y + height && leftTop.y + height < spotPoint.y + 2)
				where = BOTTOM;
			else
				where = CENTER;

			switch (direction)
			{
				case LEFT:
					switch (where)
					{
						case TOP: direction2 = TOP_LEFT_RESIZE; break;
						case CENTER: direction2 = LEFT_RESIZE; break;
						case BOTTOM: direction2 = BOTTOM_LEFT_RESIZE; break;
						default:
							OZGlobal.SEND_ERROR("error in OZGuideShape");
							break;
					}
					break;
				case CENTER:
					switch (where)
					{
						case TOP: direction2 = TOP_RESIZE; break;
						case CENTER:
							OZGlobal.SEND_ERROR("error in OZGuideShape");
							break;
						case BOTTOM: direction2 = BOTTOM_RESIZE; break;
						default:
							OZGlobal.SEND_ERROR("error in OZGuideShape");
							break;
					}
					break;
				case RIGHT:
					switch (where)
					{
						case TOP: direction2 = TOP_RIGHT_RESIZE; break;
						case CENTER: direction2 = RIGHT_RESIZE; break;
						case BOTTOM: direction2 = BOTTOM_RIGHT_RESIZE; break;
						default:
							OZGlobal.SEND_ERROR("error in OZGuideShape");
							break;
					}
					break;
				default:
					OZGlobal.SEND_ERROR("error in OZGuideShape");
					break;
			}

			resizeFrom(g, direction2, leftTop, width, height);
		}

		public void resizeFrom(OZGraphics g, int where, OZXyz leftTop, int width, int height)
		{
			this.m_where = where;
			this.x = (int)leftTop.x;
			this.y = (int)leftTop.y;
			this.width = width;
			this.height = height;

			drawXorRect(g);
			// The anchor is set to the corner or edge opposite the grabbed handle, so resizeMe
			// then grows the rectangle away from it.
			switch (this.m_where)
			{
				case TOP_LEFT_RESIZE:
					setStartPoint(new OZXyz(leftTop.x + this.width, leftTop.y + this.height));
					break;
				case TOP_RESIZE:
				case TOP_RIGHT_RESIZE:
					setStartPoint(new OZXyz(leftTop.x, this.y + this.height));
					break;
				case RIGHT_RESIZE:
				case BOTTOM_RIGHT_RESIZE:
				case BOTTOM_RESIZE:
					setStartPoint(leftTop);
					break;
				case BOTTOM_LEFT_RESIZE:
				case LEFT_RESIZE:
					setStartPoint(new OZXyz(leftTop.x + this.width, leftTop.y));
					break;
				default:
					OZGlobal.SEND_ERROR("error in OZGuideShape");
					break;
			}
		}

		public void resizeFrom(OZGraphics g, OZXyz spotPoint, OZRectD r)
		{
			resizeFrom(g, spotPoint, new OZXyz(r.xCibQ, r.xEibQ), (int)(r.xDibQ - r.xCibQ), (int)(r.xFibQ - r.xEibQ));
		}

		public void resizeFrom(OZGraphics g, int @where, OZRectD r)
		{
			resizeFrom(g, where, new OZXyz(r.xCibQ, r.xEibQ), (int)(r.xDibQ - r.xCibQ), (int)(r.xFibQ - r.xEibQ));
		}

		public virtual void resizeTo(OZGraphics g, OZXyz desPoint)
		{
			drawXorRect(g);
			switch (this.m_where)
			{
				case TOP_LEFT_RESIZE:
					resizeMe(desPoint);
					break;
				case TOP_RESIZE:
					// For top and bottom drags the x is held at the right edge, so only the height
					// follows the pointer. Left and right drags do the same with y, so only the
					// width changes.
					resizeMe(x + width, (int)desPoint.y);
					break;
				case TOP_RIGHT_RESIZE:
					resizeMe(desPoint);
					break;
				case RIGHT_RESIZE:
					resizeMe((int)desPoint.x, this.y + this.height);
					break;
				case BOTTOM_RIGHT_RESIZE:
					resizeMe(desPoint);
					break;
				case BOTTOM_RESIZE:
					resizeMe(x + width, (int)desPoint.y);
					break;
				case BOTTOM_LEFT_RESIZE:
					resizeMe(desPoint);
					break;
				case LEFT_RESIZE:
					resizeMe((int)desPoint.x, this.y + this.height);
					break;
				default:
					OZGlobal.SEND_ERROR("error in OZGuideShape");

					break;
			}
			this.mSpotPoint.x = desPoint.x;
			this.mSpotPoint.y = desPoint.y;
			drawXorRect(g);
		}

		public void setStartPoint(OZXyz p)
		{
			lastx = (int)p.x;
			lasty = (int)p.y;
		}

		public void drawXorRect(OZGraphics g)
		{
			// A rectangle with zero size is never drawn, so the first drawTo after drawFrom has
			// nothing to erase.
			if (this.width == 0 && this.height == 0)
				return;
			OZGeneralPath path = new OZGeneralPath();

			path.moveTo(this.x, this.y);
			path.lineTo(this.x + this.width, this.y);
			path.lineTo(this.x + this.width, this.y + this.height);
			path.lineTo(this.x, this.y + this.height);
			path.lineTo(this.x, this.y);

			g.setStroke(OZUIConst.basic_line);

			g.setColor(m_UsingColor);
			g.draw(path);
		}

		public void resizeMe(OZXyz ePoint)
		{
			resizeMe((int)ePoint.x, (int)ePoint.y);
		}

		public void resizeMe(int endx, int endy)
		{
			x = lastx < endx ? lastx : endx;
			y = lasty < endy ? lasty : endy;
			width = lastx < endx ? endx - lastx : lastx - endx;
			height = lasty < endy ? endy - lasty : lasty - endy;
		}

		public IntRect getGuideRect()
		{
			// Right and Bottom are exclusive of size in the sense that Right = x + width.
			return new IntRect(x, y, x + width, y + height);
		}

		public IntRect XvBq()
		{
			return getGuideRect();
		}

		public virtual void remove(OZGraphics g)
		{
			g.clearDragShapes();
		}

		public OZXyz getSpotPoint()
		{
			return mSpotPoint;
		}

		public OZXyz XuBq()
		{
			return getSpotPoint();
		}

	}

}
