/*
 * Drag-to-scroll helper. clickPoint records the press point, and dragHand turns the drag offset
 * into a scroll position for the view. clickPoint must come first, or the offset is measured from
 * (0,0).
 */
namespace oz.viewer.view {
	using System.Windows;
	using ScrollPosition = oz.@internal.OZPoint;

	class CHandTracker  {
		public OZCViewerReportView m_pView;
		Point clickedP;

		public CHandTracker(OZCViewerReportView pView) {
			this.m_pView = pView;

		}

		public void clickPoint(Point p) {
			clickedP = p;
		}

		public void dragHand(Point currentP, bool isDraging) {
			ScrollPosition position = new ScrollPosition();
			// Click at (100,50), drag to (130,40), horizontal scroll 20: x = 130 - 100 - 20 = 10.
			position.x = currentP.X - this.clickedP.X - this.m_pView.GetScrollPos("HORIZONTAL");
			position.y = currentP.Y - this.clickedP.Y - this.m_pView.GetScrollPos("VERTICAL");
			this.m_pView.UpdateScrollPosition(position);
		}
	}

}
