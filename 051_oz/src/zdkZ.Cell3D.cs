/*
 * Builds a box from a Box3D as eight vertices and paints, outlines and hit-tests it as a chart
 * cell, with an optional caption label placed around it. paintCheck must run first, because it
 * sets xyobQ, which paintShape, paintSelected, paintData and containsLabel all require.
 * getFaceIndex picks the vertex whose third coordinate in xuobQ is largest. That index selects the
 * three faces paintDetail fills and contains and checkInRect test, and the six vertices
 * paintSelected outlines. paintData and containsLabel compute the same label position from xuobQ,
 * so a label hit test matches what was drawn.
 */
using System;
/// <summary>
/// Vertices are read from xuobQ as three values each, so vertex k uses xuobQ[3k], xuobQ[3k+1] and
/// xuobQ[3k+2]; the first two serve as drawing x and y.
/// </summary>
internal class zdkZ : Shape3D
{
	/// <summary>
	/// Key used to fetch the label template from xlmbQ.xTzbQ.
	/// </summary>
	private const int BID_PASTED = 9;
	/// <summary>
	/// Passed to autoSizeOffSet when the label is built.
	/// </summary>
	private const int BID_ASSIGNEDTO = 51;

	/// <summary>
	/// Values of xzobQ that choose where paintData and containsLabel put the label; any other value
	/// falls to the default case, which places it like PASTED_LEFT_TOP.
	/// </summary>
	private const int PASTED_LEFT_TOP = 1;
	private const int PASTED_TOP = 2;
	private const int PASTED_RIGHT_TOP = 3;
	private const int PASTED_LEFT = 4;
	private const int PASTED_CENTER = 5;
	private const int PASTED_RIGHT = 6;
	private const int PASTED_LEFT_BOTTOM = 7;
	private const int PASTED_BOTTOM = 8;
	private const int PASTED_RIGHT_BOTTOM = 9;
	private const int PASTED_BACKSIDE = 10;

	/// <summary>
	/// Value of this cell; getToolTip returns an empty string when it is NaN.
	/// </summary>
	protected double	m_data;
	/// <summary>
	/// Label built in the constructor, or null when xlmbQ.XeSq() is false or the data point has no
	/// caption; GetLabel returns it as is.
	/// </summary>
	protected OZChartLabel  	m_pastedLabel;			//pasted label

public zdkZ (ChartDataPoint contents, Box3D R, double data) : base(contents, 8, R.xlmbQ)
{
	m_data = data;

	// Vertices 0 to 3 are the rectangle at depth -R.xLrbQ, in order (x,y), (x+w,y), (x+w,y+h),
	// (x,y+h), with x = R.xMrQ, y = R.xKrbQ, w = R.xMrbQ and h = R.xYrQ. For example, x=10, y=20,
	// w=5 and h=30 put vertex 2 at (15,50).
	addVert(R.xMrQ, R.xKrbQ, -R.xLrbQ);
	addVert(R.xMrQ + R.xMrbQ, R.xKrbQ, -R.xLrbQ);
	addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ, -R.xLrbQ);
	addVert(R.xMrQ, R.xKrbQ + R.xYrQ, -R.xLrbQ);

	// Vertex k+4 is vertex k moved by -R.xeQ in depth, so the pairs (0,6), (1,7), (2,4) and (3,5)
	// are diagonally opposite corners, which paintDetail relies on.
	addVert(R.xMrQ, R.xKrbQ, -R.xLrbQ - R.xeQ);
	addVert(R.xMrQ + R.xMrbQ, R.xKrbQ, -R.xLrbQ - R.xeQ);
	addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ, -R.xLrbQ - R.xeQ);
	addVert(R.xMrQ, R.xKrbQ + R.xYrQ, -R.xLrbQ - R.xeQ);

	// This color, read back as xZ3Q, is the base shade every face is derived from.
	setColor(R.xZ3Q);

	// A label is made only when xlmbQ.XeSq() is true and the data point has a non-null caption;
	// otherwise m_pastedLabel stays null and every label path below is skipped.
	if ( xlmbQ.XeSq() && contents != null && contents.getCaption() != null )
	{
		m_pastedLabel = xlmbQ.xTzbQ.get( BID_PASTED ).copyLabel();
		// contents.x1qbQ chooses between setCaption and setCaption_internal for the same caption
		// text.
		if(contents.x1qbQ)
			m_pastedLabel.setCaption(contents.getCaption());
		else
			m_pastedLabel.setCaption_internal(contents.getCaption());
		m_pastedLabel.setKey(contents.getKey());
		m_pastedLabel.autoSizeOffSet(R.xFmbQ, BID_ASSIGNEDTO );
	}
	else
		m_pastedLabel = null;
}

