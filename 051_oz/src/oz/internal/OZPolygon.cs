using zuZ.mk;

namespace oz.@internal
{
	
	/// <summary>
	/// This is used for <xmp>contains()</xmp> method under node.setShape("Which is pointed out with (0,0) at north-west").<p>
	/// And The points data in the polygon are clockwise.<p> </p>
	/// </summary>
    internal class OZPolygon
	{
		/// <summary>
		/// The array may be longer than pointCount; only the first pointCount entries are read.
		/// </summary>
		private OZPoint[] points;           // points array.
		private int pointCount;           // real valid points count. 
		
		public OZPolygon()
		{
			points = null;
			pointCount = 0;
		}
		
		/// <summary> This constructor is for a point list.
		/// 
		/// </summary>
		/// <param name="cp">
		/// </param>
		/// <param name="s">
		/// </param>
		public OZPolygon(OZList<OZPoint> cp, int s)
		{
			// The count is taken as given and is not checked against the list length.
			points = cp.toArray();
			pointCount = s;
		}
		
		/// <summary> This constructor is for <xmp>OZPoint []</xmp> array.
		/// 
		/// </summary>
		/// <param name="cp">
		/// </param>
		/// <param name="s">
		/// </param>
		public OZPolygon(OZPoint[] cp, int s)
		{
			// The array is kept without copying, so later changes by the caller also change this
			// polygon.
			points = cp;
			pointCount = s;
		}
		
		public void Clear()
		{
			points = null;
			pointCount = 0;
		}
		
		/// <returns> the points array.
		/// </returns>
		public OZPoint[] getPoints()
		{
			return points;
		}
		
		/// <returns> real valid points count.
		/// </returns>
		public int getSize()
		{
			return pointCount;
		}
            
            /// <summary> contains - checks to see if the given (X, Y) coordinate is within the
		/// polygon defined by the points.
		/// @returns <tt>true</tt> if the point is in the polygon.
		/// </summary>
		public bool contains(double X, double Y)
		{
			// The bounding box test comes first and is half-open, so points on the right or bottom
			// extent are never inside.
			return this.insideInRect(X, Y) && this.contains2(X, Y);
		}

		public bool contains2(double X, double Y)
		{
			// This is an even-odd crossing count along a ray to the right of the test point.
			int crossings = 0;
                double dlastETestY = 0;
                int start;

			// start from the first vertex which does not lie on the test line
			for (start = 0; start < pointCount && points[start].y == Y; start++)
			{
			}

			for (int count = 0; count < pointCount; count++) 
                {
                    // The modulo closes the polygon from the last vertex back to the first.
                    int vend = (start+1)%pointCount;

                    double vectorX = points[ vend ].x - points[ start ].x;	   // vectorX > 0 means to the right
                    double vectorY = points[ vend ].y - points[ start ].y;	   // vectorY > 0 means vector goes downward

                    if ( vectorY != 0.0 )					// horizontal edge, no worries
                    {
                        double testXDiff = X - points[ start ].x;
                        double testYDiff = Y - points[ start ].y;

                        // The y of the edge that reaches the test line is kept so the next edge
                        // can tell whether the outline crossed the line or only touched it.
                        if ( ( points[ vend ].y == Y ) && ( points[ vend ].x >= X ) )            // right hand end of horizontal segment
                        {
                            dlastETestY = points[ start ].y;
                        }
                        if ( ( points[ start  ].y == Y ) && ( points[ start  ].x >= X ) )		// right hand end of horizontal segment
                        {
                            if ( (dlastETestY > Y) != (points[ vend ].y > Y) )
                            {
                                // if we just finished a left hand going edge, remove a crossing
                                // otherwise add a crossing, which is what we would have already done 
                                // i.e. the crossing count takes care of itself except in the left hand case.
                                // and it takes care of that by unrecording the crossing that was remembered.

                                --crossings;
                            }
                        }
                        // the above handles tests by sets of cases depending on the edge element
                        // it does nothing for the horizontal test line, as such.

                        // now these remaining tests are "transversals" of the test line
                        // the entire line has to be on one side or the other or ON the test line

                        double dQuotientAlongLine = testYDiff/vectorY;
                        // A quotient from 0 to 1 means the edge spans the test line, and the x
                        // check keeps only crossings at or right of the point.
                        if ( ( 0.0 <= dQuotientAlongLine ) && ( dQuotientAlongLine <= 1.0 ) && ( dQuotientAlongLine*vectorX >= testXDiff )   )			
                            // either it is on our edge or the crossing is in the right direction.
                            ++crossings;
                    }
                    start = vend;
                }

                return ( (crossings % 2) != 0 );
            }

