using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using oz.viewer.view;

/// <summary>
/// The comment layer of a page on the report view: a canvas over the page on which, in comment
/// mode, the selected comment pen draws. A pen or highlighter stroke is recorded into the page's
/// comment drawing (X6obq, made when the page has none) in page coordinates, the eraser removes
/// the strokes it crosses, and the component pens outline or fill a component chosen with
/// SelectComp.
/// </summary>
internal class PageCommentLayer
{
    private OZPage page;
    private OZCViewerReportView view;
    private Canvas layer;
    private bool commentMode;
    private Polyline liveStroke;
    private OZList<zajZ> strokePoints;

    public PageCommentLayer(OZPage page, OZCViewerReportView view, IntRect rect)
    {
        this.page = page;
        this.view = view;
        layer = new Canvas();
        layer.MouseLeftButtonDown += OnMouseDown;
        layer.MouseMove += OnMouseMove;
        layer.MouseLeftButtonUp += OnMouseUp;
        view.thisPanel.add(layer);
        ReposControl(rect);
        SetCommentMode(false);
        page.xISbQ = this;
    }

    /// <summary>The page's comment drawing.</summary>
    public zrCZ X6obq()
    {
        return page.xJSbQ;
    }

    private zrCZ drawing()
    {
        if (page.xJSbQ == null)
        {
            page.xJSbQ = new zrCZ();
        }
        return page.xJSbQ;
    }

    /// <summary>
    /// In comment mode the layer takes the mouse; otherwise clicks go through to the page.
    /// </summary>
    public void SetCommentMode(bool b)
    {
        commentMode = b;
        layer.IsHitTestVisible = b;
        layer.Background = b ? Brushes.Transparent : null;
    }

    public void ReposControl(IntRect rect)
    {
        Canvas.SetLeft(layer, rect.xCibQ);
        Canvas.SetTop(layer, rect.xEibQ);
        layer.Width = System.Math.Max(0, rect.XaEq());
        layer.Height = System.Math.Max(0, rect.XWDq());
    }

    private oz.viewer.opt.OZCViewerOptComment options()
    {
        return view.m_pMainFrame.GetGlobalOptAll().GetOptComment();
    }

    /// <summary>
    /// A report colour (red in the low byte) as an opaque ARGB colour.
    /// </summary>
    private static int toArgb(int color, int alpha)
    {
        return (alpha << 24) | (zyuZ.GetRValue(color) << 16) | (zyuZ.GetGValue(color) << 8) | zyuZ.GetBValue(color);
    }

    /// <summary>
    /// The highlighter's alpha from its transparency in percent (25 lets a quarter through).
    /// </summary>
    private int highlightAlpha()
    {
        int transparency = System.Math.Max(0, System.Math.Min(100, options().GetHighlightPenTransparency()));
        return 255 * (100 - transparency) / 100;
    }

    private zajZ toPage(Point p)
    {
        return view.translatePoint(page, new zajZ(Canvas.GetLeft(layer) + p.X, Canvas.GetTop(layer) + p.Y));
    }

    private void OnMouseDown(object sender, MouseButtonEventArgs e)
    {
        int pen = options().GetSelectedPen();
        if (!commentMode || pen > oz.viewer.opt.OZCViewerOptComment._ERASER_PEN)
        {
            return;
        }
        Point p = e.GetPosition(layer);
        strokePoints = new OZList<zajZ>();
        strokePoints.Add(toPage(p));
        liveStroke = new Polyline();
        liveStroke.Points.Add(p);
        liveStroke.StrokeThickness = 1;
        liveStroke.Stroke = Brushes.Gray;
        if (pen != oz.viewer.opt.OZCViewerOptComment._ERASER_PEN)
        {
            bool highlight = (pen == oz.viewer.opt.OZCViewerOptComment._HIGHLIGHT_PEN);
            int argb = highlight ? toArgb(options().GetHighlightPenColor(), highlightAlpha()) : toArgb(options().GetPenColor(), 255);
            liveStroke.Stroke = new SolidColorBrush(Color.FromArgb((byte)(argb >> 24), (byte)(argb >> 16), (byte)(argb >> 8), (byte)argb));
            liveStroke.StrokeThickness = (highlight ? options().GetHighlightPenThick() : options().GetPenThick()) * view.getScale(page);
        }
        layer.Children.Add(liveStroke);
        layer.CaptureMouse();
        e.Handled = true;
    }