public override OZChartLabel GetLabel()
{
	return m_pastedLabel;
}

 /// <summary>
 /// Positions and draws the label only after three gates pass: XaGq(), xlmbQ.XeSq(), and xyobQ set
 /// by a successful paintCheck. A missing or invisible label is skipped.
 /// </summary>
 public override void paintData(OZCDC pDC)
{
	if (!XaGq())
		return;
	if ( !xlmbQ.XeSq() )
		return;
	if( !xyobQ )
		return;
	
	if ( m_pastedLabel!=null && m_pastedLabel.IsVisible() )
	{
		int pos = xzobQ;
		// When xAobQ is set, each position swaps with its point-opposite (left top with right
		// bottom, top with bottom, left with right) and center stays; any other value,
		// PASTED_BACKSIDE included, becomes PASTED_RIGHT_BOTTOM.
		if( xAobQ )
		{
			switch( pos )
			{
			case PASTED_LEFT_TOP:
				pos = PASTED_RIGHT_BOTTOM;
				break;
			case PASTED_LEFT:
				pos = PASTED_RIGHT;
				break;
			case PASTED_LEFT_BOTTOM:
				pos = PASTED_RIGHT_TOP;
				break;
			case PASTED_TOP:
				pos = PASTED_BOTTOM;
				break;
			case PASTED_CENTER:
				pos = PASTED_CENTER;
				break;
			case PASTED_BOTTOM:
				pos = PASTED_TOP;
				break;
			case PASTED_RIGHT_TOP:
				pos = PASTED_LEFT_BOTTOM;
				break;
			case PASTED_RIGHT:
				pos = PASTED_LEFT;
				break;
			case PASTED_RIGHT_BOTTOM:
				pos = PASTED_LEFT_TOP;
				break;
			default:
					pos = PASTED_RIGHT_BOTTOM;
				break;
			}
		}
		// Each case takes the mean of a vertex group. Indices 0,3,12,15 (x) and 1,4,13,16 (y) are
		// vertices 0,1,4,5, built with y = R.xKrbQ; indices 6,9,18,21 and 7,10,19,22 are vertices
		// 2,3,6,7, built with y + R.xYrQ; LEFT, CENTER and RIGHT use all eight. Left is always
		// that mean x, while top is raised by the full label height for LEFT cases, by half for
		// TOP, CENTER and BOTTOM, and not at all for RIGHT cases.
		switch( pos )
		{
		// Example: x values 10,15,12,17 give left 13.5; y values 20,20,18,18 give a mean of 19,
		// and a label height of 12 gives top 19 - 12 = 7.
		case PASTED_LEFT_TOP:
			m_pastedLabel.setLeft( 
					( xuobQ[0] 
					+ xuobQ[12] 
					+ xuobQ[3] 
					+ xuobQ[15] ) / 4);
			m_pastedLabel.setTop( 
					( xuobQ[1] 
					+ xuobQ[13] 
					+ xuobQ[4] 
					+ xuobQ[16] ) / 4 
					- m_pastedLabel.getHeight() );
			break;
		case PASTED_LEFT:
			m_pastedLabel.setLeft( 
					( xuobQ[0] 
					+ xuobQ[12] 
					+ xuobQ[3] 
					+ xuobQ[15]
					+ xuobQ[9] 
					+ xuobQ[21] 
					+ xuobQ[18] 
					+ xuobQ[6] ) / 8); 
			m_pastedLabel.setTop( 
					( xuobQ[1] 
					+ xuobQ[13] 
					+ xuobQ[4] 
					+ xuobQ[16]
					+ xuobQ[10] 
					+ xuobQ[22] 
					+ xuobQ[19] 
					+ xuobQ[7] ) / 8 
					- m_pastedLabel.getHeight() );
			break;
		case PASTED_LEFT_BOTTOM:
			m_pastedLabel.setLeft( 
					( xuobQ[9] 
					+ xuobQ[21] 
					+ xuobQ[18] 
					+ xuobQ[6] ) / 4); 
			m_pastedLabel.setTop( 
					( xuobQ[10] 
					+ xuobQ[22] 
					+ xuobQ[19] 
					+ xuobQ[7] ) / 4 
					- m_pastedLabel.getHeight() );
			break;
		case PASTED_TOP:
			m_pastedLabel.setLeft( 
					( xuobQ[0] 
					+ xuobQ[12] 
					+ xuobQ[3] 
					+ xuobQ[15] ) / 4);
			m_pastedLabel.setTop( 
					( xuobQ[1] 
					+ xuobQ[13] 
					+ xuobQ[4] 
					+ xuobQ[16] ) / 4 
					- m_pastedLabel.getHeight() / 2 );
			break;
		// With a y mean of 19 for one group and 47 for the other, the eight-vertex mean is 33, and
		// a label height of 12 gives top 33 - 6 = 27.
		case PASTED_CENTER:
			m_pastedLabel.setLeft( 
					( xuobQ[0] 
					+ xuobQ[12] 
					+ xuobQ[3] 
					+ xuobQ[15]
					+ xuobQ[9] 
					+ xuobQ[21] 
					+ xuobQ[18] 
					+ xuobQ[6] ) / 8); 
			m_pastedLabel.setTop( 
					( xuobQ[1] 
					+ xuobQ[13] 
					+ xuobQ[4] 
					+ xuobQ[16]
					+ xuobQ[10] 
					+ xuobQ[22] 
					+ xuobQ[19] 
					+ xuobQ[7] ) / 8 
					- m_pastedLabel.getHeight() / 2 );
			break;
		case PASTED_BOTTOM:
			m_pastedLabel.setLeft( 
					( xuobQ[9] 
					+ xuobQ[21] 
					+ xuobQ[18] 
					+ xuobQ[6] ) / 4 ); 
			m_pastedLabel.setTop( 
					( xuobQ[10] 
					+ xuobQ[22] 
					+ xuobQ[19] 
					+ xuobQ[7] ) / 4 
					- m_pastedLabel.getHeight() / 2 );
			break;
		case PASTED_RIGHT_TOP:
			m_pastedLabel.setLeft( 
					( xuobQ[0] 
					+ xuobQ[12] 
					+ xuobQ[3] 
					+ xuobQ[15] ) / 4 );
			m_pastedLabel.setTop( 
					( xuobQ[1] 
					+ xuobQ[13] 
					+ xuobQ[4] 
					+ xuobQ[16] ) / 4 );
			break;
		case PASTED_RIGHT:
			m_pastedLabel.setLeft( 
					( xuobQ[0] 
					+ xuobQ[12] 
					+ xuobQ[3] 
					+ xuobQ[15]
					+ xuobQ[9] 
					+ xuobQ[21] 
					+ xuobQ[18] 
					+ xuobQ[6] ) / 8 ); 
			m_pastedLabel.setTop( 
					( xuobQ[1] 
					+ xuobQ[13] 
					+ xuobQ[4] 
					+ xuobQ[16]
					+ xuobQ[10] 
					+ xuobQ[22] 
					+ xuobQ[19] 
					+ xuobQ[7] ) / 8 );
			break;
		case PASTED_RIGHT_BOTTOM:
			m_pastedLabel.setLeft( 
					( xuobQ[9] 
					+ xuobQ[21] 
					+ xuobQ[18] 
					+ xuobQ[6] ) / 4 ); 
			m_pastedLabel.setTop( 
					( xuobQ[10] 
					+ xuobQ[22] 
					+ xuobQ[19] 
					+ xuobQ[7] ) / 4 );
			break;
		// Anchors on a vertex-group mean, lifts the label by its height plus xlmbQ.XZNq() and
		// xlmbQ.XYNq(), and draws a straight line from the anchor toward it.
		case PASTED_BACKSIDE:
		{
			double	x;
			double	y;
			double	height = 0;
			double	lineDist = xlmbQ.XZNq();
			double	labelDist = xlmbQ.XYNq();

			if(xAobQ == true)
			{
				x = ( xuobQ[9] 
						+ xuobQ[21] 
						+ xuobQ[18] 
						+ xuobQ[6] ) / 4; 
				y = ( xuobQ[10] 
						+ xuobQ[22] 
						+ xuobQ[19] 
						+ xuobQ[7] ) / 4; 
				lineDist *= -1;
				labelDist *= -1;
			}
			else
			{
				// Anchor is the mean of vertices 0,1,4,5, and the full label height is added to
				// the lift.
				x = ( xuobQ[0] 
						+ xuobQ[12] 
						+ xuobQ[3] 
						+ xuobQ[15] ) / 4;
				y = ( xuobQ[1] 
						+ xuobQ[13] 
						+ xuobQ[4] 
						+ xuobQ[16] ) / 4; 
				height = m_pastedLabel.getHeight();
			}

			m_pastedLabel.setLeft(  x );
			// Example: y = 100, height 12, XZNq() 10 and XYNq() 5 give top 73; the line below runs
			// from y 100 to 85, where the label's bottom edge sits.
			m_pastedLabel.setTop( y - height - lineDist - labelDist );

			int lineColor = zyuZ.RGB(0,0,0);
			// Line color is the shape's own color xZ3Q when xlmbQ.XJRq() is true, otherwise
			// xlmbQ.XXNq().
			if( xlmbQ.XJRq() )
				lineColor = xZ3Q;
			else
				lineColor = xlmbQ.XXNq();

			ChartStraightLine line;
			line = new ChartStraightLine(new zbjZ(x, y, x, y - lineDist - labelDist),
							lineColor,
							xlmbQ,
							xlmbQ.X1Nq());

			// The line is painted before the label, so the label is drawn over the line's end.
			line.paintShape(pDC);
		}
			break;
		// Positions outside the named ones are placed as PASTED_LEFT_TOP.
		default:
			m_pastedLabel.setLeft( 
					( xuobQ[0] 
					+ xuobQ[12] 
					+ xuobQ[3] 
					+ xuobQ[15] ) / 4);
			m_pastedLabel.setTop( 
					( xuobQ[1] 
					+ xuobQ[13] 
					+ xuobQ[4] 
					+ xuobQ[16] ) / 4 
					- m_pastedLabel.getHeight() );
			break;
		}
		m_pastedLabel.paintData(pDC);
	}
}

