/*
 * Holds a frame's position, grid type, four corner borders and an optional explicit order, and
 * sorts lists of these with one comparator used by both BubbleSort and QuickSort. Items with
 * isOrdered come first, ranked by order and then gridType. The rest are ranked by the XGCq value
 * of the corner border their gridType selects, then gridType, XBCq and XHCq presence, order, y and
 * x.
 */
using oz.client.util;
using System.Windows;

internal class FrameOrderItem {
	public int gridType = 0;
	public double x = 0.0;
	public double y = 0.0;

	public double originX = 0.0;
	public double originY = 0.0;

	public OZBorderThick leftTopGrid = null;
	public OZBorderThick rightTopGrid = null;
	public OZBorderThick leftBottomGrid = null;
	public OZBorderThick rightBottomGrid = null;
	public OZStrokeDash frame = null;

	public int index = 0;
	public int order = 0;

	public bool isOrdered = false;

	public FrameOrderItem() {


	}
	public FrameOrderItem( FrameOrderItem cp ) {
		gridType = cp.gridType;
		x = cp.x;
		y = cp.y;
		originX = cp.originX;
		originY = cp.originY;
		leftTopGrid = cp.leftTopGrid;
		rightTopGrid = cp.rightTopGrid;
		leftBottomGrid = cp.leftBottomGrid;
		rightBottomGrid = cp.rightBottomGrid;
		frame = cp.frame;
		index = cp.index;
		order = cp.order;
		isOrdered = cp.isOrdered;
	}

	/// <summary>
	/// A negative result puts f1 first. Ordered items with equal order and gridType still give -1,
	/// and 0 comes back only when a gridType lies outside 1 to 4.
	/// </summary>
	private static int CompareElementsOrdered( FrameOrderItem f1, FrameOrderItem f2 ) {
		if( f1.isOrdered ) {
			if( f2.isOrdered ) {
				if( f1.order == f2.order ) {
					if( f1.gridType <= f2.gridType )
						return -1;
					else
						return 1;
				}
				if( f1.order <= f2.order )
					return -1;
				else
					return 1;
			}
			return -1;
		}
		if( f2.isOrdered ) {
			return 1;
		}

		OZBorderThick y1, y2;
		double x1, x2;

		switch( f1.gridType ) {
			case 1: y1 = f1.leftTopGrid; break;
			case 3: y1 = f1.rightTopGrid; break;
			case 2: y1 = f1.leftBottomGrid; break;
			case 4: y1 = f1.rightBottomGrid; break;
			default: return 0;
		}
		switch( f2.gridType ) {
			case 1: y2 = f2.leftTopGrid; break;
			case 3: y2 = f2.rightTopGrid; break;
			case 2: y2 = f2.leftBottomGrid; break;
			case 4: y2 = f2.rightBottomGrid; break;
			default: return 0;
		}

		x1 = y1.XGCq();
		x2 = y2.XGCq();

		if( x1 > x2 )
			return 1;
		else if( x1 < x2 )
			return -1;
		else {
			if( f1.gridType > f2.gridType )
				return 1;
			else if( f1.gridType < f2.gridType )
				return -1;

			// A frame whose XBCq is non-null sorts after one without. If both have it, the XHCq
			// check is skipped; frame must be non-null for items reaching this step.
			if( f1.frame.XBCq() != null ) {
				if( f2.frame.XBCq() == null )
					return 1;
			} else {
				if( f2.frame.XBCq() != null )
					return -1;
				else {
					if( y1.XHCq() != null ) {
						if( y2.XHCq() == null )
							return 1;
					} else {
						if( y2.XHCq() != null )
							return -1;
					}
				}
			}


			// Last tie-breakers are order, then y, then x, with equal x putting f1 first.
			if( f1.order == f2.order ) {
				if( f1.y == f2.y ) {
					if( f1.x > f2.x )
						return 1;
					else
						return -1;
				} else {
					if( f1.y > f2.y )
						return 1;
					else
						return -1;
				}
			} else {
				if( f1.order > f2.order )
					return 1;
				else
					return -1;
			}
		}


	}

	/// <summary>
	/// Repeats passes, swapping neighbours only on a positive comparison, until a pass makes no
	/// swap; pairs that compare -1 are never swapped.
	/// </summary>
	public static void BubbleSort( OZList<FrameOrderItem> frames ) {
		int nfnt = frames.GetCount();
		bool done = false;
		while( done == false ) {
			done = true;
			for( int i = 1; i < nfnt; i++ ) {
				if( CompareElementsOrdered( frames[i - 1], frames[i] ) > 0 ) {
					FrameOrderItem temp = frames[i - 1];
					frames[i - 1] = frames[i];
					frames[i] = temp;
					done = false;
				}
			}
		}
	}

	/// <summary>
	/// Sorts the inclusive range in place: the element at left is the pivot, others are moved into
	/// the hole it leaves until the ends meet, and the pivot is written there.
	/// </summary>
	public static void QuickSort( OZList<FrameOrderItem> frames, int left, int right ) {
		int L = left, R = right;
		int pivot;
		if( left >= right )
			return;

		FrameOrderItem pivot_item = frames.GetAt( left );
		pivot = left;

		do {
			while( (CompareElementsOrdered( frames.GetAt( right ), pivot_item ) >= 0) && (left < right) )
				right--;
			if( left != right ) {
				frames.SetAt( left, frames.GetAt( right ) );
				left++;
			}
			while( (CompareElementsOrdered( frames.GetAt( left ), pivot_item ) < 0) && (left < right) )
				left++;
			if( left != right ) {
				frames.SetAt( right, frames.GetAt( left ) );
				right--;
			}
		} while( left < right );

		frames.SetAt( left, pivot_item );
		pivot = left;
		left = L;
		right = R;

		// Each side is sorted further only when its end element falls on that side of the pivot.
		if( CompareElementsOrdered( frames.GetAt( L ), pivot_item ) < 0 ) {
			QuickSort( frames, L, pivot - 1 );
		}
		if( CompareElementsOrdered( frames.GetAt( R ), pivot_item ) >= 0 ) {
			QuickSort( frames, pivot + 1, R );
		}
	}


}
