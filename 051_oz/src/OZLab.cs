/*
 * Holds the geometry behind 3D chart drawing: a 3×4 affine matrix, an ellipse for containment
 * tests, and a bar shape that outlines a box. The matrix is built up by scaling, translation,
 * degree-based rotations and composition, then applied in one pass to a flat array of x, y, z
 * triples. The ellipse tests whether a point lies inside it and whether it fits inside a
 * rectangle. Box3DShape lays out eight box corners and reads their coordinates as x, y, z triples
 * from the inherited xuobQ array. It draws only while xyobQ is true, which paintCheck sets, and
 * then outlines the three faces around the vertex with the largest z.
 */
using System;
using oz.client.util;
#pragma warning disable 108

    /// <summary>
    /// Rows are x, y, z and the last column (xo, yo, zo) is the translation, so a point maps as x'
    /// = xx·x + xy·y + xz·z + xo, exactly as transform computes it.
    /// </summary>
    class ChartMatrix3D
    {
        /* Matrix composed as:
         * |  xx  xy  xz  xo |
         * |  yx  yy  yz  yo |
         * |  zx  zy  zz  zo |
         */
        private double xx, xy, xz, xo;
        private double yx, yy, yz, yo;
        private double zx, zy, zz, zo;

    /// <summary>
    /// Starts as the identity with no translation, the same state unit() restores.
    /// </summary>
    public ChartMatrix3D() {
    	// 元はマトリックスの初期化
    	xx = 1.0;
    	xy = 0.0;
    	xz = 0.0;
    	xo = 0.0;
    	//---
    	yx = 0.0;
    	yy = 1.0;
    	yz = 0.0;
    	yo = 0.0;
    	//---
    	zx = 0.0;
    	zy = 0.0;
    	zz = 1.0;
    	zo = 0.0;
    }

    /// <summary>
    /// Scales every entry, translation included, so the whole result is scaled about the origin:
    /// after translate(1, 0, 0), scale(2) sends the origin to x = 2.
    /// </summary>
    public void scale(double xf) {
    	xx *= xf;
    	xy *= xf;
    	xz *= xf;
    	xo *= xf;
    	//---
    	yx *= xf;
    	yy *= xf;
    	yz *= xf;
    	yo *= xf;
    	//---
    	zx *= xf;
    	zy *= xf;
    	zz *= xf;
    	zo *= xf;
    }

    /// <summary>
    /// Scales each output axis by its own factor: after scale(2, 1, 1) the point (1, 0, 0) maps to
    /// (2, 0, 0), and any x translation doubles too.
    /// </summary>
    public void scale(double xf, double yf, double zf) {
    	xx *= xf;
    	xy *= xf;
    	xz *= xf;
    	xo *= xf;
    	//---
    	yx *= yf;
    	yy *= yf;
    	yz *= yf;
    	yo *= yf;
    	//---
    	zx *= zf;
    	zy *= zf;
    	zz *= zf;
    	zo *= zf;
    }

    /// <summary>
    /// Touches only the translation column, so the offset is applied after whatever rotation and
    /// scaling the matrix already holds.
    /// </summary>
    public void translate(double x, double y, double z) {
    	xo += x;
    	yo += y;
    	zo += z;
    }

    /// <summary>
    /// Rotates about the y axis by an angle in degrees, after the existing transform, changing only
    /// the x and z rows. New values go to locals first because each new row reads both old rows.
    /// With theta = 90, cos is about 0 and sin 1, so the new x row becomes the old z row and the
    /// new z row the negated old x row.
    /// </summary>
    public void yrot(double theta) {
	    
	    theta *= (System.Math.PI / 180);

        double ct = System.Math.Cos(theta);
        double st = System.Math.Sin(theta);

        double Nxx = xx * ct + zx * st;
        double Nxy = xy * ct + zy * st;
        double Nxz = xz * ct + zz * st;
        double Nxo = xo * ct + zo * st;

        double Nzx = zx * ct - xx * st;
        double Nzy = zy * ct - xy * st;
        double Nzz = zz * ct - xz * st;
        double Nzo = zo * ct - xo * st;

    	xo = Nxo;
    	xx = Nxx;
    	xy = Nxy;
    	xz = Nxz;
    	zo = Nzo;
    	zx = Nzx;
    	zy = Nzy;
    	zz = Nzz;
    	}

    /// <summary>
    /// Same scheme as yrot for the x axis: only the y and z rows change, with new y = y·cos + z·sin
    /// and new z = z·cos − y·sin.
    /// </summary>
    public void xrot(double theta) {

	    theta *= (System.Math.PI / 180);

        double ct = System.Math.Cos(theta);
        double st = System.Math.Sin(theta);

        double Nyx = yx * ct + zx * st;
        double Nyy = yy * ct + zy * st;
        double Nyz = yz * ct + zz * st;
        double Nyo = yo * ct + zo * st;

        double Nzx = zx * ct - yx * st;
        double Nzy = zy * ct - yy * st;
        double Nzz = zz * ct - yz * st;
        double Nzo = zo * ct - yo * st;

    	yo = Nyo;
    	yx = Nyx;
    	yy = Nyy;
    	yz = Nyz;
    	zo = Nzo;
    	zx = Nzx;
    	zy = Nzy;
    	zz = Nzz;
    	}

    /// <summary>
    /// Rotation about z: only the x and y rows change, with new y = y·cos + x·sin and new x = x·cos
    /// − y·sin, so a positive angle carries the point (1, 0, 0) to (cos, sin, 0).
    /// </summary>
    public void zrot(double theta) {
	    
	    theta *= (System.Math.PI / 180);

        double ct = System.Math.Cos(theta);
        double st = System.Math.Sin(theta);

        double Nyx = yx * ct + xx * st;
        double Nyy = yy * ct + xy * st;
        double Nyz = yz * ct + xz * st;
        double Nyo = yo * ct + xo * st;

        double Nxx = xx * ct - yx * st;
        double Nxy = xy * ct - yy * st;
        double Nxz = xz * ct - yz * st;
        double Nxo = xo * ct - yo * st;

    	yo = Nyo;
    	yx = Nyx;
    	yy = Nyy;
    	yz = Nyz;
    	xo = Nxo;
    	xx = Nxx;
    	xy = Nxy;
    	xz = Nxz;
    	}

    /// <summary>
    /// Replaces this matrix with rhs applied after it. Each new row is rhs's row combined with this
    /// matrix's columns, and rhs's translation is added once. Transforming by the result therefore
    /// equals transforming by this matrix and then by rhs. Every entry reads the old values, so all
    /// twelve are computed into locals before any field is written.
    /// </summary>
    public void mult(ChartMatrix3D rhs) {
        double lxx = xx * rhs.xx + yx * rhs.xy + zx * rhs.xz;
        double lxy = xy * rhs.xx + yy * rhs.xy + zy * rhs.xz;
        double lxz = xz * rhs.xx + yz * rhs.xy + zz * rhs.xz;
        double lxo = xo * rhs.xx + yo * rhs.xy + zo * rhs.xz + rhs.xo;

        double lyx = xx * rhs.yx + yx * rhs.yy + zx * rhs.yz;
        double lyy = xy * rhs.yx + yy * rhs.yy + zy * rhs.yz;
        double lyz = xz * rhs.yx + yz * rhs.yy + zz * rhs.yz;
        double lyo = xo * rhs.yx + yo * rhs.yy + zo * rhs.yz + rhs.yo;

        double lzx = xx * rhs.zx + yx * rhs.zy + zx * rhs.zz;
        double lzy = xy * rhs.zx + yy * rhs.zy + zy * rhs.zz;
        double lzz = xz * rhs.zx + yz * rhs.zy + zz * rhs.zz;
        double lzo = xo * rhs.zx + yo * rhs.zy + zo * rhs.zz + rhs.zo;

    	xx = lxx;
    	xy = lxy;
    	xz = lxz;
    	xo = lxo;

    	yx = lyx;
    	yy = lyy;
    	yz = lyz;
    	yo = lyo;

    	zx = lzx;
    	zy = lzy;
    	zz = lzz;
    	zo = lzo;
        }

    /// <summary>
    /// The engine's files reset the matrix to the identity under this name.
    /// </summary>
    public void XSIq() {
        unit();
    }

    public void unit() {
        xo = 0;
        xx = 1;
        xy = 0;
        xz = 0;
        yo = 0;
        yx = 0;
        yy = 1;
        yz = 0;
        zo = 0;
        zx = 0;
        zy = 0;
        zz = 1;
    }

    /// <summary>
    /// Maps nvert points stored as consecutive x, y, z triples in v into the same positions of tv,
    /// from the last point to the first. Each point is read into tx, ty, tz before its outputs are
    /// written, so v and tv may be the same array. Both need at least nvert·3 entries; an nvert of
    /// zero or less writes nothing.
    /// </summary>
    public void transform(double[] v, double[] tv, int nvert) {
        double lxx, lxy, lxz, lxo;
        double lyx, lyy, lyz, lyo;
        double lzx, lzy, lzz, lzo;
        double tx, ty, tz;
        int i;

	// Fields are copied to locals once so the loop does not reread them for every point.
	lxx = xx;	lxy = xy;	lxz = xz;	lxo = xo;
	lyx = yx;	lyy = yy;	lyz = yz;	lyo = yo;
	lzx = zx;	lzy = zy;	lzz = zz;	lzo = zo;

	// i starts one triple past the end and drops by 3 before each test: for nvert = 2 it visits 3,
	// then 0, and stops at −3.
	for (i = nvert * 3; (i -= 3) >= 0;)
	  {
	    tx = v[i];
	    ty = v[i + 1];
	    tz = v[i + 2];
	    
	    tv[i] = tx * lxx + ty * lxy + tz * lxz + lxo;
	    tv[i + 1] = tx * lyx + ty * lyy + tz * lyz + lyo;
	    tv[i + 2] = tx * lzx + ty * lzy + tz * lzz + lzo;
	  }
    }
}