/// <summary>
/// Hit-tests the label by repeating paintData's placement so the tested position matches the drawn
/// one. Unlike paintData, it ignores IsVisible and draws no line, and it moves the label as a side
/// effect.
/// </summary>
public override OZChartItem containsLabel(double X, double Y)
{
	if (!XaGq())
		return null;
	if ( !xlmbQ.XeSq() )
		return null;
	if( !xyobQ )
		return null;

	if ( m_pastedLabel!=null )
	{
		int pos = xzobQ;
		// Same point-opposite swap as in paintData; the two switches must stay in step, or hits
		// will miss the drawn label.
		if( xAobQ )
		{
			switch( pos )
			{
			case PASTED_LEFT_TOP:
				pos = PASTED_RIGHT_BOTTOM;
				break;
			case PASTED_LEFT:
				pos = PASTED_RIGHT;
				break;
			case PASTED_LEFT_BOTTOM:
				pos = PASTED_RIGHT_TOP;
				break;
			case PASTED_TOP:
				pos = PASTED_BOTTOM;
				break;
			case PASTED_CENTER:
				pos = PASTED_CENTER;
				break;
			case PASTED_BOTTOM:
				pos = PASTED_TOP;
				break;
			case PASTED_RIGHT_TOP:
				pos = PASTED_LEFT_BOTTOM;
				break;
			case PASTED_RIGHT:
				pos = PASTED_LEFT;
				break;
			case PASTED_RIGHT_BOTTOM:
				pos = PASTED_LEFT_TOP;
				break;
			default:
					pos = PASTED_RIGHT_BOTTOM;
				break;
			}
		}
		// Same placement table as paintData, case for case.
		switch( pos )
		{
		case PASTED_LEFT_TOP:
			m_pastedLabel.setLeft( 
					( xuobQ[0] 
					+ xuobQ[12] 
					+ xuobQ[3] 
					+ xuobQ[15] ) / 4);
			m_pastedLabel.setTop( 
					( xuobQ[1] 
					+ xuobQ[13] 
					+ xuobQ[4] 
					+ xuobQ[16] ) / 4 
					- m_pastedLabel.getHeight() );
			break;
		case PASTED_LEFT:
			m_pastedLabel.setLeft( 
					( xuobQ[0] 
					+ xuobQ[12] 
					+ xuobQ[3] 
					+ xuobQ[15]
					+ xuobQ[9] 
					+ xuobQ[21] 
					+ xuobQ[18] 
					+ xuobQ[6] ) / 8); 
			m_pastedLabel.setTop( 
					( xuobQ[1] 
					+ xuobQ[13] 
					+ xuobQ[4] 
					+ xuobQ[16]
					+ xuobQ[10] 
					+ xuobQ[22] 
					+ xuobQ[19] 
					+ xuobQ[7] ) / 8 
					- m_pastedLabel.getHeight() );
			break;
		case PASTED_LEFT_BOTTOM:
			m_pastedLabel.setLeft( 
					( xuobQ[9] 
					+ xuobQ[21] 
					+ xuobQ[18] 
					+ xuobQ[6] ) / 4); 
			m_pastedLabel.setTop( 
					( xuobQ[10] 
					+ xuobQ[22] 
					+ xuobQ[19] 
					+ xuobQ[7] ) / 4 
					- m_pastedLabel.getHeight() );
			break;
		case PASTED_TOP:
			m_pastedLabel.setLeft( 
					( xuobQ[0] 
					+ xuobQ[12] 
					+ xuobQ[3] 
					+ xuobQ[15] ) / 4);
			m_pastedLabel.setTop( 
					( xuobQ[1] 
					+ xuobQ[13] 
					+ xuobQ[4] 
					+ xuobQ[16] ) / 4 
					- m_pastedLabel.getHeight() / 2 );
			break;
		case PASTED_CENTER:
			m_pastedLabel.setLeft( 
					( xuobQ[0] 
					+ xuobQ[12] 
					+ xuobQ[3] 
					+ xuobQ[15]
					+ xuobQ[9] 
					+ xuobQ[21] 
					+ xuobQ[18] 
					+ xuobQ[6] ) / 8); 
			m_pastedLabel.setTop( 
					( xuobQ[1] 
					+ xuobQ[13] 
					+ xuobQ[4] 
					+ xuobQ[16]
					+ xuobQ[10] 
					+ xuobQ[22] 
					+ xuobQ[19] 
					+ xuobQ[7] ) / 8 
					- m_pastedLabel.getHeight() / 2 );
			break;
		case PASTED_BOTTOM:
			m_pastedLabel.setLeft( 
					( xuobQ[9] 
					+ xuobQ[21] 
					+ xuobQ[18] 
					+ xuobQ[6] ) / 4 ); 
			m_pastedLabel.setTop( 
					( xuobQ[10] 
					+ xuobQ[22] 
					+ xuobQ[19] 
					+ xuobQ[7] ) / 4 
					- m_pastedLabel.getHeight() / 2 );
			break;
		case PASTED_RIGHT_TOP:
			m_pastedLabel.setLeft( 
					( xuobQ[0] 
					+ xuobQ[12] 
					+ xuobQ[3] 
					+ xuobQ[15] ) / 4 );
			m_pastedLabel.setTop( 
					( xuobQ[1] 
					+ xuobQ[13] 
					+ xuobQ[4] 
					+ xuobQ[16] ) / 4 );
			break;
		case PASTED_RIGHT:
			m_pastedLabel.setLeft( 
					( xuobQ[0] 
					+ xuobQ[12] 
					+ xuobQ[3] 
					+ xuobQ[15]
					+ xuobQ[9] 
					+ xuobQ[21] 
					+ xuobQ[18] 
					+ xuobQ[6] ) / 8 ); 
			m_pastedLabel.setTop( 
					( xuobQ[1] 
					+ xuobQ[13] 
					+ xuobQ[4] 
					+ xuobQ[16]
					+ xuobQ[10] 
					+ xuobQ[22] 
					+ xuobQ[19] 
					+ xuobQ[7] ) / 8 );
			break;
		case PASTED_RIGHT_BOTTOM:
			m_pastedLabel.setLeft( 
					( xuobQ[9] 
					+ xuobQ[21] 
					+ xuobQ[18] 
					+ xuobQ[6] ) / 4 ); 
			m_pastedLabel.setTop( 
					( xuobQ[10] 
					+ xuobQ[22] 
					+ xuobQ[19] 
					+ xuobQ[7] ) / 4 );
			break;
		// Same anchor and lift as paintData's backside case, without drawing the connecting line.
		case PASTED_BACKSIDE:
		{
			double	x;
			double	y;
			double	height = 0;
			double	lineDist = xlmbQ.XZNq();
			double	labelDist = xlmbQ.XYNq();

			if(xAobQ == true)
			{
				x = ( xuobQ[9] 
						+ xuobQ[21] 
						+ xuobQ[18] 
						+ xuobQ[6] ) / 4; 
				y = ( xuobQ[10] 
						+ xuobQ[22] 
						+ xuobQ[19] 
						+ xuobQ[7] ) / 4; 
				lineDist *= -1;
				labelDist *= -1;
			}
			else
			{
				x = ( xuobQ[0] 
						+ xuobQ[12] 
						+ xuobQ[3] 
						+ xuobQ[15] ) / 4;
				y = ( xuobQ[1] 
						+ xuobQ[13] 
						+ xuobQ[4] 
						+ xuobQ[16] ) / 4; 
				height = m_pastedLabel.getHeight();
			}

			m_pastedLabel.setLeft(  x );
			m_pastedLabel.setTop( y - height - lineDist - labelDist );

		}
			break;
		default:
			m_pastedLabel.setLeft( 
					( xuobQ[0] 
					+ xuobQ[12] 
					+ xuobQ[3] 
					+ xuobQ[15] ) / 4);
			m_pastedLabel.setTop( 
					( xuobQ[1] 
					+ xuobQ[13] 
					+ xuobQ[4] 
					+ xuobQ[16] ) / 4 
					- m_pastedLabel.getHeight() );
			break;
		}
		// The result comes straight from the label's own contains at the position just set.
		return ( m_pastedLabel.contains(X, Y) );
	}
	// No label means no hit.
	return null;
}

