/// <summary>
/// Geometry tests for hit-testing: segment against segment, rectangle against rectangle, and a
/// segment against a ShapeRecord's bounds. For 'B' and 'D' shapes the segment is also tested
/// against the shape's path. Boundaries count, so rectangles sharing an edge intersect.
/// </summary>
class ShapeIntersection  
{
	// 검사 결과
	// true : 겹침 
	// false : 겹치지 않음
	public static bool isIntersectLine(float a1x, float a1y, float a2x, float a2y, float b1x, float b1y, float b2x, float b2y)
	{
		// ak is zero when the segments are parallel or lie on one line, and both cases count as
		// not crossing.
		float ak = ( b2y - b1y ) * ( a2x - a1x ) - ( b2x - b1x ) * ( a2y - a1y ); 

		if( ak == 0){// 두 직선이 평행이다.
			// 두 직선이 만나지 않음.
			return false;
		}

		// ak2/ak and ak1/ak give where the crossing lies along a and along b. For example, a
		// (0,0)-(2,2) and b (0,2)-(2,0) give ak -8 and ak1 = ak2 = -4, so both are 0.5 and the
		// result is true.
		float ak2 = ( b2x - b1x ) * ( a1y - b1y ) - ( b2y - b1y ) * ( a1x - b1x );
		float ak1 = ( a2x - a1x ) * ( a1y - b1y ) - ( a2y - a1y ) * ( a1x - b1x );

		// Both zero means the crossing falls at a1 and b1 together, which reports false.
		if( ak2 == 0 && ak1 == 0 ){
			return false;
		}

		float ak1__ = ak1 / ak;
		float ak2__ = ak2 / ak;
		if( ak1__ < 0 || ak1__ > 1 || ak2__ < 0 || ak2__ > 1 )
		{
			// 두 선분이 만나지 않음.
			return false;
		}

		return true;
	}

	public static bool isIntersectRect(float al, float at, float ar, float ab, float bl, float bt, float br, float bb)
	{
		float l,t,r,b;
		l = zyuZ.__max( al, bl );
		t = zyuZ.__max( at, bt );
		r = zyuZ.__min( ar, br );
		b = zyuZ.__min( ab, bb );

		if( l > r )
		{
			return false;
		}
		if( t > b)
		{
			return false;
		}
		return true;
	}

	public static bool isIntersectShape(float a1x, float a1y, float a2x, float a2y, ShapeRecord shape)
	{
		float l, r;
		if( a1x < a2x )
		{
			l = a1x;
			r = a2x;
		}
		else
		{
			l = a2x;
			r = a1x;
		}
		float t, b;
		if( a1y < a2y )
		{
			t = a1y;
			b = a2y;
		}
		else
		{
			t = a2y;
			b = a1y;
		}

		if( !isIntersectRect( l, t, r, b, shape.xN3Q, shape.xO3Q, shape.xP3Q, shape.xQ3Q ) )
		{
			return false;
		}

		// Any other shape counts as hit on bounding-box overlap alone.
		if( shape.xrAdQ == 'B' || shape.xrAdQ == 'D' ) // bitmap
		{
			LineIntersectionTester cQuery = new LineIntersectionTester(a1x, a1y, a2x, a2y);
			zvCZ.doPath(shape.xk3bQ, cQuery);
			return cQuery.IsIntersected();
		}
		else
		{
			return true;
		}
	}
}