    private void OnMouseMove(object sender, MouseEventArgs e)
    {
        if (strokePoints == null)
        {
            return;
        }
        Point p = e.GetPosition(layer);
        liveStroke.Points.Add(p);
        strokePoints.Add(toPage(p));
    }

    /// <summary>
    /// Ends the stroke: the pens record it into the comment drawing, the eraser erases along it.
    /// </summary>
    private void OnMouseUp(object sender, MouseButtonEventArgs e)
    {
        if (strokePoints == null)
        {
            return;
        }
        layer.ReleaseMouseCapture();
        layer.Children.Remove(liveStroke);
        OZList<zajZ> points = strokePoints;
        strokePoints = null;
        liveStroke = null;
        int pen = options().GetSelectedPen();
        if (pen == oz.viewer.opt.OZCViewerOptComment._ERASER_PEN)
        {
            if (page.xJSbQ == null)
            {
                return;
            }
            for (int i = 1; i < points.GetCount(); i++)
            {
                zajZ a = points.GetAt(i - 1);
                zajZ b = points.GetAt(i);
                page.xJSbQ.eraseLine(page.xmjbQ, (float)a.xT3Q, (float)a.xU3Q, (float)b.xT3Q, (float)b.xU3Q);
            }
        }
        else
        {
            bool highlight = (pen == oz.viewer.opt.OZCViewerOptComment._HIGHLIGHT_PEN);
            HiImageBuilder recorder = new HiImageBuilder(drawing());
            recorder.setStrokeColor(highlight ? toArgb(options().GetHighlightPenColor(), highlightAlpha()) : toArgb(options().GetPenColor(), 255), true);
            recorder.setLineWidth(highlight ? options().GetHighlightPenThick() : options().GetPenThick());
            recorder.setLineCap(1);
            recorder.setLineJoin(1);
            recorder.beginPath(false);
            zajZ first = points.GetAt(0);
            recorder.moveTo((float)first.xT3Q, (float)first.xU3Q, null);
            for (int i = 1; i < points.GetCount(); i++)
            {
                recorder.lineTo((float)points.GetAt(i).xT3Q, (float)points.GetAt(i).xU3Q, null);
            }
            recorder.Xoxcq();
            recorder.flush();
        }
        changed();
    }

    /// <summary>
    /// The component pens: the stroke pen outlines the component in the pen's colour and width,
    /// the fill pen covers it with the highlighter's colour.
    /// </summary>
    public void SelectComp(OZCBaseComponent comp)
    {
        int pen = options().GetSelectedPen();
        if (!commentMode || comp == null
            || (pen != oz.viewer.opt.OZCViewerOptComment._SELECT_COMP_STROKE && pen != oz.viewer.opt.OZCViewerOptComment._SELECT_COMP_FILL))
        {
            return;
        }
        float x1 = (float)comp.getLeft();
        float y1 = (float)comp.getTop();
        float x2 = (float)(comp.getLeft() + comp.getWidth());
        float y2 = (float)(comp.getTop() + comp.getHeight());
        HiImageBuilder recorder = new HiImageBuilder(drawing());
        if (pen == oz.viewer.opt.OZCViewerOptComment._SELECT_COMP_STROKE)
        {
            recorder.setStrokeColor(toArgb(options().GetPenColor(), 255), true);
            recorder.setLineWidth(options().GetPenThick());
            recorder.rectangle(x1, y1, x2, y2);
            recorder.Xoxcq();
        }
        else
        {
            recorder.setFillColor(toArgb(options().GetHighlightPenColor(), highlightAlpha()), true);
            recorder.rectangle(x1, y1, x2, y2);
            recorder.fill();
        }
        recorder.flush();
        changed();
    }

    private void changed()
    {
        page.setNeedWritePage(true);
        view.update();
    }

    /// <summary>
    /// Takes the layer off the view.
    /// </summary>
    public void dispose()
    {
        Panel panel = LogicalTreeHelper.GetParent(layer) as Panel;
        if (panel != null)
        {
            panel.Children.Remove(layer);
        }
        if (page.xISbQ == this)
        {
            page.xISbQ = null;
        }
    }
}