/// <summary>
/// Averages the third value of vertices 2,3,6,7 (xuobQ indices 8,11,20,23); values 1, 3, 5 and 7
/// give 4.
/// </summary>
public override double getAVG() 
{
	double avg = 0;

	avg += xuobQ[8];
	avg += xuobQ[11];
	avg += xuobQ[20];
	avg += xuobQ[23];

	return (avg / 4.0);
}

/// <summary>
/// Must run before painting. It clears xyobQ when xtobQ is null or xxobQ is 7 or less, which makes
/// paintShape, paintSelected, paintData and containsLabel return early; otherwise it calls XAIq()
/// and then sets xyobQ.
/// </summary>
public override void paintCheck()
{
	if (xtobQ == null || xxobQ <= 7)
	{
		xyobQ = false;
		return;
	}
	XAIq();
	xyobQ = true;
}

/// <summary>
/// Draws nothing unless XaGq() is true, the color is not -268435456 and paintCheck succeeded;
/// bAlpha is true when xlmbQ.XHNq() is below 255.
/// </summary>
public override void paintShape(OZCDC pDC)
{
	if (!XaGq())
		return;
	if (xZ3Q == -268435456)
		return;
	
	if ( !xyobQ )
		return;
	
	paintDetail(pDC, getFaceIndex(), xlmbQ.XHNq() < 255);
}