class ChartEllipse
{
	public double x, y;
	public double width, height;

	public ChartEllipse(zbjZ rect){
		x = rect.xCibQ;
		y = rect.xEibQ;
		width = rect.xDibQ -rect.xCibQ;
		height = rect.xFibQ - rect.xEibQ;
	}

	public ChartEllipse(double cx, double cy, double cw, double ch)
	{
		x = cx;
		y = cy;
		width = cw;
		height = ch;
	}

	/// <summary>
	/// Tests whether (X, Y) lies strictly inside the ellipse centred at (x, y) with half-axes width
	/// and height; a zero axis returns false before any division. With x = y = 0, width 2 and
	/// height 1, the point (1, 0) scores 0.25 and is inside, while (2, 0) scores exactly 1 and is
	/// not.
	/// </summary>
	public bool contains(double X, double Y) {
		if (width == 0 || height == 0) {
			return false;
		}
		if ((X-x)*(X-x)/width/width + (Y-y)*(Y-y)/height/height < 1.0) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// True only when the box from x − width to x + width and from y − height to y + height lies
	/// within the rectangle's xCibQ..xDibQ and xEibQ..xFibQ bounds; edges may touch.
	/// </summary>
	public bool checkInRect(zbjZ rect){
		if( rect.xCibQ > x-width )
			return false;
		if( rect.xDibQ < x+width )
			return false;
		if( rect.xEibQ > y-height )
			return false;
		if( rect.xFibQ < y+height )
			return false;
		return true;
	}

	/// <summary>
	/// The parameters shadow the fields, hence the explicit this.
	/// </summary>
	public void Offset( double x, double y ){
		this.x += x;
		this.y += y;
	}

}

// 3Dバーのラベル表示
class Box3DShape : Shape3D {
    protected int lineColor;
    protected string barName;
    // The axis classes read the line colour under this name.
    protected int xLobQ { get => lineColor; set => lineColor = value; }