		public bool checkInRect(OZRect rect)
		{
			// Every bound check is repeated as each vertex extends the box, so the first vertex
			// outside returns at once.
			if (pointCount < 1)
			{
				return false;
			}
			
			double ptsMinX = points[0].x;
			double ptsMinY = points[0].y;
			double ptsMaxX = points[0].x;
			double ptsMaxY = points[0].y;
			
			if (rect.left > ptsMinX)
			{
				return false;
			}
			if (rect.right < ptsMaxX)
			{
				return false;
			}
			if (rect.top > ptsMinY)
			{
				return false;
			}
			if (rect.bottom < ptsMaxY)
			{
				return false;
			}
			
			for (int i = 1; i < pointCount; i++)
			{
                    double pointX = points[i].x;
				ptsMinX=zyuZ.__min(ptsMinX, pointX);
				ptsMaxX=zyuZ.__max(ptsMaxX, pointX);
				double pointY = points[i].y;
				ptsMinY=zyuZ.__min(ptsMinY, pointY);
				ptsMaxY=zyuZ.__max(ptsMaxY, pointY);
				
				if (rect.left > ptsMinX)
				{
					return false;
				}
				if (rect.right < ptsMaxX)
				{
					return false;
				}
				if (rect.top > ptsMinY)
				{
					return false;
				}
				if (rect.bottom < ptsMaxY)
				{
					return false;
				}
			}
			return true;
		}

		public bool insideInRect(double X, double Y)
		{
			if (pointCount < 1)
			{
				return false;
			}
			
			double ptsMinX = points[0].x;
			double ptsMinY = points[0].y;
			double ptsMaxX = points[0].x;
			double ptsMaxY = points[0].y;
			
			for (int i = 1; i < pointCount; i++)
			{
                    double pointX = points[i].x;
				ptsMinX=zyuZ.__min(ptsMinX, pointX);
				ptsMaxX=zyuZ.__max(ptsMaxX, pointX);
				double pointY = points[i].y;
				ptsMinY=zyuZ.__min(ptsMinY, pointY);
				ptsMaxY=zyuZ.__max(ptsMaxY, pointY);
			}

			// The box is half-open, as in OZRect.PtInRect.
			if (ptsMinX <= X && X < ptsMaxX && ptsMinY <= Y && Y < ptsMaxY)
			{
				return true;
			}
			return false;
		}

		public OZRect getBounds()
		{
			if (pointCount < 1)
			{
				// An empty polygon has no bounds and yields null, which the extreme-point getters
				// do not check.
				return null;
			}
			
			double ptsMinX = points[0].x;
			double ptsMinY = points[0].y;
			double ptsMaxX = points[0].x;
			double ptsMaxY = points[0].y;
			
			for (int i = 1; i < pointCount; i++)
			{
                    double pointX = points[i].x;
				ptsMinX=zyuZ.__min(ptsMinX, pointX);
				ptsMaxX=zyuZ.__max(ptsMaxX, pointX);
				double pointY = points[i].y;
				ptsMinY=zyuZ.__min(ptsMinY, pointY);
				ptsMaxY=zyuZ.__max(ptsMaxY, pointY);
			}
			return new OZRect(ptsMinX, ptsMinY, ptsMaxX, ptsMaxY);
		}