/// <summary>
/// Outlines the six vertices other than the chosen vertex and its diagonal opposite; for index 0
/// the order is 3,2,1,5,4,7, leaving out 0 and 6.
/// </summary>
public override void paintSelected(OZCDC pDC)
{
	if ( !xyobQ )
		return;

	// A fresh six-point array is made on each call and filled by paintSelectedPoly.
	zajZ[] poly = new zajZ[ 6 ];
	for ( int i = 0 ; i < 6 ; i++ )
		poly[ i ] = new zajZ();

	switch ( getFaceIndex() )
	{
	case 0:
		paintSelectedPoly(pDC, poly, 3, 2, 1, 5, 4, 7);
		break;
	case 1:
		paintSelectedPoly(pDC, poly, 2, 6, 5, 4, 0, 3);
		break;
	case 2:
		paintSelectedPoly(pDC, poly, 6, 5, 1, 0, 3, 7);
		break;
	case 3:
		paintSelectedPoly(pDC, poly, 0, 1, 2, 6, 7, 4);
		break;
	case 4: 
		paintSelectedPoly(pDC, poly, 0, 1, 5, 6, 7, 3);
		break;
	case 5:
		paintSelectedPoly(pDC, poly, 4, 0, 1, 2, 6, 7);
		break;
	case 6:
		paintSelectedPoly(pDC, poly, 5, 1, 2, 3, 7, 4);
		break;
	case 7:
		paintSelectedPoly(pDC, poly, 3, 2, 6, 5, 4, 0);
		break;
	}
	poly = new zajZ[ 0 ];
}