	/// <summary>
	/// Corners 0 to 3 are the front face at z = −R.xLrbQ, and 4 to 7 are the same corners pushed
	/// back by R.xeQ. paintDetail's index lists rely on this numbering.
	/// </summary>
	public Box3DShape(String name, int maxPoint, Box3D R ) : base( null, maxPoint, R.xlmbQ ) {
		barName = name;
	    addVert(R.xMrQ, R.xKrbQ, -R.xLrbQ);				/* Front Top Left Corner 	*/
        addVert(R.xMrQ + R.xMrbQ, R.xKrbQ, -R.xLrbQ);		/* Front Top Right Corner 	*/
        addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ, -R.xLrbQ);		/* Front Bottom Right Corner 	*/
        addVert(R.xMrQ, R.xKrbQ + R.xYrQ, -R.xLrbQ);		/* Front Bottom Left Corner	*/

        addVert(R.xMrQ, R.xKrbQ, -R.xLrbQ - R.xeQ);			/* Back Top Left Corner 	*/
        addVert(R.xMrQ + R.xMrbQ, R.xKrbQ, -R.xLrbQ - R.xeQ);		/* Back Top Right Corner 	*/
        addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ, -R.xLrbQ - R.xeQ);		/* Back Bottom Right Corner 	*/
        addVert(R.xMrQ, R.xKrbQ + R.xYrQ, -R.xLrbQ - R.xeQ);		/* Back Bottom Left Corner 	*/

