/*
 * Wraps one page component with eight resize handles and a body tracker so the viewer can select,
 * paint, hit-test, move and resize it. Position and size are read straight from the component each
 * time, so the tracker keeps no copy of them. Handles are indexed 0–7 clockwise from the top-left
 * corner, and index 8 stands for the body. A drag typically uses searchSide or contains to find
 * what was hit, getCursorOf to pick the pointer, then resize or setLeft/setTop, while
 * paintSelection draws the handles once the component is selected.
 */
using Xceed.Wpf.Toolkit;
using oz.viewer.ui.item;
class CompSelectionTracker {
	/// <summary>
	/// Handle indices shared by searchSide, resize, getCenterOf and getCursorOf; CENTER (8) means
	/// the body rather than a handle.
	/// </summary>
	public const int MAX_HANDLE = 7;
	public const int LAST_SIDE = 7;
	public const int LEFT_TOP = 0;
	public const int TOP = 1;
	public const int RIGHT_TOP = 2;
	public const int RIGHT = 3;
	public const int RIGHT_BOTTOM = 4;
	public const int BOTTOM = 5;
	public const int LEFT_BOTTOM = 6;
	public const int LEFT = 7;
	public const int CENTER = 8;
	protected OZCBaseComponent m_comp;
	private zOiZ m_bodyTracker;
	/// <summary>
	/// Holds eight handles, one for each index 0–7, each built with its own index in the
	/// constructor.
	/// </summary>
	private OZList<ResizeHandle> m_handles;
	private int m_color;
	private int m_mode;
	private bool m_bEditColor;
	protected OZPage m_page;
	/// <summary>
	/// Passing OZColor.xtwdQ.XF6bq() as the color leaves the default blue in place, since the
	/// constructor only overrides the color when it differs from that value.
	/// </summary>
	public CompSelectionTracker(OZPage pPage, OZCBaseComponent comp): this(pPage, comp, OZColor.xtwdQ.XF6bq(), false) {}
	public CompSelectionTracker(OZPage pPage, OZCBaseComponent comp_, int c, bool b) {
		m_page = pPage;
		m_color = zyuZ.RGB(0, 0, 255);
		m_mode = 0;
		m_bEditColor = false;
		m_comp = comp_;
		m_bodyTracker = new zOiZ(m_comp);
		m_handles = new  OZList<ResizeHandle>();
		// The list is sized to eight first so that SetAt can fill each slot by index.
		m_handles.SetSize(8);
		m_color = zyuZ.RGB(0, 0, 255);
		if(OZColor.xtwdQ.XF6bq() != c) {
			m_color = c;
		}
		// Each handle gets the index of its slot, so m_handles.GetAt(i) is always the handle for
		// side i.
		var handle = new ResizeHandle(m_comp, 0);
		m_handles.SetAt(0, handle);
		handle = new ResizeHandle(m_comp, 1);
		m_handles.SetAt(1, handle);
		handle = new ResizeHandle(m_comp, 2);
		m_handles.SetAt(2, handle);
		handle = new ResizeHandle(m_comp, 3);
		m_handles.SetAt(3, handle);
		handle = new ResizeHandle(m_comp, 4);
		m_handles.SetAt(4, handle);
		handle = new ResizeHandle(m_comp, 5);
		m_handles.SetAt(5, handle);
		handle = new ResizeHandle(m_comp, 6);
		m_handles.SetAt(6, handle);
		handle = new ResizeHandle(m_comp, 7);
		m_handles.SetAt(7, handle);
	}
	public virtual void dispose() {}
	public OZPage X5Bq() {
		return m_page;
	}
	public double getLeft() {
		return m_comp.getLeft();
	}
	public double getTop() {
		return m_comp.getTop();
	}
	public double getWidth() {
		return m_comp.getWidth();
	}
	public double getHeight() {
		return m_comp.getHeight();
	}
	public int getType() {
		return m_comp.getType();
	}
	public bool isClip() {
		// The cast is unchecked: a component that is not a LabelComponent yields null here.
		var pcomponent = this.m_comp as LabelComponent;
		return pcomponent.isClip();
	}
	public bool isMovable() {
		return m_comp.isMovable();
	}
	public bool X7Bq() {
		return m_comp.isEditable();
	}
	public bool X8Bq() {
		return m_comp.isChangeable();
	}
	public bool isReadOnly() {
		return m_comp.isReadOnly();
	}
	public OZCBaseComponent X4Bq() {
		return m_comp;
	}
	public bool X9Bq() {
		return m_comp.X9Bq();
	}
	/// <summary>
	/// Edges are inclusive: for left 10 and width 20, both x = 10 and x = 30 count as inside.
	/// </summary>
	public bool contains(double x, double y) {
		var left = m_comp.getLeft();
		var top = m_comp.getTop();
		var width = m_comp.getWidth();
		var height = m_comp.getHeight();
		if(left <= x && x <= left + width && top <= y && y <= top + height) {
			return true;
		}
		return false;
	}
	public int searchSide(double scale, zajZ p) {
		// The point's xT3Q and xU3Q are passed on as x and y.
		return searchSide(scale, p.xT3Q, p.xU3Q);
	}
	public bool contains(zajZ p) {
		return m_bodyTracker.contains(1d, p);
	}
	public bool included(double x, double y, double w, double h) {
		return m_bodyTracker.included(x, y, w, h);
	}
	public bool included(zbjZ r) {
		return m_bodyTracker.included(r);
	}
	public void setEditColor(bool b) {
		m_bEditColor = b;
	}
	/// <summary>
	/// Handles are painted only while the component is selected, and the drawing runs through
	/// ViewerContext.InvokeUI.
	/// </summary>
	public void paintSelection(OZCDC pDC) {
		ViewerContext.InvokeUIDelegate paintHandles = null;
		if(m_comp.X9Bq()) {
			if(paintHandles == null) {
				paintHandles = delegate {
					var brush = pDC.CreateSolidBrush(m_color);
					var pen = pDC.CreateThinPen(m_color);
					if(brush == null) {
						return;
					}
					var oldBrush = pDC.SelectBrush(brush);
					var oldPen = pDC.SelectPen(pen);
					// All eight handles are drawn with the brush and pen selected above, and the
					// previous ones are restored afterwards so later drawing on pDC is not
					// affected.
					for(var i = 0; i < 8; i++) {
						var handle = m_handles.GetAt(i);
						handle.paint(pDC);
					}
					pDC.SelectBrush(oldBrush);
					pDC.SelectPen(oldPen);
					return;
				} 
				;
			}

			ViewerContext.InvokeUI( paintHandles );
		}
	}
	/// <summary>
	/// Draws only for linkable components: a cyan rectangle on the bounds, then a gray one one unit
	/// larger on every side, then a darker one one unit inset. If a brush cannot be created the
	/// method stops, and any rectangles already drawn stay.
	/// </summary>
	public void paintLink(OZCDC pDC) {
		if(m_comp.isLinkable()) {
			var left = m_comp.getLeft();
			var top = m_comp.getTop();
			var width = m_comp.getWidth();
			var height = m_comp.getHeight();
			var brush = pDC.CreateSolidBrush(new OZColor(0,255,255).XF6bq());
			if(brush == null) {
				return;
			}
			var oldBrush = pDC.SelectBrush(brush);
			pDC.Rectangle(left, top, left + width, top + height);
			pDC.SelectBrush(oldBrush);
			brush = pDC.CreateSolidBrush(new OZColor(180,180,180).XF6bq());
			if(brush == null) {
				return;
			}
			oldBrush = pDC.SelectBrush(brush);
			pDC.Rectangle(left - 1, top - 1, left + width + 1, top + height + 1);
			pDC.SelectBrush(oldBrush);
			brush = pDC.CreateSolidBrush(new OZColor(99,99,99).XF6bq());
			if(brush == null) {
				return;
			}
			oldBrush = pDC.SelectBrush(brush);
			pDC.Rectangle(left + 1, top + 1, left + width - 1, top + height - 1);
			pDC.SelectBrush(oldBrush);
		}
	}
	/// <summary>
	/// Uses the same three-rectangle pattern as paintLink with green as the first fill, and draws
	/// for every component that is not read-only.
	/// </summary>
	public void paintEditable(OZCDC pDC) {
		if(!m_comp.isReadOnly()) {
			var left = m_comp.getLeft();
			var top = m_comp.getTop();
			var width = m_comp.getWidth();
			var height = m_comp.getHeight();
			var brush = pDC.CreateSolidBrush(new OZColor(0,255,0).XF6bq());
			if(brush == null) {
				return;
			}
			var oldBrush = pDC.SelectBrush(brush);
			pDC.Rectangle(left, top, left + width, top + height);
			pDC.SelectBrush(oldBrush);
			brush = pDC.CreateSolidBrush(new OZColor(180,180,180).XF6bq());
			if(brush == null) {
				return;
			}
			oldBrush = pDC.SelectBrush(brush);
			pDC.Rectangle(left - 1, top - 1, left + width + 1, top + height + 1);
			pDC.SelectBrush(oldBrush);
			brush = pDC.CreateSolidBrush(new OZColor(99,99,99).XF6bq());
			if(brush == null) {
				return;
			}
			oldBrush = pDC.SelectBrush(brush);
			pDC.Rectangle(left + 1, top + 1, left + width - 1, top + height - 1);
			pDC.SelectBrush(oldBrush);
		}
	}
	/// <summary>
	/// Returns true only when the selection state actually changes. A read-only component can be
	/// deselected but never selected, and a call that matches the current state does nothing.
	/// </summary>
	public bool setSelected(bool sel) {
		if(sel && m_comp.isReadOnly()) {
			return false;
		}
		if(m_comp.X9Bq() != sel) {
			m_comp.setSelected(sel);
			m_page.setNeedWritePage(true);
			return true;
		}
		return false;
	}
	public void setLeft(double left) {
		if(isMovable()) {
			m_comp.setLeft(left);
		}
	}
	public void setTop(double top) {
		if(isMovable()) {
			m_comp.setTop(top);
		}
	}
	/// <summary>
	/// Negative widths are ignored while zero is accepted, and components that are not movable stay
	/// unchanged.
	/// </summary>
	public void setWidth(double width) {
		if(width < 0d) {
			return;
		}
		if(isMovable()) {
			m_comp.setWidth(width);
			// The component's buffer is rebuilt after each size change, as setHeight and resize
			// also do.
			m_comp.reMakeBuffer(0xf000);
		}
	}
	public void setHeight(double height) {
		if(height < 0d) {
			return;
		}
		if(isMovable()) {
			m_comp.setHeight(height);
			m_comp.reMakeBuffer(0xf000);
		}
	}
	/// <summary>
	/// Moves the edges tied to the dragged handle by how far the new center lies from that handle's
	/// current center. Left and top handles move that edge and shrink the size by the same amount,
	/// so the opposite edge stays fixed; right and bottom handles only grow the size. Example: for
	/// left 10 and width 100, dragging handle 7 from a center at x 10 to x 4 gives dx -6, so left
	/// becomes 4 and width 106. Sides outside 0–7 and components that are not movable are ignored.
	/// </summary>
	public void resize(int side, zajZ newCenter) {
		if(!isMovable()) {
			return;
		}
		if(side < 0 || side > 7) {
			return;
		}
		var left = m_comp.getLeft();
		var top = m_comp.getTop();
		var width = m_comp.getWidth();
		var height = m_comp.getHeight();
		var handle = m_handles.GetAt(side);
		var dx = newCenter.xT3Q - handle.getCenterX();
		var dy = newCenter.xU3Q - handle.getCenterY();
		if(side == 0) {
			m_comp.setLeft(left + dx);
			m_comp.setTop(top + dy);
			m_comp.setWidth(width - dx);
			m_comp.setHeight(height - dy);
		} else if (side == 1) {
			m_comp.setTop(top + dy);
			m_comp.setHeight(height - dy);
		} else if (side == 2) {
			m_comp.setTop(top + dy);
			m_comp.setWidth(width + dx);
			m_comp.setHeight(height - dy);
		} else if (side == 3) {
			m_comp.setWidth(width + dx);
		} else if (side == 4) {
			m_comp.setWidth(width + dx);
			m_comp.setHeight(height + dy);
		} else if (side == 5) {
			m_comp.setHeight(height + dy);
		} else if (side == 6) {
			m_comp.setLeft(left + dx);
			m_comp.setWidth(width - dx);
			m_comp.setHeight(height + dy);
		} else if (side == 7) {
			m_comp.setLeft(left + dx);
			m_comp.setWidth(width - dx);
		}
		m_comp.reMakeBuffer(0xf000);
	}
	/// <summary>
	/// Handles are tried in index order and the first one containing the point wins, so overlapping
	/// handles on a small component resolve to the lower index. -1 means no handle was hit.
	/// </summary>
	public int searchSide(double scale, double x, double y) {
		for(var i = 0; i <= 7; i++) {
			var handle = m_handles.GetAt(i);
			if(handle.contains(scale, x, y)) {
				return i;
			}
		}
		return -1;
	}
	/// <summary>
	/// Indices 0–7 give a handle's center, 8 gives the body tracker's center, and any other index
	/// gives the point (0, 0).
	/// </summary>
	public zajZ getCenterOf(int index) {
		ResizeHandle r;
		if(0 <= index && index <= 7) {
			r = m_handles.GetAt(index);
			return r.getCenter();
		} else if (index == 8) {
			return m_bodyTracker.getCenter();
		}
		var p = new zajZ(0d, 0d);
		return p;
	}
	/// <summary>
	/// Follows the same index scheme as getCenterOf: each handle supplies its own cursor, 8 gives
	/// the move cursor and any other index the default cursor.
	/// </summary>
	public System.Windows.Input.Cursor getCursorOf(int index) {
		if(0 <= index && index <= 7) {
			var handle = m_handles.GetAt(index);
			return handle.XPBq();
		} else if (index == 8) {
			return oz.viewer.ui.item.OZUIConst.moveCursor;
		}
		return oz.viewer.ui.item.OZUIConst.defaultCursor;
	}
	public zbjZ X1Bq() {
		// The rectangle is built from the left, top, right and bottom edges, not from width and
		// height.
		var r = new zbjZ(m_comp.getLeft(), m_comp.getTop(), m_comp.getLeft() + m_comp.getWidth(), m_comp.getTop() + m_comp.getHeight());
		return r;
	}
	/// <summary>
	/// The base versions do nothing or return false; subclasses can override them.
	/// </summary>
	public virtual bool IsOwnerWithControl(UIComponent pWnd) {
		return false;
	}
	public virtual void setFocus() {}
}