/// <summary>
/// Tests the three quads that meet at the vertex from getFaceIndex, the same three paintDetail
/// fills for that index when opaque; the first quad holding the point returns this. Unlike
/// paintShape, it does not check xyobQ.
/// </summary>
public override OZChartItem contains(double X, double Y)
{
	if ( !XaGq() )
		return null;
	if (xZ3Q == -268435456)
		return null;

	switch ( getFaceIndex() )
	{
	case 0:
		// paintRect_super prepares xkQ for the four listed vertices, which contains_util then
		// reads, so each call must come right before its own test.
		paintRect_super(4, 7, 3, 0);
		if ( OZShapePolygon.contains_util(X, Y, xkQ, 4) )
			return this;
		paintRect_super(4, 5, 1, 0);
		if ( OZShapePolygon.contains_util(X, Y, xkQ, 4) )
			return this;
		paintRect_super(1, 2, 3, 0);
		if ( OZShapePolygon.contains_util(X, Y, xkQ, 4) )
			return this;
		break;
	case 1:
		paintRect_super(4, 5, 1, 0);
		if ( OZShapePolygon.contains_util(X, Y, xkQ, 4) )
			return this;
		paintRect_super(5, 6, 2, 1);
		if ( OZShapePolygon.contains_util(X, Y, xkQ, 4) )
			return this;
		paintRect_super(1, 2, 3, 0);
		if ( OZShapePolygon.contains_util(X, Y, xkQ, 4) )
			return this;
		break;
	case 2:
		paintRect_super(6, 2, 3, 7);
		if ( OZShapePolygon.contains_util(X, Y, xkQ, 4) )
			return this;
		paintRect_super(5, 6, 2, 1);
		if ( OZShapePolygon.contains_util(X, Y, xkQ, 4) )
			return this;
		paintRect_super(1, 2, 3, 0);
		if ( OZShapePolygon.contains_util(X, Y, xkQ, 4) )
			return this;
		break;
	case 3:
		paintRect_super(4, 7, 3, 0);
		if ( OZShapePolygon.contains_util(X, Y, xkQ, 4) )
			return this;
		paintRect_super(6, 2, 3, 7);
		if ( OZShapePolygon.contains_util(X, Y, xkQ, 4) )
			return this;
		paintRect_super(1, 2, 3, 0);
		if ( OZShapePolygon.contains_util(X, Y, xkQ, 4) )
			return this;
		break;
	case 4:
		paintRect_super(4, 5, 1, 0);
		if ( OZShapePolygon.contains_util(X, Y, xkQ, 4) )
			return this;
		paintRect_super(5, 6, 7, 4);
		if ( OZShapePolygon.contains_util(X, Y, xkQ, 4) )
			return this;
		paintRect_super(4, 7, 3, 0);
		if ( OZShapePolygon.contains_util(X, Y, xkQ, 4) )
			return this;
		break;
	case 5:
		paintRect_super(4, 5, 1, 0);
		if ( OZShapePolygon.contains_util(X, Y, xkQ, 4) )
			return this;
		paintRect_super(5, 6, 2, 1);
		if ( OZShapePolygon.contains_util(X, Y, xkQ, 4) )
			return this;
		paintRect_super(5, 6, 7, 4);
		if ( OZShapePolygon.contains_util(X, Y, xkQ, 4) )
			return this;
		break;
	case 6:
		paintRect_super(5, 6, 7, 4);
		if ( OZShapePolygon.contains_util(X, Y, xkQ, 4) )
			return this;
		paintRect_super(5, 6, 2, 1);
		if ( OZShapePolygon.contains_util(X, Y, xkQ, 4) )
			return this;
		paintRect_super(6, 2, 3, 7);
		if ( OZShapePolygon.contains_util(X, Y, xkQ, 4) )
			return this;
		break;
	case 7:
		paintRect_super(5, 6, 7, 4);
		if ( OZShapePolygon.contains_util(X, Y, xkQ, 4) )
			return this;
		paintRect_super(4, 7, 3, 0);
		if ( OZShapePolygon.contains_util(X, Y, xkQ, 4) )
			return this;
		paintRect_super(6, 2, 3, 7);
		if ( OZShapePolygon.contains_util(X, Y, xkQ, 4) )
			return this;
		break;
	default:
		return null;
	}
	return null;
}

