/*
 * Chart helpers: two list holders that parse and write separator-joined text and fall back to
 * built-in defaults, a mouseover wrapper for one chart item's data, and a plotter that turns
 * rectangle sequences into polylines or a polygon. Each list holder keeps a parsed list and a
 * lazily built default. getList returns the parsed list when one is present, so calling setList
 * with empty text brings the default back. ZPointsPlotter is static and keeps no state between
 * calls.
 */
using System;

internal class ZPListForMato
{
	/// <summary>
	/// Parsed coordinates. Null means no text has been set, and getList then falls back to
	/// m_pDefaultList.
	/// </summary>
	public TArray<Coordinate> m_pList;
	
	private TArray<Coordinate> m_pDefaultList;
	
	public ZPListForMato(){}
	
	public ZPListForMato(ZPListForMato cp){
		if(cp.m_pList != null){
			m_pList = new TArray<Coordinate>(cp.m_pList);
		}
		if(cp.m_pDefaultList != null){
			m_pDefaultList = new TArray<Coordinate>(cp.m_pDefaultList);
		}
	}
	
	/// <summary>
	/// Clears the previous list first, so empty text leaves m_pList null rather than keeping the
	/// old points.
	/// </summary>
	public void setList(string s){
		if(m_pList != null){
			m_pList = null;
		}
		if(ZTextUtil.length(s) < 1){
			return;
		}
		// Each token holds one coordinate as x, a space, then y. For example, tokens "3 4" and
		// "1.5 2" give (3,4) and (1.5,2).
		string[] strings = ZStringTokenizer.split("#%$oz*&^", s);
		if(m_pList == null){
			m_pList = new TArray<Coordinate>();
		}
		for(int i = 0; i < strings.Length; ++i){
			string str = strings[i];
			int idx = str.IndexOf(' ');
			m_pList.push(new Coordinate(ZStringUtil._ttof(ZStringUtil.substr(str, 0, idx)), ZStringUtil._ttof(ZStringUtil.substr(str, idx + 1))));
		}
	}
	
	/// <summary>
	/// Inverse of setList: each point becomes "x y", and the points are joined with the same
	/// separator. A null or empty list gives an empty string.
	/// </summary>
	public string toString(){
		if(m_pList == null || m_pList.length() == 0){
			return "";
		}
		TArray<string> vec = new TArray<string>(m_pList.length());
		Coordinate p = new Coordinate();
		for(int i = 0; i < m_pList.length(); ++i){
			p = m_pList.get(i);
			vec.set(i, ZStringUtil.valueOf((object)p.x) + " " + ZStringUtil.valueOf((object)p.y));
		}
		return ZStringTokenizer.join("#%$oz*&^", vec);
	}
	
	public TArray<Coordinate> getList(){
		if(m_pList != null){
			return m_pList;
		}
		
		// The default is built once, on first need, and then reused. It holds seven fixed
		// coordinates.
		if(m_pDefaultList == null){
			m_pDefaultList = new TArray<Coordinate>();
			m_pDefaultList.push(new Coordinate(11d, 5d));
			m_pDefaultList.push(new Coordinate(2d, 2d));
			m_pDefaultList.push(new Coordinate(7d, 3d));
			m_pDefaultList.push(new Coordinate(4d, 4d));
			m_pDefaultList.push(new Coordinate(6d, 5d));
			m_pDefaultList.push(new Coordinate(4d, 3d));
			m_pDefaultList.push(new Coordinate(9d, 5d));
		}
		return m_pDefaultList;
	}
}

class ZIntList {
	
	public TArray1iShape m_pList;
	
	private TArray1iShape m_pDefaultList;
	
	public ZIntList(){}
	
	public ZIntList(ZIntList cp){
		if(cp.m_pList != null){
			m_pList = new TArray1iShape(cp.m_pList);
		}
		if(cp.m_pDefaultList != null){
			m_pDefaultList = new TArray1iShape(cp.m_pDefaultList);
		}
	}
	
	/// <summary>
	/// Same parsing as ZPListForMato.setList, except that each token is one integer read with
	/// _ttoi.
	/// </summary>
	public void setList(string s){
		if(m_pList != null){
			m_pList = null;
		}
		if(ZTextUtil.length(s) < 1){
			return;
		}
		string[] strings = ZStringTokenizer.split("#%$oz*&^", s);
		if(m_pList == null){
			m_pList = new TArray1iShape();
		}
		for(int i = 0; i < strings.Length; ++i){
			m_pList.push(ZStringUtil._ttoi(strings[i]));
		}
	}
	
	public string toString() {
		if(m_pList == null || m_pList.length() == 0){
			return "";
		}
		TArray<string> vec = new TArray<string>(m_pList.length());
		for(int i = 0; i < m_pList.length(); ++i){
			vec.set(i, ZStringUtil.valueOf((object)m_pList.get(i)));
		}
		return ZStringTokenizer.join("#%$oz*&^", vec);
	}
	
	public TArray1iShape getList(){
		if(m_pList != null){
			return m_pList;
		}
		
		// The default list is 1 through 26, built on first need.
		if(m_pDefaultList == null){
			m_pDefaultList = new TArray1iShape();
			for(int i = 0; i < 26; ++i){
				m_pDefaultList.push(i + 1);
			}
		}
		return m_pDefaultList;
	}
}

/// <summary>
/// Holds one chart item's data for mouseover handling. The tooltip comes from that data, or is
/// empty when the data is null. Both hit tests return false here and are virtual so subclasses can
/// override them.
/// </summary>
class ZChartMouseover : ZMouseover {
	
