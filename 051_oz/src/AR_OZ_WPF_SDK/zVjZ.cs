	/// <summary>
	/// Represents a chart data point drawn as a ten-vertex 3D block: two quadrilaterals, each with
	/// one sloped edge, joined front to back, plus an optional caption label. The constructor
	/// builds the vertices from box R and heights H1 and H2, and copies a label template.
	/// paintCheck must then succeed and set xyobQ before paintData, paintShape or containsLabel
	/// draw anything. The projected coordinates in xuobQ are read at three values per vertex. The
	/// midpoint of vertices 1 and 5 anchors the label, the selection ellipse and the hit tests.
	/// paintShape picks the vertex with the largest third component, and paintDetail uses it to
	/// choose the order and shading of the faces.
	/// </summary>
	class zVjZ : Shape3D
	{
		/// <summary>
		/// Set to true when H2 &gt; H1 for a non-negative width, or when H2 &lt; H1 for a negative
		/// width. It decides where vertices 8 and 9 go, and which side face paintDetail paints
		/// first.
		/// </summary>
		protected bool xEobQ;
		/// <summary>
		/// Set when H1 was negative. paintDetail then draws no faces, although paintData can still
		/// draw the label.
		/// </summary>
		protected bool xFobQ;
		/// <summary>
		/// The point's data value. NaN makes getToolTip return an empty string.
		/// </summary>
		protected double xiQ;

		/// <summary>
		/// A caption label copied from template 9 of xlmbQ.xTzbQ, or null when no caption applies.
		/// </summary>
		protected OZChartLabel xGobQ;
		/// <summary>
		/// Starts true. When false, paintDetail skips face 5,6,2,1.
		/// </summary>
		public bool xHobQ;
		/// <summary>
		/// Starts true. When false, paintDetail skips face 4,7,3,0.
		/// </summary>
		public bool xIobQ;

        /// <summary>
        /// Vertices 0-3 form the front quad at depth -xLrbQ, and vertices 4-7 repeat it at -xLrbQ -
        /// xeQ. Vertices 8 and 9 are an extra front and back pair. With x=xMrQ, y=xKrbQ and
        /// w=xMrbQ, the first branch gives 0=(x,y), 1=(x+w,y+H1-H2), 2=(x+w,y+H1) and 3=(x,y+H1).
        /// </summary>
        public zVjZ(ChartDataPoint contents, Box3D R, double H1, double H2, double data)
			: base(contents, 10, R.xlmbQ)
		{
			xHobQ = true;
			xIobQ = true;
			xiQ = data;

			// A negative H1 is clamped to 0 and recorded in xFobQ. For example, H1=-3 and H2=2
			// build the vertices as if H1 were 0, and the faces are then skipped.
			if (H1 < 0)
			{
				xFobQ = true;
				H1 = 0;
			}
			else
			{
				xFobQ = false;
			}

			// In both branches the sloped corner y+H1-H2 sits at x+w and vertex 0 has the smaller
			// x. A negative width therefore moves the sloped corner from vertex 1 to vertex 0.
			if (R.xMrbQ >= 0)
			{
				// H1=5, H2=8 puts vertex 1 at y-3, so xEobQ is true and vertices 8 and 9 go to
				// (x+w, y). H1=8, H2=5 puts vertex 1 at y+3, and vertices 8 and 9 go to (x, y+3).
				xEobQ = H2 - H1 > 0;

				addVert(R.xMrQ, R.xKrbQ, -R.xLrbQ);
				addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + H1 - H2, -R.xLrbQ);
				addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + H1, -R.xLrbQ);
				addVert(R.xMrQ, R.xKrbQ + H1, -R.xLrbQ);

				addVert(R.xMrQ, R.xKrbQ, -R.xLrbQ - R.xeQ);
				addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + H1 - H2, -R.xLrbQ - R.xeQ);
				addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + H1, -R.xLrbQ - R.xeQ);
				addVert(R.xMrQ, R.xKrbQ + H1, -R.xLrbQ - R.xeQ);

				if (xEobQ)
				{
					addVert(R.xMrQ + R.xMrbQ, R.xKrbQ, -R.xLrbQ);
					addVert(R.xMrQ + R.xMrbQ, R.xKrbQ, -R.xLrbQ - R.xeQ);
				}
				else
				{
					addVert(R.xMrQ, R.xKrbQ + H1 - H2, -R.xLrbQ);
					addVert(R.xMrQ, R.xKrbQ + H1 - H2, -R.xLrbQ - R.xeQ);
				}
			}
			else
			{
				// Mirror of the branch above for w<0. Here xEobQ is true when H2 < H1, and
				// vertices 8 and 9 then go to (x, y) instead of (x+w, y+H1-H2).
				xEobQ = H2 - H1 < 0;

				addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + H1 - H2, -R.xLrbQ);
				addVert(R.xMrQ, R.xKrbQ, -R.xLrbQ);
				addVert(R.xMrQ, R.xKrbQ + H1, -R.xLrbQ);
				addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + H1, -R.xLrbQ);

				addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + H1 - H2, -R.xLrbQ - R.xeQ);
				addVert(R.xMrQ, R.xKrbQ, -R.xLrbQ - R.xeQ);
				addVert(R.xMrQ, R.xKrbQ + H1, -R.xLrbQ - R.xeQ);
				addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + H1, -R.xLrbQ - R.xeQ);

				if (xEobQ)
				{
					addVert(R.xMrQ, R.xKrbQ, -R.xLrbQ);
					addVert(R.xMrQ, R.xKrbQ, -R.xLrbQ - R.xeQ);
				}
				else
				{
					addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + H1 - H2, -R.xLrbQ);
					addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + H1 - H2, -R.xLrbQ - R.xeQ);
				}
			}

			setColor(R.xZ3Q);

			// The label exists only when xlmbQ.XeSq() is true and the point has a non-null
			// caption. Otherwise xGobQ stays null, so paintData draws no label and containsLabel
			// returns null.
			if (xlmbQ.XeSq() && contents != null && contents.getCaption() != null)
			{
				xGobQ = xlmbQ.xTzbQ.get(9).copyLabel();

				// x1qbQ chooses between setCaption and setCaption_internal for the same caption
				// text.
				if (contents.x1qbQ)
				{
					xGobQ.setCaption(contents.getCaption());
				}
				else
				{
					xGobQ.setCaption_internal(contents.getCaption());
				}

				xGobQ.setKey(contents.getKey());
				xGobQ.autoSizeOffSet(R.xFmbQ, 51);
			}
			else
			{
				xGobQ = null;
			}
		}

		public override OZChartLabel GetLabel()
		{
			return xGobQ;
		}

		/// <summary>
		/// Draws only the label; paintShape draws the faces. The left edge is always placed at the
		/// x midpoint of vertices 1 and 5 (xuobQ[3] and xuobQ[15]), and xzobQ chooses the vertical
		/// placement.
		/// </summary>
		public override void paintData(OZCDC pDC)
		{
			if (!XaGq())
			{
				return;
			}

			if (!xlmbQ.XeSq())
			{
				return;
			}

			if (!xyobQ)
			{
				return;
			}

			if (xGobQ != null && xGobQ.IsVisible())
			{
				// Take a midpoint y of 100 and a label height of 20. Cases 1/4/7 and the default
				// give top 80 (above), cases 2/5/8 give 90 (centred), and cases 3/6/9 give 100
				// (below).
				switch (xzobQ)
				{
					case 1:
					case 4:
					case 7:
						xGobQ.setLeft((xuobQ[3] + xuobQ[15]) / 2);
						xGobQ.setTop((xuobQ[4] + xuobQ[16]) / 2 - xGobQ.getHeight());
						break;
					case 2:
					case 5:
					case 8:
						xGobQ.setLeft((xuobQ[3] + xuobQ[15]) / 2);
						xGobQ.setTop((xuobQ[4] + xuobQ[16]) / 2 - xGobQ.getHeight() / 2);
						break;
					case 3:
					case 6:
					case 9:
						xGobQ.setLeft((xuobQ[3] + xuobQ[15]) / 2);
						xGobQ.setTop((xuobQ[4] + xuobQ[16]) / 2);
						break;
					// Lifts the label by a further XZNq()+XYNq() beyond case 1 and draws a
					// vertical leader of that length up from the midpoint, ending at the label's
					// bottom edge. For example, y=100, lengths 6 and 4 and height 20 give top 70
					// and a line from 100 to 90.
					case 10:
						double l_dbL = xlmbQ.XZNq();
						double l_dbW = xlmbQ.XYNq();
						double l_dbX = (xuobQ[3] + xuobQ[15]) / 2;
						double l_dbY = (xuobQ[4] + xuobQ[16]) / 2;
						xGobQ.setLeft(l_dbX);
						xGobQ.setTop(l_dbY - xGobQ.getHeight() - l_dbL - l_dbW);
						int l_intC = zyuZ.RGB(0, 0, 0);
						// The leader takes the bar colour when XJRq() is true, and XXNq()
						// otherwise.
						if (xlmbQ.XJRq())
						{
							l_intC = xZ3Q;
						}
						else
						{
							l_intC = xlmbQ.XXNq();
						}
						ChartStraightLine l_z6kZ = new ChartStraightLine(
							new zbjZ(l_dbX, l_dbY, l_dbX, l_dbY - l_dbL - l_dbW), l_intC,
							xlmbQ, xlmbQ.X1Nq());
						l_z6kZ.paintShape(pDC);
						break;
					default:
						xGobQ.setLeft((xuobQ[3] + xuobQ[15]) / 2);
						xGobQ.setTop((xuobQ[4] + xuobQ[16]) / 2 - xGobQ.getHeight());
						break;
				}
				xGobQ.paintData(pDC);
			}
		}

		/// <summary>
		/// Repeats paintData's placement so the hit test finds the label where it was painted, then
		/// hands the test to the label's contains. Case 10 moves the label the same way but draws
		/// no leader. A change to either placement switch needs the same change in the other.
		/// </summary>
		public override OZChartItem containsLabel(double X, double Y)
		{
			if (!XaGq())
			{
				return null;
			}

			if (!xlmbQ.XeSq())
			{
				return null;
			}

			if (!xyobQ)
			{
				return null;
			}

			if (xGobQ != null)
			{
				switch (xzobQ)
				{
					case 1:
					case 4:
					case 7:
						xGobQ.setLeft((xuobQ[3] + xuobQ[15]) / 2);
						xGobQ.setTop((xuobQ[4] + xuobQ[16]) / 2 - xGobQ.getHeight());
						break;
					case 2:
					case 5:
					case 8:
						xGobQ.setLeft((xuobQ[3] + xuobQ[15]) / 2);
						xGobQ.setTop((xuobQ[4] + xuobQ[16]) / 2 - xGobQ.getHeight() / 2);
						break;
					case 3:
					case 6:
					case 9:
						xGobQ.setLeft((xuobQ[3] + xuobQ[15]) / 2);
						xGobQ.setTop((xuobQ[4] + xuobQ[16]) / 2);
						break;
					case 10:
						double l_dbL = xlmbQ.XZNq();
						double l_dbW = xlmbQ.XYNq();
						double l_dbX = (xuobQ[3] + xuobQ[15]) / 2;
						double l_dbY = (xuobQ[4] + xuobQ[16]) / 2;
						xGobQ.setLeft(l_dbX);
						xGobQ.setTop(l_dbY - xGobQ.getHeight() - l_dbL - l_dbW);
						break;
					default:
						xGobQ.setLeft((xuobQ[3] + xuobQ[15]) / 2);
						xGobQ.setTop((xuobQ[4] + xuobQ[16]) / 2 - xGobQ.getHeight());
						break;
				}
				return xGobQ.contains(X, Y);
			}

			return null;
		}

		/// <summary>
		/// Averages the third component of vertices 2, 3, 6 and 7 (indices 8, 11, 20 and 23), the
		/// four corners at height y+H1. For example, values 2, 2, 6 and 6 give 4.
		/// </summary>
		public override double getAVG()
		{
			double l_dbSum = 0;
			l_dbSum += xuobQ[2 * 4];
			l_dbSum += xuobQ[3 * 4 - 1];
			l_dbSum += xuobQ[5 * 4];
			l_dbSum += xuobQ[6 * 4 - 1];

			return l_dbSum / 4;
		}

		/// <summary>
		/// xyobQ is false when the source is null or there are fewer than ten corners, and
		/// XAIq() is then skipped. Otherwise XAIq() runs and xyobQ is set to true.
		/// </summary>
		public override void paintCheck()
		{
			if (xtobQ == null || xxobQ <= 9)
			{
				xyobQ = false;
				return;
			}

			XAIq();
			xyobQ = true;
		}

		/// <summary>
		/// Draws the faces. It is skipped when XaGq() is false, when the colour equals -268435456
		/// (contains and checkInRect test the same value), or when paintCheck has not set xyobQ.
		/// </summary>
		public override void paintShape(OZCDC pDC)
		{
			if (!XaGq())
			{
				return;
			}

			if (xZ3Q == -268435456)
			{
				return;
			}

			if (!xyobQ)
			{
				return;
			}

			paintDetail(pDC, findFrontFace());
		}

		/// <summary>
		/// Draws an ellipse of radius XIPq() around the midpoint of vertices 1 and 5, shifted by
		/// -XIPq() on both axes. For example, midpoint (100,50) with XIPq()=4 gives the box 92..100
		/// by 42..50.
		/// </summary>
		public override void paintSelected(OZCDC pDC)
		{
			double widen = xlmbQ.XIPq();
			double l_dbX = (xuobQ[3] + xuobQ[15]) / 2 - widen;
			double l_dbY = (xuobQ[4] + xuobQ[16]) / 2 - widen;
			pDC.Ellipse(l_dbX - widen, l_dbY - widen, l_dbX + widen, l_dbY + widen);
		}

		/// <summary>
		/// Tests a circle of radius XIPq() centred on the midpoint of vertices 1 and 5. l_dbX and
		/// l_dbY are its top-left corner, and adding half the size moves back to the centre, so
		/// midpoint (100,50) with 4 tests around (100,50).
		/// </summary>
		public override OZChartItem contains(double X, double Y)
		{
			if (!XaGq())
			{
				return null;
			}

			if (xZ3Q == -268435456)
			{
				return null;
			}

			double l_dbX, l_dbY, l_dbW, l_dbH;

			double widen = xlmbQ.XIPq();
			l_dbW = widen * 2;
			l_dbH = widen * 2;
			l_dbX = (xuobQ[3] + xuobQ[15]) / 2 - widen;
			l_dbY = (xuobQ[4] + xuobQ[16]) / 2 - widen;

			EllipseRegion rect = new EllipseRegion(l_dbX + l_dbW / 2, l_dbY + l_dbH / 2, l_dbW / 2, l_dbH / 2);
			if (rect.contains(X, Y))
			{
				return this;
			}

			return null;
		}

		/// <summary>
		/// Passes the same circle as contains, together with the rectangle, to
		/// EllipseRegion.checkInRect.
		/// </summary>
		public override bool checkInRect(zbjZ rect)
		{
			if (!XaGq())
			{
				return false;
			}

			if (xZ3Q == -268435456)
			{
				return false;
			}

			double l_dbX, l_dbY, l_dbW, l_dbH;

			double widen = xlmbQ.XIPq();
			l_dbW = widen * 2;
			l_dbH = widen * 2;
			l_dbX = (xuobQ[3] + xuobQ[15]) / 2 - widen;
			l_dbY = (xuobQ[4] + xuobQ[16]) / 2 - widen;

			EllipseRegion l_znlZ = new EllipseRegion(l_dbX + l_dbW / 2, l_dbY + l_dbH / 2, l_dbW / 2, l_dbH / 2);
			return l_znlZ.checkInRect(rect);
		}

		/// <summary>
		/// A NaN value gives an empty tooltip instead of the base text.
		/// </summary>
		public override string getToolTip()
		{
			if (double.IsNaN(xiQ))
			{
				return "";
			}

			return base.getToolTip();
		}

		public override int getChartType()
		{
			return xhmbQ;
		}

		/// <summary>
		/// Later calls paint over earlier ones, so the order follows the winning vertex index. For
		/// indices 0-3 the back quad 5,6,7,4 is painted in the translucent pre-pass and the front
		/// quad 1,2,3,0 in the main pass. Indices 4-7 swap the two quads.
		/// </summary>
		private void paintDetail(OZCDC pDC, int face)
		{
			if (xFobQ)
			{
				return;
			}

			// Transparent mode draws only outlines, in the base colour, of the four faces joining
			// the front and back quads. The enabled side faces are included; the front and back
			// quads themselves are not drawn.
			if (xlmbQ.isTransparent())
			{
                paintRect(pDC, 4, 5, 1, 0, xZ3Q, false);
				if (xIobQ)
					paintRect(pDC, 4, 7, 3, 0, xZ3Q, false);
				if (xHobQ)
					paintRect(pDC, 5, 6, 2, 1, xZ3Q, false);
                paintRect(pDC, 6, 2, 3, 7, xZ3Q, false);
		        return;
			}
			// An alpha below 255 adds a pre-pass that paints the opposite choices of the main
			// pass, so faces that an opaque fill would cover are painted first and show through.
			// At 255 only the main pass runs.
			int l_intA = xlmbQ.XHNq();
			switch (face)
			{
				case 0:
					if (l_intA < 255)
					{
						// Comparing the depth values of vertices 0 and 3, and of vertices 1 and 2,
						// decides whether face 4,5,1,0 (brighter) or face 6,2,3,7 (twice darker)
						// is painted first. The main pass then paints the other one.
						if (xuobQ[2] == xuobQ[11] && xuobQ[5] <= xuobQ[8])
						{
							paintRect(pDC, 4, 5, 1, 0, zyuZ.brighter(xZ3Q), true);
						}
						else
						{
							paintRect(pDC, 6, 2, 3, 7, zyuZ.darker(xZ3Q, 2), true);
						}
						paintRect(pDC, 5, 6, 7, 4, zyuZ.darker(xZ3Q), false);
						// xEobQ, or vertex 8 having a larger third component than vertex 1,
						// decides which side face the pre-pass paints. The main pass paints the
						// other side face.
						if (xEobQ || xuobQ[8 * 3 + 2] > xuobQ[5])
						{
							if (xHobQ)
								paintRect(pDC, 5, 6, 2, 1, zyuZ.darker(xZ3Q), true);
						}
						else
						{
							if (xIobQ)
								paintRect(pDC, 4, 7, 3, 0, zyuZ.darker(xZ3Q), true);
						}
					}

					if (xuobQ[2] == xuobQ[11] && xuobQ[5] <= xuobQ[8])
					{
						paintRect(pDC, 6, 2, 3, 7, zyuZ.darker(xZ3Q, 2), true);
					}
					else
					{
						paintRect(pDC, 4, 5, 1, 0, zyuZ.brighter(xZ3Q), true);
					}
					paintRect(pDC, 1, 2, 3, 0, xZ3Q, false);
					if (xEobQ || xuobQ[8 * 3 + 2] > xuobQ[5])
					{
						if (xIobQ)
							paintRect(pDC, 4, 7, 3, 0, zyuZ.darker(xZ3Q), true);
					}
					else
					{
						if (xHobQ)
							paintRect(pDC, 5, 6, 2, 1, zyuZ.darker(xZ3Q), true);
					}

					break;
				// Same scheme as case 0, with the vertex tests mirrored. The side order here needs
				// xEobQ and a third component of vertex 8 no larger than that of vertex 0.
				case 1:
					if (l_intA < 255)
					{
						if (xuobQ[5] == xuobQ[8] && xuobQ[2] <= xuobQ[11])
						{
							paintRect(pDC, 4, 5, 1, 0, zyuZ.brighter(xZ3Q), true);
						}
						else
						{
							paintRect(pDC, 6, 2, 3, 7, zyuZ.darker(xZ3Q, 2), true);
						}
						paintRect(pDC, 5, 6, 7, 4, zyuZ.darker(xZ3Q), false);
						if (xEobQ && xuobQ[8 * 3 + 2] <= xuobQ[2])
						{
							if (xHobQ)
								paintRect(pDC, 5, 6, 2, 1, zyuZ.darker(xZ3Q), true);
						}
						else
						{
							if (xIobQ)
								paintRect(pDC, 4, 7, 3, 0, zyuZ.darker(xZ3Q), true);
						}
					}

					if (xuobQ[5] == xuobQ[8] && xuobQ[2] <= xuobQ[11])
					{
						paintRect(pDC, 6, 2, 3, 7, zyuZ.darker(xZ3Q, 2), true);
					}
					else
					{
						paintRect(pDC, 4, 5, 1, 0, zyuZ.brighter(xZ3Q), true);
					}
					paintRect(pDC, 1, 2, 3, 0, xZ3Q, false);
					if (xEobQ && xuobQ[8 * 3 + 2] <= xuobQ[2])
					{
						if (xIobQ)
							paintRect(pDC, 4, 7, 3, 0, zyuZ.darker(xZ3Q), true);
					}
					else
					{
						if (xHobQ)
							paintRect(pDC, 5, 6, 2, 1, zyuZ.darker(xZ3Q), true);
					}

					break;
				// When vertex 2 wins, the side order is fixed: 4,7,3,0 goes in the pre-pass and
				// 5,6,2,1 in the main pass. Only faces 4,5,1,0 and 6,2,3,7 still depend on xEobQ
				// and the depth tests.
				case 2:
					if (l_intA < 255)
					{
						if (xEobQ || !(xuobQ[5] == xuobQ[8] && xuobQ[2] >= xuobQ[11]))
						{
							paintRect(pDC, 4, 5, 1, 0, zyuZ.brighter(xZ3Q), true);
						}

						if (xIobQ)
							paintRect(pDC, 4, 7, 3, 0, zyuZ.darker(xZ3Q), true);
						paintRect(pDC, 5, 6, 7, 4, zyuZ.darker(xZ3Q), false);

						if (xuobQ[5] == xuobQ[8] && xuobQ[2] >= xuobQ[11])
						{
							paintRect(pDC, 6, 2, 3, 7, zyuZ.darker(xZ3Q, 2), true);
						}
					}

					if (!xEobQ)
					{
						if (!(xuobQ[5] == xuobQ[8] && xuobQ[2] >= xuobQ[11]))
						{
							paintRect(pDC, 4, 5, 1, 0, zyuZ.brighter(xZ3Q), true);
						}
					}
					paintRect(pDC, 1, 2, 3, 0, xZ3Q, false);
					if (xHobQ)
						paintRect(pDC, 5, 6, 2, 1, zyuZ.darker(xZ3Q), true);
					if (xuobQ[5] == xuobQ[8] && xuobQ[2] >= xuobQ[11])
					{
						paintRect(pDC, 4, 5, 1, 0, zyuZ.brighter(xZ3Q), true);
					}
					else
					{
						paintRect(pDC, 6, 2, 3, 7, zyuZ.darker(xZ3Q, 2), true);
					}

					break;
				// Reverse of case 2: side face 5,6,2,1 goes in the pre-pass and 4,7,3,0 in the
				// main pass.
				case 3:
					if (l_intA < 255)
					{
						if (!xEobQ || !(xuobQ[2] == xuobQ[11] && xuobQ[5] >= xuobQ[8]))
						{
							paintRect(pDC, 4, 5, 1, 0, zyuZ.brighter(xZ3Q), true);
						}

						paintRect(pDC, 5, 6, 7, 4, zyuZ.darker(xZ3Q), false);
						if (xHobQ)
							paintRect(pDC, 5, 6, 2, 1, zyuZ.darker(xZ3Q), true);

						if (xuobQ[2] == xuobQ[11] && xuobQ[5] >= xuobQ[8])
						{
							paintRect(pDC, 6, 2, 3, 7, zyuZ.darker(xZ3Q, 2), true);
						}
					}

					if (xEobQ)
					{
						if (!(xuobQ[2] == xuobQ[11] && xuobQ[5] >= xuobQ[8]))
						{
							paintRect(pDC, 4, 5, 1, 0, zyuZ.brighter(xZ3Q), true);
						}
					}
					paintRect(pDC, 1, 2, 3, 0, xZ3Q, false);
					if (xIobQ)
					{
						paintRect(pDC, 4, 7, 3, 0, zyuZ.darker(xZ3Q), true);
					}

					if (xuobQ[2] == xuobQ[11] && xuobQ[5] >= xuobQ[8])
					{
						paintRect(pDC, 4, 5, 1, 0, zyuZ.brighter(xZ3Q), true);
					}
					else
					{
						paintRect(pDC, 6, 2, 3, 7, zyuZ.darker(xZ3Q, 2), true);
					}

					break;
				// Cases 4-7 mirror cases 0-3 for a back-plane vertex. The quads 1,2,3,0 and
				// 5,6,7,4 trade passes, and the tests use vertices 4-7 and vertex 9.
				case 4:
					if (l_intA < 255)
					{
						if (xuobQ[4 * 3 + 2] == xuobQ[7 * 3 + 2] && xuobQ[5 * 3 + 2] <= xuobQ[6 * 3 + 2])
						{
							paintRect(pDC, 4, 5, 1, 0, zyuZ.brighter(xZ3Q), true);
						}
						else
						{
							paintRect(pDC, 6, 2, 3, 7, zyuZ.darker(xZ3Q, 2), true);
						}
						paintRect(pDC, 1, 2, 3, 0, xZ3Q, false);

						if (xEobQ || xuobQ[9 * 3 + 2] > xuobQ[5 * 3 + 2])
						{
							if (xHobQ)
								paintRect(pDC, 5, 6, 2, 1, zyuZ.darker(xZ3Q), true);
						}
						else
						{
							if (xIobQ)
								paintRect(pDC, 4, 7, 3, 0, zyuZ.darker(xZ3Q), true);
						}
					}

					if (xuobQ[4 * 3 + 2] == xuobQ[7 * 3 + 2] && xuobQ[5 * 3 + 2] <= xuobQ[6 * 3 + 2])
					{
						paintRect(pDC, 6, 2, 3, 7, zyuZ.darker(xZ3Q, 2), true);
					}
					else
					{
						paintRect(pDC, 4, 5, 1, 0, zyuZ.brighter(xZ3Q), true);
					}

					paintRect(pDC, 5, 6, 7, 4, zyuZ.darker(xZ3Q), false);
					if (xEobQ || xuobQ[9 * 3 + 2] > xuobQ[5 * 3 + 2])
					{
						if (xIobQ)
							paintRect(pDC, 4, 7, 3, 0, zyuZ.darker(xZ3Q), true);
					}
					else
					{
						if (xHobQ)
							paintRect(pDC, 5, 6, 2, 1, zyuZ.darker(xZ3Q), true);
					}

					break;
				case 5:
					if (l_intA < 255)
					{
						if (xuobQ[5 * 3 + 2] == xuobQ[6 * 3 + 2] && xuobQ[4 * 3 + 2] <= xuobQ[7 * 3 + 2])
						{
							paintRect(pDC, 4, 5, 1, 0, zyuZ.brighter(xZ3Q), true);
						}
						else
						{
							paintRect(pDC, 6, 2, 3, 7, zyuZ.darker(xZ3Q, 2), true);
						}
						paintRect(pDC, 1, 2, 3, 0, xZ3Q, false);

						if (xEobQ && xuobQ[9 * 3 + 2] <= xuobQ[4 * 3 + 2])
						{
							if (xHobQ)
								paintRect(pDC, 5, 6, 2, 1, zyuZ.darker(xZ3Q), true);
						}
						else
						{
							if (xIobQ)
								paintRect(pDC, 4, 7, 3, 0, zyuZ.darker(xZ3Q), true);
						}
					}
					if (xuobQ[5 * 3 + 2] == xuobQ[6 * 3 + 2] && xuobQ[4 * 3 + 2] <= xuobQ[7 * 3 + 2])
					{
						paintRect(pDC, 6, 2, 3, 7, zyuZ.darker(xZ3Q, 2), true);
					}
					else
					{
						paintRect(pDC, 4, 5, 1, 0, zyuZ.brighter(xZ3Q), true);
					}

					paintRect(pDC, 5, 6, 7, 4, zyuZ.darker(xZ3Q), false);
					if (xEobQ && xuobQ[9 * 3 + 2] <= xuobQ[4 * 3 + 2])
					{
						if (xIobQ)
							paintRect(pDC, 4, 7, 3, 0, zyuZ.darker(xZ3Q), true);
					}
					else
					{
						if (xHobQ)
							paintRect(pDC, 5, 6, 2, 1, zyuZ.darker(xZ3Q), true);
					}

					break;
				case 6:
					if (l_intA < 255)
					{
						if (xEobQ || !(xuobQ[5 * 3 + 2] == xuobQ[6 * 3 + 2] && xuobQ[4 * 3 + 2] >= xuobQ[7 * 3 + 2]))
						{
							paintRect(pDC, 4, 5, 1, 0, zyuZ.brighter(xZ3Q), true);
						}

						paintRect(pDC, 1, 2, 3, 0, xZ3Q, false);
						if (xIobQ)
							paintRect(pDC, 4, 7, 3, 0, zyuZ.darker(xZ3Q), true);

						if (xuobQ[5 * 3 + 2] == xuobQ[6 * 3 + 2] && xuobQ[4 * 3 + 2] >= xuobQ[7 * 3 + 2])
						{
							paintRect(pDC, 6, 2, 3, 7, zyuZ.darker(xZ3Q, 2), true);
						}
					}

					if (!xEobQ)
					{
						if (!(xuobQ[5 * 3 + 2] == xuobQ[6 * 3 + 2] && xuobQ[4 * 3 + 2] >= xuobQ[7 * 3 + 2]))
						{
							paintRect(pDC, 4, 5, 1, 0, zyuZ.brighter(xZ3Q), true);
						}
					}

					paintRect(pDC, 5, 6, 7, 4, zyuZ.darker(xZ3Q), false);
					if (xHobQ)
						paintRect(pDC, 5, 6, 2, 1, zyuZ.darker(xZ3Q), true);

					if (xuobQ[5 * 3 + 2] == xuobQ[6 * 3 + 2] && xuobQ[4 * 3 + 2] >= xuobQ[7 * 3 + 2])
					{
						paintRect(pDC, 4, 5, 1, 0, zyuZ.brighter(xZ3Q), true);
					}
					else
					{
						paintRect(pDC, 6, 2, 3, 7, zyuZ.darker(xZ3Q, 2), true);
					}

					break;
				case 7:
					if (l_intA < 255)
					{
						if (!xEobQ || !(xuobQ[4 * 3 + 2] == xuobQ[7 * 3 + 2] && xuobQ[5 * 3 + 2] >= xuobQ[6 * 3 + 2]))
						{
							paintRect(pDC, 4, 5, 1, 0, zyuZ.brighter(xZ3Q), true);
						}

						if (xHobQ)
							paintRect(pDC, 5, 6, 2, 1, zyuZ.darker(xZ3Q), true);
						paintRect(pDC, 1, 2, 3, 0, xZ3Q, false);

						if (xuobQ[4 * 3 + 2] == xuobQ[7 * 3 + 2] && xuobQ[5 * 3 + 2] >= xuobQ[6 * 3 + 2])
						{
							paintRect(pDC, 6, 2, 3, 7, zyuZ.darker(xZ3Q, 2), true);
						}
					}

					if (xEobQ)
					{
						if (!(xuobQ[4 * 3 + 2] == xuobQ[7 * 3 + 2] && xuobQ[5 * 3 + 2] >= xuobQ[6 * 3 + 2]))
						{
							paintRect(pDC, 4, 5, 1, 0, zyuZ.brighter(xZ3Q), true);
						}
					}

					paintRect(pDC, 5, 6, 7, 4, zyuZ.darker(xZ3Q), false);
					if (xIobQ)
						paintRect(pDC, 4, 7, 3, 0, zyuZ.darker(xZ3Q), true);

					if (xuobQ[4 * 3 + 2] == xuobQ[7 * 3 + 2] && xuobQ[5 * 3 + 2] >= xuobQ[6 * 3 + 2])
					{
						paintRect(pDC, 4, 5, 1, 0, zyuZ.brighter(xZ3Q), true);
					}
					else
					{
						paintRect(pDC, 6, 2, 3, 7, zyuZ.darker(xZ3Q, 2), true);
					}
					break;
				// findFrontFace only returns 0 to 7, so this case paints nothing.
				default:
					break;
			}
		}

		/// <summary>
		/// paintRect_super is given the four vertex indices before xkQ is drawn as a four-point
		/// polygon. The polygon is outlined in transparent mode, or filled with alpha XHNq()
		/// otherwise. bTryOutLine adds an outline in c shifted by XYOq() when X3Rq() is set.
		/// </summary>
		private void paintRect(OZCDC pDC, int a1, int a2, int a3, int a4, int c, bool bTryOutLine)
		{
			paintRect_super(a1, a2, a3, a4);
			if (xlmbQ.isTransparent())
			{
				drawPolygon(pDC, xkQ, 4, c);
				return;
			}
			int l_intA = xlmbQ.XHNq();
			pDC.FillPolygon(xkQ, 4, c, l_intA);
			if (bTryOutLine && xlmbQ.X3Rq())
			{
				int a = zyuZ.darker_brighter(c, xlmbQ.XYOq());
				drawPolygon2(pDC, xkQ, 4, a);
			}
		}

		/// <summary>
		/// Returns the index among vertices 0-7 with the largest third component; vertices 8 and 9
		/// are not considered. The running maximum is truncated to int and compared with &lt;=, so
		/// ties go to the later index. For example, 3.7 then 3.2 gives 3 &lt;= 3.2, so vertex 1
		/// wins.
		/// </summary>
		private int findFrontFace()
		{
			int face = 0;
			int l_intN = (int)xuobQ[2];
			for (int i = 1; i < 8; i++)
			{
				if (l_intN <= xuobQ[i * 3 + 2])
				{
					face = i;
					l_intN = (int)xuobQ[i * 3 + 2];
				}
			}
			return face;
		}
	}