/// <summary>
/// Returns true only when all three quads at the chosen vertex pass checkInRect_util; any failing
/// quad, a false XaGq() or the -268435456 color gives false.
/// </summary>
public override bool checkInRect(zbjZ rect)
{
	if ( !XaGq() )
		return false;
	if (xZ3Q == -268435456)
		return false;
	switch ( getFaceIndex() )
	{
	case 0:
		paintRect_super(4, 7, 3, 0);
		if ( !OZShapePolygon.checkInRect_util(rect, xkQ, 4) )
			return false;
		paintRect_super(4, 5, 1, 0);
		if ( !OZShapePolygon.checkInRect_util(rect, xkQ, 4) )
			return false;
		paintRect_super(1, 2, 3, 0);
		if ( !OZShapePolygon.checkInRect_util(rect, xkQ, 4) )
			return false;
		break;
	case 1:
		paintRect_super(4, 5, 1, 0);
		if ( !OZShapePolygon.checkInRect_util(rect, xkQ, 4) )
			return false;
		paintRect_super(5, 6, 2, 1);
		if ( !OZShapePolygon.checkInRect_util(rect, xkQ, 4) )
			return false;
		paintRect_super(1, 2, 3, 0);
		if ( !OZShapePolygon.checkInRect_util(rect, xkQ, 4) )
			return false;
		break;
	case 2:
		paintRect_super(6, 2, 3, 7);
		if ( !OZShapePolygon.checkInRect_util(rect, xkQ, 4) )
			return false;
		paintRect_super(5, 6, 2, 1);
		if ( !OZShapePolygon.checkInRect_util(rect, xkQ, 4) )
			return false;
		paintRect_super(1, 2, 3, 0);
		if ( !OZShapePolygon.checkInRect_util(rect, xkQ, 4) )
			return false;
		break;
	case 3:
		paintRect_super(4, 7, 3, 0);
		if ( !OZShapePolygon.checkInRect_util(rect, xkQ, 4) )
			return false;
		paintRect_super(6, 2, 3, 7);
		if ( !OZShapePolygon.checkInRect_util(rect, xkQ, 4) )
			return false;
		paintRect_super(1, 2, 3, 0);
		if ( !OZShapePolygon.checkInRect_util(rect, xkQ, 4) )
			return false;
		break;
	case 4:
		paintRect_super(4, 5, 1, 0);
		if ( !OZShapePolygon.checkInRect_util(rect, xkQ, 4) )
			return false;
		paintRect_super(5, 6, 7, 4);
		if ( !OZShapePolygon.checkInRect_util(rect, xkQ, 4) )
			return false;
		paintRect_super(4, 7, 3, 0);
		if ( !OZShapePolygon.checkInRect_util(rect, xkQ, 4) )
			return false;
		break;
	case 5:
		paintRect_super(4, 5, 1, 0);
		if ( !OZShapePolygon.checkInRect_util(rect, xkQ, 4) )
			return false;
		paintRect_super(5, 6, 2, 1);
		if ( !OZShapePolygon.checkInRect_util(rect, xkQ, 4) )
			return false;
		paintRect_super(5, 6, 7, 4);
		if ( !OZShapePolygon.checkInRect_util(rect, xkQ, 4) )
			return false;
		break;
	case 6:
		paintRect_super(5, 6, 7, 4);
		if ( !OZShapePolygon.checkInRect_util(rect, xkQ, 4) )
			return false;
		paintRect_super(5, 6, 2, 1);
		if ( !OZShapePolygon.checkInRect_util(rect, xkQ, 4) )
			return false;
		paintRect_super(6, 2, 3, 7);
		if ( !OZShapePolygon.checkInRect_util(rect, xkQ, 4) )
			return false;
		break;
	case 7:
		paintRect_super(5, 6, 7, 4);
		if ( !OZShapePolygon.checkInRect_util(rect, xkQ, 4) )
			return false;
		paintRect_super(4, 7, 3, 0);
		if ( !OZShapePolygon.checkInRect_util(rect, xkQ, 4) )
			return false;
		paintRect_super(6, 2, 3, 7);
		if ( !OZShapePolygon.checkInRect_util(rect, xkQ, 4) )
			return false;
		break;
	default:
		return false;
	}
	return true;
}

/// <summary>
/// A NaN value gives an empty tooltip; any other value uses the base tooltip.
/// </summary>
public override string getToolTip()
{
	if (Double.IsNaN(m_data))
		return "";

	return base.getToolTip();
}

public override int getChartType()
{
	return ximbQ;
}

