/*
 * Exposes a canvas-style drawing API to scripts and offsets every point by an origin set in start.
 * start binds a drawing context and origin and calls canvas_start, and end calls canvas_end and
 * unbinds it. Between those calls, the style properties and the path and shape calls forward to
 * the bound context through delegates passed to OZViewerCore.InvokeUI. With no context bound, each
 * member does nothing and the getters return an empty string or zero. save and restore keep a
 * stack of copies of the style properties.
 */
using System;


using System.Windows;

using oz.xml;
using oz.viewer;
using oz.client.shape.cmd;
using OZDrawingContext = OZCDC;
using OZTemplate = OZReportTemplate;
using OZViewerCore = ViewerContext;


namespace oz.application.script.scriptobj {
	internal class ZSODrawingContext : OZCmd
	{
		/// <summary>
		/// Set only between start and end; while it is null every drawing and style member returns
		/// without effect.
		/// </summary>
		private OZDrawingContext m_pDC = null;
		/// <summary>
		/// Origin added to every script point, so after start at (100, 50) a moveTo(10, 20) moves
		/// to (110, 70); widths, heights and radius are passed unchanged.
		/// </summary>
		private double m_x = 0;
		private double m_y = 0;
		/// <summary>
		/// Current style; its colour strings are converted with ARGBFromString only when a fill or
		/// stroke is drawn.
		/// </summary>
		private OZDrawingContextProperty m_property;
		/// <summary>
		/// Stack for save and restore, pushed with AddTail and popped with RemoveTail.
		/// </summary>
		private OZList<OZDrawingContextProperty> m_properties = new OZList<OZDrawingContextProperty>();
		private OZTemplate m_template = null;
		public ZSODrawingContext() {
		}
		/// <summary>
		/// A non-null argument of any other type throws InvalidCastException here.
		/// </summary>
		public ZSODrawingContext(Object pTemplate) {
			m_template = (OZTemplate) pTemplate;
			m_pDC = null;
			m_x = 0;
			m_y = 0;
			m_property = new OZDrawingContextProperty();
		}
		/// <summary>
		/// pDC must be non-null because canvas_start is called on it directly; the style and the
		/// saved stack carry over from any earlier start.
		/// </summary>
		public void start(OZDrawingContext pDC, double x, double y) {
			m_pDC = pDC;
			m_x = x;
			m_y = y;
			m_pDC.canvas_start();
		}
		/// <summary>
		/// Clearing m_pDC makes a second end call return at once.
		/// </summary>
		public void end() {
			if(m_pDC == null){
				return;
			}
			m_pDC.canvas_end();
			m_pDC = null;
		}
		public string fillStyle {
			get {
				if(m_pDC == null){
					return "";
				}
				return m_property.fillColor;
			}
			// A value set with no context bound is dropped, not kept for the next start.
			set {
				if(m_pDC == null){
					return;
				}
				m_property.fillColor = value;
			}
		}
		public string strokeStyle {
			get {
				if(m_pDC == null){
					return "";
				}
				return m_property.strokeColor;
			}
			set {
				if(m_pDC == null){
					return;
				}
				m_property.strokeColor = value;
			}
		}
		public double lineWidth {
			get {
				if(m_pDC == null){
					return 0;
				}
				return m_property.strokeThick;
			}
			set {
				if(m_pDC == null){
					return;
				}
				m_property.strokeThick = value;
			}
		}
		/// <summary>
		/// On an empty stack the current style stays as it is.
		/// </summary>
		public void restore(){
			if(m_pDC == null){
				return;
			}
			if(m_properties.GetCount() > 0){
				m_property = m_properties.RemoveTail();
			}
		}
		public void save(){
			if(m_pDC == null){
				return;
			}
			// Pushes a copy of the current properties, so style changes made after save leave the
			// saved entry as it was.
			m_properties.AddTail(new OZDrawingContextProperty(m_property));
		}
		public void fillRect(double x, double y, double w, double h){
			if(m_pDC == null){
				return;
			}
			// The lambda reads m_pDC and m_property when InvokeUI runs it, not when fillRect is
			// called.
			OZViewerCore.InvokeUI(() =>
			{
				m_pDC.canvas_fillRect(m_x + x, m_y + y, w, h, OZDrawingContext.ARGBFromString(m_property.fillColor));
			});
		}
		public void strokeRect(double x, double y, double w, double h){
			if(m_pDC == null){
				return;
			}
			OZViewerCore.InvokeUI(() =>
			{
				m_pDC.canvas_strokeRect(m_x + x, m_y + y, w, h, OZDrawingContext.ARGBFromString(m_property.strokeColor), m_property.strokeThick);
			});
		}
		/// <summary>
		/// Same as the full overload with anticlockwise set to false.
		/// </summary>
		public void arc(double x, double y, double radius, double startAngle, double endAngle){
			arc(x, y, radius, startAngle, endAngle, false);
		}
		public void arc(double x, double y, double radius, double startAngle, double endAngle, bool anticlockwise){
			if(m_pDC == null){
				return;
			}
			OZViewerCore.InvokeUI(() =>
			{
				m_pDC.canvas_arc(m_x + x, m_y + y, radius, startAngle, endAngle, anticlockwise);
			});
		}
		public void beginPath() {
			if(m_pDC == null){
				return;
			}
			OZViewerCore.InvokeUI(() =>
			{
				m_pDC.canvas_beginPath();
			});
		}
		public void closePath() {
			if(m_pDC == null){
				return;
			}
			OZViewerCore.InvokeUI(() =>
			{
				m_pDC.canvas_closePath();
			});
		}
		public void fill() {
			if(m_pDC == null){
				return;
			}
			OZViewerCore.InvokeUI(() =>
			{
				m_pDC.canvas_fill(OZDrawingContext.ARGBFromString(m_property.fillColor));
			});
		}
		public void lineTo(double x, double y){
			if(m_pDC == null){
				return;
			}
			OZViewerCore.InvokeUI(() =>
			{
				m_pDC.canvas_lineTo(m_x + x, m_y + y);
			});
		}
		public void quadraticCurveTo(double cpx, double cpy, double x, double y){
			if(m_pDC == null){
				return;
			}
			OZViewerCore.InvokeUI(() =>
			{
				// Both the control point and the end point get the origin offset.
				m_pDC.canvas_quadraticCurveTo(m_x + cpx, m_y + cpy, m_x + x, m_y + y);
			});
		}
		public void bezierCurveTo(double cp1x, double cp1y, double cp2x, double cp2y, double x, double y) {
			if(m_pDC == null){
				return;
			}
			OZViewerCore.InvokeUI(() =>
			{
				m_pDC.canvas_bezierCurveTo(m_x + cp1x, m_y + cp1y, m_x + cp2x, m_y + cp2y, m_x + x, m_y + y);
			});
		}
		public void moveTo(double x, double y) {
			if(m_pDC == null){
				return;
			}
			OZViewerCore.InvokeUI(() =>
			{
				m_pDC.canvas_moveTo(m_x + x, m_y + y);
			});
		}
		public void rect(double x, double y, double w, double h) {
			if(m_pDC == null){
				return;
			}
			OZViewerCore.InvokeUI(() =>
			{
				m_pDC.canvas_rect(m_x + x, m_y + y, w, h);
			});
		}
		public void stroke() {
			if(m_pDC == null){
				return;
			}
			OZViewerCore.InvokeUI(() =>
			{
				m_pDC.canvas_stroke(OZDrawingContext.ARGBFromString(m_property.strokeColor), m_property.strokeThick);
			});
		}
		
	}
}