	protected ZChartItemData m_pData;
	
	public ZChartMouseover(ZChartItemData data) {
		m_pData = data;
	}
	
	public ZChartItemData getData() {
		return m_pData;
	}

	public string getToolTip() {
		if(m_pData != null){
			return m_pData.getToolTip();
		}
		return "";
	}

	public bool removal() {
		return true;
	}

	public virtual bool checkToolTipInRect(XRect rect) {
		return false;
	}

	public virtual bool containsToolTip(double X, double Y) {
		return false;
	}
}

class ZPointsPlotter {
	
	/// <summary>
	/// Uses only each rectangle's end point (x2,y2). In split mode a rectangle continues the
	/// current run only when its start equals the previous end; otherwise the run is closed and a
	/// new one begins at its end. Runs of a single point are dropped. bBezier chooses
	/// Z3DCoordinates over Z4DCoordinates for each run.
	/// </summary>
	public static TArray<Z4DCoordinates> newInstance(TArray<XRect> rect, bool split, bool bBezier) {
		
		TArray<Z4DCoordinates> vecPolys = new TArray<Z4DCoordinates>();
		
		Z4DCoordinates rects = null;

		TArray<Coordinate> vecPoints = new TArray<Coordinate>();
		if(split){
			// As in the non-split path, an empty sequence gives an empty result.
			if(rect.GetCount() < 1){
				return vecPolys;
			}
			XRect rect0 = rect.get(0);
			double prevX = rect0.x2;
			double prevY = rect0.y2;
			vecPoints.Add(new Coordinate(prevX, prevY));

			for(int i=1; i<rect.GetCount() ; i++){
				XRect rect1 = rect.get(i);
				// Example: the first end is (0,0). A rectangle (0,0)->(1,1) continues the run. A
				// rectangle (5,5)->(6,6) breaks it, so [(0,0),(1,1)] is stored and [(6,6)] starts
				// a new run, which is later dropped as a single point.
				if(prevX == rect1.x1 && prevY == rect1.y1){
					// A rectangle whose start and end are the same point adds nothing new: the
					// last point is overwritten with equal coordinates instead of being
					// duplicated.
					if(prevX == rect1.x2 && prevY == rect1.y2){
						vecPoints.SetAt(vecPoints.GetCount()-1, new Coordinate(rect1.x2, rect1.y2));
					}else{
						vecPoints.Add(new Coordinate(rect1.x2, rect1.y2));
					}
				}else{
					if(vecPoints.GetCount() > 1){
						if(bBezier){
							rects = new Z3DCoordinates(vecPoints, vecPoints.GetCount());
						} else {
							rects = new Z4DCoordinates(vecPoints, vecPoints.GetCount());
						}
						vecPolys.Add(rects);
					}
					vecPoints.RemoveAll();
					vecPoints.Add(new Coordinate(rect1.x2, rect1.y2));
				}
				prevX = rect1.x2;
				prevY = rect1.y2;
			}
			// Flushes the final run, because the loop only closes a run on a break.
			if(vecPoints.GetCount() > 1){
				if ( bBezier ) {
					rects = new Z3DCoordinates(vecPoints, vecPoints.GetCount());
				} else {
					rects = new Z4DCoordinates(vecPoints, vecPoints.GetCount());
				}
				vecPolys.Add(rects);
			}

		}else{
			
			if(rect.GetCount() < 1){
				return vecPolys;
			}
            
			// Non-split mode draws one line through all end points and skips any end point equal
			// to the one before it, so (1,1),(1,1),(2,2) gives two points.
			Coordinate prev = new Coordinate(rect.GetAt(0).x2, rect.GetAt(0).y2);
			vecPoints.Add(new Coordinate(prev));
			for(int i=1; i<rect.GetCount() ; i++){
				if(prev.x != rect.GetAt(i).x2 || prev.y != rect.GetAt(i).y2){
					prev.x = rect.GetAt(i).x2;
					prev.y = rect.GetAt(i).y2;
					vecPoints.Add(new Coordinate(prev));
				}
			}
			if(vecPoints.GetCount() > 1){
				if (bBezier){
					rects = new Z3DCoordinates(vecPoints, vecPoints.GetCount());
				} else {
					rects = new Z4DCoordinates(vecPoints, vecPoints.GetCount());
				}
				vecPolys.Add(rects);
			}
		}
		return vecPolys;
	}
	
	/// <summary>
	/// Builds a Z4DCoordinates from the control points with 1.0 as its third argument, and reads
	/// back the points that addPoint2 puts into a fresh list. It then copies them into the array
	/// and count that ZPolygonShape takes.
	/// </summary>
	public static ZPolygonShape makePolygon(TArray<Coordinate> ControlPoints){
		Z4DCoordinates points = new Z4DCoordinates(ControlPoints, ControlPoints.GetCount(), 1.0);
		TArray<Coordinate> PolygonPoints = new TArray<Coordinate>();
		points.addPoint2(PolygonPoints);
		points = null;
		int PointsSize = PolygonPoints.GetCount();
		Coordinate[] pPolyPoints = new Coordinate[PointsSize];
		for(int i = 0 ; i < PointsSize ; i++){
			pPolyPoints[i] = PolygonPoints.get(i);
		}
		PolygonPoints = null;
		return new ZPolygonShape(pPolyPoints, PointsSize);
	}
}