		// 色の反映
		setColor(R.xZ3Q);
	}

	/// <summary>
	/// Mean z of the eight vertices, taken from every third entry of xuobQ starting at index 2;
	/// minY holds the running sum that is divided by 8.
	/// </summary>
	public override  double getAVG() {
		double minY;
		minY = 0;
		for (int i = 0; i < 8; i++) {
			minY += xuobQ[i * 3 + 2];
		}
		return minY / 8;
	}

	/// <summary>
	/// Clears xyobQ when xtobQ is null or xxobQ is 7 or less. Otherwise it calls XAIq and sets
	/// xyobQ, which paintShape checks.
	/// </summary>
	public override void paintCheck() {
		if (xtobQ == null || xxobQ <= 7) {
			xyobQ = false;
			return;
		}
		XAIq();
		xyobQ = true;
		return;
	}

	public override  void paintShape(OZCDC pDC) {
		if (!XaGq())return;

		if( !xyobQ )
			return;

		paintDetail(pDC,findFrontVertex());
	}

	/// <summary>
	/// Swaps in a one-pixel pen of lineColor and a null brush, outlines the three faces that share
	/// vertex face, then restores the previous brush and pen. For face 0 these are front (0–3), top
	/// (0, 1, 4, 5) and left (0, 3, 4, 7). A value outside 0 to 7 draws nothing.
	/// </summary>
	private void paintDetail( OZCDC pDC,  int face ) {
		LinePen pen = pDC.CreateInsideFramePen( 1, lineColor );
		FillBrush oldBrush = pDC.SelectBrush(null);
		LinePen oldPen = pDC.SelectPen(pen);

        switch (face) {
		case 0:		
			paintRect(pDC,1,2,3,0,lineColor);
			paintRect(pDC,4,5,1,0,lineColor);
			paintRect(pDC,4,7,3,0,lineColor);
		break;
		case 1:
			paintRect(pDC,1,2,3,0,lineColor);
			paintRect(pDC,5,6,2,1,lineColor);
			paintRect(pDC,4,5,1,0,lineColor);
		break;
		case 2:
			paintRect(pDC,1,2,3,0,lineColor);
			paintRect(pDC,5,6,2,1,lineColor);
			paintRect(pDC,6,2,3,7,lineColor);
		break;
		case 3:
			paintRect(pDC,1,2,3,0,lineColor);
			paintRect(pDC,6,2,3,7,lineColor);
			paintRect(pDC,4,7,3,0,lineColor);
		break;
		case 4:
			paintRect(pDC,4,7,3,0,lineColor);
			paintRect(pDC,5,6,7,4,lineColor);
			paintRect(pDC,4,5,1,0,lineColor);
		break;
		case 5:
			paintRect(pDC,5,6,7,4,lineColor);
			paintRect(pDC,5,6,2,1,lineColor);
			paintRect(pDC,4,5,1,0,lineColor);
		break;
		case 6:
			paintRect(pDC,6,2,3,7,lineColor);
			paintRect(pDC,5,6,2,1,lineColor);
			paintRect(pDC,5,6,7,4,lineColor);
		break;
		case 7:
			paintRect(pDC,6,2,3,7,lineColor);
			paintRect(pDC,4,7,3,0,lineColor);
			paintRect(pDC,5,6,7,4,lineColor);
		break;
		}

		pDC.SelectBrush(oldBrush);
		pDC.SelectPen(oldPen);
	}

    /// <summary>
    /// Passes the four vertex indices to paintRect_super, then draws the first four points of xkQ
    /// as one polygon.
    /// </summary>
    private void paintRect(OZCDC pDC, int a1,int a2,int a3,int a4,int c) {
		paintRect_super(a1,a2,a3,a4);
		pDC.Polygon( xkQ, 4 );
    }

    /// <summary>
    /// Returns the index of the vertex with the largest z. max is truncated to an integer and the
    /// test is &lt;=, so equal depths favour the later index. With z = 3.7 on vertex 0 and 3.2 on
    /// vertex 5, max starts at 3 and vertex 5 wins.
    /// </summary>
    private int findFrontVertex() {
        int optimium = 0;
        int max = (int)xuobQ[2];

        for (int i = 1; i < 8; i++) {
            if (max <= xuobQ[i * 3 + 2]) {
                optimium = i;
                max = (int)xuobQ[i * 3 + 2];
            }
        }
        return optimium;
    }

    /**
        * paint the ticks of x-axis, y-axis(only use on 3D graph)
        * @param pDC   draw :ths graphics of component
        * @param start the index of begin
        */
    protected void paintAxisTick(OZCDC pDC, int start, int color) {
        int depth = 0;
        double y = (double)xuobQ[ start * 3 + 2];

        for (int j = 1; j < 4; j++) {
            if (y <= xuobQ[ (start + j) * 3 + 2]) {
                depth = j;
                y = (double)xuobQ[ (start + j) * 3 + 2];
            }
        }

        int depth2;
        depth2 = (depth + 1) % 4;
		drawThickLine(pDC, xuobQ[ (start + depth) * 3],
			xuobQ[ (start + depth) * 3 + 1],
			xuobQ[ (start + depth2) * 3],
			xuobQ[ (start + depth2) * 3 + 1],
			color, 1);

        depth2 = (depth + 3) % 4;
		drawThickLine(pDC, xuobQ[ (start + depth) * 3],
			xuobQ[ (start + depth) * 3 + 1],
			xuobQ[ (start + depth2) * 3],
			xuobQ[ (start + depth2) * 3 + 1],
			color, 1);

    }

    /**
        * draw a dash-line of x-axis, y-axis(only use on 3D graph)
        * @param pDC  draw Ciomponent
        * @param start the index of begin
        * @param dash the length of dash
        * @param gap the length of gap
        * @param thick the thickness of dash-line
        */
    protected void paintAxisDashTick(OZCDC pDC, int start, double dash,
									 double gap, double thick, int c) {
        // Same vertex choice as paintAxisTick, but both edges are drawn as dashed lines with the
        // given dash, gap, thickness and colour.
        int depth = 0;
        double y = (double)xuobQ[ start * 3 + 2];

        for (int j = 1; j < 4; j++) {
            if (y <= xuobQ[ (start + j) * 3 + 2]) {
                depth = j;
                y = (double)xuobQ[ (start + j) * 3 + 2];
            }
        }

        int depth2;
        depth2 = (depth + 1) % 4;
		pDC.drawDashLine(xuobQ[ (start + depth) * 3],
			xuobQ[ (start + depth) * 3 + 1],
			xuobQ[ (start + depth2) * 3],
			xuobQ[ (start + depth2) * 3 + 1],
			dash, gap, thick, c);

        depth2 = (depth + 3) % 4;
		pDC.drawDashLine(xuobQ[ (start + depth) * 3],
			xuobQ[ (start + depth) * 3 + 1],
			xuobQ[ (start + depth2) * 3],
			xuobQ[ (start + depth2) * 3 + 1],
			dash, gap, thick, c);

    }

	//ラベル表示
	public virtual OZList<OZChartLabel> GetXAxisLabels(){	return null; }
	/// <summary>
	/// Each label getter returns null in this class; a subclass supplies labels by overriding it.
	/// </summary>
	public virtual OZList<OZChartLabel> GetYLeftAxisLabels(){ return null; }
	public virtual OZList<OZChartLabel> GetYRightAxisLabels(){ return null; }
	public virtual OZList<OZChartLabel> GetZAxisLabels(){ return null; }
	public virtual OZList<OZChartLabel> GetLegendLabels(){ return null; }
	public virtual OZChartLabel GetXAxisBottomTitleLabel(){ return null; }
	public virtual OZChartLabel GetXAxisRightTitleLabel(){ return null; }
	public virtual OZChartLabel GetYAxisLeftTitleLabel(){ return null; }
	public virtual OZChartLabel GetYAxisLeftTopTitleLabel(){ return null; }
	public virtual OZChartLabel GetYAxisRightTitleLabel(){ return null; }
	public virtual OZChartLabel GetYAxisRightTopTitleLabel(){ return null; }
}