/// <summary>
/// When xlmbQ is transparent, all six faces are outlined in the base color. Otherwise only the
/// three faces meeting at vertex face are filled: the 0,1,2,3 face keeps the base color, the
/// 0,1,4,5 face is brighter, and the others are darker, using zyuZ.darker(xZ3Q, 2) for the 2,3,6,7
/// face.
/// </summary>
protected virtual void paintDetail(OZCDC pDC, int face, bool bAlpha)
{
	if ( xlmbQ.isTransparent() )
	{
		paintRect(pDC, 1, 2, 3, 0, xZ3Q);
		paintRect(pDC, 4, 5, 1, 0, xZ3Q);
		paintRect(pDC, 4, 7, 3, 0, xZ3Q);
		paintRect(pDC, 5, 6, 2, 1, xZ3Q);
		paintRect(pDC, 4, 5, 6, 7, xZ3Q);
		paintRect(pDC, 6, 2, 3, 7, xZ3Q);
	}
	else
	{
		switch ( face )
		{
		case 0:
			// With partial transparency, the three faces at the opposite vertex are painted first
			// so they show through; the pairs are 0 with 6, 1 with 7, 2 with 4 and 3 with 5, and
			// passing false stops the recursion after one level.
			if ( bAlpha )
				paintDetail(pDC, 6, false);
			paintRect(pDC, 1, 2, 3, 0, xZ3Q);
			paintRect(pDC, 4, 5, 1, 0, zyuZ.brighter(xZ3Q));
			paintRect(pDC, 4, 7, 3, 0, zyuZ.darker(xZ3Q));
			break;
		case 1:
			if ( bAlpha )
				paintDetail(pDC, 7, false);
			paintRect(pDC, 1, 2, 3, 0, xZ3Q);
			paintRect(pDC, 5, 6, 2, 1, zyuZ.darker(xZ3Q));
			paintRect(pDC, 4, 5, 1, 0, zyuZ.brighter(xZ3Q));
			break;
		case 2:
			if ( bAlpha )
				paintDetail(pDC, 4, false);
			paintRect(pDC, 1, 2, 3, 0, xZ3Q);
			paintRect(pDC, 5, 6, 2, 1, zyuZ.darker(xZ3Q));
			paintRect(pDC, 6, 2, 3, 7, zyuZ.darker(xZ3Q, 2));
			break;
		case 3:
			if ( bAlpha )
				paintDetail(pDC, 5, false);
			paintRect(pDC, 1, 2, 3, 0, xZ3Q);
			paintRect(pDC, 6, 2, 3, 7, zyuZ.darker(xZ3Q, 2));
			paintRect(pDC, 4, 7, 3, 0, zyuZ.darker(xZ3Q));
			break;
		case 4:
			if ( bAlpha )
				paintDetail(pDC, 2, false);
			paintRect(pDC, 4, 7, 3, 0, zyuZ.darker(xZ3Q));
			paintRect(pDC, 5, 6, 7, 4, zyuZ.darker(xZ3Q));
			paintRect(pDC, 4, 5, 1, 0, zyuZ.brighter(xZ3Q));
			break;
		case 5:
			if ( bAlpha )
				paintDetail(pDC, 3, false);
			paintRect(pDC, 5, 6, 7, 4, zyuZ.darker(xZ3Q));
			paintRect(pDC, 5, 6, 2, 1, zyuZ.darker(xZ3Q));
			paintRect(pDC, 4, 5, 1, 0, zyuZ.brighter(xZ3Q));
			break;
		case 6:
			if ( bAlpha )
				paintDetail(pDC, 0, false);
			paintRect(pDC, 6, 2, 3, 7, zyuZ.darker(xZ3Q, 2));
			paintRect(pDC, 5, 6, 2, 1, zyuZ.darker(xZ3Q));
			paintRect(pDC, 5, 6, 7, 4, zyuZ.darker(xZ3Q));
			break;
		case 7:
			if ( bAlpha )
				paintDetail(pDC, 1, false);
			paintRect(pDC, 6, 2, 3, 7, zyuZ.darker(xZ3Q, 2));
			paintRect(pDC, 4, 7, 3, 0, zyuZ.darker(xZ3Q));
			paintRect(pDC, 5, 6, 7, 4, zyuZ.darker(xZ3Q));
			break;
		}
	}
}

/// <summary>
/// Draws one quad. Transparent charts get only an outline, others a fill plus, when xlmbQ.X3Rq() is
/// true, a border colored zyuZ.darker_brighter(c, xlmbQ.XYOq()).
/// </summary>
protected void paintRect(
    OZCDC pDC, 
    int a1, 
    int a2, 
    int a3, 
    int a4, 
    int c)
{
	// Prepares xkQ from the four vertex indices before either drawing call reads it.
	paintRect_super(a1, a2, a3, a4);

    if(xlmbQ.isTransparent())
    {
        drawPolygon(pDC, xkQ, 4, c);
    }
    else
    {
        // XHNq() is the fill transparency; 255 is the value paintShape treats as needing no back
        // faces.
        int lTransparency = xlmbQ.XHNq();
    	pDC.FillPolygon(xkQ, 4, c, lTransparency);

		if( xlmbQ.X3Rq() )
		{
			int shapeLineColor = zyuZ.darker_brighter(c, xlmbQ.XYOq());
			drawPolygon2(pDC, xkQ, 4, shapeLineColor);
		}
    }
}


/// <summary>
/// Returns the vertex with the largest third value in xuobQ, and &lt;= lets a later vertex win
/// ties. Third values 0,0,0,0,-4,-4,-4,-4 give 3, since vertices 0 to 3 tie and 3 comes last.
/// </summary>
protected int getFaceIndex()
{
	int res = 0;
	double max = xuobQ[2];
	for ( int i = 1 ; i < 8 ; i++ )
		if ( max <= xuobQ[ i * 3 + 2 ] )
		{
			res = i;
			max = xuobQ[ i * 3 + 2 ];
		}
	return res;
}

/// <summary>
/// Copies the x and y of six vertices into poly in the given order and draws them as one polygon;
/// poly must hold at least six entries.
/// </summary>
private void paintSelectedPoly(
    OZCDC pDC, 
    zajZ[] poly, 
    int a1, 
    int a2, 
    int a3, 
    int a4, 
    int a5, 
    int a6)
{
	poly[0].xT3Q = xuobQ[ a1 * 3 ]; 
    poly[0].xU3Q = xuobQ[ a1 * 3 + 1 ];
	poly[1].xT3Q = xuobQ[ a2 * 3 ]; 
    poly[1].xU3Q = xuobQ[ a2 * 3 + 1 ];
	poly[2].xT3Q = xuobQ[ a3 * 3 ]; 
    poly[2].xU3Q = xuobQ[ a3 * 3 + 1 ];
	poly[3].xT3Q = xuobQ[ a4 * 3 ]; 
    poly[3].xU3Q = xuobQ[ a4 * 3 + 1 ];
	poly[4].xT3Q = xuobQ[ a5 * 3 ]; 
    poly[4].xU3Q = xuobQ[ a5 * 3 + 1 ];
	poly[5].xT3Q = xuobQ[ a6 * 3 ]; 
    poly[5].xU3Q = xuobQ[ a6 * 3 + 1 ];
	pDC.Polygon(poly, 6);
}
}