		/// <summary>
		/// This is the same bounding box test and crossing count as contains, applied to a caller's
		/// array.
		/// </summary>
		public static bool contains_util(double X, double Y, OZPoint[] p, int npoints)
		{
                if (npoints < 1)
				{
					return false;
				}

                double pMinX = p[0].x;
                double pMinY = p[0].y;
                double pMaxX = p[0].x;
                double pMaxY = p[0].y;
			
			for ( int i = 1 ; i < npoints ; i++ )
			{
				double dp=p[i].x;
                    pMinX=zyuZ.__min(pMinX, dp);
                    pMaxX=zyuZ.__max(pMaxX, dp);
                    dp=p[i].y;
                    pMinY=zyuZ.__min(pMinY, dp);
                    pMaxY=zyuZ.__max(pMaxY, dp);
			}
			
			if ( pMinX <= X && X < pMaxX && pMinY <= Y && Y < pMaxY )
			{
				int crossings = 0;
                    double dlastETestY = 0;
                    int start;

				// start from the first vertex which does not lie on the test line
				for (start = 0; start < npoints && p[start].y == Y; start++)
				{
				}

			    for ( int count = 0 ; count < npoints ; count ++ ) 
				{
	                    int vend = (start+1)%npoints;

	                    double vectorX = p[ vend ].x - p[ start ].x;	   // vectorX > 0 means to the right
	                    double vectorY = p[ vend ].y - p[ start ].y;	   // vectorY > 0 means vector goes downward

                        if ( vectorY != 0.0 )					// horizontal edge, no worries
                        {
                            double testXDiff = X - p[ start ].x;
                            double testYDiff = Y - p[ start ].y;

                            if ( ( p[ vend ].y == Y ) && ( p[ vend ].x >= X ) )            // right hand end of horizontal segment
                            {
                                dlastETestY = p[ start ].y;
                            }
                            if ( ( p[ start  ].y == Y ) && ( p[ start  ].x >= X ) )		// right hand end of horizontal segment
                            {
                                if ( (dlastETestY > Y) != (p[ vend ].y > Y) )
                                {
                                    // if we just finished a left hand going edge, remove a crossing
                                    // otherwise add a crossing, which is what we would have already done 
                                    // i.e. the crossing count takes care of itself except in the left hand case.
                                    // and it takes care of that by unrecording the crossing that was remembered.

                                    --crossings;
                                }
                            }
                            // the above handles tests by sets of cases depending on the edge element
                            // it does nothing for the horizontal test line, as such.

                            // now these remaining tests are "transversals" of the test line
                            // the entire line has to be on one side or the other or ON the test line

                            double dQuotientAlongLine = testYDiff/vectorY;
                            if ( ( 0.0 <= dQuotientAlongLine ) && ( dQuotientAlongLine <= 1.0 ) && ( dQuotientAlongLine*vectorX >= testXDiff )   )			
                                // either it is on our edge or the crossing is in the right direction.
                                ++crossings;
                        }
                        start = vend;
                    }
			    return ( (crossings % 2) != 0 );
			}
			return false;
		}

                   // 矩形と多角形の判定
		public static bool checkInRect_util(OZRect rect, OZPoint[] p, int npoints)
		{
			if (npoints < 1)
			{
				return false;
			}
			
			double dp = p[0].x;
			double pMinX = dp;
			double pMaxX = dp;
			// The chained assignment loads dp with the y value, so the min and max y start from
			// the first vertex's y.
			double pMinY = dp = p[0].y;
			double pMaxY = dp;
			
			if (rect.left > pMinX)
			{
				return false;
			}
			if (rect.right < pMaxX)
			{
				return false;
			}
			if (rect.top > pMinY)
			{
				return false;
			}
			if (rect.bottom < pMaxY)
			{
				return false;
			}
			
			for (int i = 1; i < npoints; i++)
			{
                    dp = p[i].x;
				pMinX=zyuZ.__min(pMinX, dp);
				pMaxX=zyuZ.__max(pMaxX, dp);
                    dp = p[i].y;
				pMinY=zyuZ.__min(pMinY, dp);
				pMaxY=zyuZ.__max(pMaxY, dp);
				
				if (rect.left > pMinX)
				{
					return false;
				}
				if (rect.right < pMaxX)
				{
					return false;
				}
				if (rect.top > pMinY)
				{
					return false;
				}
				if (rect.bottom < pMaxY)
				{
					return false;
				}
			}
			return true;
		}

		public OZPoint getLeftMostPoint()
		{
			OZRect rect = getBounds();
			double x = rect.left;
			for (int i = 0; i < pointCount; i++)
			{
				if ((double) points[i].x <= x)
				{
					// The first vertex in array order on the extreme edge is returned, and it is
					// the polygon's own object, not a copy.
					return points[i];
				}
			}
			OZPoint point = new OZPoint(x, rect.top);
			return point;
		}

		public OZPoint getRightMostPoint()
		{
			OZRect rect = getBounds();
			double x = rect.right;
			for (int i = 0; i < pointCount; i++)
			{
				if ((double) points[i].x >= x)
				{
					return points[i];
				}
			}
			OZPoint point = new OZPoint(x, rect.top);
			return point;
		}

		public OZPoint getTopMostPoint()
		{
			OZRect rect = getBounds();
			double y = rect.top;
			for (int i = 0; i < pointCount; i++)
			{
				if ((double) points[i].y <= y)
				{
					return points[i];
				}
			}
			OZPoint point = new OZPoint(rect.left, y);
			return point;
		}

		public OZPoint getBottomMostPoint()
		{
			OZRect rect = getBounds();
			double y = rect.bottom;
			for (int i = 0; i < pointCount; i++)
			{
				if ((double) points[i].y >= y)
				{
					return points[i];
				}
			}
			OZPoint point = new OZPoint(rect.left, y);
			return point;
		}

		/// <param name="x">
		/// </param>
		/// <param name="y">
		/// </param>
		public void Offset(double x, double y)
		{
			for (int i = 0; i < pointCount; i++)
			{
				// The points are moved in place, so arrays shared through the constructor move as
				// well.
				points[i].Offset((double) x, (double) y);
			}
		}

		/// <returns> a copy of this polygon.
		/// </returns>
		public OZPolygon copy()
		{
			OZPoint[] cpp = new OZPoint[pointCount];
			for (int i = 0; i < pointCount; i++)
			{
				// Each point is copied, so offsetting the copy leaves this polygon unchanged.
				cpp[i] = new OZPoint(points[i]);
			}
			return new OZPolygon(cpp, pointCount);
		}

		/// <summary> IntersectRect - checks whether the polygon's edges cross the edges of a rectangle.
		/// 
		/// </summary>
		/// <param name="r">  source rectangle.
		/// </param>
		/// <returns> <tt>true</tt> if an edge of the rectangle crosses the polygon, and <tt>false</tt> otherwise
		/// </returns>
		public bool IntersectRect(OZRect r)
		{
			// must more than 2
			if (pointCount < 2)
			{
				return false;
			}

                bool flag = false;
			// Check for intersection with the four edges
			if (this.CheckIntersectHLine(r.top, r.left, r.right))
			{
				flag = true;
			}
			else if (this.CheckIntersectHLine(r.bottom, r.left, r.right))
			{
				flag = true;
			}
			else if (this.CheckIntersectVLine(r.left, r.top, r.bottom))
			{
				flag = true;
			}
			else if (this.CheckIntersectVLine(r.right, r.top, r.bottom))
			{
				flag = true;
			}
			return flag;
		}

            //---------------------------------------------------------------
		// check horizontal line included in shape graph
		// x1 <= x <= x2
		/// <param name="y">
		/// </param>
		/// <param name="x1">
		/// </param>
		/// <param name="x2">
		/// </param>
		/// <returns>
		/// </returns>
		private bool CheckIntersectHLine(double y, double x1, double x2)
		{
			// all points check
			for (int index = 1; index <= pointCount; index++)
			{
				// is it horizontal
				if (points[index - 1].y == points[index % pointCount].y)
				{
					// check the same
					if (points[index % pointCount].y == y)
					{
						// The smaller x is compared with the far end and the larger x with the
						// near end, so overlapping ranges count as a hit.
						double dmax = zyuZ.__min(points[index - 1].x, points[index % pointCount].x);
						if (dmax <= x2)
						{
							double dmin = zyuZ.__max(points[index - 1].x, points[index % pointCount].x);
							if (dmin >= x1)
							{
								return true;
							}
						}
					}
				}
				else
				{
					// This solves the edge's line for x at height y; a hit must fall inside both
					// the rectangle side and the edge's own x range.
					double dtest = (y - points[index - 1].y) * (points[index % pointCount].x - points[index - 1].x) / (points[index % pointCount].y - points[index - 1].y) + points[index - 1].x;
					if (x1 <= dtest && dtest <= x2)
					{
						if (zyuZ.__min(points[index - 1].x, points[index % pointCount].x) <= dtest && dtest <= zyuZ.__max(points[index - 1].x, points[index % pointCount].x))
						{
							return true;
						}
					}
				}
			}
			return false;
		}
		
		// check vertical line included in shape graph
		// y1 <= y <= y2
		/// <param name="x">
		/// </param>
		/// <param name="y1">
		/// </param>
		/// <param name="y2">
		/// </param>
		/// <returns>
		/// </returns>
		private bool CheckIntersectVLine(double x, double y1, double y2)
		{
			// all points check
			for (int index = 1; index <= pointCount; index++)
			{
				// is it vertical
				if (points[index - 1].x == points[index % pointCount].x)
				{
					// check the same
					if (points[index % pointCount].x == x)
					{
						double dmax = zyuZ.__min(points[index - 1].y, points[index % pointCount].y);
						if (dmax <= y2)
						{
							double dmin = zyuZ.__max(points[index - 1].y, points[index % pointCount].y);
							if (dmin >= y1)
							{
								return true;
							}
						}
					}
				}
				else
				{
					// As in the horizontal case, with x and y swapped.
					double dtest = (x - points[index - 1].x) * (points[index % pointCount].y - points[index - 1].y) / (points[index % pointCount].x - points[index - 1].x) + points[index - 1].y;
					if (y1 <= dtest && dtest <= y2)
					{
						if (zyuZ.__min(points[index - 1].y, points[index % pointCount].y) <= dtest && dtest <= zyuZ.__max(points[index - 1].y, points[index % pointCount].y))
						{
							return true;
						}
					}
				}
			}
			return false;
		}
	}
}
