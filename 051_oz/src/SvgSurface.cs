/*
 * Turns the drawing calls for one report page into SVG markup appended to the caller's
 * TextBuilder. The calls cover shapes, text runs, images, cell frames and canvas-style paths. Most
 * shapes pass through g_fill_forShape, which reuses the open style group only while SelectPen and
 * SelectBrush report no change; text goes through OpenTextGroup and text(). Clip and origin
 * changes close and reopen the outer group so it picks up new attributes. Clip and gradient ids
 * combine the document index, page index and a per-surface counter, while image and frame-line ids
 * use a counter on ViewerContext and are recorded in m_defs when it is set. BeginPath must be
 * paired with EndPath, canvas_* calls collect data until fill or stroke, and Dispose closes
 * whatever groups remain open.
 */
using System;
using OZWPFViewer.viewer;

/// <summary>
/// Emits SVG markup for one page of one document through m_writer. Output is nested: an outer group
/// carrying the current transform and clip, an inner style group carrying fill or stroke, and at
/// most one open text element. The m_bOuterGroupOpen, m_bStyleGroupOpen and m_bTextOpen flags track
/// which of these are open so that closes are written in reverse order.
/// </summary>
internal class SvgSurface : OZCDC {

	/// <summary>
	/// First part of every MyClip, MyGradient, svg_img and svg_frm id this surface writes, joined
	/// with m_pageIndex. Pages of different documents written into one output therefore do not
	/// reuse each other's ids.
	/// </summary>
	private int m_docIndex;

	/// <summary>
	/// Second part of each generated id; it is joined to the document index with an underscore.
	/// </summary>
	private int m_pageIndex;
	private int m_drawState;
	/// <summary>
	/// Every element goes into this caller-owned buffer as soon as it is built. Apart from the
	/// canvas path and the tspan buffers built during text layout, nothing is held back, so the
	/// order of calls on this surface is the order of the markup.
	/// </summary>
	private TextBuilder m_writer;
	private double m_height;
	private double m_width;
	/// <summary>
	/// Running window origin. OffsetWindowOrg subtracts its arguments, so two calls with (10, 0)
	/// leave -20. The value feeds the translate in m_transformAttribute and is subtracted from clip
	/// rectangle coordinates in OpenOuterGroup.
	/// </summary>
	private double m_originX;
	private double m_originY;
	/// <summary>
	/// Currently selected pen. SelectPen hands it back as the previous pen so callers can restore
	/// it. Its colour, width, alpha and join flag are copied into the m_stroke* fields, and the
	/// group markup is built from those fields rather than from the pen itself.
	/// </summary>
	private LinePen m_pen;
	/// <summary>
	/// Currently selected brush, returned by SelectBrush as the previous one. Its colour and alpha
	/// are copied into m_fillColor and m_fillAlpha, which g_fill_forShape reads.
	/// </summary>
	private FillBrush m_brush;
	/// <summary>
	/// Holds the canvas_* path data between canvas_beginPath and canvas_fill or canvas_stroke.
	/// Nothing is written to the page until one of those is called.
	/// </summary>
	private TextBuilder m_canvasPath = new TextBuilder();
	/// <summary>
	/// True when the open style group was written by g_fill_forShape, carrying fill and stroke, and
	/// false when OpenTextGroup wrote it, carrying only the text colour. Each opener reuses an open
	/// group only when this flag matches its own kind, so text never inherits a shape's stroke.
	/// </summary>
	private bool m_bShapeGroup;
	/// <summary>
	/// Colour for the text group in #rrggbb form. It starts black and changes only through
	/// SetTextColor.
	/// </summary>
	private string m_textColor;
	/// <summary>
	/// An empty string means no pen. In that case g_fill_forShape writes no stroke attributes at
	/// all, and Polygon and Polygon_Core skip shapes with fewer than 3 points.
	/// </summary>
	private string m_strokeColor;
	/// <summary>
	/// An empty string means no brush, and g_fill_forShape writes the shape group with fill none.
	/// </summary>
	private string m_fillColor;
	/// <summary>
	/// Last pen width. It is written as stroke-width only when it is positive.
	/// </summary>
	private double m_strokeWidth;
	/// <summary>
	/// Alpha values run from 0 to 255. At 255 the opacity attribute is left out of the group.
	/// </summary>
	private int m_strokeAlpha;
	private int m_fillAlpha;
	/// <summary>
	/// Copy of the selected pen's Xzpbq() value. When it is true the shape group gets round line
	/// caps and round joins.
	/// </summary>
	private bool m_bRoundJoin;
	/// <summary>
	/// The font-family, font-size and style attributes built by SelectFont. While it is empty,
	/// DrawString2 and DrawString_Exponent draw nothing and return false.
	/// </summary>
	private string m_fontAttributes;
	/// <summary>
	/// Either empty or a translate(...) attribute built by OffsetWindowOrg. OpenOuterGroup adds it
	/// to the outer group so every later element is shifted by the window origin.
	/// </summary>
	private string m_transformAttribute;
	/// <summary>
	/// A copy of the current clip rectangle, or null when there is no clip. OpenOuterGroup writes a
	/// fresh clipPath from it each time the outer group is opened.
	/// </summary>
	private zbjZ m_clipRect;
	/// <summary>
	/// Last part of each MyClip id. OpenOuterGroup, _clipStartFrame, Clip3PointStart,
	/// drawPatternArc and drawPatternArc2 each advance it once after writing a clipPath and its
	/// reference, so clip ids do not repeat on a page.
	/// </summary>
	private int m_clipIndex;
	private oz.viewer.frame.OZCMainFrame m_frame = null;
	/// <summary>
	/// Resolves and fetches image sources in drawImage_. When it is null, every image ends up with
	/// an empty URL.
	/// </summary>
	private zkjZ m_resourceAccessor;
	/// <summary>
	/// Shared with the caller and keyed by the full definition markup. Repeated images and frame
	/// lines therefore map to a single id and are emitted as &lt;use&gt; references. Null turns
	/// sharing off, and the element is written inline.
	/// </summary>
	private JavaMap<string, string> m_defs;
	/// <summary>
	/// Last part of each MyGradient id. MakeGradient advances it before building the id, and the
	/// callers read it afterwards to reference the gradient just written.
	/// </summary>
	private int m_gradientIndex;
	private bool m_bStyleGroupOpen;
	private bool m_bOuterGroupOpen;
	private bool m_bTextOpen;
	/// <summary>
	/// When false, solid frame lines are drawn as inline paths even if m_defs is set.
	/// </summary>
	private bool m_bFrameByLink = true;
	/// <summary>
	/// False after canvas_start. canvas_fill, canvas_stroke and canvas_closePath do nothing until a
	/// path call sets it, either directly through canvas_beginPath or implicitly through moveTo,
	/// lineTo, curves, arc or rect.
	/// </summary>
	private bool m_bCanvasPathStarted;
	/// <summary>
	/// 0 means no current point yet, 1 means only a move has been written, and 2 means a segment
	/// has been drawn.
	/// </summary>
	private int m_canvasPathState;

	public SvgSurface(int nDocDocIndex, int pageIndex, AlternativeFontManager pAlternativeFontManager, TextBuilder writer, double width, double height, int n_dctype, oz.viewer.frame.OZCMainFrame pFrame, JavaMap<string, string> mapDefs, int nPlainFontSpacing, int nCompatibility, int fontdpi, zkjZ pRA)
        : base(pAlternativeFontManager, n_dctype, nPlainFontSpacing, fontdpi) {
        
		this.m_docIndex = nDocDocIndex;
		this.m_pageIndex = pageIndex;
		this.m_defs = mapDefs;
		// nCompatibility and n_dctype are stored in fields of the base class; n_dctype is also
		// passed to the base constructor.
		this.xI2Q = nCompatibility;
		this.m_resourceAccessor = pRA;
        
		this.m_frame = pFrame;
		this.xF2Q = n_dctype;
		// The writer is not cleared, so this page's markup is appended after whatever the caller
		// has already written into it.
		m_writer = writer;
        
		m_drawState = 0;
		m_width = width;
		m_height = height;
        
		m_originX = 0;
		m_originY = 0;
		m_pen = null;
		m_brush = null;
        
		// Stroke and fill colours start empty. The first shape group is therefore written with
		// fill none and no stroke until a pen or brush is selected.
		m_textColor = "#000000";
		m_strokeColor = "";
		m_fillColor = "";
		// These starting values are the same ones SelectPen(null) restores, so a fresh surface and
		// one whose pen was deselected build identical groups.
		m_strokeWidth = 1;
		m_strokeAlpha = 255;
		m_fillAlpha = 255;
		m_bShapeGroup = false;
		m_bRoundJoin = false;
		m_transformAttribute = "";
		m_fontAttributes = "";
		m_clipRect = null;
        
		// Both id counters start at 0 for each surface. MakeGradient increments before use, so the
		// first gradient id ends in _1, while OpenOuterGroup uses the value first, so the first
		// clip id ends in _0.
		m_clipIndex = 0;
		m_gradientIndex = 0;
		m_bStyleGroupOpen = false;
		m_bOuterGroupOpen = false;
		m_bTextOpen = false;
        
		// The page always starts inside an outer group, so later CloseOuterGroup calls have
		// something to close.
		OpenOuterGroup();
	}

	/// <summary>
	/// Also closes any open text, because the text element sits inside the style group and must be
	/// closed first.
	/// </summary>
	private void CloseStyleGroup()
    {
		// Does nothing when no style group is open. Callers can therefore call it freely before
		// writing elements that must sit outside any style group.
		if (this.m_bStyleGroupOpen)
        {
            this.CloseText();
            this.m_writer.write("</g>\n");
            this.m_bStyleGroupOpen = false;
        }
	}

	public void SetFrameByLink(bool bFrameByLink)
    {
		// Read only by DrawHorizontalDashFrame2 and DrawVerticalDashFrame2, and only for solid
		// frame lines.
		this.m_bFrameByLink = bFrameByLink;
	}

	/// <summary>
	/// Opens a text element using the current font attributes. A transform is added only when the
	/// font width is not 100%. In that case the horizontal scale has to be applied in unrotated
	/// space, so the sequence is: undo the rotation, scale x, then reapply the rotation.
	/// </summary>
	private void text(double x, double y, double sx, double rot)
    {
		// When a text element is already open, nothing is written and the new anchor and scale are
		// ignored, so consecutive runs share the open element. Callers close text first whenever
		// the width is not 100, so each scaled run gets its own anchor.
		if (!this.m_bTextOpen)
        {
			string str = "<text ";
			str += this.m_fontAttributes;
			this.m_writer.write(str);
			// The width is a percentage. Callers pass sx as the same value divided by 100, so a
			// width of 80 gives scale(0.8,1).
			int nWidth = this.xC2Q.getWidth();
			if (nWidth != 100) {
				// The translate moves the origin to the anchor. In this case drawStringH and
				// drawInclineString write tspan coordinates relative to it, divided by the width
				// fraction, so the scale brings them back to their real positions.
				this.m_writer.write(" transform=\"translate(");
				this.m_writer.writeFloat(x);
				this.m_writer.write(", ");
				this.m_writer.writeFloat(y);
				if (rot != 0) {
					this.m_writer.write(") rotate(");
					// A positive rot is written as 360 - rot and a negative one as -rot. Either
					// way this is the SVG angle for a clockwise rotation by rot. For example, rot
					// 30 is written as 330.
					if (rot > 0) 
                    {
						this.m_writer.writeFloat(360 - rot);
					} 
                    else 
                    {
						this.m_writer.writeFloat(-1 * rot);
					}
				}
				this.m_writer.write(") scale(");
				this.m_writer.writeFloat(sx);
				this.m_writer.write(",");
				this.m_writer.writeFloat(1);
				if (rot != 0) 
                {
					// This second rotate undoes the first, so the scale acts along the text
					// baseline. For example, rot 30 gives rotate(330) scale(sx,1) rotate(30).
					this.m_writer.write(") rotate(");
					if (rot > 0) 
                    {
						this.m_writer.writeFloat(rot);
					}
                    else 
                    {
						this.m_writer.writeFloat(360 + rot);
					}
				}
				this.m_writer.write(")\" ");
			}
			// At 100% width no transform is written, and the tspan carries absolute page
			// coordinates.
			this.m_writer.write(">\n");
			this.m_bTextOpen = true;
		}
	}

	private void CloseText()
    {
		if (this.m_bTextOpen)
        {
			this.m_writer.write("</text>\n");
			this.m_bTextOpen = false;
		}
	}

	/// <summary>
	/// A new group is opened when none is open or when the open one is a shape group. Text needs
	/// fill set to the text colour, with no stroke and no shape fill.
	/// </summary>
	private void OpenTextGroup()
    {
		if (!this.m_bStyleGroupOpen || this.m_bShapeGroup)
        {
            // Closing the old group also closes any open text. OpenOuterGroup returns at once when
            // the outer group is open and otherwise reopens it, so the new style group always
            // nests inside an outer group.
            this.CloseStyleGroup();
            this.OpenOuterGroup();
			string str = "<g fill=\"";
			str += this.m_textColor;
			str += "\">\n";
			this.m_writer.write(str);
			// The group stays open for later text runs until the text colour changes, a pen or
			// brush change closes it, or a shape needs a shape group.
			this.m_bStyleGroupOpen = true;
			this.m_bShapeGroup = false;
		}
	}

	private void OpenShapeGroup()
    {
		// Passes true, so a shape group opened here gets fill-rule evenodd whenever a fill colour
		// is set.
		g_fill_forShape(true);
	}

	/// <summary>
	/// Reuses the open style group only when it is already a shape group. SelectPen and SelectBrush
	/// close the group whenever the colour or width changes, so a group that is still open always
	/// matches the current pen and brush.
	/// </summary>
	private void g_fill_forShape(bool evenOdd)
    {
		// Shapes may not appear inside a text element, so any open text is closed even when the
		// shape group itself is reused.
		this.CloseText();
		// The evenOdd argument only matters when a new group is written. A reused group keeps the
		// fill-rule it was opened with.
		if (!this.m_bStyleGroupOpen || !this.m_bShapeGroup)
        {
            this.CloseStyleGroup();
            this.OpenOuterGroup();
			// Each later attribute starts with the closing quote of the one before it, and the
			// final quote is written just before the closing bracket.
			string str = "<g ";
			str += "fill=\"";
			// An empty fill colour means the brush is null, and the fill is written as none.
			if (JavaStringMethods.length(this.m_fillColor) == 0)
				str += "none";
			else 
            {
				str += this.m_fillColor;
				if (this.m_fillAlpha != 255) 
                {
					str += "\" fill-opacity=\"";
					// Alpha runs from 0 to 255 and is written as a fraction. For example, 128
					// becomes about 0.502.
					str += (this.m_fillAlpha / 255.0f);
				}
				// fill-rule is only added next to a real fill colour, since it has no effect when
				// fill is none.
				if (evenOdd)
					str += "\" fill-rule=\"evenodd";
			}
			if (JavaStringMethods.length(this.m_strokeColor) != 0) 
            {
				str += "\" stroke=\"";
				str += this.m_strokeColor;
				// A non-positive width leaves out stroke-width, so the SVG default of 1 applies.
				if (this.m_strokeWidth > 0) 
                {
					str += "\" stroke-width=\"";
					// The width uses default double-to-string conversion, so 2 is written as 2 and
					// 0.5 as 0.5.
					str += this.m_strokeWidth;
				}
                if (this.m_strokeAlpha != 255) 
                {
					str += "\" stroke-opacity=\"";
					str += (this.m_strokeAlpha / 255.0f);
				}
				if (this.m_bRoundJoin) 
					str += "\" stroke-linecap=\"round\" stroke-linejoin=\"round";
			}

			str += "\">\n";
			this.m_writer.write(str);
			this.m_bStyleGroupOpen = true;
			this.m_bShapeGroup = true;
		}
	}

	private void CloseOuterGroup()
    {
		// The style group, and any text inside it, is closed first so that closing tags are
		// written innermost first.
		this.CloseStyleGroup();
		if (this.m_bOuterGroupOpen)
        {
			this.m_writer.write("</g>\n");
			this.m_bOuterGroupOpen = false;
		}
	}

	/// <summary>
	/// Writes a clipPath first, when there is a clip rectangle, and then opens a group that carries
	/// the transform and clip-path.
	/// </summary>
	private void OpenOuterGroup()
    {
		// An outer group that is already open is left untouched, even when the clip or transform
		// has changed. Callers that change either one close the group first so the new values are
		// applied.
		if (this.m_bOuterGroupOpen) 
			return;
		this.m_bOuterGroupOpen = true;
		// str1 collects the clip-path attribute when there is a clip rectangle and stays empty
		// otherwise.
		string str1 = "";
		string str2;
		if (this.m_clipRect != null) 
        {
			// The clip id joins the document index, page index and a running counter. This keeps
			// ids unique across documents and pages that share one SVG output.
			str2 = "<g><clipPath id=\"MyClip";
			str2 += this.m_docIndex;
			str2 += "_";
			str2 += this.m_pageIndex;
			str2 += "_";
			str2 += this.m_clipIndex;
			str2 += "\">\n";
			this.m_writer.write(str2);
			str2 = "<path d=\"M ";
			// Clip coordinates have the window origin subtracted. The same group also carries the
			// translate, so the two together put the clip back at the intended page position.
			str2 += (this.m_clipRect.xCibQ - this.m_originX);
			str2 += " ";
			str2 += (this.m_clipRect.xEibQ - this.m_originY);
			str2 += " L ";
			str2 += (this.m_clipRect.xDibQ - this.m_originX);
			str2 += " ";
			str2 += (this.m_clipRect.xEibQ - this.m_originY);
			str2 += " L ";
			str2 += (this.m_clipRect.xDibQ - this.m_originX);
			str2 += " ";
			str2 += (this.m_clipRect.xFibQ - this.m_originY);
			str2 += " L ";
			str2 += (this.m_clipRect.xCibQ - this.m_originX);
			str2 += " ";
			str2 += (this.m_clipRect.xFibQ - this.m_originY);
			str2 += " z\"/>\n";
			this.m_writer.write(str2);
			str2 = "</clipPath></g>\n";
			this.m_writer.write(str2);
			str1 = "clip-path=\"url(#MyClip";
			str1 += this.m_docIndex;
			str1 += "_";
			str1 += this.m_pageIndex;
			str1 += "_";
			str1 += this.m_clipIndex;
			str1 += ")\"";
			// The counter advances only after the clip id has been used for both the clipPath and
			// the reference to it.
			this.m_clipIndex++;
		}
		// Four cases follow: no attribute, only the clip, only the transform, or both. Each writes
		// one opening g tag.
		if (JavaStringMethods.length(this.m_transformAttribute) == 0 && this.m_clipRect == null)
        {
			this.m_writer.write("<g>\n");
			return;
		}
		if (JavaStringMethods.length(this.m_transformAttribute) == 0) 
        {
			str2 = "<g ";
			str2 += str1;
			str2 += ">\n";
			this.m_writer.write(str2);
			return;
		}
		if (this.m_clipRect == null)
        {
			str2 = "<g ";
			str2 += this.m_transformAttribute;
			str2 += ">\n";
			this.m_writer.write(str2);
			return;
		}

		str2 = "<g ";
		str2 += this.m_transformAttribute;
		str2 += " ";
		str2 += str1;
		str2 += ">\n";
		this.m_writer.write(str2);
    }
		
	public static string imgEncCopy(string orgUrl)
    {
        // Delegates to zyuZ. drawImage_ uses both overloads to build the part after "base64," in
        // data URLs.
        return zyuZ.imgEncCopy(orgUrl);
    }
	
    public static string imgEncCopy(byte[] b)
    {
        return zyuZ.imgEncCopy(b);
	}
	
    /// <summary>
    /// Builds SVG path data for an elliptical arc. Angles are in radians, counter-clockwise from
    /// the x axis. Y is negated because SVG y points down. With fill set, the path starts at the
    /// centre and is closed into a pie.
    /// </summary>
    private string arc(double x, double y, double width, double height, double startAngle, double arcAngle, bool fill)
    {
		// Points on the ellipse use cos for x and minus sin for y. For example, startAngle 0 on a
		// box at 0,0 that is 100 wide and 50 high gives 100,25, and π/2 gives the top point 50,0.
		float startX = (float)(x + width / 2 + Math.Cos(startAngle) * width / 2);
		float startY = (float)(y + height / 2 - Math.Sin(startAngle) * height / 2);
        
		string str = "";
		str += "M";
        
		// For a pie the path starts at the centre and draws a line out to the arc start, so the
		// closing z later draws the second radius.
		if (fill) 
        {
			str += (x + width / 2);
			str += ",";
			str += (y + height / 2);
			str += " L";
			str += startX;
			str += ",";
			str += startY;
		}
        else 
        {
			str += startX;
			str += ",";
			str += startY;
		}
        
		// An SVG arc whose start and end points coincide draws nothing. A full turn is therefore
		// split into two half arcs. For example, 2π becomes two arcs of π each.
		if (arcAngle >= 2 * Math.PI)
        {
			arcAngle = arcAngle / 2;
			str += " A";
			str += (width / 2);
			str += ",";
			str += (height / 2);
			// The " 0 " is the x-axis rotation of the ellipse. The large-arc flag follows.
			str += " 0 ";

			// The large-arc flag is set only for spans over π. For exactly π it is 0, which is
			// still drawn correctly because the two candidate arcs are the same length.
			if (arcAngle > Math.PI) 
				str += "1";
			else 
				str += "0";
            
			double startX2 = startAngle + arcAngle;
			float endX = (float)(x + width / 2 + Math.Cos(startX2) * width / 2);
			float endY = (float)(y + height / 2 - Math.Sin(startX2) * height / 2);

			// Sweep flag 0 runs in the direction of decreasing SVG angle. On screen this matches
			// the counter-clockwise angles used here, since y is negated.
			str += ",0 ";
			str += endX;
			str += ",";
			str += endY;

			// The second arc begins where the first half ended.
			startAngle += arcAngle;
		}
        
		// Writes either the whole arc or, after a split, the second half of the full turn.
		str += " A";
		str += (width / 2);
		str += ",";
		str += (height / 2);
		str += " 0 ";

		if (arcAngle > Math.PI)
			str += "1";
		else 
			str += "0";

		// End point of the arc. For a start of 0 and a span of π/2 on the 100 by 50 box, it is
		// 50,0.
		float endAngle = (float)(startAngle + arcAngle);
		float x1 = (float)(x + width / 2 + Math.Cos(endAngle) * width / 2);
		float y1 = (float)(y + height / 2 - Math.Sin(endAngle) * height / 2);

		str += ",0 ";
		str += x1;
		str += ",";
		str += y1;

		// Only the pie is closed; an open arc is left without z.
		if (fill) 
			str += " z";

		return str;        
	}

    /// <summary>
    /// Builds a band: the outer arc, a vertical drop of thick, and then an arc back with the sweep
    /// reversed, ending thick below the start point. Both arcs use the same radii, so the band is
    /// the ellipse arc shifted down by thick.
    /// </summary>
    private string arc2(double x, double y, double width, double height, double startAngle, double arcAngle, double thick)
    {
		// End point of the outer arc. For example, start 0 and span π/2 on a 100 by 100 box run
		// from 100,50 to 50,0. With thick 10 the drop ends at 50,10, and the return arc ends at
		// 100,60.
		double endAngle = startAngle + arcAngle;
		float startX = (float)(x + width / 2 + Math.Cos(startAngle) * width / 2);
		float startY = (float)(y + height / 2 - Math.Sin(startAngle) * height / 2);
		float endX = (float)(x + width / 2 + Math.Cos(endAngle) * width / 2);
		float endY = (float)(y + height / 2 - Math.Sin(endAngle) * height / 2);
		string str = "";
		str += "M";
		str += startX;
		str += ",";
		str += startY;
		str += " A";
		str += (width / 2);
		str += ",";
		str += (height / 2);
		str += " 0 ";

		if (arcAngle > Math.PI) 
			str += "1";
		else 
			str += "0";
        
		str += ",0 ";
		str += endX;
		str += ",";
		str += endY;
		// v is relative, so the drop goes thick units straight down from the arc end.
		str += " v";
		str += thick;
		str += " A";
		str += (width / 2);
		str += ",";
		str += (height / 2);
		str += " 1 ";
        
		if (arcAngle > Math.PI) 
			str += "1";
		else 
			str += "0";
        
		// Sweep flag 1 runs opposite to the first arc, so the return arc travels from the end back
		// towards the start.
		str += ",1 ";
		str += startX;
		str += ",";
		str += (startY + thick);
		// z closes the band with a vertical edge at the start point.
		str += " z";

		return str;        
	}

	/// <summary>
	/// Builds a ring segment. The outer arc goes forward with radius r, and the inner arc comes
	/// back with radius r·(1 - t). For example, t = 0.25 on a width of 100 gives an inner rx of
	/// 37.5.
	/// </summary>
	private string arc3(double x, double y, double width, double height, double startAngle, double arcAngle, double t)
    {
		// A span of 2π or more is treated as a full ring, whose start and end points coincide and
		// have to be split.
		bool isCircle = arcAngle >= 2 * Math.PI;
		float startX = (float)(x + width / 2 + Math.Cos(startAngle) * width / 2);
		float startY = (float)(y + height / 2 - Math.Sin(startAngle) * height / 2);
		string str = "";
		str += "M";
		str += (startX);
		str += ",";
		str += (startY);
        
		if (isCircle)
        {
			// A full circle is split in half, as in arc, for both the outer and the inner ring.
			arcAngle = arcAngle / 2;
			str += " A";
			str += (width / 2);
			str += ",";
			str += (height / 2);
			str += " 0 ";
            
			if (arcAngle > Math.PI) 
				str += "1";
			else 
				str += "0";
            
			// Halfway point of the outer ring, where the first half arc ends.
			float midAngle = (float)(startAngle + arcAngle);
			float midX = (float)(x + width / 2 + Math.Cos(midAngle) * width / 2);
			float midY = (float)(y + height / 2 - Math.Sin(midAngle) * height / 2);
            
			str += ",0 ";
			str += midX;
			str += ",";
			str += midY;
            
			startAngle += arcAngle;
		}
        
		str += " A";
		str += (width / 2);
		str += ",";
		str += (height / 2);
		str += " 0 ";
        
		if (arcAngle > Math.PI)
			str += "1";
		else
			str += "0";
        
		float endAngle = (float)(startAngle + arcAngle);
		float endX = (float)(x + width / 2 + Math.Cos(endAngle) * width / 2);
		float endY = (float)(y + height / 2 - Math.Sin(endAngle) * height / 2);

		str += ",0 ";
		str += (endX);
		str += ",";
		str += (endY);

		// Inner points use radii scaled by 1 - t. A t of 1 would collapse the inner ring to the
		// centre, and a t of 0 would make it the same as the outer ring.
		float innerEndX = (float)(x + width / 2 + Math.Cos(endAngle) * width * (1 - t) / 2);
		float innerEndY = (float)(y + height / 2 - Math.Sin(endAngle) * height * (1 - t) / 2);
        
		// A straight line joins the outer end to the inner end at the same angle.
		str += (" L");
		str += (innerEndX);
		str += (" ");
		str += (innerEndY);

		// For a full ring the inner ring is also drawn in two halves: from the end back to the
		// midpoint, and then on to the start.
		if (isCircle) 
        {
			str += (" A");
			str += (width * (1 - t) / 2);
			str += (" ,");
			str += (height * (1 - t) / 2);
			str += (" 1 ");

			if (arcAngle > Math.PI)
				str += ("1");
			else 
				str += ("0");
            
			// Sweep 1 makes the inner arcs run opposite to the outer ones, so the path goes round
			// the ring and comes back. For example, start 0 and span 2π go 0, π, 2π on the outside
			// and 2π, π, 0 on the inside.
			str += (",1 ");
			float innerStartX = (float)(x + width / 2 + Math.Cos(startAngle) * width * (1 - t) / 2);
			float innerStartY = (float)(y + height / 2 - Math.Sin(startAngle) * height * (1 - t) / 2);
			str += (innerStartX);
			str += (",");
			str += (innerStartY);
			// Restores startAngle and the full arcAngle so that the final inner arc ends where the
			// outer path began.
			startAngle -= arcAngle;
			arcAngle *= 2;
			endAngle = (float)(startAngle + arcAngle);
		}
        
		str += (" A");
		str += (width * (1 - t) / 2);
		str += (" ,");
		str += (height * (1 - t) / 2);
		str += (" 1 ");

		if (arcAngle > Math.PI) 
			str += ("1");
		else 
			str += ("0");
        
		str += (",1 ");
        
		float innerStartX2 = (float)(x + width / 2 + Math.Cos(startAngle) * width * (1 - t) / 2);
		float innerStartY2 = (float)(y + height / 2 - Math.Sin(startAngle) * height * (1 - t) / 2);
		str += (innerStartX2);
		str += (",");
		str += (innerStartY2);
		// z adds the last straight edge, from the inner start back to the outer start.
		str += (" z");

		return str;
    }

	public override void Arc(double x1, double y1, double x2, double y2, double s, double arcLength) 
    {
		// Corners are turned into a width and height. s and arcLength are passed to arc unchanged,
		// so they are read as radians there, unlike the degree values that DrawArcOutLine
		// converts.
		string pathStr = arc(x1, y1, (x2 - x1), (y2 - y1), s, arcLength, false);
		// The current fill also applies here. With a brush selected, the region between the arc
		// and its chord is filled.
		OpenShapeGroup();

		string str = "<path d=\"";
		str += pathStr;
		str += "\"/>\n";
		m_writer.write(str);
	}

    public override void BeginPath()
    {
		// Defaults to the even-odd fill rule.
		BeginPath(true);
    }

	public override void BeginPath(bool evenOdd)
    {
		// The shape group is opened or reused before the path element, because nothing else may be
		// written once the d attribute is open.
		g_fill_forShape(evenOdd);
		m_writer.write("<path d=\"");
	}

	/// <summary>
	/// Draws a band arc with a 1-unit pen and no fill. s and arcLength are given in degrees.
	/// </summary>
	public override void DrawArcOutLine(double x1, double y1, double x2, double y2, int s, int arcLength, double thick, int c) 
    {
		if (thick <= 0) 
			return;
        
		// A pen that cannot be created stops the call before any selection is changed.
		LinePen logPen = CreatePen(1, c);
		if (logPen == null) 
			return;

		// A null brush makes the group write fill none, so only the outline of the band is drawn.
		// The previous brush and pen are restored afterwards, which may close this group again.
		FillBrush oldBrush = SelectBrush(null);
		LinePen pOldPen = SelectPen(logPen);

		// Degrees to radians, so 90 becomes π/2.
		double startAngle = s * Math.PI / 180.0;
		double arcAngle = arcLength * Math.PI / 180.0;
		string pathStr = arc2(x1, y1, (x2 - x1), (y2 - y1), startAngle, arcAngle, thick);

		OpenShapeGroup();
		string str = "<path d=\"";
		str += pathStr;
		str += "\"/>\n";

		m_writer.write(str);
        
		SelectBrush(oldBrush);
		SelectPen(pOldPen);
		if (logPen != null)
			logPen = null;
	}

	/// <summary>
	/// Returns false when no font has been selected or the string is empty. type selects the
	/// layout: 2 is vertical stacking, 1 and 6 are horizontal, 3 and 4 are rotated by -90, and 5 is
	/// rotated by 90 with the string reversed.
	/// </summary>
	public override bool DrawString2(int nRotation, double x, double y, string str, double spacing, int type,
			bool printAndSymbol, double maxWidth, double justifySize, int nAdjust, double textWidth) 
    {
		int len = JavaStringMethods.length(str);
		if (JavaStringMethods.length(this.m_fontAttributes) == 0 || len <= 0) 
			return false;

		// The text group is opened before the layout is chosen. Even a type that matches no case
		// therefore leaves a text group open.
		this.OpenTextGroup();

		zajZ p;
		if (nRotation != 0) 
        {
            // The tspan is built in its own buffer, because its anchor point is only known after
            // layout and the text element must be written before it.
            TextBuilder sb = new TextBuilder();
			sb.write("<tspan ");
			// A negative textWidth means the caller did not measure the string, so it is measured
			// here.
			if (textWidth < 0)
				textWidth = GetUniExtent(str);
			p = drawInclineString(sb, str, x, y, spacing, maxWidth, nRotation, justifySize, nAdjust, textWidth);

			// When the font width is not 100%, each run gets its own text element. This is because
			// the scale transform depends on the run's anchor point, which is returned by the
			// layout call.
			if (xC2Q.getWidth() != 100)
				CloseText();
			// Rotated text is anchored at the point returned by the layout, and the tspan
			// coordinates are given relative to it.
			text(p.xT3Q, p.xU3Q, xC2Q.getWidth() / 100.0, nRotation);
			// XJnq() gives the buffered tspan markup, which is written inside the text element
			// just opened.
			m_writer.write(sb.XJnq());
			if (xC2Q.getWidth() != 100) 
				CloseText();

			int n_emp = xC2Q.XkDq();
			if (n_emp != 0) 
            {
				// The emphasis length falls back to measured width plus letter spacing between
				// characters. For example, width 40, spacing 2 and 5 characters gives 48.
				double len2 = (justifySize > 0) ? justifySize : textWidth + spacing * (len - 1);
				DrawVStyle2_Incline(n_emp, x, y, len2, maxWidth, nRotation);
			}
		}
        else 
        {
			int nOptions = type;
			// A type that matches no case draws nothing and still returns true.
			switch (nOptions) 
            {
                default:
                    break;                    
                case 2: 
                {
                    TextBuilder sb = new TextBuilder();
                    sb.write("<tspan ");
                    p = drawStringV(sb, str, x, y, spacing, justifySize);

                    if (xC2Q.getWidth() != 100) 
                        CloseText();
                    // The vertical tspan carries absolute y values, so the text element translates
                    // only in x.
                    text(p.xT3Q, 0, xC2Q.getWidth() / 100.0, 0);
                    m_writer.write(sb.XJnq());
                    if (xC2Q.getWidth() != 100) 
                        CloseText();

                    int n_emp = xC2Q.XkDq();
                    if (n_emp != 0) 
                    {
                        // Each vertical cell is three quarters of the font value high. For
                        // example, a value of 12 with 3 characters and spacing 1 gives 9·3 + 2 =
                        // 29.
                        double len2 = justifySize > 0 ? justifySize : XOvq() * 3 / 4 * len + spacing * (len - 1);
                        DrawVStyle2(n_emp, x, y, len2, maxWidth);
                    }
                    break;
                }
                
                case 1:
                case 6: 
                {
                    TextBuilder sb = new TextBuilder();
                    sb.write("<tspan ");
                    if (textWidth < 0)
                        textWidth = GetUniExtent(str);
                    p = drawStringH(sb, str, x, y, spacing, justifySize, nAdjust, textWidth);

                    if (xC2Q.getWidth() != 100) 
                        CloseText();
                    // The horizontal tspan carries its own y value, so the translate needs only x.
                    text(p.xT3Q, 0, xC2Q.getWidth() / 100.0, 0);
                    m_writer.write(sb.XJnq());
                    if (xC2Q.getWidth() != 100) 
                        CloseText();

                    int n_emp = xC2Q.XkDq();
                    if (n_emp != 0) 
                    {
                        double len2 = justifySize > 0 ? justifySize : (textWidth + spacing * (len - 1));
                        DrawStyle2(n_emp, x, y, len2);
                    }
                    break;
                }
                
                case 3:
                case 4: 
                {
                    TextBuilder sb = new TextBuilder();
                    sb.write("<tspan ");
                    if (textWidth < 0)
                        textWidth = GetUniExtent(str);
                    p = drawInclineString(sb, str, x, y, spacing, maxWidth, -90, justifySize, nAdjust, textWidth);

                    if (xC2Q.getWidth() != 100)
                        CloseText();
                    // Types 3 and 4 lay the text out at -90 degrees, which selects the
                    // negative-angle anchor in drawInclineString.
                    text(p.xT3Q, p.xU3Q, xC2Q.getWidth() / 100.0, -90);

                    m_writer.write(sb.XJnq());
                    if (xC2Q.getWidth() != 100)
                        CloseText();

                    int n_emp = xC2Q.XkDq();
                    if (n_emp != 0) 
                    {
                        double len2 = justifySize > 0 ? justifySize : textWidth + spacing * (len - 1);
                        DrawVStyle2_Incline(n_emp, x, y, len2, maxWidth, -90);
                    }
                    break;
                }
                
                case 5: 
                {
                    TextBuilder sb = new TextBuilder();
                    sb.write("<tspan ");
                    // Type 5 runs the text the other way, so the string is reversed before it is
                    // measured and laid out.
                    string reversStr = zyuZ.MakeReverse(str);
                    if (textWidth < 0)
                        textWidth = GetUniExtent(reversStr);
                    p = drawInclineString(sb, reversStr, x, y, spacing, maxWidth, 90, justifySize, nAdjust, textWidth);

                    if (xC2Q.getWidth() != 100) 
                        CloseText();
                    // Type 5 uses +90 degrees, so drawInclineString moves the anchor along the
                    // text by its full length.
                    text(p.xT3Q, p.xU3Q, xC2Q.getWidth() / 100.0, 90);
                    m_writer.write(sb.XJnq());
                    if (xC2Q.getWidth() != 100) 
                        CloseText();

                    int n_emp = xC2Q.XkDq();
                    if (n_emp != 0) 
                    {
                        double len2 = justifySize > 0 ? justifySize : (textWidth + spacing * (len - 1));
                        DrawVStyle2_Incline(n_emp, x, y, len2, maxWidth, 90);
                    }
                    break;
                }            
            }
		}

		return true;
    }

	/// <summary>
	/// Writes a tspan with one x value per emitted character, taken from cumulative GDI extents.
	/// When the font width is not 100%, x values are made relative to the start and divided by the
	/// width fraction, so the outer scale maps them back.
	/// </summary>
	private zajZ drawStringH(TextBuilder sb, string str, double x, double y, double spacing, double justifySize, int nAdjust, double textWidth) 
    {
		int len = JavaStringMethods.length(str);
		if (len <= 0)
			return new zajZ(x, y);

		int sx = xC2Q.getWidth();
		// xx is the position of the next character, and startX keeps the start for relative
		// coordinates.
		double xx = x;
		sb.write("x=\"");
		double startX = x;

		string utfName = str;
		double length = textWidth;

		char c;
		double extent = 0;
		// Only the first space of each run of spaces is kept. Later consecutive spaces are dropped
		// from both the text and the x list, because SVG would collapse them anyway.
		bool is_first_space = true;
		// isAdjust marks the current character as dropped. Because is_first_space starts true,
		// leading spaces are dropped too. For example, " a  b" is emitted as "a b".
		bool isAdjust = false;

		// sb2 collects only the characters actually emitted, so the tspan text and its x list stay
		// the same length.
		TextBuilder sb2 = new TextBuilder();
		double dummyLeft = 0;
		int totalSpace = 0;
		int i;

		for (i = 0; i < len; i++) 
        {
			c = JavaStringMethods.charAt(utfName, i);
			if (c == ' ')
				totalSpace++;
		}
        
		// The slack for justification is shared among spaces in proportion to how many spaces have
		// been passed so far. For example, an extent of 10 with 2 spaces adds 5 after the first
		// space and 10 after the second.
		if (justifySize > 0)
			extent = justifySize - length - spacing * (len - 1);
		else
			totalSpace = 0;
        
		// fitWidth[i] holds the cumulative extent up to character i in device units. It is turned
		// into points with 72 / xH2Q.
		int[] fitWidth = new int[str.Length];
		OZGetTextExtentExPoint(xK2Q, str, fitWidth);
        
		// j counts the spaces passed so far, including the current one, and scales each space's
		// share of the justification slack.
		int j = 0;
        
		for (i = 0; i < len; i++) 
        {
			c = JavaStringMethods.charAt(str, i);
			if (c == ' ') 
            {
				j++;
				if (is_first_space)
					isAdjust = true;
				else {
					isAdjust = false;
					is_first_space = true;
				}
			}
            else 
            {
				isAdjust = false;
				is_first_space = false;
			}
            
			// A dropped character writes no text and no x value, but the position below still
			// advances past it. The next kept character therefore lands where it would have been.
			if (!isAdjust) 
            {
				sb2.writeChar(c);
				if (sx != 100)
					sb.writeFloat((xx - startX) * 100 / sx);
				else 
					sb.writeFloat(xx);
				sb.writeChar(' ');
			}

			// The last character has no following position, so the extent array is never read past
			// len - 1.
			if (i < len - 1) 
            {
				// fitWidth[i] is the extent through character i, which is where character i + 1
				// starts. For example, 288 with an xH2Q of 144 gives 144 points.
				dummyLeft = (fitWidth[i] * 72f / xH2Q);
				if (totalSpace > 0)
					xx = startX + dummyLeft + (spacing * (i + 1) + extent * j / totalSpace);
				else
					xx = startX + dummyLeft + (spacing * (i + 1));
			}
		}
        
		// Horizontal text has a single y value for the whole tspan.
		sb.write("\" y=\"");
		sb.writeFloat(y);
		sb.write("\">");
		// The emitted characters pass through OZXmlUtil.convertREF before they are placed inside
		// the element.
		sb.write(OZXmlUtil.convertREF(sb2.XJnq()));
		sb.write("</tspan>\n");

		// Returns the unchanged start point. The caller translates the text element to its x.
		return new zajZ(x, y);
	}

	/// <summary>
	/// Stacks characters downward by ySpc each. All x values are the same column, set to 0 when the
	/// font width is not 100% because the text transform already translates to x.
	/// </summary>
	private zajZ drawStringV(TextBuilder sb, string str, double x, double y, double spacing, double justifySize) 
    {
		int len = JavaStringMethods.length(str);
		if (len <= 0)
			return new zajZ(x, y);

		int sx = xC2Q.getWidth();

		// For vertical text the y list comes first, with one value per emitted character, and the
		// x list follows.
		sb.write("y=\"");
		double startY = y;
		// The cast to int truncates the font value before the 3/4 scaling. For example, 12.6
		// becomes 12, giving 9 + spacing.
		double ySpc = (int) XOvq() * 3 / 4 + spacing;

		char c;
		bool is_first_space = true;
		bool isAdjust = false;
		TextBuilder sb2 = new TextBuilder();

		if (justifySize > 0) 
        {
			// The slack for justification, after the stacked height plus one extra quarter cell,
			// is shared equally among the spaces.
			double length = justifySize - ((int) XOvq() * 3 / 4 * len + spacing * (len - 1) + (int) XOvq() / 4);
			int totalSpace = 0;
			int i;

			for (i = 0; i < len; i++) 
            {
				c = JavaStringMethods.charAt(str, i);
				if (c == ' ')
					totalSpace++;
			}
            
			// With no space the slack cannot be shared, so the plain loop below is used instead.
			if (totalSpace > 0) 
            {
				for (i = 0; i < len; i++)
                {
					c = JavaStringMethods.charAt(str, i);

					if (c == ' ')
                    {
						if (is_first_space)
							isAdjust = true;
						else {
							isAdjust = false;
							is_first_space = true;
						}
					}
                    else 
                    {
						isAdjust = false;
						is_first_space = false;
					}
                    
					if (!isAdjust)
                    {
						sb2.writeChar(c);
						sb.writeFloat(startY);
						sb.writeChar(' ');
					}
					// Each space adds its share of the slack, including duplicate spaces that are
					// not emitted.
					if (c == ' ')
						startY += length / totalSpace;
					// Every input character advances y by one step, whether or not it is emitted.
					startY += ySpc;
				}

				sb.write("\" x=\"");
				// One x value is written for each character actually emitted to sb2. Skipped
				// duplicate spaces are not counted.
				for (i = sb2.size() - 1; i >= 0; i--) 
                {
					if (sx != 100)
						sb.writeFloat(0);
					else
						sb.writeFloat(x);
					sb.writeChar(' ');
				}
                
				sb.write("\">");
				sb.write(OZXmlUtil.convertREF(sb2.XJnq()));
				sb.write("</tspan>\n");
				// The justified layout returns here, so the plain loop does not run.
				return new zajZ(x, y);
			}            
		}

		// Unjustified layout uses the same space dropping, with one ySpc step per character.
		for (int k = 0; k < len; k++) 
        {
			c = JavaStringMethods.charAt(str, k);
			if (c == ' ') 
            {
				if (is_first_space)
					isAdjust = true;
				else 
                {
					isAdjust = false;
					is_first_space = true;
				}
			}
            else 
            {
				isAdjust = false;
				is_first_space = false;
			}
            
			if (!isAdjust) 
            {
				sb2.writeChar(c);
				sb.writeFloat(startY);
				sb.writeChar(' ');
			}

			startY += ySpc;
		}

		sb.write("\" x=\"");
		for (int i = sb2.size() - 1; i >= 0; i--) 
        {
			if (sx != 100)
				sb.writeFloat(0);
			else
				sb.writeFloat(x);
			sb.writeChar(' ');
		}
        
		sb.write("\">");
		sb.write(OZXmlUtil.convertREF(sb2.XJnq()));
		sb.write("</tspan>\n");
		return new zajZ(x, y);
	}

	/// <summary>
	/// Splits the string into runs at '_' (subscript) and '^' (superscript). A marker applies only
	/// to the character right after it. Marker characters are never drawn. With bReverse, runs are
	/// reversed and placed at the front, so a reversed layout reads correctly.
	/// </summary>
	public override bool DrawString_Exponent(int nRotation, double x, double y, string str, bool bReverse, double spacing, int type, bool printAndSymbol, double maxWidth) 
    {
		if (JavaStringMethods.length(this.m_fontAttributes) == 0) 
			return false;

        // Counts the characters that will be drawn; markers that are consumed are not counted. For
        // "x^2y" it ends at 3.
        int runCount = 0;
		OZList<string> vRuns = new OZList<string>();
        IntArray vStyles = new IntArray();
		int totalLen = JavaStringMethods.length(str);
        char c;
        // target is the marker found at this position: -1 for '_', 1 for '^', and 0 for an
        // ordinary character.
        int target = 0;
        // lastTarget carries a marker forward to the next character and is cleared once that
        // character has been added.
        int lastTarget = 0;
		TextBuilder run = new TextBuilder();
		// style is the marker value of the run being built. A run is flushed when the next
		// character's value differs, so "x^2y" gives "x" with 0, "2" with 1 and "y" with 0.
		int style = 0;
        for(int j=0;j<totalLen; j++)
        {
            c = JavaStringMethods.charAt(str, j);
            target = 0;
            switch(c) {
                case '_': {
                    // A marker right after another marker counts as an ordinary character. For
                    // example, "^^" draws one '^' as superscript.
                    if(lastTarget == 0)
                        target = -1;
                    break;
				}
                case '^': {
                    if(lastTarget == 0)
                        target = 1;
                    break;
				}
            }
            
            if(target != 0) {
                lastTarget = target;
            }
            else {
                runCount++;
                // A run is flushed only when the style changes and the current run is not empty.
                // This way consecutive characters with the same style stay in one tspan.
                if(lastTarget != style && run.size() > 0) {
                    if(bReverse)
                    {
                        // With bReverse each run is reversed and put at the front. The whole
                        // string comes out reversed while each style stays with its characters, so
                        // "x^2y" gives "y", "2", "x".
                        vRuns.InsertAt(0, zyuZ.MakeReverse(run.XJnq()));
                        vStyles.InsertAt(0, style);
                    }
                    else
                    {
                        vRuns.Add(run.XJnq());
                        vStyles.Add(style);
                    }
                    run.XKgq();
                    style = lastTarget;
                }
                // The first character of a new run sets the run's style to the marker waiting for
                // it.
                if(run.size() == 0)
                    style = lastTarget;
				run.writeChar(c);
                lastTarget = target;
            }
        }
                       
		if (run.size() > 0) 
        {
    		if(bReverse)
    		{
				vRuns.InsertAt(0, zyuZ.MakeReverse(run.XJnq()));
                vStyles.InsertAt(0, style);
    		}
    		else
    		{
				vRuns.Add(run.XJnq());
				vStyles.Add(style);
    		}   
		}
        // runCount counts only drawable characters, so a string made only of markers draws nothing
        // and still reports success.
        if (runCount < 1) 
			return true;
        
		// Metrics are read once, before any smaller font is selected, so the raise and drop
		// offsets below come from the normal font.
		OZCDC.TEXTMETRIC tm = new OZCDC.TEXTMETRIC();
		OZCDC.GetTextMetrics(xK2Q, out tm);
		IntPtr pHFont;
		// xJ2Q selects the path without a GDI device context. On that path, xH2Q is rescaled to
		// fake the smaller font instead of selecting one. 110592 / size equals 1.5 × 73728 / size,
		// which matches the 2/3 font size below.
		if (xJ2Q) 
			pHFont = IntPtr.Zero;
		else 
			pHFont = MakeHFontFromOZFont_Exponent();
        
		// dummyXX is the running advance along the text. isDown is reused to hold each run's
		// measured width.
		double dummyXX = 0, dummyYY = 0, isDown = -1d;
		OpenTextGroup();
		if (nRotation != 0) 
        {
			// absSin takes the absolute value of the sine, while absCos keeps the sign of the
			// cosine.
			double absSin = Math.Abs(Math.Sin(nRotation * Math.PI / 180));
			double absCos = Math.Cos(nRotation * Math.PI / 180);
            
			double tempLeft = 0, tempTop = 0;
			if (nRotation > 0) 
            {
				// runCount is passed by reference and then used for the number of gaps between
				// characters.
				double textLength = GetUniExtent_Exponent(str, bReverse, ref runCount);
				textLength += spacing * (runCount - 1);
				// For positive rotation the anchor moves to the far end of the rotated text, so
				// each run is then placed by subtracting its advance.
				y += textLength * absSin + XOvq() * absCos - XLvq();
                
                int i;
				for (i = 0; i < vRuns.GetCount(); i++) 
                {
					TextBuilder sb = new TextBuilder();
					string token = vRuns.GetAt(i);
					int runStyle = vStyles.GetAt(i);
					sb.write("<tspan ");
					zajZ rtP;
					if (runStyle == 0) 
                    {
						isDown = GetUniExtent(token);
						// A run's advance is its width plus one spacing for each of its
						// characters. For example, width 20, 3 characters and spacing 1 give 23.
						double len = isDown + spacing * JavaStringMethods.length(token);
						rtP = drawInclineString(sb, token, x + dummyXX, y - tempTop - (len * absSin + XOvq() * absCos) + XLvq(), spacing, maxWidth, nRotation, 0, 1, isDown);
						// The advance is split into x and y parts by the rotation and kept running
						// for the next run.
						dummyXX += len * absCos;
						tempTop += len * absSin;
					}
                    else 
                    {
						sb.write("font-size=\"");
						// Sub- and superscript runs are written at two thirds of the font size,
						// rounded down by integer division. For example, size 10 gives 6.
						sb.writeInt(xC2Q.getSize() * 2 / 3);
						sb.write("\" ");
						if (xJ2Q)
							xH2Q = 110592.0f / xC2Q.getSize();
						else 
							OZCDC.SelectObject(xK2Q, pHFont);
                        
						if (runStyle > 0) 
                        {
							// Superscript is raised by half the ascent and subscript lowered by
							// half the descent. Both are converted to points and split between x
							// and y by the rotation.
							dummyYY = -tm.tmAscent / 2 * absSin * 72 / xH2Q;
							tempLeft = -tm.tmAscent / 2 * absCos * 72 / xH2Q;
						}
                        else 
                        {
							dummyYY = tm.tmDescent / 2 * absSin * 72 / xH2Q;
							tempLeft = tm.tmDescent / 2 * absCos * 72 / xH2Q;
						}
						isDown = GetUniExtent(token);
						double len = isDown + spacing * JavaStringMethods.length(token);
						rtP = drawInclineString(sb, token, x + dummyYY + dummyXX, y + tempLeft - tempTop - (len * absSin + XOvq() * absCos) + XLvq(), spacing, maxWidth, nRotation, 0, 1, isDown);
						dummyXX += len * absCos;
						tempTop += len * absSin;
                        
						// Restores the base scale or font after each small run. Later runs and the
						// emphasis measurement depend on the normal metrics.
						if (xJ2Q)
							xH2Q = 73728.0f / xC2Q.getSize();
						else
							OZCDC.SelectObject(xK2Q, xM2Q);
					}

					// Each run becomes its own tspan. With a width other than 100, each run also
					// gets its own text element anchored at the point its layout returned.
					if (xC2Q.getWidth() != 100) 
						CloseText();
					text(rtP.xT3Q, rtP.xU3Q, xC2Q.getWidth() / 100.0, nRotation);
					m_writer.write(sb.XJnq());
					if (xC2Q.getWidth() != 100)
						CloseText();
				}
                
				// Undoes the earlier anchor shift, so that emphasis is measured from the caller's
				// original y.
				y -= (textLength * absSin + XOvq() * absCos - XLvq());
				int nEM = xC2Q.XkDq();
				if (nEM != 0)
					DrawVStyle2_Incline(nEM, x, y, textLength, maxWidth, nRotation);
			}
            else 
            {
				// For negative rotation the runs are placed forward from the caller's point, with
				// no anchor shift.
				for (int i = 0; i < vRuns.GetCount(); i++) 
                {
					TextBuilder sb = new TextBuilder();
					string token = vRuns.GetAt(i);
					int runStyle = vStyles.GetAt(i);
					sb.write("<tspan ");
					zajZ rtP;
					if (runStyle == 0)
                    {
						isDown = GetUniExtent(token);
						rtP = drawInclineString(sb, token, x + dummyXX, y + tempTop, spacing, maxWidth, nRotation, 0, 1, isDown);
						dummyXX += (isDown + spacing * JavaStringMethods.length(token)) * absCos;
						tempTop += (isDown + spacing * JavaStringMethods.length(token)) * absSin;
					}
                    else 
                    {
						sb.write("font-size=\"");
						sb.writeInt(xC2Q.getSize() * 2 / 3);
						sb.write("\" ");
						if (xJ2Q)
							xH2Q = 110592.0f / xC2Q.getSize();
						else
							OZCDC.SelectObject(xK2Q, pHFont);
                        
						if (runStyle > 0)
                        {
							dummyYY = -tm.tmAscent / 2 * absSin * 72 / xH2Q;
							tempLeft = -tm.tmAscent / 2 * absCos * 72 / xH2Q;
						}
                        else 
                        {
							dummyYY = tm.tmDescent / 2 * absSin * 72 / xH2Q;
							tempLeft = tm.tmDescent / 2 * absCos * 72 / xH2Q;
						}
						isDown = GetUniExtent(token);
						rtP = drawInclineString(sb, token, x - dummyYY + dummyXX, y + tempLeft + tempTop, spacing, maxWidth, nRotation, 0, 1, isDown);
						dummyXX += (isDown + spacing * JavaStringMethods.length(token)) * absCos;
						tempTop += (isDown + spacing * JavaStringMethods.length(token)) * absSin;
						if (xJ2Q)
							xH2Q = 73728.0f / xC2Q.getSize();
						else
							OZCDC.SelectObject(xK2Q, xM2Q);
					}

					if (xC2Q.getWidth() != 100)
						CloseText();
					text(rtP.xT3Q, rtP.xU3Q, xC2Q.getWidth() / 100.0, nRotation);
					m_writer.write(sb.XJnq());
					if (xC2Q.getWidth() != 100)
					{
						CloseText();
					}
				}
				// Emphasis uses the length of the whole string as measured with its markers, not
				// the sum of the run advances.
				int nEM = xC2Q.XkDq();
				if (nEM != 0)
                {
					double len = GetUniExtent_Exponent(str, bReverse, ref runCount);
					len += spacing * (runCount - 1);
					DrawVStyle2_Incline(nEM, x, y, len, maxWidth, nRotation);
				}
			}
		}
        else {
			int nOptions = type;
			switch (nOptions) 
            {
                default:
                    break;                
                case 2: 
                {
					for (int i = 0; i < vRuns.GetCount(); i++) 
                    {
						TextBuilder sb = new TextBuilder();
						string token = vRuns.GetAt(i);
						int runStyle = vStyles.GetAt(i);
						sb.write("<tspan ");
						zajZ dummyP;
						if (runStyle == 0)
                        {
							// In vertical layout dummyXX holds the running y offset, so each run
							// starts below the previous one.
							dummyP = drawStringV(sb, token, x, y + dummyXX, spacing, 0);
							// The step matches drawStringV: (int)XOvq() * 3 / 4 + spacing per
							// character. For example, 12 and spacing 1 give 10 per character,
							// which is 20 for two.
							dummyXX += ((int) XOvq() * 3 / 4 + spacing) * JavaStringMethods.length(token);
						}
                        else 
                        {
							sb.write("font-size=\"");
							sb.writeInt(xC2Q.getSize() * 2 / 3);
							sb.write("\" ");
							if (xJ2Q)
                            {
								// The offset is computed before xH2Q is rescaled, so it uses the
								// normal scale.
								if (runStyle > 0) 
									dummyYY = -tm.tmAscent / 2 * 72 / xH2Q;
								else
									dummyYY = XLvq() + (tm.tmDescent / 2 * 72.0f - tm.tmAscent * 3.0f / 2.0f * 32.0f) / xH2Q;
                                
								xH2Q = 110592.0f / xC2Q.getSize();
							}
                            else 
                            {
								OZCDC.SelectObject(xK2Q, pHFont);
								// tm2 holds the metrics of the small font just selected, and the
								// subscript drop uses its ascent.
								TEXTMETRIC tm2 = new TEXTMETRIC();
								OZCDC.GetTextMetrics(xK2Q, out tm2);
								if (runStyle > 0)
									dummyYY = -tm.tmAscent / 2 * 72 / xH2Q;
								else
									dummyYY = XLvq() + (tm.tmDescent / 2 - tm2.tmAscent) * 72.0f / xH2Q;
							}
							dummyP = drawStringV(sb, token, x, y + dummyXX + dummyYY, spacing, 0);
							dummyXX += ((int) XOvq() * 3 / 4 + spacing) * JavaStringMethods.length(token);
							if (xJ2Q)
								xH2Q = 73728.0f / xC2Q.getSize();
							else
								OZCDC.SelectObject(xK2Q, xM2Q);
						}

						if (xC2Q.getWidth() != 100)
							CloseText();
						text(dummyP.xT3Q, 0, xC2Q.getWidth() / 100.0, 0);
						m_writer.write(sb.XJnq());
						if (xC2Q.getWidth() != 100)
							CloseText();
					}
                    
					int nEM = xC2Q.XkDq();
					if (nEM == 0) 
						break;
					// The vertical emphasis length uses XOvq() without the int cast, over runCount
					// characters.
					double len = XOvq() * 3 / 4 * runCount + spacing * (runCount - 1);
					DrawVStyle2(nEM, x, y, len, maxWidth);
					break;
				}
                
                case 1:
                case 6: 
                {
					for (int i = 0; i < vRuns.GetCount(); i++) 
                    {
						TextBuilder sb = new TextBuilder();
						string token = vRuns.GetAt(i);
						int runStyle = vStyles.GetAt(i);
						sb.write("<tspan ");
						zajZ dummyP;
						if (runStyle == 0) 
                        {
							isDown = GetUniExtent(token);
							// Horizontal runs follow one another along x, and justification is off
							// for each run.
							dummyP = drawStringH(sb, token, x + dummyXX, y, spacing, 0, 1, isDown);
							dummyXX += isDown + spacing * JavaStringMethods.length(token);
						}
                        else 
                        {
							sb.write("font-size=\"");
							sb.writeInt(xC2Q.getSize() * 2 / 3);
							sb.write("\" ");

							if (xJ2Q)
                            {
								if (runStyle > 0)
									dummyYY = -tm.tmAscent / 2 * 72 / xH2Q;
								else
									dummyYY = XLvq() + (tm.tmDescent / 2 * 72.0f - tm.tmAscent * 3.0f / 2.0f * 32.0f) / xH2Q;
                                
								xH2Q = 110592.0f / xC2Q.getSize();
							}
                            else 
                            {
								OZCDC.SelectObject(xK2Q, pHFont);
								TEXTMETRIC tm2 = new TEXTMETRIC();
								OZCDC.GetTextMetrics(xK2Q, out tm2);
								if (runStyle > 0)
									dummyYY = -tm.tmAscent / 2 * 72 / xH2Q;
								else
									dummyYY = XLvq() + (tm.tmDescent / 2 - tm2.tmAscent) * 72.0f / xH2Q;
							}
							isDown = GetUniExtent(token);
							// Sub- and superscript runs are moved only in y, by dummyYY.
							dummyP = drawStringH(sb, token, x + dummyXX, y + dummyYY, spacing, 0, 1, isDown);
							dummyXX += isDown + spacing * JavaStringMethods.length(token);
							if (xJ2Q)
								xH2Q = 73728.0f / xC2Q.getSize();
							else
								OZCDC.SelectObject(xK2Q, xM2Q);
						}

						if (xC2Q.getWidth() != 100)
							CloseText();
						text(dummyP.xT3Q, 0, xC2Q.getWidth() / 100.0, 0);
						m_writer.write(sb.XJnq());
						if (xC2Q.getWidth() != 100)
							CloseText();
					}
                    
					int nEM = xC2Q.XkDq();
					if (nEM == 0)
						break;
					isDown = GetUniExtent_Exponent(str, bReverse, ref runCount);
					double isLen = isDown + spacing * (runCount - 1);
					DrawStyle2(nEM, x, y, isLen);
					break;
				}
               
                case 3:
                case 4: 
                {
					for (int i = 0; i < vRuns.GetCount(); i++) 
                    {
						TextBuilder sb = new TextBuilder();
						string token = vRuns.GetAt(i);
						int runStyle = vStyles.GetAt(i);
						sb.write("<tspan ");
						zajZ dummyP;
						if (runStyle == 0) 
                        {
							isDown = GetUniExtent(token);
							// At -90 degrees the runs are stacked along y, each starting dummyXX
							// further down.
							dummyP = drawInclineString(sb, token, x, y + dummyXX, spacing, maxWidth, -90, 0, 1, isDown);
							dummyXX += isDown + spacing * JavaStringMethods.length(token);
						}
                        else 
                        {
							sb.write("font-size=\"");
							sb.writeInt(xC2Q.getSize() * 2 / 3);
							sb.write("\" ");

							if (xJ2Q)
                            {
								if (runStyle > 0) 
									dummyYY = -tm.tmAscent / 2 * 72 / xH2Q;
								else 
									dummyYY = tm.tmDescent / 2 * 72 / xH2Q;
                                
								xH2Q = 110592.0f / xC2Q.getSize();
							}
                            else
                            {
								OZCDC.SelectObject(xK2Q, pHFont);
								if (runStyle > 0) 
									dummyYY = -tm.tmAscent / 2 * 72 / xH2Q;
								else 
									dummyYY = tm.tmDescent / 2 * 72 / xH2Q;
							}
							isDown = GetUniExtent(token);
							// The raise or drop becomes an x shift, because the baseline runs
							// vertically here.
							dummyP = drawInclineString(sb, token, x - dummyYY, y + dummyXX, spacing, maxWidth, -90, 0, 1, isDown);
							dummyXX += isDown + spacing * JavaStringMethods.length(token);
							if (xJ2Q)
								xH2Q = 73728.0f / xC2Q.getSize();
							else
								OZCDC.SelectObject(xK2Q, xM2Q);
						}

						if (xC2Q.getWidth() != 100) 
							CloseText();
                        
						text(dummyP.xT3Q, dummyP.xU3Q, xC2Q.getWidth() / 100.0, -90);
						m_writer.write(sb.XJnq());
						if (xC2Q.getWidth() != 100)
							CloseText();
					}
                    
					int nEM = xC2Q.XkDq();
					if (nEM == 0) 
						break;
                    
					isDown = GetUniExtent_Exponent(str, bReverse, ref runCount);
					isDown += spacing * (runCount - 1);
					DrawVStyle2_Incline(nEM, x, y, isDown, maxWidth, -90);
					break;
				}
                
                case 5: 
                {
					// Type 5 draws the runs from last to first.
					for (int i = vRuns.GetCount() - 1; i >= 0; i--) 
                    {
						TextBuilder sb = new TextBuilder();
						string token = vRuns.GetAt(i);
						int runStyle = vStyles.GetAt(i);
						sb.write("<tspan ");
						zajZ dummyP;
						if (runStyle == 0) 
                        {
							isDown = GetUniExtent(token);
							dummyP = drawInclineString(sb, token, x, y + dummyXX, spacing, maxWidth, 90, 0, 1, isDown);
							dummyXX += isDown + spacing * JavaStringMethods.length(token);
						}
                        else 
                        {
							sb.write("font-size=\"");
							sb.writeInt(xC2Q.getSize() * 2 / 3);
							sb.write("\" ");

							if (xJ2Q) 
                            {
								if (runStyle > 0) 
									dummyYY = -tm.tmAscent / 2 * 72 / xH2Q;
								else 
									dummyYY = tm.tmDescent / 2 * 72 / xH2Q;
                                
								xH2Q = 110592.0f / xC2Q.getSize();
							}
                            else 
                            {
								OZCDC.SelectObject(xK2Q, pHFont);
								if (runStyle > 0)
									dummyYY = -tm.tmAscent / 2 * 72 / xH2Q;
								else 
									dummyYY = tm.tmDescent / 2 * 72 / xH2Q;
							}
							isDown = GetUniExtent(token);
							dummyP = drawInclineString(sb, token, x + dummyYY, y + dummyXX, spacing, maxWidth, 90, 0, 1, isDown);
							dummyXX += isDown + spacing * JavaStringMethods.length(token);
							if (xJ2Q)
								xH2Q = 73728.0f / xC2Q.getSize();
							else
								OZCDC.SelectObject(xK2Q, xM2Q);
						}

						if (xC2Q.getWidth() != 100)
							CloseText();
                        
						text(dummyP.xT3Q, dummyP.xU3Q, xC2Q.getWidth() / 100.0, 90);
						m_writer.write(sb.XJnq());
						if (xC2Q.getWidth() != 100) 
							CloseText();
					}

					int nEM = xC2Q.XkDq();
					if (nEM == 0) 
						break;
					isDown = GetUniExtent_Exponent(str, bReverse, ref runCount);
					isDown += spacing * (runCount - 1);
					DrawVStyle2_Incline(nEM, x, y, isDown, maxWidth, 90);
					break;
				}                
            }
		}
        
		// Only the font made here is deleted. The device context's own font xM2Q was reselected
		// after each run.
		if (pHFont != IntPtr.Zero)
			OZCDC.DeleteObject(pHFont);
		
        return true;
    }

	/// <summary>
	/// Lays out a rotated run. Every glyph gets the same rotate value, and each glyph's x and y are
	/// stepped along the baseline by cumulative extents. Positive and negative angles take
	/// different anchor corners. When the font width is not 100%, coordinates are written relative
	/// to the anchor and divided by the width fraction.
	/// </summary>
	private zajZ drawInclineString(TextBuilder sb, string str, double x, double y, double spacing,
			double maxWidth, double rad, double justifySize, int nAdjust, double textWidth) 
    {
		int len = JavaStringMethods.length(str);
        
		// An empty string returns the start point and writes nothing into sb.
		if (len <= 0)
			return new zajZ(x, y);

		int sx = xC2Q.getWidth();
		// y is moved up by XLvq() here, and the anchor adjustment below adds XLvq() back along the
		// rotated axis.
		y -= XLvq();
		string utfName = str;
        
		double length = textWidth;
		// Degrees to radians, so 90 gives π/2.
		double radian = rad * Math.PI / 180.0;
		if (rad >= 0) 
        {
			// For rad >= 0 the anchor is moved along the direction of the text by its full length.
			// For negative rad, maxWidth is taken off instead.
			x += (XLvq() * Math.Sin(radian));
			y += ((justifySize > 0 ? justifySize : length + spacing * (len - 1)) * Math.Sin(radian) + XLvq() * Math.Cos(radian));
		} 
        else 
        {
			x += ((XLvq() - maxWidth) * Math.Sin(radian));
			y += (XLvq() * Math.Cos(radian));
		}
        
		double d_cos = Math.Cos(radian);
		double d_sin = Math.Sin(radian);
		TextBuilder sbX = new TextBuilder();
		TextBuilder sbY = new TextBuilder();
		double xx = x;
		double yy = y;
		double dummyTop = 0;
		double startX = xx;
		double startY = yy;

		// At a width other than 100 the coordinates are relative to the anchor, so the first
		// character sits at 0,0.
		if (sx != 100)
        {
			startX = 0;
			startY = 0;
		}

		bool is_first_space = true;
		bool isAdjust = false;
		TextBuilder sb2 = new TextBuilder();
		char c;
		float realAngle;
        
		// The SVG angle for each glyph, using the same conversion as text(): 30 becomes 330 and
		// -90 becomes 90.
		if (rad >= 0)
			realAngle = (float)(360 - rad);
		else
			realAngle = -1 * (float)rad;
        
		double extent = 0;
		// From here on length is reused as the running advance. textWidth keeps the measured width
		// for the slack below.
		length = 0;

		int totalSpace = 0;
		int i;

		for (i = 0; i < len; i++)
        {
			c = JavaStringMethods.charAt(utfName, i);
			if (c == ' ')
				totalSpace++;
		}
        
		// Slack for justification, shared among the spaces in the same way as in drawStringH.
		if (justifySize > 0)
			extent = justifySize - textWidth - spacing * (len - 1);
		else
			totalSpace = 0;
        
		int[] fitWidth = new int[utfName.Length];
		OZGetTextExtentExPoint(xK2Q, utfName, fitWidth);
        
		int j = 0;
		for (i = 0; i < len; i++) 
        {
			c = JavaStringMethods.charAt(utfName, i);
			if (c == ' ') 
            {
				j++;
				if (is_first_space)
					isAdjust = true;
				else
                {
					isAdjust = false;
					is_first_space = true;
				}
			}
            else
            {
				isAdjust = false;
				is_first_space = false;
			}
            
			if (!isAdjust) 
            {
				sb2.writeChar(c);
				sbX.writeFloat(startX);
				sbX.writeChar(' ');
				sbY.writeFloat(startY);
				sbY.writeChar(' ');
			}
			if (i < len - 1) 
            {
				dummyTop = (fitWidth[i] * 72f / xH2Q);
				if (totalSpace > 0) 
					length = dummyTop + (spacing * (i + 1)) + (extent * j / totalSpace);
				else 
					length = dummyTop + (spacing * (i + 1));
				if (sx != 100) 
                {
					// Coordinates are relative to the anchor and divided by the width fraction.
					// For example, at 50% width a 10-point step is written as 20.
					startY = -(length * d_sin * 100 / sx);
					startX = (length * d_cos * 100 / sx);
				}
                else 
                {
					// Steps along the rotated baseline: x grows by cos and y shrinks by sin. For
					// example, at 90 degrees a step of 10 puts the next glyph 10 units higher.
					startY = yy - length * d_sin;
					startX = xx + length * d_cos;
				}
			}
		}
        
		sb.write("rotate=\"");
		// One rotate value is written for each input character, including dropped spaces.
		for (i = 0; i < len; i++) 
        {
			sb.writeFloat(realAngle);
			sb.write(" ");
		}
        
		sb.write("\" x=\"");
		sb.write(sbX.XJnq());
		sb.write("\" y=\"");
		sb.write(sbY.XJnq());
		sb.write("\">");
		sb.write(OZXmlUtil.convertREF(sb2.XJnq()));
		sb.write("</tspan>\n");

		// Returns the adjusted anchor, not the start passed in. The caller's text transform
		// translates to this point.
		return new zajZ(x, y);
    }
	
    public override void Ellipse_SkipRound(double x1, double y1, double x2, double y2)
    {
    	Ellipse(x1, y1, x2, y2); 
    }
    
    public override void Ellipse(double x1, double y1, double x2, double y2)
    {
    	OpenShapeGroup();
        
		// The radii are half the box, and the centre is the box start plus a radius. For example,
		// 10,20 to 110,70 gives cx 60, cy 45, rx 50 and ry 25.
		float a = (float)(x2 - x1) / (2);
		float b = (float)(y2 - y1) / (2);
		
        float c = (float)x1; 
        c += a;
        float d = (float)y1;
		d += b;
		
        string str = "<ellipse cx=\"";
		str += c;
		str += "\" cy=\"";
		str += d;
		str += "\" rx=\"";
		str += a;
		str += "\" ry=\"";
		str += b;
		str += "\"/>\n";
		m_writer.write(str);
	}

	public override void Ellipse_insideframe(double x1, double y1, double x2, double y2, double t, int clr) 
    {
		LinePen pOldPen;
		LinePen pen = null;
		// A non-positive thickness draws with no pen, so only the fill shows.
		if (t <= 0)
			pOldPen = SelectPen(null);
		else 
        {
			// A pen that cannot be created stops the call with nothing changed.
			pen = CreateInsideFramePen(t, clr);
			if (pen == null) 
				return;
			pOldPen = SelectPen(pen);
		}

		OpenShapeGroup();
        
		float c = (float)x1;
        c += (float)(x2 - x1) / 2.0f;
        float d = (float)y1;
        d += (float)(y2 - y1) / 2.0f;
		// The pen is centred on the outline, so each radius shrinks by half the thickness to keep
		// the stroke inside the box. For example, width 100 and t 4 give rx 48.
		float a = ((float)(x2 - x1) - (float)t) / 2.0f;
		float b = ((float)(y2 - y1) - (float)t) / 2.0f;
        
		string str = "<ellipse cx=\"";
		str += c;
		str += "\" cy=\"";
		str += d;
		str += "\" rx=\"";
		str += a;
		str += "\" ry=\"";
		str += b;
		str += "\"/>\n";
		m_writer.write(str);

		// Restores the caller's pen, which closes this group when the pen differs.
		SelectPen(pOldPen);
		if (pen != null)
			pen = null;
	}

    /// <summary>
    /// Closes the d attribute opened by BeginPath. The caller must not emit anything other than
    /// path commands between the two calls.
    /// </summary>
    public override void EndPath()
    {
		m_writer.write(" \"/>\n");
	}

    public override void FillSolidRect(double x, double y, double cx, double cy, int clr)
    {
		// A brush that cannot be created stops the call before any selection changes.
		FillBrush brush = CreateSolidBrush(clr);
		if (brush == null)
			return;

		// The pen is cleared so that only the fill shows. Both selections are restored afterwards.
		LinePen pOldPen = SelectPen(null);
		FillBrush old = SelectBrush(brush);
		
        // Rectangle takes corners, so the size is added to x and y.
        Rectangle(x, y, x + cx, y + cy);

		SelectPen(pOldPen);
		SelectBrush(old);
		if (brush != null)
			brush = null;
	}

    public override void FillAlphaRect(zbjZ lpRect, int clr, int alpha, bool bInflateRect)
    {
		FillBrush brush = CreateSolidBrush(clr);
		if (brush == null)
			return;

		LinePen pOldPen = SelectPen(null);
		FillBrush old = SelectBrush(brush);

		OpenShapeGroup();
		// The opacity attribute applies on top of any fill-opacity from the brush alpha. For
		// example, alpha 128 gives about 0.502.
		string str = "<rect x=\"";
		str += lpRect.xCibQ;
		str += "\" y=\"";
		str += lpRect.xEibQ;
		str += "\" width=\"";
		str += (lpRect.xDibQ - lpRect.xCibQ);
		str += "\" height=\"";
		str += (lpRect.xFibQ - lpRect.xEibQ);
		str += "\" opacity=\"";
		str += (alpha / 255.0f);
		str += "\"/>\n";
		m_writer.write(str);

		SelectPen(pOldPen);
		SelectBrush(old);
    }

    public override void FillSolidRect(double x, double y, double cx, double cy, int clr, bool inflateRect) 
    {
		FillBrush brush = CreateSolidBrush(clr);

		if (brush == null)
			return;

		LinePen pOldPen = SelectPen(null);
		FillBrush old = SelectBrush(brush);

		double left = x;
		double top = y;
		double right = x + cx;
		double bottom = y + cy;

		// A zero-width or zero-height fill is widened to 1 unit so it is still visible.
		if (left == right)
			right += 1;
		if (top == bottom)
			bottom += 1;
        
		Rectangle(left, top, right, bottom);

		SelectPen(pOldPen);
		SelectBrush(old);
		if (brush != null)
			brush = null;
	}

    public override bool FillSolidRectByAlphaBlend(double x, double y, double cx, double cy, int clr, int alpha, object child)
    {
		FillBrush brush = CreateSolidBrush(clr);
		if (brush == null)
			return false;

		LinePen pOldPen = SelectPen(null);
		FillBrush old = SelectBrush(brush);

		OpenShapeGroup();
        
		string str = "<rect x=\"";
		str += zyuZ._toString(x);
		str += "\" y=\"";
		str += zyuZ._toString(y);
		str += "\" width=\"";
		str += zyuZ._toString(cx);
		str += "\" height=\"";
		str += zyuZ._toString(cy);
		str += "\" opacity=\"";
		str += zyuZ._toString(alpha / 255.0f);
		str += "\"/>\n";
		m_writer.write(str);

		SelectPen(pOldPen);
		SelectBrush(old);

		if (brush != null)
			brush = null;

		// Returns false only when the brush cannot be created.
		return true;
	}

    /// <summary>
    /// MakeGradient advances m_gradientIndex before building the id, so the rectangle below refers
    /// to the gradient just written.
    /// </summary>
    public override void Gradient(double x, double y, double cx, double cy, int type, int clr1, int clr2, int alpha)
    {
		// The shape group is opened before the gradient markup, so the linearGradient and its rect
		// sit inside it. The rect sets its own fill and stroke none, which override the group.
		OpenShapeGroup();
		string gradient = MakeGradient(type, clr1, clr2);
        
		gradient += "<rect fill=\"url(#MyGradient";
		gradient += m_docIndex;
		gradient += "_";
		gradient += m_pageIndex;
		gradient += "_";
		gradient += m_gradientIndex;
		gradient += ")\" stroke=\"none\" x=\"";
		gradient += x;
		gradient += "\" y=\"";
		gradient += y;
		gradient += "\" width=\"";
		gradient += cx;
		gradient += "\" height=\"";
		gradient += cy;

		// Opacity is written only below 255.
		if (alpha < 255)
        {
			gradient += "\" opacity=\"";
			gradient += (alpha / 255.0f);
		}

		gradient += "\"/>\n";
		m_writer.write(gradient);
    }

    /// <summary>
    /// Builds a #rrggbb string and pads each channel to two hex digits. For example, a red value of
    /// 5 becomes "05".
    /// </summary>
    public static string convertColor(int c) 
    {
        string str = "#";
        string unit;
        // The channels come from zyuZ.GetRValue, GetGValue and GetBValue. For example, red 18,
        // green 0 and blue 16 give #120010.
        int m = zyuZ.GetRValue(c);
        unit = zyuZ.hex(m);
        if (JavaStringMethods.length(unit) < 2) 
            unit = "0" + unit;
        
        str += unit;
        m = zyuZ.GetGValue(c);
        unit = zyuZ.hex(m);
        if (JavaStringMethods.length(unit) < 2) 
            unit = "0" + unit;
        
        str += unit;
        m = zyuZ.GetBValue(c);
        unit = zyuZ.hex(m);
        if (JavaStringMethods.length(unit) < 2) 
            unit = "0" + unit;
        
        str += unit;
        return str;
    }

	/// <summary>
	/// Odd types are vertical and even types are horizontal or diagonal. Types 5 to 8 repeat the
	/// first colour at both ends with the second colour in the middle. Type 3 runs diagonally from
	/// top-right, with its colours swapped.
	/// </summary>
	private string MakeGradient(int type, int clr1, int clr2) 
    {
		string firstColor = convertColor(clr1);
		string secondColor = convertColor(clr2);
		string gradient = "<linearGradient id=\"MyGradient";
        
		// The counter is advanced before the id is built, so callers read m_gradientIndex
		// afterwards to get this gradient's id.
		m_gradientIndex++;
		gradient += m_docIndex;
		gradient += "_";
		gradient += m_pageIndex;
		gradient += "_";
		gradient += m_gradientIndex;
		gradient += "\" ";
        
		int nType = type;
		switch (nType) 
        {
			// Type 1 runs from top to bottom: x2 0% and y2 100%, with x1 and y1 at the SVG default
			// of 0%.
			case 1:
				gradient += "x2=\"0%\" y2=\"100%\">\n";
				gradient += "<stop offset=\"0%\" stop-color=\"";
				gradient += firstColor;
				gradient += "\"/>\n";
				gradient += "<stop offset=\"100%\" stop-color=\"";
				gradient += secondColor;
				gradient += "\"/>\n";
				break;
                
			case 5:
				gradient += "x2=\"0%\" y2=\"100%\">\n";
				gradient += "<stop offset=\"0%\" stop-color=\"";
				gradient += firstColor;
				gradient += "\"/>\n";
				gradient += "<stop offset=\"50%\" stop-color=\"";
				gradient += secondColor;
				gradient += "\"/>\n";
				gradient += "<stop offset=\"100%\" stop-color=\"";
				gradient += firstColor;
				gradient += "\"/>\n";
				break;
                
			// Type 2 keeps the SVG default vector, from left to right.
			case 2:
				gradient += ">\n";
				gradient += "<stop offset=\"0%\" stop-color=\"";
				gradient += firstColor;
				gradient += "\"/>\n";
				gradient += "<stop offset=\"100%\" stop-color=\"";
				gradient += secondColor;
				gradient += "\"/>\n";
				break;
                
			case 6:
				gradient += ">\n";
				gradient += "<stop offset=\"0%\" stop-color=\"";
				gradient += firstColor;
				gradient += "\"/>\n";
				gradient += "<stop offset=\"50%\" stop-color=\"";
				gradient += secondColor;
				gradient += "\"/>\n";
				gradient += "<stop offset=\"100%\" stop-color=\"";
				gradient += firstColor;
				gradient += "\"/>\n";
				break;
                
			// Type 3 runs from the top-right corner to the bottom-left, with the second colour at
			// the start.
			case 3:
				gradient += "x1=\"100%\" x2=\"0%\" y2=\"100%\">\n";
				gradient += "<stop offset=\"0%\" stop-color=\"";
				gradient += secondColor;
				gradient += "\"/>\n";
				gradient += "<stop offset=\"100%\" stop-color=\"";
				gradient += firstColor;
				gradient += "\"/>\n";
				break;
                
			case 7:
				gradient += "x1=\"100%\" x2=\"0%\" y2=\"100%\">\n";
				gradient += "<stop offset=\"0%\" stop-color=\"";
				gradient += firstColor;
				gradient += "\"/>\n";
				gradient += "<stop offset=\"50%\" stop-color=\"";
				gradient += secondColor;
				gradient += "\"/>\n";
				gradient += "<stop offset=\"100%\" stop-color=\"";
				gradient += firstColor;
				gradient += "\"/>\n";
				break;
                
			// Type 4 runs from the top-left corner to the bottom-right, because x2 keeps its
			// default of 100%.
			case 4:
				gradient += "y2=\"100%\">\n";
				gradient += "<stop offset=\"0%\" stop-color=\"";
				gradient += firstColor;
				gradient += "\"/>\n";
				gradient += "<stop offset=\"100%\" stop-color=\"";
				gradient += secondColor;
				gradient += "\"/>\n";
				break;
                
			case 8:
				gradient += "y2=\"100%\">\n";
				gradient += "<stop offset=\"0%\" stop-color=\"";
				gradient += firstColor;
				gradient += "\"/>\n";
				gradient += "<stop offset=\"50%\" stop-color=\"";
				gradient += secondColor;
				gradient += "\"/>\n";
				gradient += "<stop offset=\"100%\" stop-color=\"";
				gradient += firstColor;
				gradient += "\"/>\n";
				break;
		}
        
		// An unknown type adds no vector attributes and no stops, so only the empty gradient
		// element is written.
		gradient += "</linearGradient>\n";

		return gradient;
    }
	
    public override bool GradientByAlphaBlend(double x, double y, double cx, double cy, int type, int clr1, int clr2,
			int alpha, object child) 
    {
		OpenShapeGroup();
		string gradient = MakeGradient(type, clr1, clr2);
		gradient += "<rect fill=\"url(#MyGradient";
		gradient += m_docIndex;
		gradient += "_";
		gradient += m_pageIndex;
		gradient += "_";
		gradient += m_gradientIndex;
		gradient += ")\" stroke=\"none\" x=\"";
		gradient += x;
		gradient += "\" y=\"";
		gradient += y;
		gradient += "\" width=\"";
		gradient += cx;
		gradient += "\" height=\"";
		gradient += cy;
		// Unlike Gradient, opacity is always written here, even when alpha is 255.
		gradient += "\" opacity=\"";
		gradient += zyuZ._toString(alpha / 255.0f);
		gradient += "\"/>\n";
		m_writer.write(gradient);
		// Always reports success.
		return true;
    }

    public override void GradientInPoly(int type, int clr1, int clr2, int alpha, OZShapePolygon p) 
    {
		// An empty point list returns early, before any gradient id is used.
		if (p.getSize() < 1) 
			return;

		OpenShapeGroup();
		string gradient = MakeGradient(type, clr1, clr2);
        
		gradient += "<polygon fill=\"url(#MyGradient";
		gradient += m_docIndex;
		gradient += "_";
		gradient += m_pageIndex;
		gradient += "_";
		gradient += m_gradientIndex;
		gradient += ")\" stroke=\"none\" points=\"";
        
		// XkJq() supplies the point array, and getSize() gives the count of points used.
		zajZ[] points = p.XkJq();
		for (int i = 0; i < p.getSize(); i++) 
        {
			gradient += zyuZ._toString(points[i].xT3Q);
			gradient += "," + zyuZ._toString(points[i].xU3Q);
			gradient += " ";
		}
        
		if (alpha < 255)
        {
			gradient += "\" opacity=\"";
			gradient += (alpha / 255.0f);
		}

		gradient += "\"/>\n";
		m_writer.write(gradient);
	}

    public override void LineTo(double x, double y)
    {
		// Appends to the d attribute opened by BeginPath and writes no element of its own, so it
		// is only valid between BeginPath and EndPath.
		string str = " L ";
		str += zyuZ._toString(x);
		str += " ";
		str += zyuZ._toString(y);
		m_writer.write(str);
	}

    public override void LineTo_SkipRound(double x, double y)
    {
		string str = " L ";
		str += zyuZ._toString(x);
		str += " ";
		str += zyuZ._toString(y);
		m_writer.write(str);
    }

    public override void LineTo_Core(int x, int y)
    {
		// The integer variant widens its arguments to double and produces the same output.
		LineTo(x, y);
    }

    /// <summary>
    /// Unlike LineTo, this writes raw double formatting rather than going through _toString.
    /// </summary>
    public override void MoveTo(double x, double y)
    {
		string str = " M ";
		str += x;
		str += " ";
		str += y;
		m_writer.write(str);
	}

    public override void MoveTo_SkipRound(double x, double y)
    {
		string str = " M ";
		str += x;
		str += " ";
		str += y;
		m_writer.write(str);
	}

    public override void MoveTo_Core(int x, int y)
    {
		MoveTo(x, y);
	}
	
    public override bool QuadTo_SkipRound(double x1, double y1, double x2, double y2)
    {
		// Appends a quadratic segment to the open d attribute and always reports true.
		string str = " Q ";
		str += zyuZ._toString(x1);
		str += " ";
		str += zyuZ._toString(y1);
		str += " ";
		str += zyuZ._toString(x2);
		str += " ";
		str += zyuZ._toString(y2);
		m_writer.write(str);
		return true;
	}

    public override bool CurveTo_SkipRound(double x1, double y1, double x2, double y2, double x3, double y3)
    {
		// Appends a cubic segment, made of two control points and then the end point.
		string str = " C ";
		str += zyuZ._toString(x1);
		str += " ";
		str += zyuZ._toString(y1);
		str += " ";
		str += zyuZ._toString(x2);
		str += " ";
		str += zyuZ._toString(y2);
		str += " ";
		str += zyuZ._toString(x3);
		str += " ";
		str += zyuZ._toString(y3);
		m_writer.write(str);
		return true;
	}

	/// <summary>
	/// Offsets build up in m_originX and m_originY and are used for both the clip and the
	/// translate. Reopening the outer group applies both.
	/// </summary>
	public override void OffsetWindowOrg(double x, double y)
    {
		// The arguments are subtracted and accumulate over calls. Calling with 10 and 5 from a
		// zero origin gives translate(-10,-5).
		m_originX -= x;
		m_originY -= y;
        
		// A zero origin removes the transform attribute entirely.
		if (m_originX == 0 && m_originY == 0)
			m_transformAttribute = "";
		else 
        {
			m_transformAttribute = "transform=\"translate(";
			m_transformAttribute += (m_originX);
			m_transformAttribute += (",");
			m_transformAttribute += (m_originY);
			m_transformAttribute += (")\"");
		}
        
		// Closing the outer group also closes the style group and text. The next element then
		// opens fresh groups under the new translate and the current clip, which gets a new id.
		CloseOuterGroup();
		OpenOuterGroup();
	}

    public override void Pie(double x1, double y1, double x2, double y2, double s, double arcLength) 
    {
		// The same as Arc, but the path is closed through the centre.
		string pathStr = arc(x1, y1, (x2 - x1), (y2 - y1), s, arcLength, true);
		OpenShapeGroup();

		string str = "<path d=\"";
		str += pathStr;
		str += "\"/>\n";
		m_writer.write(str);
    }

    public override void Polygon(zajZ[] lpPoints, int nCount) 
    {
		// Nothing is drawn for an empty point list.
		if (nCount < 1)
			return;
		// A polygon with fewer than 3 points and no stroke would show nothing, so it is skipped.
		if (JavaStringMethods.length(m_strokeColor) == 0 && nCount < 3)
			return;

		OpenShapeGroup();
		// Points are written as x,y pairs separated by spaces.
		string pathStr = "<polygon points=\"";
		for (int i = 0; i < nCount; i++) 
        {
			pathStr += zyuZ._toString(lpPoints[i].xT3Q);
			pathStr += ",";
			pathStr += zyuZ._toString(lpPoints[i].xU3Q);
			pathStr += " ";
		}
        
		pathStr += "\"/>\n";
		m_writer.write(pathStr);
	}

    public override void Polygon_Core(IntPoint[] lpPoints, int nCount) 
    {
		if (nCount < 1)
			return;
		if (JavaStringMethods.length(m_strokeColor) == 0 && nCount < 3)
			return;

		OpenShapeGroup();
		string str = "<polygon points=\"";
		for (int i = 0; i < nCount; i++) 
        {
			// Produces the same output as Polygon for integer points.
			str += zyuZ._toString<int>(lpPoints[i].xT3Q);
			str += ",";
			str += zyuZ._toString<int>(lpPoints[i].xU3Q);
			str += " ";
		}
        
		str += "\"/>\n";
		m_writer.write(str);
	}

    public override void Polyline(zajZ[] lpPoints, int nCount) 
    {
		// Unlike Polygon, there is no stroke check, so short polylines are written even without a
		// pen.
		if (nCount < 1)
			return;

		OpenShapeGroup();
		string pathStr = "<polyline points=\"";
		for (int i = 0; i < nCount; i++) 
        {
			pathStr += zyuZ._toString(lpPoints[i].xT3Q);
			pathStr += ",";
			pathStr += zyuZ._toString(lpPoints[i].xU3Q);
			pathStr += " ";
		}
        
		pathStr += "\"/>\n";
		m_writer.write(pathStr);
	}
	
    public override void Rectangle(double x1, double y1, double x2, double y2, bool inflateRect)
    {
		OpenShapeGroup();
		
        // Corners become x, y, width and height, written with default double formatting.
        string str = "<rect x=\"";
		str += x1;
		str += "\" y=\"";
		str += y1;
		str += "\" width=\"";
		str += (x2 - x1);
		str += "\" height=\"";
		str += (y2 - y1);
		str += "\"/>\n";
		
        m_writer.write(str);
	}

	/// <summary>
	/// Reads xCibQ and xEibQ as the top-left corner and xDibQ and xFibQ as the bottom-right, the
	/// same way the frame code uses them.
	/// </summary>
	public bool Rectangle(zbjZ lpRect) 
    {
		OpenShapeGroup();
		string str = "<rect x=\"";
		str += zyuZ._toString(lpRect.xCibQ);
		str += "\" y=\"";
		str += zyuZ._toString(lpRect.xEibQ);
		str += "\" width=\"";
		str += zyuZ._toString(lpRect.xDibQ - lpRect.xCibQ);
		str += "\" height=\"";
		str += zyuZ._toString(lpRect.xFibQ - lpRect.xEibQ);
		str += "\"/>\n";
		m_writer.write(str);
		// Always returns true.
		return true;
    }

    public override void Rectangle_Core(int x1, int y1, int x2, int y2)
    {
		Rectangle((double)x1, (double)y1, (double)x2, (double)y2);
    }
	
    public override void RoundRect_insideframe(double x1, double y1, double x2, double y2, double x3, double y3, 
			double t, int clr) 
    {
		LinePen pOldPen;
		LinePen pen = null;
		
        if (t <= 0)
			pOldPen = SelectPen(null);
		else 
        {
			pen = CreateInsideFramePen(t, clr);
			if (pen == null) 
				return;
			pOldPen = SelectPen(pen);
		}

		OpenShapeGroup();
		
        // The rectangle is inset by half the pen width on each side. For example, x1 0, x2 100 and
        // t 4 give x 2 and width 96.
        float c = (float)x1;
		c += (float)t / 2.0f;
        float d = (float)y1;
        d += (float)t / 2.0f;
        // The corner radius is x3 less half the pen width, then halved, because x3 is a corner
        // diameter.
        float rx = (float)x3;
        rx -= (float)t / 2f;
        rx /= 2f;

		string str = "<rect x=\"";
		
        str += c;
		str += "\" y=\"";
		str += d;
		str += "\" width=\"";
		str += (x2 - x1 - t);
		str += "\" height=\"";
		str += (y2 - y1 - t);
		str += "\" rx=\"";
		// Only rx is written, so SVG uses the same value for ry. For example, x3 10 and t 4 give
		// 4.
		str += rx;
		str += "\"/>\n";
		m_writer.write(str);
        
		SelectPen(pOldPen);
		if (pen != null)
			pen = null;
	}

    public override void RoundRect(double x1, double y1, double x2, double y2, double x3, double y3)
    {
		OpenShapeGroup();
		// x3 is halved into the corner radius, so 20 becomes 10, and SVG also uses it for ry.
		double rx = x3;
		rx /= 2f;
		string str = "<rect x=\"";
		str += x1;
		str += "\" y=\"";
		str += y1;
		str += "\" width=\"";
		str += (x2 - x1);
		str += "\" height=\"";
		str += (y2 - y1);
		str += "\" rx=\"";
		str += rx;
		str += "\"/>\n";
		m_writer.write(str);
    }

	/// <summary>
	/// A brush with the same colour and alpha as the current fill leaves the style group open. Any
	/// change closes the group, so the next shape reopens it with the new fill.
	/// </summary>
	public override FillBrush SelectBrush(FillBrush hBrush) 
    {
		// m_brush is set at once, so later code sees the new brush whether or not the group
		// changes.
		FillBrush oldBrush = m_brush;
		m_brush = hBrush;
		
        if (m_brush != null)
        {
			FillBrush brush = m_brush;
			// X4qq() supplies the colour and X3qq() the alpha, from 0 to 255.
			string color = convertColor(brush.X4qq());
			// This early return happens before m_brush is checked again, so m_brush still points
			// to the new brush.
			if (JavaStringMethods.equals(m_fillColor, color) && m_fillAlpha == m_brush.X3qq())
				return oldBrush;
            
			m_fillAlpha = m_brush.X3qq();
            
			m_fillColor = color;
			CloseStyleGroup();
		}
        else 
        {
			// Deselecting closes the group only when a fill was set.
			if (JavaStringMethods.length(m_fillColor) != 0)
				CloseStyleGroup();
			m_fillColor = "";
		}

		return oldBrush;
    }

	public override zbjZ SelectClipRect(zbjZ hLanvevex) 
    {
		// The previous clip is returned in every case, so callers can restore it.
		zbjZ oldLanvevex = m_clipRect;

		// Clearing a clip that is already clear does nothing, which avoids reopening the outer
		// group for no reason.
		if (hLanvevex == null) 
        {
			if (m_clipRect == null)
				return null;
			
            m_clipRect = null;
			CloseOuterGroup();
			OpenOuterGroup();
		}
        else 
        {
			if (m_clipRect != null)
				m_clipRect = null;
			
            // The rectangle is copied, so later changes to the caller's object do not affect the
            // clip.
            m_clipRect = new zbjZ(hLanvevex);
			// Reopening writes a new clipPath with the next id, even when the rectangle is the
			// same as before.
			CloseOuterGroup();
			OpenOuterGroup();
		}

		return oldLanvevex;
    }

	public override LinePen SelectPen(LinePen hPen) 
    {
		// As in SelectBrush, m_pen changes at once even when the group stays open.
		LinePen oldPen = m_pen;
		m_pen = hPen;
        
		if (m_pen != null)
        {
			LinePen pen = m_pen;
			// X4qq() gives the colour, XGCq() the width, X3qq() the alpha and Xzpbq() the
			// round-join flag.
			string color = convertColor(pen.X4qq());
			// The style group is reopened only when colour, width, alpha or join actually differ.
			if (JavaStringMethods.equals(m_strokeColor, color) && m_strokeWidth == pen.XGCq() && m_strokeAlpha == pen.X3qq() && m_bRoundJoin == pen.Xzpbq())
				return oldPen;
            
			m_strokeWidth = pen.XGCq();
			m_strokeAlpha = pen.X3qq();
            
			m_strokeColor = color;
            
			m_bRoundJoin = pen.Xzpbq();
            
			CloseStyleGroup();
		}
        
        else 
        {
			if (JavaStringMethods.length(m_strokeColor) != 0)
				CloseStyleGroup();
			// Resets the stroke state to the constructor's defaults.
			m_strokeColor = "";
			m_strokeWidth = 1;
			m_strokeAlpha = 255;
			m_bRoundJoin = false;
		}

		return oldPen;
    }
    
	public override OZCFont SelectFont(OZCFont hFont) 
    {
		// The base call runs first, so xC2Q already describes the new font below.
		OZCFont oldFont = base.SelectFont(hFont);
        
		// A null font keeps the current attributes, so text keeps using the last font.
		if (hFont != null) 
        {
			string str;
			if (xC2Q == null)
				str = "";
			else 
            {
				str = "font-family=\"";
				string font = "";
				font = xC2Q.getName();
				// xL2Q.Lookup replaces the name when xL2Q is set.
				if (xL2Q != null) 
					font = xL2Q.Lookup(font);
				
                font = OZCFont.s_getInternalFontName(font, xC2Q.XrDq());
				str += (font);
				str += ("\" font-size=\"");
				// The size is written as an integer.
				str += zyuZ._toString<int>(xC2Q.getSize());
               
                // XjDq() selects the style: 2 is italic, 1 is bold, 3 is both, and anything else
                // is neither.
                if (xC2Q.XjDq() == 2)
					str += "\" font-style=\"italic\"";
				
                else if (xC2Q.XjDq() == 1) 
					str += "\" font-weight=\"bold\"";
				
                else if (xC2Q.XjDq() == 3) 
					str += "\" font-style=\"italic\" font-weight=\"bold\"";
				
                else 
					str += "\"";
                
				// A font change closes only the text element. The style group holds just the
				// colour, so it can stay open.
				if (this.m_fontAttributes.CompareTo(str) != 0)
				{
					CloseText();
					this.m_fontAttributes = str;
				}
			}
		}

		return oldFont;
    }

	public override int SetTextColor(int crColor) 
    {
		int nPreviousColor = base.SetTextColor(crColor);
		// The colour is stored as #rrggbb. An unchanged colour returns before any state changes.
		string token = convertColor(crColor);
        
		// In C#, == on strings compares their values, so an equal colour built as a new string
		// still counts as unchanged.
		if (m_textColor == token) 
            return nPreviousColor;
        
		m_textColor = token;
		// The style group is closed only when the base reports a real colour change. xD2Q is
		// compared against the previous colour.
		if (nPreviousColor != xD2Q) 
			CloseStyleGroup();
        
		return nPreviousColor;
 	}

	public override void drawArc(double x1, double y1, double x2, double y2, int s, int arcLength, double thick, int c, int alpha) 
    {
		if (thick <= 0) 
			return;

		// Pen and brush share colour c, so the band is filled and outlined in the same colour.
		LinePen logPen = CreateCoreLinePen(1, c);
		FillBrush logBrush = CreateBrush(c); 
        
		FillBrush pOldBrush = SelectBrush(logBrush);
		LinePen pOldPen = SelectPen(logPen);

		double startAngle = s * Math.PI / 180.0;
		double arcAngle = arcLength * Math.PI / 180.0;
		string pathStr = arc2(x1, y1, (x2 - x1), (y2 - y1), startAngle, arcAngle, thick);

		OpenShapeGroup();

		string str = "<path d=\"";
		str += pathStr;
       
		// Opacity is written only below 255.
		if (alpha < 255) 
        {
			str += "\" opacity=\"";
			str += zyuZ._toString(alpha / 255.0);
		}
        
		str += "\"/>\n";
		m_writer.write(str);

		// Restores the caller's selections, which may close this group.
		SelectBrush(pOldBrush);
		SelectPen(pOldPen);
	}

    public override void drawArc2(double x1, double y1, double x2, double y2, int s, int arcLength, double thick, int c) 
    {
		if (thick <= 0)
			return;
		// A non-positive span draws nothing.
		if (arcLength <= 0)
			return;

		// A pen that cannot be created stops the call before anything is selected.
		LinePen logPen = CreateLinePen(1, c);
		if (logPen == null)
			return;

		// With a null brush, the ring or arc is drawn as an outline only.
		FillBrush pOldBrush = SelectBrush(null);
		LinePen pOldPen = SelectPen(logPen);

		// A full circle with a fractional thickness t is drawn as two ellipses. The inner one is
		// inset by t × size / 2 on each side. For example, t 0.2 on a box 100 wide insets it by
		// 10.
		if (thick != 0 && thick != 1 && arcLength >= 360)
        {
			double diffX = x2 - x1;
			double diffY = y2 - y1;
			// The outer outline is drawn first, then the inset inner one, both with the 1-unit
			// pen.
			Ellipse(x1, y1, x2, y2);
        
			Ellipse((x1 + diffX * thick / 2.0), (y1 + diffY * thick / 2.0), (x2 - diffX * thick / 2.0),
					(y2 - diffY * thick / 2.0));
            
			SelectBrush(pOldBrush);
			SelectPen(pOldPen);
			if (logPen != null)
				logPen = null;
            
			return;
		}

		// Other cases go to interalArc2 at full opacity, so no opacity attribute is written.
		interalArc2(new zbjZ(x1, y1, x2, y2), s, arcLength, thick, 255);

		SelectBrush(pOldBrush);
		SelectPen(pOldPen);
		if (logPen != null)
			logPen = null;
	}

	/// <summary>
	/// t selects the shape: 0 is an open arc, 1 is a pie (or a full ellipse at 360 degrees), and
	/// anything else is a ring whose inner radius is reduced by the fraction t.
	/// </summary>
	private void interalArc2(zbjZ r, int s, int arcLength, double t, int alpha) 
    {
		// Degrees to radians. 360 becomes 2π, which arc and arc3 split into halves.
		double start = s * Math.PI / 180.0;
		double arc = arcLength * Math.PI / 180.0;

		string pathStr = "";
		if (t == 0) 
        {
			pathStr = (this.arc(r.xCibQ, r.xEibQ, (r.xDibQ - r.xCibQ), (r.xFibQ - r.xEibQ), start, arc, false));
		}
        else if (t == 1)
        {
			if (arcLength >= 360)
            {
				// A full pie is written as a plain ellipse and returns before the path element.
				Ellipse(r.xCibQ, r.xEibQ, r.xDibQ, r.xFibQ);
				return;
			}
            
			pathStr = (this.arc(r.xCibQ, r.xEibQ, (r.xDibQ - r.xCibQ), (r.xFibQ - r.xEibQ), start, arc, true));
		}
        else
			pathStr = (this.arc3(r.xCibQ, r.xEibQ, (r.xDibQ - r.xCibQ), (r.xFibQ - r.xEibQ), start, arc, t));

		OpenShapeGroup();

		string token = "<path d=\"";
		token += pathStr;
		if (alpha < 255) 
        {
			token += "\" opacity=\"";
			token += (alpha / 255.0f);
		}
        
		token += "\"/>\n";
		m_writer.write(token);
	}

	public override void drawDashLine(double sx, double sy, double ex, double ey, double dash, double gap, double thick,
			int c) 
    {
		// A non-positive thickness draws nothing. Otherwise the work goes to DashLineDrawer, with
		// this surface passed in.
		if (thick <= 0) 
			return;
		DashLineDrawer.DrawDashLine2(this, sx, sy, ex, ey, dash, gap, thick, c);
	}

    public override void drawImage_(BufferedImage image, string imageURL, int x, int y, int cx, int cy, int src, int src2, int cxSrc, int cySrc) 
    {
        string strURL = imageURL;
        // The URL is trimmed at both ends before any test.
        strURL = zyuZ.TrimLeft(strURL);
        strURL = zyuZ.TrimRight(strURL);

        string szUrl = strURL;
		zkjZ pRA = m_resourceAccessor;
		if (pRA != null)
        {
            OZURLInfo ourl = new OZURLInfo();
            // ProcessOZURL may rewrite szUrl through ref and fills ourl. Its result picks one of
            // the branches below.
            int ret = pRA.ProcessOZURL(ref szUrl, ourl);
			// An item loaded from a package is always fetched as binary and embedded. The OZURL
			// result is ignored in that case.
			if (pRA.CheckFromOZP(szUrl))
				ret = 3;
            
			// Result 6 gives a URL built from a base and a path. Result 4 keeps szUrl as returned.
			// All other results try to embed the bytes.
			if (ret == 6)
            {
				szUrl = ourl.xGlbQ + ourl.XNFq();
			} 
            else if (ret != 4) 
            {
				ByteArrayStream s_bin = null;
				// An empty URL skips the fetch and leaves s_bin null.
				if (!zyuZ.IsEmpty(szUrl))
                {
					try 
                    {
						// Any exception leaves s_bin null, and the in-memory image is encoded
						// instead.
						pRA.GetItemBinary(ref szUrl, ref s_bin, false);
					}
                    catch (Exception) 
                    {
					}
				}
                
				if (s_bin != null)
                {
                    // The extension comes from ourl.xElbQ. For example, "a.b.png" gives "png", and
                    // a name without a dot keeps jpg.
                    string s_filename = ourl.xElbQ;
                    string ss = "jpg";
                    // Data URLs have no file name, so their extension defaults to jpg.
                    if (zyuZ._tcsnicmp(szUrl, "data:", 5) == 0)
                    {
                        ss = "jpg";
                    }
                    else
                    {
					    int pos = s_filename.LastIndexOf('.');

					    if (pos > -1)
						    ss = zyuZ.right(s_filename, JavaStringMethods.length(s_filename) - pos - 1);
                    }
					bool bSaveOK = false;
					// BMP data is converted to a JPEG data URL. If conversion fails, the raw bytes
					// are embedded with a bmp media type.
					if (zyuZ.compareToIgnoreCase(ss, "bmp") == 0) 
					{
						try 
						{
							java.io.ByteArrayOutputStream bos = new java.io.ByteArrayOutputStream();
							BufferedImage imgTmp = g_LoadBMPImage(s_bin.XwCq());
							OZCImageCreator.CreateJPGFile(bos, imgTmp, 100);
							szUrl = "data:image/jpg;base64," + SvgSurface.imgEncCopy(bos.toByteArray());
							bSaveOK = true;
						} 
						catch (Exception) 
						{
							bSaveOK = false;
						}
					}
                    
					// Other extensions are embedded as raw bytes, with image/ plus the extension
					// as the media type.
					if (!bSaveOK)
						szUrl = "data:image/" + ss + ";base64," + SvgSurface.imgEncCopy(s_bin.XwCq());

					s_bin = null;
				} 
                else 
                {
					// When there are no bytes, the in-memory image is encoded as JPEG. If that
					// also fails, the URL becomes empty.
					try 
                    {
						java.io.ByteArrayOutputStream bos = new java.io.ByteArrayOutputStream();
						OZCImageCreator.CreateJPGFile(bos, image, 100);
						szUrl = "data:image/jpg;base64," + SvgSurface.imgEncCopy(bos.toByteArray());
					}
                    catch (Exception) 
                    {
						szUrl = "";
					}
				}
			}
		} 
        else 
        {
			// Without a resource accessor, the image gets an empty URL.
			szUrl = "";
		}

        //Check img url
        if (zyuZ._tcsnicmp(szUrl, "http", 4) == 0 &&zyuZ.compareToIgnoreCase(zyuZ.substr(szUrl, JavaStringMethods.length(szUrl)-4), ".bmp")==0)
        {
            java.io.ByteArrayOutputStream out1 = new java.io.ByteArrayOutputStream();
            common.io.http.OZMonikerFile moniker = new common.io.http.OZMonikerFile();
            try
            {
                moniker.open(szUrl);
                moniker.read(out1);

                BufferedImage imgTmp = g_LoadBMPImage(out1.toByteArray());
                java.io.ByteArrayOutputStream bos = new java.io.ByteArrayOutputStream();
                OZCImageCreator.CreateJPGFile(bos, imgTmp, 100);
                szUrl = "data:image/jpg;base64," + SvgSurface.imgEncCopy(bos.toByteArray());
            }
            catch (Exception)
            {
            }
            finally {
                // The moniker is closed whether or not the download succeeded.
                moniker.close();
            }            
        }

		// <image> and <use> are not allowed inside a text element and must not inherit shape fill,
		// so the style group is closed first.
		CloseStyleGroup();        
		// Only data URLs go into the shared table. The key includes the source size, because the
		// symbol's viewBox depends on it.
		if (m_defs != null && zyuZ._tcsnicmp(szUrl, "data:", 5) == 0)
        {
            string szUrlSrc = makeImageStr(szUrl, cxSrc, cySrc);
            string imgurl;
            if (m_defs.containsKey(szUrlSrc))
            {
                imgurl=m_defs.@get(szUrlSrc);
            }
            else
            {                
                // The counter lives on a shared singleton, so ids stay unique across all pages
                // that share the table.
                ViewerContext.XkSbq().xyedQ++;
                // For example, document 0, page 2 and counter 7 give svg_img_0_2_7.
                imgurl="svg_img_" + m_docIndex+"_"+m_pageIndex+"_"+ViewerContext.XkSbq().xyedQ;
                m_defs.put(szUrlSrc, imgurl);
            }
            // Only the map entry is recorded here; this method writes a use element and no symbol.
            m_writer.write("<use xlink:href=\"#");
            m_writer.write(imgurl);
		}
        else
        {            
            m_writer.write("<image preserveAspectRatio=\"none\" xlink:href=\"");
            // URLs that are not shared are escaped, and their quotes are replaced, before they go
            // into the href.
            m_writer.write(OZXmlUtil.convertREF(szUrl).Replace("\"", "&quot;"));
        }        
		// Position and size are written as integers.
		m_writer.write("\" x=\"");
		m_writer.write(zyuZ._toString<int>(x));
		m_writer.write("\" y=\"");
		m_writer.write(zyuZ._toString<int>(y));
		m_writer.write("\" width=\"");
		m_writer.write(zyuZ._toString<int>(cx));
		m_writer.write("\" height=\"");
		m_writer.write(zyuZ._toString<int>(cy));
		m_writer.write("\"/>\n");
	}

    /// <summary>
    /// Returns the body of a symbol whose viewBox is the source pixel size. With
    /// preserveAspectRatio none, the &lt;use&gt; width and height stretch it to fit.
    /// </summary>
    private string makeImageStr(string strURL, int cxSrc, int cySrc)
    {
        TextBuilder ss=new TextBuilder();
        // For example, a 200 by 100 source gives viewBox "0 0 200 100" and an image of that size
        // inside the symbol.
        ss.write(" preserveAspectRatio=\"none\" viewBox=\"0 0 ");
        ss.writeInt(cxSrc);
        ss.write(" ");
        ss.writeInt(cySrc);
        ss.write("\"><image xlink:href=\""); 
        ss.write(OZXmlUtil.convertREF(strURL).Replace("\"", "&quot;"));
        ss.write("\" width=\"");
        ss.writeInt(cxSrc);
        ss.write("\" height=\"");
        ss.writeInt(cySrc);
        ss.write("\"/></symbol>");
        return ss.XJnq();
    }
    
    private BufferedImage g_LoadBMPImage(byte[] array)
    {
        // Decoding is done by zBBZ.read. Both callers make this call inside a try block and catch
        // its failures.
        BufferedImage image = zBBZ.read(array);
        return image;
    }   

	public override void drawLine_insideframe(double sx, double sy, double ex, double ey, double thick, double dash,
			double gap, int c) 
    {
		// Passes dash type 0.
		drawLine_insideframe2(sx, sy, ex, ey, thick, dash, gap, c, 0);
	}

	public override void drawLine_insideframe2(double sx, double sy, double ex, double ey, double t, double dash,
			double gap, int c, int lineDashType) 
    {
		if (t <= 0)
			return;

		// Lines one device pixel thick or thinner can use the plain dash routine when there is no
		// dash type. Thicker lines always go through the typed routine.
		int thickwidth = stoz(t);
		if (thickwidth <= 1) 
        {
			if (lineDashType == 0) 
            {
				DashLineDrawer.DrawDashLine2(this, sx, sy, ex, ey, dash, gap, t, c);
			} 
            else 
            {
				DashLineDrawer.DrawDashLine1_1(this, sx, sy, ex, ey, dash, gap, t, c, lineDashType);
			}
		}
        else
        {
			DashLineDrawer.DrawDashLine1_1(this, sx, sy, ex, ey, dash, gap, t, c, lineDashType);
		}
	}

    public override void drawOZImage(OZReportImage image, double x, double y, double cx, double cy, int imageStyle) 
    {
		// Nothing is drawn when the report image has no loaded bitmap.
		BufferedImage timg = image.Xygq();
		if (timg == null) 
			return;

		// Width and height are differences of rounded edges, so two images that share an edge also
		// share its rounded position.
		drawOZImage_(timg, image.XFDq(), zyuZ.UNIT_ROUND(x), zyuZ.UNIT_ROUND(y),
				zyuZ.UNIT_ROUND(x + cx) - zyuZ.UNIT_ROUND(x), zyuZ.UNIT_ROUND(y + cy) - zyuZ.UNIT_ROUND(y),
				image.XCDq(), image.XBDq(), imageStyle);
	}

    public override void drawPattern(int style, double cx, double cy, double ex, double ey, OZShapePolygon p, double size) 
    {
		int rtCount = 0;
		// The polygon is rounded to integers and closed before OZPatternPainter draws with this
		// surface.
		IntPoint[] rPoints = stoz_pp_close(p.XkJq(), p.getSize(), ref rtCount);

		DevicePolygon polygon = new DevicePolygon(rPoints, rtCount);
		OZPatternPainter.drawPattern(this, style, zyuZ.UNIT_ROUND(cx), zyuZ.UNIT_ROUND(cy), zyuZ.UNIT_ROUND(ex), zyuZ.UNIT_ROUND(ey),
				polygon, zyuZ.UNIT_ROUND(size));
	}

    /// <summary>
    /// Rounds the points to integers and appends the first point when the polygon is not already
    /// closed. rtCount returns the new length. This needs nCount &gt;= 1, since src[0] and
    /// src[nCount - 1] are read.
    /// </summary>
    private IntPoint[] stoz_pp_close(zajZ[] src, int nCount, ref int rtCount) 
    {
		rtCount = nCount;
		// An already closed polygon keeps its length. For example, 4 points ending at the first
		// point stay 4, while 3 open points become 4.
		if (src[0].xT3Q == src[nCount - 1].xT3Q && src[0].xU3Q == src[nCount - 1].xU3Q) 
        {
			IntPoint[] rt = new IntPoint[nCount];
			for (int i = 0; i < nCount; i++) 
            {
				rt[i] = new IntPoint();
				rt[i].xT3Q = zyuZ.UNIT_ROUND(src[i].xT3Q);
				rt[i].xU3Q = zyuZ.UNIT_ROUND(src[i].xU3Q);
			}
			return rt;
		}
        
		rtCount++;
		IntPoint[] rt2 = new IntPoint[nCount + 1];

		for (int i = 0; i < nCount; i++) 
        {
			rt2[i] = new IntPoint();
			rt2[i].xT3Q = zyuZ.UNIT_ROUND(src[i].xT3Q);
			rt2[i].xU3Q = zyuZ.UNIT_ROUND(src[i].xU3Q);
		}
		rt2[nCount] = new IntPoint();
		rt2[nCount].xT3Q = rt2[0].xT3Q;
		rt2[nCount].xU3Q = rt2[0].xU3Q;
        
		return rt2;
	}

    public override double drawReturnLine(double sx, double sy, double ex, double ey, double dash, double gap,
			double curLength)
    {
        return DashLineDrawer.DrawDashLine3(this, sx, sy, ex, ey, dash, gap, curLength);
    }

    public override void drawThinLine(double sx, double sy, double ex, double ey, double t, double dash, double gap,
			int c) 
    {
		if (t <= 0)
			return;

		DashLineDrawer.DrawDashLine2(this, sx, sy, ex, ey, dash, gap, t, c);
	}

    public override void fillArc2(double x1, double y1, double x2, double y2, int s, int arcLength, double t, int c,
			int alpha) 
    {
		// A negative t draws nothing, but 0 is allowed and gives an open arc.
		if (t < 0)
			return;
		if (arcLength <= 0)
			return;
		// An arc box with zero area is skipped.
		if ((x2 - x1) * (y2 - y1) == 0)
			return;

		FillBrush logBrush = null;
		// t = 0 draws an outline only, so no brush is created. Any positive t fills.
		if (t > 0) 
        {
			logBrush = CreateSolidBrush(c);
			if (logBrush == null) 
				return;
		}

		// The 1-unit pen in colour c outlines the shape in every case.
		LinePen logPen = CreateLinePen(1, c);
		if (logPen == null)
			return;

		FillBrush pOldBrush = SelectBrush(logBrush);
		LinePen pOldPen = SelectPen(logPen);

		interalArc2(new zbjZ(x1, y1, x2, y2), s, arcLength, t, alpha);

		SelectBrush(pOldBrush);
		SelectPen(pOldPen);
		if (logBrush != null)
			logBrush = null;
	}

	/// <summary>
	/// Draws a cell frame. Modes 1, 2 and 3 place the border inside, centred on, and outside the
	/// box. Each side is split into bar rectangles for multi-line styles. Corners with a radius are
	/// then drawn as filled curve paths, and their sides are clipped out of the straight-line pass.
	/// </summary>
	public override void paintFrame(int mode, double x, double y, double w, double h, OZBorderThick left, OZBorderThick top, OZBorderThick right, 
    		OZBorderThick bottom, OZStrokeDash left_Dash, OZStrokeDash top_Dash, OZStrokeDash right_Dash, OZStrokeDash bottom_Dash, double left_DashOffset,
			double top_DashOffset, double right_DashOffset, double bottom_DashOffset, int frame_l, int frame_t, 
            int frame_r, int frame_b, OZBorderRadius round_lt, OZBorderRadius round_rt, OZBorderRadius round_rb, OZBorderRadius round_lb) 
    {
		double iT = 0, iL = 0, iB = 0, iR = 0;
		// XGCq() gives each side's total thickness, and 0 means the side is absent.
		iT = top.XGCq();
		iL = left.XGCq();
		iB = bottom.XGCq();
		iR = right.XGCq();
        
		double xx = x;
		double yy = y;
		double xw = x + w;
		double yh = y + h;
		// Each list gets the whole side rectangle at index 0 and, for multi-line styles, one
		// rectangle per bar after it.
		OZList<zbjZ> top_drawing_Rects = new OZList<zbjZ>();
		OZList<zbjZ> left_drawing_Rects = new OZList<zbjZ>();
		OZList<zbjZ> bottom_drawing_Rects = new OZList<zbjZ>();
		OZList<zbjZ> right_drawing_Rects = new OZList<zbjZ>();
		double all_width = 0;
		double all_height = 0;
		// Adds 0.2 to outer edges so that neighbouring borders overlap slightly instead of leaving
		// a hairline gap.
		double correctValue = 0.200;

		zbjZ r;
		zbjZ rect;
		zbjZ rect2;
		zbjZ rect3;
		zbjZ rect4;
		zbjZ rect5;
		zbjZ rect6;
		zbjZ rect7;
		zbjZ rect8;
        
		int nOptions = mode;
		switch (nOptions) 
        {
			case 1: {
				// Mode 1 keeps the border inside the box. For example, x 0, w 100, iT 2 and a
				// right side present give a top strip from 0,0 to 100.2,2.
				if (iT > 0)
                {
					r = new zbjZ();
					r.SetRect(xx, yy, xw + ((iR != 0) ? correctValue : 0), yy + iT);
					CalcTopFrame(top_drawing_Rects, r, top);
				}

				if (iL > 0)
                {
					r = new zbjZ();
					r.SetRect(xx, yy, xx + iL, yh + ((iB != 0) ? correctValue : 0));
					CalcLeftFrame(left_drawing_Rects, r, left);
				}

				if (iB > 0) 
                {
					r = new zbjZ();
					r.SetRect(xx, yh - iB + correctValue, xw + ((iR != 0) ? correctValue : 0), yh + correctValue);
					CalcBottomFrame(bottom_drawing_Rects, r, bottom);
				}

				if (iR > 0)
                {
					r = new zbjZ();
					r.SetRect(xw - iR + correctValue, yy, xw + correctValue, yh + ((iB != 0) ? correctValue : 0));
					CalcRightFrame(right_drawing_Rects, r, right);
				}
				// all_width and all_height are the overall frame size, used below to cap the
				// radii.
				all_width = (xw + ((iR != 0) ? correctValue : 0)) - xx;
				all_height = (yh + ((iB != 0) ? correctValue : 0)) - yy;
				break;
			}
            
			case 2:
            {
				// Mode 2 centres each border on the box edge, half inside and half outside, then
				// shifts every strip by 0.1. For example, x 0 and iL 2 put the left strip from -1
				// to 1 before the shift.
				if (iT > 0)
                {
					rect = new zbjZ();
					rect.SetRect((xx - iL / 2), (yy - iT / 2), (xw + iR - iR / 2), (yy + iT - iT / 2));
					rect.OffsetRect(correctValue / 2, correctValue / 2);
					CalcTopFrame(top_drawing_Rects, rect, top);
				}
		
				if (iL > 0) 
                {
					rect2 = new zbjZ();
					rect2.SetRect((xx - iL / 2), (yy - iT / 2), (xx + iL - iL / 2), (yh + iB - iB / 2));
					rect2.OffsetRect(correctValue / 2, correctValue / 2);
					CalcLeftFrame(left_drawing_Rects, rect2, left);
				}

				if (iB > 0) {
					rect3 = new zbjZ();
					rect3.SetRect((xx - iL / 2), (yh - iB / 2), (xw + iR - iR / 2), (yh + iB - iB / 2));
					rect3.OffsetRect(correctValue / 2, correctValue / 2);
					CalcBottomFrame(bottom_drawing_Rects, rect3, bottom);
				}

				if (iR > 0)
                {
					rect4 = new zbjZ();
					rect4.SetRect((xw - iR / 2), (yy - iT / 2), (xw + iR - iR / 2), (yh + iB - iB / 2));
					rect4.OffsetRect(correctValue / 2, correctValue / 2);
					CalcRightFrame(right_drawing_Rects, rect4, right);
				}
				all_width = (xw + iR - iR / 2) - (xx - iL / 2);
				all_height = (yh + iB - iB / 2) - (yy - iT / 2);
				break;
			}

			case 3:
            {
				// Mode 3 places the border outside the box, reaching 0.2 back inside so that it
				// overlaps the box edge.
				if (iT > 0)
                {
					rect5 = new zbjZ();
					rect5.SetRect((xx - ((iL != 0) ? (iL - correctValue) : 0)), (yy - ((iT != 0) ? (iT - correctValue) : 0)), xw + iR, yy + correctValue);
					CalcTopFrame(top_drawing_Rects, rect5, top);
				}

				if (iL > 0) 
                {
					rect6 = new zbjZ();
					rect6.SetRect((xx - ((iL != 0) ? (iL - correctValue) : 0)), (yy - ((iT != 0) ? (iT - correctValue) : 0)), xx + correctValue, yh + iB);
					CalcLeftFrame(left_drawing_Rects, rect6, left);
				}

				if (iB > 0) 
                {
					rect7 = new zbjZ();
					rect7.SetRect((xx - ((iL != 0) ? (iL - correctValue) : 0)), yh, xw + iR, yh + iB);
					CalcBottomFrame(bottom_drawing_Rects, rect7, bottom);
				}

				if (iR > 0)
                {
					rect8 = new zbjZ();
					rect8.SetRect(xw, (yy - ((iT != 0) ? (iT - correctValue) : 0)), xw + iR, yh + iB);
					CalcRightFrame(right_drawing_Rects, rect8, right);
				}
				all_width = xw + iR - xx + ((iL != 0) ? (iL - correctValue) : 0);
				all_height = yh + iB - yy + ((iT != 0) ? (iT - correctValue) : 0);
				break;
			}

			// An unknown mode draws nothing.
			default:
				return;
		}

		// The Arrange calls trim the inner bars of each list in place. They return the inset
		// limits used by the corners below.
		OZList<zajZ> Inset_InsideTop = null;
		OZList<zajZ> Inset_InsideLeft = null;
		OZList<zajZ> Inset_InsideBottom = null;
		OZList<zajZ> Inset_InsideRight = null;
		if (iT > 0)
			Inset_InsideTop = ArrangeHorizontalMultiFrame(top_drawing_Rects, left_drawing_Rects, right_drawing_Rects, left_Dash, right_Dash);
        
		if (iL > 0)
			Inset_InsideLeft = ArrangeVerticalMultiFrame(left_drawing_Rects, top_drawing_Rects, bottom_drawing_Rects, top_Dash, bottom_Dash);
        
		if (iB > 0)
			Inset_InsideBottom = ArrangeHorizontalMultiFrame(bottom_drawing_Rects, left_drawing_Rects, right_drawing_Rects, left_Dash, right_Dash);
        
		if (iR > 0)
			Inset_InsideRight = ArrangeVerticalMultiFrame(right_drawing_Rects, top_drawing_Rects, bottom_drawing_Rects, top_Dash, bottom_Dash);

		double round_lt_w = round_lt.GetWidth();
		double round_lb_w = round_lb.GetWidth();
		double round_rt_w = round_rt.GetWidth();
		double round_rb_w = round_rb.GetWidth();
		double round_lt_h = round_lt.GetHeight();
		double round_lb_h = round_lb.GetHeight();
		double round_rt_h = round_rt.GetHeight();
		double round_rb_h = round_rb.GetHeight();
        
		// A corner with no height is not treated as round.
		if (round_lt_h <= 0)
			round_lt_w = 0;
		if (round_lb_h <= 0)
			round_lb_w = 0;
		if (round_rt_h <= 0)
			round_rt_w = 0;
		if (round_rb_h <= 0)
			round_rb_w = 0;

		if (round_lt_w > 0) 
        {
			// Rounding is kept only for a single solid line on each side that touches the corner.
			// Multi-line and dashed sides fall back to square corners.
			if (iL > 0 || iT > 0) 
            {
				if (iL > 0)
                {
					if (left_drawing_Rects.GetCount() != 1 || left_Dash.GetInnerDashArray(0) != null) 
						round_lt_w = 0;
				}
				if (iT > 0 && (top_drawing_Rects.GetCount() != 1 || top_Dash.GetInnerDashArray(0) != null)) 
					round_lt_w = 0;
			} 
            else
            {
				round_lt_w = 0;
			}
		}

		if (round_lb_w > 0)
        {
			if (iL > 0 || iB > 0)
            {
				if (iL > 0)
                {
					if (left_drawing_Rects.GetCount() != 1 || left_Dash.GetInnerDashArray(0) != null)
						round_lb_w = 0;
				}
				if (iB > 0 && (bottom_drawing_Rects.GetCount() != 1 || bottom_Dash.GetInnerDashArray(0) != null))
					round_lb_w = 0;
			}
            else
            {
				round_lb_w = 0;
			}
		}

		if (round_rt_w > 0)
        {
			if (iR > 0 || iT > 0)
            {
				if (iR > 0)
                {
					if (right_drawing_Rects.GetCount() != 1 || right_Dash.GetInnerDashArray(0) != null)
						round_rt_w = 0;
				}
				if (iT > 0 && (top_drawing_Rects.GetCount() != 1 || top_Dash.GetInnerDashArray(0) != null))
					round_rt_w = 0;
			}
            else
            {
				round_rt_w = 0;
			}
		}

		if (round_rb_w > 0)
        {
			if (iR > 0 || iB > 0)
            {
				if (iR > 0)
                {
					if (right_drawing_Rects.GetCount() != 1 || right_Dash.GetInnerDashArray(0) != null)
						round_rb_w = 0;
				}
				if (iB > 0 && (bottom_drawing_Rects.GetCount() != 1 || bottom_Dash.GetInnerDashArray(0) != null))
					round_rb_w = 0;
			}
            else
            {
				round_rb_w = 0;
			}
		}

		if (round_lt_w > 0)
        {
			// Radii are capped at the overall frame size.
			if (all_width < round_lt_w)
				round_lt_w = all_width;

			if (all_height < round_lt_h)
				round_lt_h = all_height;
		}
        else
        {
			round_lt_h = 0;
		}
        
		if (round_lb_w > 0) 
        {
			if (all_width < round_lb_w)
				round_lb_w = all_width;

			if (all_height < round_lb_h)
				round_lb_h = all_height;
		}
        else
        {
			round_lb_h = 0;
		}

		if (round_rt_w > 0)
        {
			if (all_width < round_rt_w)
				round_rt_w = all_width;

			if (all_height < round_rt_h)
				round_rt_h = all_height;
		} 
        else
        {
			round_rt_h = 0;
		}

		if (round_rb_w > 0) 
        {
			if (all_width < round_rb_w)
				round_rb_w = all_width;

			if (all_height < round_rb_h)
				round_rb_h = all_height;
		} 
        else
        {
			round_rb_h = 0;
		}

		// When two radii on the same side add up to more than the side, the smaller radius is kept
		// and the other fills the rest. When both exceed half, each becomes half. For example, on
		// a width of 100 with 30 and 80, the 80 is cut to 70.
		if (round_lt_w + round_rt_w > all_width)
        {
			if (round_lt_w < all_width / 2)
				round_rt_w = all_width - round_lt_w;
			else if (round_rt_w < all_width / 2)
				round_lt_w = all_width - round_rt_w;
			else {
				round_lt_w = all_width / 2;
				round_rt_w = all_width - round_lt_w;
			}
		}

		// The same rule applied to the left side, using the two left heights.
		if (round_lt_h + round_lb_h > all_height) 
        {
			if (round_lt_h < all_height / 2)
				round_lb_h = all_height - round_lt_h;
			else
            {
				if (round_lb_h < all_height / 2) 
					round_lt_h = all_height - round_lb_h;
				else
                {
					round_lt_h = all_height / 2;
					round_lb_h = all_height - round_lt_h;
				}
			}
		}

		// The same rule along the bottom edge, checked with the left radius first.
		if (round_rb_w + round_lb_w > all_width)
        {
			if (round_lb_w < all_width / 2)
				round_rb_w = all_width - round_lb_w;
			else
            {
				if (round_rb_w < all_width / 2)
					round_lb_w = all_width - round_rb_w;
				else
                {
					round_rb_w = all_width / 2;
					round_lb_w = all_width - round_rb_w;
				}
			}
		}

		// The same rule down the right side, checked with the top radius first.
		if (round_rb_h + round_rt_h > all_height)
        {
			if (round_rt_h < all_height / 2)
            {
				round_rb_h = all_height - round_rt_h;
			}
            else
            {
				if (round_rb_h < all_height / 2)
					round_rt_h = all_height - round_rb_h;
				else
                {
					round_rb_h = all_height / 2;
					round_rt_h = all_height - round_rb_h;
				}
			}
		}

		// The clip removes the rounded corners from the square side strokes drawn below. It is
		// closed again with clipEndFrame.
		if (round_lt_w > 0 || round_lb_w > 0 || round_rt_w > 0 || round_rb_w > 0) 
			_clipStartFrame(xx, yy, xw, yh, iT, iL, iB, iR, all_width, all_height, top_drawing_Rects, left_drawing_Rects,
					bottom_drawing_Rects, right_drawing_Rects, round_lt_w, round_lb_w, round_rt_w, round_rb_w, round_lt_h, round_lb_h, round_rt_h, round_rb_h);
		
        // A side is drawn straight only when neither of its corners is rounded. Rounded sides are
        // drawn in full by the corner paths below.
        if (iL > 0 && round_lt_w == 0 && round_lb_w == 0) 
			DrawVerticalDashFrame(true, left_drawing_Rects, Inset_InsideLeft, left_Dash, Double.IsNaN(left_DashOffset) ? yy : left_DashOffset, frame_l);
		if (iR > 0 && round_rt_w == 0 && round_rb_w == 0)
			DrawVerticalDashFrame(false, right_drawing_Rects, Inset_InsideRight, right_Dash, Double.IsNaN(right_DashOffset) ? yy : right_DashOffset, frame_r);
		if (iT > 0 && round_lt_w == 0 && round_rt_w == 0)
			DrawHorizontalDashFrame(true, top_drawing_Rects, Inset_InsideTop, top_Dash, Double.IsNaN(top_DashOffset) ? xx : top_DashOffset, frame_t);
		if (iB > 0 && round_lb_w == 0 && round_rb_w == 0)
			DrawHorizontalDashFrame(false, bottom_drawing_Rects, Inset_InsideBottom, bottom_Dash, Double.IsNaN(bottom_DashOffset) ? xx : bottom_DashOffset, frame_b);

		// Closes the group left open by _clipStartFrame before the corner paths are drawn, so the
		// corner pieces are not clipped.
		if (round_lt_w > 0 || round_lb_w > 0 || round_rt_w > 0 || round_rb_w > 0)
			clipEndFrame(null);

		bool bInnerCurve;
		double cornerX, cornerY, innerX, innerY, sideEndY, innerSideEndY, edgeEndX, innerEdgeEndX, clipX, clipY;
		zajZ inset;
		TextBuilder ss;
		string path;

		if (round_lt_w > 0) 
        {
			// With a left border, the corner takes its outer point from the top-left of the left
			// strip and innerX from the strip's right edge.
			if (iL > 0) 
            {
				r = left_drawing_Rects.GetAt(0);
				cornerX = r.xCibQ;
				cornerY = r.xEibQ;
				innerX = r.xDibQ;
				// Each corner path reaches halfway along the side when the opposite corner is also
				// rounded. Otherwise it covers the whole side.
				if (round_lb_w > 0)
                {
					if (round_lt_h < all_height / 2) 
                    {
						if (round_lb_h > all_height / 2)
							sideEndY = r.xFibQ - round_lb_h;
						else 
							sideEndY = cornerY + all_height / 2;
					} 
                    else 
						sideEndY = cornerY + round_lt_h;
				} 
                else 
					sideEndY = r.xFibQ;

				// innerY is the inner edge of the top strip. Without a top border it equals the
				// outer corner's y.
				if (iT > 0) 
                {
					r = top_drawing_Rects.GetAt(0);
					innerY = r.xFibQ;
					if (round_rt_w > 0) 
                    {
						if (round_lt_w < all_width / 2) 
                        {
							if (round_rt_w > all_width / 2) 
								edgeEndX = r.xDibQ - round_rt_w;
							else 
								edgeEndX = cornerX + all_width / 2;
						} 
                        else 
							edgeEndX = cornerX + round_lt_w;
					} 
                    else 
						edgeEndX = r.xDibQ;
				} 
                else 
                {
					innerY = cornerY;
					edgeEndX = cornerX + round_lt_w;
				}
			} 
            else 
            {
				// Without a left border, the top strip supplies the corner, and innerX equals the
				// outer x.
				r = top_drawing_Rects.GetAt(0);
				cornerX = r.xCibQ;
				cornerY = r.xEibQ;
				innerX = cornerX;
				innerY = r.xFibQ;
				if (round_rt_w > 0) 
                {
					if (round_lt_w < all_width / 2)
                    {
						if (round_rt_w > all_width / 2) 
							edgeEndX = r.xDibQ - round_rt_w;
						else
							edgeEndX = cornerX + all_width / 2;
					} 
                    else 
						edgeEndX = cornerX + round_lt_w;
				} 
                else
					edgeEndX = r.xDibQ;
				sideEndY = cornerY + round_lt_h;
			}
			// The inner ends start equal to the outer ends and are pulled back to the inset limits
			// below.
			innerSideEndY = sideEndY;
			innerEdgeEndX = edgeEndX;

			if (iL > 0) 
            {
				// Entry 0 of a vertical inset list holds the top and bottom y limits. This corner
				// clamps against the limit that its side runs towards.
				inset = Inset_InsideLeft.GetAt(0);
				if (innerSideEndY > inset.xU3Q)
					innerSideEndY = inset.xU3Q;
			}
			if (iT > 0) 
            {
				// Entry 0 of a horizontal inset list holds the left and right x limits.
				inset = Inset_InsideTop.GetAt(0);
				if (innerEdgeEndX > inset.xU3Q)
					innerEdgeEndX = inset.xU3Q;
			}

			// Adds an inner curve only when the radius reaches past the border thickness on both
			// axes. Otherwise the inner corner stays square.
			bInnerCurve = cornerX + round_lt_w > innerX && cornerY + round_lt_h > innerY;
			ss = new TextBuilder();
			// The path runs from the end of the side to the curve, round the corner, along the top
			// edge, and back along the inner edges. With only 2-wide left and top borders, radius
			// 10 and mode 1 on a 100 by 100 box, it starts M 0 100, L 0 10, Q to 10 0, then L 100
			// 0.
			ss.write("<path d=\"");
			ss.write(" M " + zyuZ._toString(cornerX) + " " + zyuZ._toString(sideEndY));
			ss.write(" L " + zyuZ._toString(cornerX) + " " + zyuZ._toString(cornerY + round_lt_h));
			ss.write(" Q " + zyuZ._toString(cornerX) + " " + zyuZ._toString(cornerY) + " " + zyuZ._toString(cornerX + round_lt_w) + " " + zyuZ._toString(cornerY));
			ss.write(" L " + zyuZ._toString(edgeEndX) + " " + zyuZ._toString(cornerY));
			ss.write(" L " + zyuZ._toString(zyuZ.__max(innerEdgeEndX, innerX)) + " " + zyuZ._toString(innerY));
			if (bInnerCurve)
            {
				ss.write(" L " + zyuZ._toString(zyuZ.__min(innerEdgeEndX, cornerX + round_lt_w)) + " " + zyuZ._toString(innerY));
				ss.write(" Q " + zyuZ._toString(innerX) + " " + zyuZ._toString(innerY) + " " + zyuZ._toString(innerX) + " " + zyuZ._toString(zyuZ.__min(innerSideEndY, cornerY + round_lt_h)));
				ss.write(" L " + zyuZ._toString(innerX) + " " + zyuZ._toString(innerSideEndY));
			}
            else 
            {
				ss.write(" L " + zyuZ._toString(innerX) + " " + zyuZ._toString(innerY));
				if (innerSideEndY >= innerY)
					ss.write(" L " + zyuZ._toString(innerX) + " " + zyuZ._toString(innerSideEndY));
			}
			ss.write(" z");
			ss.write(" \"/>\n");
			path = ss.XJnq();

			// When two differently coloured sides meet at a corner, the same path is filled twice.
			// Each fill is clipped to a triangle split along the corner's diagonal, so each side
			// keeps its own colour.
			if (iL > 0 && iT > 0)
            {
				// The clip triangles join the outer corner, a point on the diagonal, and each
				// side's end. For example, corner 0,0, inner corner 2,2 and both ends at 100 give
				// a diagonal point of 100,100. The left colour is then clipped to 0,0, 100,100,
				// 0,100 and the top colour to 0,0, 100,100, 100,0.
				clipX = edgeEndX;
				clipY = sideEndY;
				if (innerY != cornerY)
                {
					// Finds where the diagonal from the outer corner through the inner corner
					// crosses the end of the side. If that point lies beyond the end of the edge,
					// it is clamped to the edge end instead.
					clipX = cornerX + (innerX - cornerX) * (sideEndY - cornerY) / (innerY - cornerY);
					if (clipX < edgeEndX) 
                    {
						clipX = edgeEndX;
						if (innerX != cornerX)
							clipY = cornerY + (innerY - cornerY) * (edgeEndX - cornerX) / (innerX - cornerX);
					}
				}
                
				Clip3PointStart(cornerX, cornerY, clipX, clipY, cornerX, sideEndY);
				FillPath(path, frame_l);
				// Closes the group opened by Clip3PointStart.
				m_writer.write("</g>\n");
				Clip3PointStart(cornerX, cornerY, clipX, clipY, edgeEndX, cornerY);
				FillPath(path, frame_t);
				m_writer.write("</g>\n");
			} 
            else if (iT > 0)
            {
				// With only one border touching the corner, the path is filled once in that side's
				// colour.
				FillPath(path, frame_t);
			} 
            else if (iL > 0)
            {
				FillPath(path, frame_l);
			}
		}
        
		if (round_rt_w > 0) 
        {
			// The top-right corner mirrors the top-left one, with x decreasing along the top edge.
			if (iR > 0) 
            {
				r = right_drawing_Rects.GetAt(0);
				cornerX = r.xDibQ;
				cornerY = r.xEibQ;
				innerX = r.xCibQ;
				if (round_rb_w > 0) 
                {
					if (round_rt_h < all_height / 2)
                    {
						if (round_rb_h > all_height / 2)
							sideEndY = r.xFibQ - round_rb_h + 1;
						else 
							sideEndY = cornerY + all_height / 2 + 1;
					} 
                    else 
						sideEndY = cornerY + round_rt_h + 1;
				} 
                else 
					sideEndY = r.xFibQ;

				if (iT > 0) 
                {
					r = top_drawing_Rects.GetAt(0);
					innerY = r.xFibQ;
					if (round_lt_w > 0)
                    {
						if (round_rt_w < all_width / 2)
                        {
							if (round_lt_w > all_width / 2)
								edgeEndX = r.xCibQ + round_lt_w - 1;
							else 
								edgeEndX = cornerX - all_width / 2 - 1;
						} 
                        else 
							edgeEndX = cornerX - round_rt_w - 1;
					} 
                    else 
						edgeEndX = r.xCibQ;
				}
                else
                {
					innerY = cornerY;
					edgeEndX = cornerX - round_rt_w;
				}
			}
            else
            {
				r = top_drawing_Rects.GetAt(0);
				cornerX = r.xDibQ;
				cornerY = r.xEibQ;
				innerX = cornerX;
				innerY = r.xFibQ;
				if (round_lt_w > 0)
                {
					if (round_rt_w < all_width / 2)
                    {
						if (round_lt_w > all_width / 2)
							edgeEndX = r.xCibQ + round_lt_w - 1;
						else 
							edgeEndX = cornerX - all_width / 2 - 1;
					} 
                    else 
						edgeEndX = cornerX - round_rt_w - 1;
				} 
                else 
					edgeEndX = r.xCibQ;
				sideEndY = cornerY + round_rt_h;
			}
			innerSideEndY = sideEndY;
			innerEdgeEndX = edgeEndX;

			if (iR > 0) 
            {
				inset = Inset_InsideRight.GetAt(0);
				if (innerSideEndY > inset.xU3Q)
					innerSideEndY = inset.xU3Q;
			}
			if (iT > 0) 
            {
				inset = Inset_InsideTop.GetAt(0);
				if (innerEdgeEndX < inset.xT3Q)
					innerEdgeEndX = inset.xT3Q;
			}

			bInnerCurve = cornerX - round_rt_w < innerX && cornerY + round_rt_h > innerY;
			ss = new TextBuilder();
			ss.write("<path d=\"");
			ss.write(" M " + zyuZ._toString(cornerX) + " " + zyuZ._toString(sideEndY));
			ss.write(" L " + zyuZ._toString(cornerX) + " " + zyuZ._toString(cornerY + round_rt_h));
			ss.write(" Q " + zyuZ._toString(cornerX) + " " + zyuZ._toString(cornerY) + " " + zyuZ._toString(cornerX - round_rt_w) + " " + zyuZ._toString(cornerY));
			ss.write(" L " + zyuZ._toString(edgeEndX) + " " + zyuZ._toString(cornerY));
			ss.write(" L " + zyuZ._toString(zyuZ.__min(innerEdgeEndX, innerX)) + " " + zyuZ._toString(innerY));
			if (bInnerCurve) 
            {
				ss.write(" L " + zyuZ._toString(zyuZ.__max(innerEdgeEndX, cornerX - round_rt_w)) + " " + zyuZ._toString(innerY));
				ss.write(" Q " + zyuZ._toString(innerX) + " " + zyuZ._toString(innerY) + " " + zyuZ._toString(innerX) + " " + zyuZ._toString(zyuZ.__min(innerSideEndY, cornerY + round_rt_h)));
				ss.write(" L " + zyuZ._toString(innerX) + " " + zyuZ._toString(innerSideEndY));
			} 
            else 
            {
				ss.write(" L " + zyuZ._toString(innerX) + " " + zyuZ._toString(innerY));
				if (innerSideEndY >= innerY)
					ss.write(" L " + zyuZ._toString(innerX) + " " + zyuZ._toString(innerSideEndY));
			}
			ss.write(" z");
			ss.write(" \"/>\n");
			path = ss.XJnq();

			if (iR > 0 && iT > 0)
            {
				clipX = edgeEndX;
				clipY = sideEndY;
				if (innerY != cornerY) 
                {
					clipX = cornerX + (innerX - cornerX) * (sideEndY - cornerY) / (innerY - cornerY);
					if (clipX > edgeEndX)
                    {
						clipX = edgeEndX;
						if (innerX != cornerX)
							clipY = cornerY + (innerY - cornerY) * (edgeEndX - cornerX) / (innerX - cornerX);
					}
				}
                
				Clip3PointStart(cornerX, cornerY, clipX, clipY, cornerX, sideEndY);
				FillPath(path, frame_r);
				m_writer.write("</g>\n");
				Clip3PointStart(cornerX, cornerY, clipX, clipY, edgeEndX, cornerY);
				FillPath(path, frame_t);
				m_writer.write("</g>\n");
			} 
            else if (iT > 0)
            {
				FillPath(path, frame_t);
			} 
            else if (iR > 0)
            {
				FillPath(path, frame_r);
			}
		}

		// The bottom-right corner runs up the right side and left along the bottom edge.
		if (round_rb_w > 0) 
        {
			if (iR > 0)
            {
				r = right_drawing_Rects.GetAt(0);
				cornerX = r.xDibQ;
				cornerY = r.xFibQ;
				innerX = r.xCibQ;
				if (round_rt_w > 0) 
                {
					if (round_rb_h < all_height / 2) 
                    {
						if (round_rt_h > all_height / 2)
							sideEndY = r.xEibQ + round_rt_h;
						else
							sideEndY = cornerY - all_height / 2;
					} 
                    else 
						sideEndY = cornerY - round_rb_h;
				} 
                else 
					sideEndY = r.xEibQ;

				if (iB > 0)
                {
					r = bottom_drawing_Rects.GetAt(0);
					innerY = r.xEibQ;
					if (round_lb_w > 0) 
                    {
						if (round_rb_w < all_width / 2)
                        {
							if (round_lb_w > all_width / 2)
								edgeEndX = r.xCibQ + round_lb_w;
							else
								edgeEndX = cornerX - all_width / 2;
						} 
                        else 
							edgeEndX = cornerX - round_rb_w;
					} 
                    else 
						edgeEndX = r.xCibQ;
				}
                else
                {
					innerY = cornerY;
					edgeEndX = cornerX - round_rb_w;
				}
			}
            else
            {
				r = bottom_drawing_Rects.GetAt(0);
				cornerX = r.xDibQ;
				cornerY = r.xFibQ;
				innerX = cornerX;
				innerY = r.xEibQ;
				if (round_lb_w > 0) 
                {
					if (round_rb_w < all_width / 2)
                    {
						if (round_lb_w > all_width / 2)
							edgeEndX = r.xCibQ + round_lb_w;
						else
							edgeEndX = cornerX - all_width / 2;
					} 
                    else 
						edgeEndX = cornerX - round_rb_w;
				} 
                else 
					edgeEndX = r.xCibQ;
				sideEndY = cornerY - round_rb_h;
			}
			innerSideEndY = sideEndY;
			innerEdgeEndX = edgeEndX;

			if (iR > 0) 
            {
				inset = Inset_InsideRight.GetAt(0);
				// Here the side runs upward, so the clamp uses the upper limit, xT3Q.
				if (innerSideEndY < inset.xT3Q)
					innerSideEndY = inset.xT3Q;
			}
			if (iB > 0) 
            {
				inset = Inset_InsideBottom.GetAt(0);
				if (innerEdgeEndX < inset.xT3Q)
					innerEdgeEndX = inset.xT3Q;
			}

			bInnerCurve = cornerX - round_rb_w < innerX && cornerY - round_rb_h < innerY;
			ss = new TextBuilder();
			ss.write("<path d=\"");
			ss.write(" M " + zyuZ._toString(cornerX) + " " + zyuZ._toString(sideEndY));
			ss.write(" L " + zyuZ._toString(cornerX) + " " + zyuZ._toString(cornerY - round_rb_h));
			ss.write(" Q " + zyuZ._toString(cornerX) + " " + zyuZ._toString(cornerY) + " " + zyuZ._toString(cornerX - round_rb_w) + " " + zyuZ._toString(cornerY));
			ss.write(" L " + zyuZ._toString(edgeEndX) + " " + zyuZ._toString(cornerY));
			ss.write(" L " + zyuZ._toString(zyuZ.__min(innerEdgeEndX, innerX)) + " " + zyuZ._toString(innerY));
			if (bInnerCurve) 
            {
				ss.write(" L " + zyuZ._toString(zyuZ.__max(innerEdgeEndX, cornerX - round_rb_w)) + " " + zyuZ._toString(innerY));
				ss.write(" Q " + zyuZ._toString(innerX) + " " + zyuZ._toString(innerY) + " " + zyuZ._toString(innerX) + " " + zyuZ._toString(zyuZ.__max(innerSideEndY, cornerY - round_rb_h)));
				ss.write(" L " + zyuZ._toString(innerX) + " " + zyuZ._toString(innerSideEndY));
			} 
            else 
            {
				ss.write(" L " + zyuZ._toString(innerX) + " " + zyuZ._toString(innerY));
				if (innerSideEndY <= innerY)
					ss.write(" L " + zyuZ._toString(innerX) + " " + zyuZ._toString(innerSideEndY));
			}
			ss.write(" z");
			ss.write(" \"/>\n");
			path = ss.XJnq();

			if (iR > 0 && iB > 0)
            {
				clipX = edgeEndX;
				clipY = sideEndY;
				if (innerY != cornerY) 
                {
					clipX = cornerX + (innerX - cornerX) * (sideEndY - cornerY) / (innerY - cornerY);
					if (clipX > edgeEndX) 
                    {
						clipX = edgeEndX;
						if (innerX != cornerX) 
							clipY = cornerY + (innerY - cornerY) * (edgeEndX - cornerX) / (innerX - cornerX);
					}
				}
                
				Clip3PointStart(cornerX, cornerY, clipX, clipY, cornerX, sideEndY);
				FillPath(path, frame_r);
				m_writer.write("</g>\n");
				Clip3PointStart(cornerX, cornerY, clipX, clipY, edgeEndX, cornerY);
				FillPath(path, frame_b);
				m_writer.write("</g>\n");
			} 
            else if (iB > 0)
            {
				FillPath(path, frame_b);
			} 
            else if (iR > 0) 
            {
				FillPath(path, frame_r);
			}
		}

		// The bottom-left corner runs up the left side and right along the bottom edge.
		if (round_lb_w > 0) 
        {
			if (iL > 0)
            {
				r = left_drawing_Rects.GetAt(0);
				cornerX = r.xCibQ;
				cornerY = r.xFibQ;
				innerX = r.xDibQ;
				if (round_lt_w > 0) 
                {
					if (round_lb_h < all_height / 2)
                    {
						if (round_lt_h > all_height / 2)
							sideEndY = r.xEibQ + round_lt_h - 1;
						else
							sideEndY = cornerY - all_height / 2 - 1;
					} 
                    else 
						sideEndY = cornerY - round_lb_h - 1;
				} 
                else
					sideEndY = r.xEibQ;

				if (iB > 0)
                {
					r = bottom_drawing_Rects.GetAt(0);
					innerY = r.xEibQ;
					if (round_rb_w > 0) 
                    {
						if (round_lb_w < all_width / 2)
                        {
							if (round_rb_w > all_width / 2)
								edgeEndX = r.xDibQ - round_rb_w + 1;
							else 
								edgeEndX = cornerX + all_width / 2 + 1;
						} 
                        else 
							edgeEndX = cornerX + round_lb_w + 1;
					} 
                    else
						edgeEndX = r.xDibQ;
				} 
                else 
                {
					innerY = cornerY;
					edgeEndX = cornerX + round_lb_w;
				}
			}
            else
            {
				r = bottom_drawing_Rects.GetAt(0);
				cornerX = r.xCibQ;
				cornerY = r.xFibQ;
				innerX = cornerX;
				innerY = r.xEibQ;
				if (round_rb_w > 0) 
                {
					if (round_lb_w < all_width / 2)
                    {
						if (round_rb_w > all_width / 2)
							edgeEndX = r.xDibQ - round_rb_w + 1;
						else 
							edgeEndX = cornerX + all_width / 2 + 1;
					} 
                    else 
						edgeEndX = cornerX + round_lb_w + 1;
				}
                else
					edgeEndX = r.xDibQ;
				sideEndY = cornerY - round_lb_h;
			}
			innerSideEndY = sideEndY;
			innerEdgeEndX = edgeEndX;

			if (iL > 0) 
            {
				inset = Inset_InsideLeft.GetAt(0);
				if (innerSideEndY < inset.xT3Q)
					innerSideEndY = inset.xT3Q;
			}
			if (iB > 0) 
            {
				inset = Inset_InsideBottom.GetAt(0);
				if (innerEdgeEndX > inset.xU3Q)
					innerEdgeEndX = inset.xU3Q;
			}

			bInnerCurve = cornerX + round_lb_w > innerX && cornerY - round_lb_h < innerY;
			ss = new TextBuilder();
			ss.write("<path d=\"");
			ss.write(" M " + zyuZ._toString(cornerX) + " " + zyuZ._toString(sideEndY));
			ss.write(" L " + zyuZ._toString(cornerX) + " " + zyuZ._toString(cornerY - round_lb_h));
			ss.write(" Q " + zyuZ._toString(cornerX) + " " + zyuZ._toString(cornerY) + " " + zyuZ._toString(cornerX + round_lb_w) + " " + zyuZ._toString(cornerY));
			ss.write(" L " + zyuZ._toString(edgeEndX) + " " + zyuZ._toString(cornerY));
			ss.write(" L " + zyuZ._toString(zyuZ.__max(innerEdgeEndX, innerX)) + " " + zyuZ._toString(innerY));
			if (bInnerCurve) 
            {
				ss.write(" L " + zyuZ._toString(zyuZ.__min(innerEdgeEndX, cornerX + round_lb_w)) + " " + zyuZ._toString(innerY));
				ss.write(" Q " + zyuZ._toString(innerX) + " " + zyuZ._toString(innerY) + " " + zyuZ._toString(innerX) + " " + zyuZ._toString(zyuZ.__max(innerSideEndY, cornerY - round_lb_h)));
				ss.write(" L " + zyuZ._toString(innerX) + " " + zyuZ._toString(innerSideEndY));
			} 
            else 
            {
				ss.write(" L " + zyuZ._toString(innerX) + " " + zyuZ._toString(innerY));
				if (innerSideEndY <= innerY)
					ss.write(" L " + zyuZ._toString(innerX) + " " + zyuZ._toString(innerSideEndY));
			}
			ss.write(" z");
			ss.write(" \"/>\n");
			path = ss.XJnq();

			if (iL > 0 && iB > 0)
            {
				clipX = edgeEndX;
				clipY = sideEndY;
				if (innerY != cornerY) 
                {
					clipX = cornerX + (innerX - cornerX) * (sideEndY - cornerY) / (innerY - cornerY);
					if (clipX < edgeEndX)
                    {
						clipX = edgeEndX;
						if (innerX != cornerX) 
							clipY = cornerY + (innerY - cornerY) * (edgeEndX - cornerX) / (innerX - cornerX);
					}
				}
                
				Clip3PointStart(cornerX, cornerY, clipX, clipY, cornerX, sideEndY);
				FillPath(path, frame_l);
				m_writer.write("</g>\n");
				Clip3PointStart(cornerX, cornerY, clipX, clipY, edgeEndX, cornerY);
				FillPath(path, frame_b);
				m_writer.write("</g>\n");
			}
            else if (iB > 0) 
            {
				FillPath(path, frame_b);
			}
            else if (iL > 0)
            {
				FillPath(path, frame_l);
			}
		}
	}
	
	/// <summary>
	/// Rebuilds the same frame geometry as paintFrame and opens a clip shaped like the rounded
	/// outline. It returns false, and opens nothing, when no corner ends up rounded. When it
	/// returns true, the caller must close the clip with clipEndFrame.
	/// </summary>
	public override bool clipStartFrame(bool bWithHDC, ref Object pOldClip, int mode, double x, double y, double w, double h, 
            OZBorderThick left, OZBorderThick top, OZBorderThick right, OZBorderThick bottom, OZStrokeDash left_Dash, OZStrokeDash top_Dash, OZStrokeDash right_Dash, OZStrokeDash bottom_Dash,
            OZBorderRadius round_lt, OZBorderRadius round_rt, OZBorderRadius round_rb, OZBorderRadius round_lb) 
    {
		double iT = 0, iL = 0, iB = 0, iR = 0;
		iT = top.XGCq();
		iL = left.XGCq();
		iB = bottom.XGCq();
		iR = right.XGCq();
        
		double xx = x;
		double yy = y;
		double xw = x + w;
		double yh = y + h;
		OZList<zbjZ> top_drawing_Rects = new OZList<zbjZ>();
		OZList<zbjZ> left_drawing_Rects = new OZList<zbjZ>();
		OZList<zbjZ> bottom_drawing_Rects = new OZList<zbjZ>();
		OZList<zbjZ> right_drawing_Rects = new OZList<zbjZ>();
		double all_width = 0;
		double all_height = 0;
		double correctValue = 0.200;

		zbjZ r;
		zbjZ rect;
		zbjZ rect2;
		zbjZ rect3;
		zbjZ rect4;
		zbjZ rect5;
		zbjZ rect6;
		zbjZ rect7;
		zbjZ rect8;
        
		int nOptions = mode;
		switch (nOptions) {
			case 1: {
				if (iT > 0) 
                {
					r = new zbjZ();
					r.SetRect(xx, yy, xw + ((iR != 0) ? correctValue : 0), yy + iT);
					CalcTopFrame(top_drawing_Rects, r, top);
				}

				if (iL > 0) 
                {
					r = new zbjZ();
					r.SetRect(xx, yy, xx + iL, yh + ((iB != 0) ? correctValue : 0));
					CalcLeftFrame(left_drawing_Rects, r, left);
				}

				if (iB > 0) 
                {
					r = new zbjZ();
					r.SetRect(xx, yh - iB + correctValue, xw + ((iR != 0) ? correctValue : 0), yh + correctValue);
					CalcBottomFrame(bottom_drawing_Rects, r, bottom);
				}

				if (iR > 0) 
                {
					r = new zbjZ();
					r.SetRect(xw - iR + correctValue, yy, xw + correctValue, yh + ((iB != 0) ? correctValue : 0));
					CalcRightFrame(right_drawing_Rects, r, right);
				}
				all_width = (xw + ((iR != 0) ? correctValue : 0)) - xx;
				all_height = (yh + ((iB != 0) ? correctValue : 0)) - yy;
				break;
			}
            
			case 2: 
            {
				if (iT > 0) 
                {
					rect = new zbjZ();
					rect.SetRect((xx - iL / 2), (yy - iT / 2), (xw + iR - iR / 2), (yy + iT - iT / 2));
					rect.OffsetRect(correctValue / 2, correctValue / 2);
					CalcTopFrame(top_drawing_Rects, rect, top);
				}

				if (iL > 0) 
                {
					rect2 = new zbjZ();
					rect2.SetRect((xx - iL / 2), (yy - iT / 2), (xx + iL - iL / 2), (yh + iB - iB / 2));
					rect2.OffsetRect(correctValue / 2, correctValue / 2);
					CalcLeftFrame(left_drawing_Rects, rect2, left);
				}

				if (iB > 0) 
                {
					rect3 = new zbjZ();
					rect3.SetRect((xx - iL / 2), (yh - iB / 2), (xw + iR - iR / 2), (yh + iB - iB / 2));
					rect3.OffsetRect(correctValue / 2, correctValue / 2);
					CalcBottomFrame(bottom_drawing_Rects, rect3, bottom);
				}

				if (iR > 0) 
                {
					rect4 = new zbjZ();
					rect4.SetRect((xw - iR / 2), (yy - iT / 2), (xw + iR - iR / 2), (yh + iB - iB / 2));
					rect4.OffsetRect(correctValue / 2, correctValue / 2);
					CalcRightFrame(right_drawing_Rects, rect4, right);
				}
				all_width = (xw + iR - iR / 2) - (xx - iL / 2);
				all_height = (yh + iB - iB / 2) - (yy - iT / 2);
				break;
			}

			case 3: 
            {
				if (iT > 0) 
                {
					rect5 = new zbjZ();
					rect5.SetRect((xx - ((iL != 0) ? (iL - correctValue) : 0)), (yy - ((iT != 0) ? (iT - correctValue) : 0)), xw + iR, yy + correctValue);
					CalcTopFrame(top_drawing_Rects, rect5, top);
				}

				if (iL > 0)
                {
					rect6 = new zbjZ();
					rect6.SetRect((xx - ((iL != 0) ? (iL - correctValue) : 0)), (yy - ((iT != 0) ? (iT - correctValue) : 0)), xx + correctValue, yh + iB);
					CalcLeftFrame(left_drawing_Rects, rect6, left);
				}

				if (iB > 0) 
                {
					rect7 = new zbjZ();
					rect7.SetRect((xx - ((iL != 0) ? (iL - correctValue) : 0)), yh, xw + iR, yh + iB);
					CalcBottomFrame(bottom_drawing_Rects, rect7, bottom);
				}

				if (iR > 0)
                {
					rect8 = new zbjZ();
					rect8.SetRect(xw, (yy - ((iT != 0) ? (iT - correctValue) : 0)), xw + iR, yh + iB);
					CalcRightFrame(right_drawing_Rects, rect8, right);
				}
				all_width = xw + iR - xx + ((iL != 0) ? (iL - correctValue) : 0);
				all_height = yh + iB - yy + ((iT != 0) ? (iT - correctValue) : 0);
				break;
			}

			default:
				return false;
		}

		// The return values are not needed here. The calls are made for their in-place trimming of
		// the bar rectangles that _clipStartFrame reads.
		if (iT > 0)
			ArrangeHorizontalMultiFrame(top_drawing_Rects, left_drawing_Rects, right_drawing_Rects, left_Dash, right_Dash);
		if (iL > 0)
			ArrangeVerticalMultiFrame(left_drawing_Rects, top_drawing_Rects, bottom_drawing_Rects, top_Dash, bottom_Dash);
		if (iB > 0)
			ArrangeHorizontalMultiFrame(bottom_drawing_Rects, left_drawing_Rects, right_drawing_Rects, left_Dash, right_Dash);
		if (iR > 0)
			ArrangeVerticalMultiFrame(right_drawing_Rects, top_drawing_Rects, bottom_drawing_Rects, top_Dash, bottom_Dash);

		double round_lt_w = round_lt.GetWidth();
		double round_lb_w = round_lb.GetWidth();
		double round_rt_w = round_rt.GetWidth();
		double round_rb_w = round_rb.GetWidth();
		double round_lt_h = round_lt.GetHeight();
		double round_lb_h = round_lb.GetHeight();
		double round_rt_h = round_rt.GetHeight();
		double round_rb_h = round_rb.GetHeight();

		if (round_lt_h <= 0)
			round_lt_w = 0;
		if (round_lb_h <= 0)
			round_lb_w = 0;
		if (round_rt_h <= 0)
			round_rt_w = 0;
		if (round_rb_h <= 0)
			round_rb_w = 0;

		if (round_lt_w > 0)
        {
			if (iL > 0 || iT > 0) 
            {
				if (iL > 0)
                {
					if (left_drawing_Rects.GetCount() != 1 || left_Dash.GetInnerDashArray(0) != null) 
						round_lt_w = 0;
				}
				if (iT > 0 && (top_drawing_Rects.GetCount() != 1 || top_Dash.GetInnerDashArray(0) != null)) 
					round_lt_w = 0;
			} 
            else
            {
				round_lt_w = 0;
			}
		}

		if (round_lb_w > 0) 
        {
			if (iL > 0 || iB > 0)
            {
				if (iL > 0)
                {
					if (left_drawing_Rects.GetCount() != 1 || left_Dash.GetInnerDashArray(0) != null) 
						round_lb_w = 0;
				}
				if (iB > 0 && (bottom_drawing_Rects.GetCount() != 1 || bottom_Dash.GetInnerDashArray(0) != null)) 
					round_lb_w = 0;
			}
            else 
            {
				round_lb_w = 0;
			}
		}

		if (round_rt_w > 0)
        {
			if (iR > 0 || iT > 0) 
            {
				if (iR > 0)
                {
					if (right_drawing_Rects.GetCount() != 1 || right_Dash.GetInnerDashArray(0) != null) 
						round_rt_w = 0;
				}
				if (iT > 0 && (top_drawing_Rects.GetCount() != 1 || top_Dash.GetInnerDashArray(0) != null)) 
					round_rt_w = 0;
			}
            else
            {
				round_rt_w = 0;
			}
		}

		if (round_rb_w > 0)
        {
			if (iR > 0 || iB > 0)
            {
				if (iR > 0)
                {
					if (right_drawing_Rects.GetCount() != 1 || right_Dash.GetInnerDashArray(0) != null) 
						round_rb_w = 0;
				}
				if (iB > 0 && (bottom_drawing_Rects.GetCount() != 1 || bottom_Dash.GetInnerDashArray(0) != null)) 
					round_rb_w = 0;
			}
            else 
            {
				round_rb_w = 0;
			}
		}

		if (round_lt_w > 0)
        {
			if (all_width < round_lt_w)
				round_lt_w = all_width;

			if (all_height < round_lt_h)
				round_lt_h = all_height;
		} 
        else 
        {
			round_lt_h = 0;
		}
        
		if (round_lb_w > 0)
        {
			if (all_width < round_lb_w)
				round_lb_w = all_width;

			if (all_height < round_lb_h) 
				round_lb_h = all_height;
		}
        else
        {
			round_lb_h = 0;
		}
        
		if (round_rt_w > 0)
        {
			if (all_width < round_rt_w) 
				round_rt_w = all_width;

			if (all_height < round_rt_h) 
				round_rt_h = all_height;
		}
        else
        {
			round_rt_h = 0;
		}
        
		if (round_rb_w > 0) 
        {
			if (all_width < round_rb_w)
				round_rb_w = all_width;

			if (all_height < round_rb_h)
				round_rb_h = all_height;
		} 
        else
        {
			round_rb_h = 0;
		}

		if (round_lt_w + round_rt_w > all_width)
        {
			if (round_lt_w < all_width / 2)
				round_rt_w = all_width - round_lt_w;
			else if (round_rt_w < all_width / 2)
				round_lt_w = all_width - round_rt_w;
			else
            {
				round_lt_w = all_width / 2;
				round_rt_w = all_width - round_lt_w;
			}
		}

		if (round_lt_h + round_lb_h > all_height) 
        {
			if (round_lt_h < all_height / 2)
				round_lb_h = all_height - round_lt_h;
			else 
            {
				if (round_lb_h < all_height / 2)
					round_lt_h = all_height - round_lb_h;
				else 
                {
					round_lt_h = all_height / 2;
					round_lb_h = all_height - round_lt_h;
				}
			}
		}

		if (round_rb_w + round_lb_w > all_width)
        {
			if (round_lb_w < all_width / 2)
				round_rb_w = all_width - round_lb_w;
			else 
            {
				if (round_rb_w < all_width / 2)
					round_lb_w = all_width - round_rb_w;
				else 
                {
					round_rb_w = all_width / 2;
					round_lb_w = all_width - round_rb_w;
				}
			}
		}

		if (round_rb_h + round_rt_h > all_height)
        {
			if (round_rt_h < all_height / 2)
				round_rb_h = all_height - round_rt_h;
			else 
            {
				if (round_rb_h < all_height / 2)
					round_rt_h = all_height - round_rb_h;
				else 
                {
					round_rb_h = all_height / 2;
					round_rt_h = all_height - round_rb_h;
				}
			}
		}

		// Returns before anything is written, so in this case the caller has no clip to close.
		if (round_lt_w <= 0 && round_rt_w <= 0 && round_rb_w <= 0 && round_lb_w <= 0)
			return false;

		_clipStartFrame(xx, yy, xw, yh, iT, iL, iB, iR, all_width, all_height, top_drawing_Rects, left_drawing_Rects,
				bottom_drawing_Rects, right_drawing_Rects, round_lt_w, round_lb_w, round_rt_w, round_rb_w, round_lt_h, round_lb_h, round_rt_h, round_rb_h);
		
        return true;
	}
	
	/// <summary>
	/// Writes one closed path clockwise from top-left, with a Q curve at each rounded corner. It
	/// then opens a clipped group that stays open. Each side's start and end points must match the
	/// logic in paintFrame so the clip lines up with the drawn corners.
	/// </summary>
	private void _clipStartFrame(double xx, double yy, double xw, double yh, double iT, double iL, double iB, double iR, 
			double all_width, double all_height, OZList<zbjZ> top_drawing_Rects, OZList<zbjZ> left_drawing_Rects,
			OZList<zbjZ> bottom_drawing_Rects, OZList<zbjZ> right_drawing_Rects, double round_lt_w, double round_lb_w, 
            double round_rt_w, double round_rb_w, double round_lt_h, double round_lb_h, double round_rt_h, double round_rb_h) 
    {
		// Any style group is closed first so that the clip group does not nest inside it. The
		// group opened at the end stays open until clipEndFrame.
		CloseStyleGroup();
        
		m_writer.write("<g><clipPath id=\"MyClip");
		m_writer.writeInt(m_docIndex);
		m_writer.writeChar('_');
		m_writer.writeInt(m_pageIndex);
		m_writer.writeChar('_');
		m_writer.writeInt(m_clipIndex);
		m_writer.write("\">\n");
		m_writer.write("<path d=\"");

		double cornerX, cornerY, sideEndY, edgeEndX;
		zbjZ r;

		// The outline starts at the top-left. A rounded corner starts at the end of the left side
		// and goes through its curve. A square corner starts at the first strip's top-left, or at
		// the box corner when neither side exists.
		if (round_lt_w > 0)
        {
			if (iL > 0) 
            {
				r = left_drawing_Rects.GetAt(0);
				cornerX = r.xCibQ;
				cornerY = r.xEibQ;
				if (round_lb_w > 0) 
                {
					if (round_lt_h < all_height / 2) 
                    {
						if (round_lb_h > all_height / 2)
							sideEndY = r.xFibQ - round_lb_h;
						else 
							sideEndY = cornerY + all_height / 2;
					} 
                    else
						sideEndY = cornerY + round_lt_h;
				} 
                else
					sideEndY = r.xFibQ;
                
				if (iT > 0)
                {
					r = top_drawing_Rects.GetAt(0);
					if (round_rt_w > 0)
                    {
						if (round_lt_w < all_width / 2) 
                        {
							if (round_rt_w > all_width / 2)
								edgeEndX = r.xDibQ - round_rt_w;
							else 
								edgeEndX = cornerX + all_width / 2;
						} 
                        else 
							edgeEndX = cornerX + round_lt_w;
					} 
                    else 
						edgeEndX = r.xDibQ;
				} 
                else 
					edgeEndX = cornerX + round_lt_w;
			} 
            else 
            {
				r = top_drawing_Rects.GetAt(0);
				cornerX = r.xCibQ;
				cornerY = r.xEibQ;
				if (round_rt_w > 0)
                {
					if (round_lt_w < all_width / 2) 
                    {
						if (round_rt_w > all_width / 2)
							edgeEndX = r.xDibQ - round_rt_w;
						else 
							edgeEndX = cornerX + all_width / 2;
					} 
                    else 
						edgeEndX = cornerX + round_lt_w;
				} 
                else 
					edgeEndX = r.xDibQ;
				sideEndY = cornerY + round_lt_h;
			}
			m_writer.write(" M " + zyuZ._toString(cornerX) + " " + zyuZ._toString(sideEndY));
			m_writer.write(" L " + zyuZ._toString(cornerX) + " " + zyuZ._toString(cornerY + round_lt_h));
			m_writer.write(" Q " + zyuZ._toString(cornerX) + " " + zyuZ._toString(cornerY) + " " + zyuZ._toString(cornerX + round_lt_w) + " " + zyuZ._toString(cornerY));
			m_writer.write(" L " + zyuZ._toString(edgeEndX) + " " + zyuZ._toString(cornerY));
		} 
        else if (iL > 0)
        {
			r = left_drawing_Rects.GetAt(0);
			m_writer.write(" M " + zyuZ._toString(r.xCibQ) + " " + zyuZ._toString(r.xEibQ));
		} 
        else if (iT > 0) 
        {
			r = top_drawing_Rects.GetAt(0);
			m_writer.write(" M " + zyuZ._toString(r.xCibQ) + " " + zyuZ._toString(r.xEibQ));
		}
        else 
        {
			m_writer.write(" M " + zyuZ._toString(xx) + " " + zyuZ._toString(yy));
		}

		// Next comes the top-right corner, drawn from the end of the top edge down the right side.
		if (round_rt_w > 0) 
        {
			if (iR > 0)
            {
				r = right_drawing_Rects.GetAt(0);
				cornerX = r.xDibQ;
				cornerY = r.xEibQ;
				if (round_rb_w > 0)
                {
					if (round_rt_h < all_height / 2)
                    {
						if (round_rb_h > all_height / 2)
							sideEndY = r.xFibQ - round_rb_h + 1;
						else
							sideEndY = cornerY + all_height / 2 + 1;
					} 
                    else
						sideEndY = cornerY + round_rt_h + 1;
				} 
                else 
					sideEndY = r.xFibQ;

				if (iT > 0) 
                {
					r = top_drawing_Rects.GetAt(0);
					if (round_lt_w > 0)
                    {
						if (round_rt_w < all_width / 2) 
                        {
							if (round_lt_w > all_width / 2)
								edgeEndX = r.xCibQ + round_lt_w - 1;
							else 
								edgeEndX = cornerX - all_width / 2 - 1;
						} 
                        else 
							edgeEndX = cornerX - round_rt_w - 1;
					} 
                    else 
						edgeEndX = r.xCibQ;
				} 
                else
					edgeEndX = cornerX - round_rt_w;
			} 
            else
            {
				r = top_drawing_Rects.GetAt(0);
				cornerX = r.xDibQ;
				cornerY = r.xEibQ;
				if (round_lt_w > 0)
                {
					if (round_rt_w < all_width / 2)
                    {
						if (round_lt_w > all_width / 2) 
							edgeEndX = r.xCibQ + round_lt_w - 1;
						else 
							edgeEndX = cornerX - all_width / 2 - 1;
					} 
                    else 
						edgeEndX = cornerX - round_rt_w - 1;
				} 
                else 
					edgeEndX = r.xCibQ;
				sideEndY = cornerY + round_rt_h;
			}
            
			m_writer.write(" L " + zyuZ._toString(edgeEndX) + " " + zyuZ._toString(cornerY));
			m_writer.write(" L " + zyuZ._toString(cornerX - round_rt_w) + " " + zyuZ._toString(cornerY));
			m_writer.write(" Q " + zyuZ._toString(cornerX) + " " + zyuZ._toString(cornerY) + " " + zyuZ._toString(cornerX) + " " + zyuZ._toString(cornerY + round_rt_h));
			m_writer.write(" L " + zyuZ._toString(cornerX) + " " + zyuZ._toString(sideEndY));
		} 
        else if (iR > 0) 
        {
			r = right_drawing_Rects.GetAt(0);
			m_writer.write(" L " + zyuZ._toString(r.xDibQ) + " " + zyuZ._toString(r.xEibQ));
		} 
        else if (iT > 0)
        {
			r = top_drawing_Rects.GetAt(0);
			m_writer.write(" L " + zyuZ._toString(r.xDibQ) + " " + zyuZ._toString(r.xEibQ));
		} 
        else 
        {
			m_writer.write(" L " + zyuZ._toString(xw) + " " + zyuZ._toString(yy));
		}

		// Next comes the bottom-right corner, from the end of the right side leftward along the
		// bottom.
		if (round_rb_w > 0)
        {
			if (iR > 0) 
            {
				r = right_drawing_Rects.GetAt(0);
				cornerX = r.xDibQ;
				cornerY = r.xFibQ;
				if (round_rt_w > 0) 
                {
					if (round_rb_h < all_height / 2)
                    {
						if (round_rt_h > all_height / 2)
							sideEndY = r.xEibQ + round_rt_h;
						else 
							sideEndY = cornerY - all_height / 2;
					} 
                    else
						sideEndY = cornerY - round_rb_h;
				} 
                else
					sideEndY = r.xEibQ;

				if (iB > 0) 
                {
					r = bottom_drawing_Rects.GetAt(0);
					if (round_lb_w > 0)
                    {
						if (round_rb_w < all_width / 2) 
                        {
							if (round_lb_w > all_width / 2)
								edgeEndX = r.xCibQ + round_lb_w;
							else
								edgeEndX = cornerX - all_width / 2;
						} 
                        else 
							edgeEndX = cornerX - round_rb_w;
					} 
                    else 
						edgeEndX = r.xCibQ;
				} 
                else 
					edgeEndX = cornerX - round_rb_w;
			} 
            else 
            {
				r = bottom_drawing_Rects.GetAt(0);
				cornerX = r.xDibQ;
				cornerY = r.xFibQ;
				if (round_lb_w > 0) 
                {
					if (round_rb_w < all_width / 2) 
                    {
						if (round_lb_w > all_width / 2)
							edgeEndX = r.xCibQ + round_lb_w;
						else 
							edgeEndX = cornerX - all_width / 2;
					} 
                    else 
						edgeEndX = cornerX - round_rb_w;
				} 
                else 
					edgeEndX = r.xCibQ;
				sideEndY = cornerY - round_rb_h;
			}
            
			m_writer.write(" L " + zyuZ._toString(cornerX) + " " + zyuZ._toString(sideEndY));
			m_writer.write(" L " + zyuZ._toString(cornerX) + " " + zyuZ._toString(cornerY - round_rb_h));
			m_writer.write(" Q " + zyuZ._toString(cornerX) + " " + zyuZ._toString(cornerY) + " " + zyuZ._toString(cornerX - round_rb_w) + " " + zyuZ._toString(cornerY));
			m_writer.write(" L " + zyuZ._toString(edgeEndX) + " " + zyuZ._toString(cornerY));
		} 
        else if (iR > 0)
        {
			r = right_drawing_Rects.GetAt(0);
			m_writer.write(" L " + zyuZ._toString(r.xDibQ) + " " + zyuZ._toString(r.xFibQ));
		} 
        else if (iB > 0) 
        {
			r = bottom_drawing_Rects.GetAt(0);
			m_writer.write(" L " + zyuZ._toString(r.xDibQ) + " " + zyuZ._toString(r.xFibQ));
		} 
        else 
        {
			m_writer.write(" L " + zyuZ._toString(xw) + " " + zyuZ._toString(yh));
		}

		// Last comes the bottom-left corner, from the end of the bottom edge up the left side. z
		// then closes the outline back to the start.
		if (round_lb_w > 0) 
        {
			if (iL > 0) 
            {
				r = left_drawing_Rects.GetAt(0);
				cornerX = r.xCibQ;
				cornerY = r.xFibQ;
				if (round_lt_w > 0)
                {
					if (round_lb_h < all_height / 2) 
                    {
						if (round_lt_h > all_height / 2)
							sideEndY = r.xEibQ + round_lt_h - 1;
						else 
							sideEndY = cornerY - all_height / 2 - 1;
					} 
                    else 
						sideEndY = cornerY - round_lb_h - 1;
				} 
                else 
					sideEndY = r.xEibQ;

				if (iB > 0) 
                {
					r = bottom_drawing_Rects.GetAt(0);
					if (round_rb_w > 0) 
                    {
						if (round_lb_w < all_width / 2) 
                        {
							if (round_rb_w > all_width / 2)
								edgeEndX = r.xDibQ - round_rb_w + 1;
							else 
								edgeEndX = cornerX + all_width / 2 + 1;
						} 
                        else
							edgeEndX = cornerX + round_lb_w + 1;
					} 
                    else
						edgeEndX = r.xDibQ;
				} 
                else 
					edgeEndX = cornerX + round_lb_w;
			} 
            else 
            {
				r = bottom_drawing_Rects.GetAt(0);
				cornerX = r.xCibQ;
				cornerY = r.xFibQ;
				if (round_rb_w > 0) 
                {
					if (round_lb_w < all_width / 2) 
                    {
						if (round_rb_w > all_width / 2)
							edgeEndX = r.xDibQ - round_rb_w + 1;
						else 
							edgeEndX = cornerX + all_width / 2 + 1;
					} 
                    else 
						edgeEndX = cornerX + round_lb_w + 1;
				} 
                else 
					edgeEndX = r.xDibQ;
				sideEndY = cornerY - round_lb_h;
			}
			m_writer.write(" L " + zyuZ._toString(edgeEndX) + " " + zyuZ._toString(cornerY));
			m_writer.write(" L " + zyuZ._toString(cornerX + round_lb_w) + " " + zyuZ._toString(cornerY));
			m_writer.write(" Q " + zyuZ._toString(cornerX) + " " + zyuZ._toString(cornerY) + " " + zyuZ._toString(cornerX) + " " + zyuZ._toString(cornerY - round_lb_h));
			m_writer.write(" L " + zyuZ._toString(cornerX) + " " + zyuZ._toString(sideEndY));
		} 
        else if (iL > 0)
        {
			r = left_drawing_Rects.GetAt(0);
			m_writer.write(" L " + zyuZ._toString(r.xCibQ) + " " + zyuZ._toString(r.xFibQ));
		} 
        else if (iB > 0) 
        {
			r = bottom_drawing_Rects.GetAt(0);
			m_writer.write(" L " + zyuZ._toString(r.xCibQ) + " " + zyuZ._toString(r.xFibQ));
		} 
        else 
        {
			m_writer.write(" L " + zyuZ._toString(xx) + " " + zyuZ._toString(yh));
		}
		m_writer.write(" z");
		m_writer.write("\"/>\n");

		m_writer.write("</clipPath></g>\n");
		m_writer.write("<g ");
		m_writer.write("clip-path=\"url(#MyClip");
		m_writer.writeInt(m_docIndex);
		m_writer.writeChar('_');
		m_writer.writeInt(m_pageIndex);
		m_writer.writeChar('_');
		m_writer.writeInt(m_clipIndex);
		m_writer.write(")\"");
		m_writer.write(">\n");

		// The counter advances only after both the clipPath and its reference have used the id.
		m_clipIndex++;
	}

    public override void clipEndFrame(object oldClip)
    {
		// Text and the style group are closed first, so the closing tag ends the clip group opened
		// by _clipStartFrame.
		CloseText();
		CloseStyleGroup();
		m_writer.write("</g>\n");
	}
	
    /// <summary>
    /// Uses the same colour for fill and for a 0.1 stroke, so antialiased edges between
    /// neighbouring pieces do not leave gaps.
    /// </summary>
    private void FillPath(string canvas_Path, int c) 
    {
		// The piece gets its own self-closed group, so the style-group flags stay false
		// afterwards.
		CloseStyleGroup();
        
		m_writer.write("<g fill=\"");
		m_writer.write(convertColor(c));
		m_writer.write("\" stroke=\"");
		m_writer.write(convertColor(c));
		m_writer.write("\" stroke-width=\"");
		m_writer.writeFloat(0.1);
		m_writer.write("\">\n");
        
		m_writer.write(canvas_Path);
		m_writer.write("</g>\n");
	}

    /// <summary>
    /// Opens a group clipped to a triangle. The caller must write the matching closing &lt;/g&gt;.
    /// </summary>
    private void Clip3PointStart(double x1, double y1, double x2, double y2, double x3, double y3)
    {
		// Writes its clipPath with the next MyClip id and advances the counter after the
		// reference.
		CloseStyleGroup();
        
		m_writer.write("<g><clipPath id=\"MyClip");
		m_writer.writeInt(m_docIndex);
		m_writer.writeChar('_');
		m_writer.writeInt(m_pageIndex);
		m_writer.writeChar('_');
		m_writer.writeInt(m_clipIndex);
		m_writer.write("\">\n");
		m_writer.write("<path d=\"");

		m_writer.write(" M " + zyuZ._toString(x1) + " " + zyuZ._toString(y1));
		m_writer.write(" L " + zyuZ._toString(x2) + " " + zyuZ._toString(y2));
		m_writer.write(" L " + zyuZ._toString(x3) + " " + zyuZ._toString(y3));

		m_writer.write(" z");
		m_writer.write("\"/>\n");

		m_writer.write("</clipPath></g>\n");
		m_writer.write("<g ");
		m_writer.write("clip-path=\"url(#MyClip");
		m_writer.writeInt(m_docIndex);
		m_writer.writeChar('_');
		m_writer.writeInt(m_pageIndex);
		m_writer.writeChar('_');
		m_writer.writeInt(m_clipIndex);
		m_writer.write(")\"");
		m_writer.write(">\n");
		m_clipIndex++;
	}

    /// <summary>
    /// Shrinks the inner bars of a multi-line horizontal side so they stop at the matching bars of
    /// the left and right sides. It returns one inset pair per bar: the left and right x where the
    /// inner edge ends. The last entry repeats the first, for the outer line.
    /// </summary>
    private OZList<zajZ> ArrangeHorizontalMultiFrame(OZList<zbjZ> drawing_Rects, OZList<zbjZ> left_drawing_Rects,
			OZList<zbjZ> right_drawing_Rects, OZStrokeDash left_Dash, OZStrokeDash right_Dash)
    {
		OZList<zajZ> vInset = new OZList<zajZ>();
		// cnt is 1 for a single-line side, or 2 or more when bars follow the whole rectangle.
		int cnt = drawing_Rects.GetCount();
		double extType, areaType;
		if (cnt > 0)
        {
			int l_cnt = left_drawing_Rects.GetCount();
			int r_cnt = right_drawing_Rects.GetCount();
            
			// An adjacent solid side cuts this side's inset at that side's inner edge. A dashed
			// one leaves the full length.
			if (l_cnt > 0 && left_Dash.GetInnerDashArray(l_cnt > 1 ? l_cnt - 2 : 0) == null)
				extType = left_drawing_Rects.GetAt(l_cnt - 1).xDibQ;
            else 
				extType = drawing_Rects.GetAt(0).xCibQ;
            
			// The right end works the same way, using the left edge of the right side's last
			// rectangle. For a single-line right side that is its inner edge.
			if (r_cnt > 0 && right_Dash.GetInnerDashArray(r_cnt > 1 ? r_cnt - 2 : 0) == null)
				areaType = right_drawing_Rects.GetAt(r_cnt - 1).xCibQ;
            else
				areaType = drawing_Rects.GetAt(0).xDibQ;
            
			vInset.Add(new zajZ(extType, areaType));
		}

		// With two or more bars, each inner bar from cnt - 2 down to 1 is trimmed, while the bar
		// at cnt - 1 keeps its length.
		if (cnt > 2)
        {
			int l_cnt = left_drawing_Rects.GetCount();
			int r_cnt = right_drawing_Rects.GetCount();
			// leftSet only grows and rightSet only shrinks as the loop moves inward, so an inner
			// bar is never longer than the bar outside it.
			double leftSet = drawing_Rects.GetAt(cnt - 2).xCibQ;
			double rightSet = drawing_Rects.GetAt(cnt - 2).xDibQ;

			for (int i = cnt - 2; i > 0; i--)
            {
				zbjZ r = drawing_Rects.GetAt(i);
				leftSet = zyuZ.__max(leftSet, r.xCibQ);
				rightSet = zyuZ.__min(rightSet, r.xDibQ);

				// l_cnt - cnt + i pairs bars counted from the same end, so sides with equal bar
				// counts match bar for bar. For example, cnt 4, l_cnt 4 and i 2 use left bar 2.
				if (l_cnt > 2 && (l_cnt - cnt + i) > 0)
                {
					leftSet = zyuZ.__max(leftSet, left_drawing_Rects.GetAt(l_cnt - cnt + i).xCibQ);
					if (left_Dash.GetInnerDashArray(l_cnt - cnt + i > 1 ? l_cnt - cnt + i - 1 : 0) == null)
						extType = left_drawing_Rects.GetAt(l_cnt - cnt + i).xDibQ;
					else
						extType = leftSet;
				} 
                else if (l_cnt > 0) 
                {
					// Otherwise, a solid left side cuts at its inner edge and a dashed one at its
					// outer edge.
					if (left_Dash.GetInnerDashArray(0) == null)
						leftSet = zyuZ.__max(leftSet, left_drawing_Rects.GetAt(0).xDibQ);
					else 
						leftSet = zyuZ.__max(leftSet, left_drawing_Rects.GetAt(0).xCibQ);
					extType = leftSet;
				}
                else
                {
					extType = drawing_Rects.GetAt(0).xCibQ;
				}

				if (r_cnt > 2 && (r_cnt - cnt + i) > 0)
                {
					rightSet = zyuZ.__min(rightSet, right_drawing_Rects.GetAt(r_cnt - cnt + i).xDibQ);
					if (right_Dash.GetInnerDashArray(r_cnt - cnt + i > 1 ? r_cnt - cnt + i - 1 : 0) == null)
						areaType = right_drawing_Rects.GetAt(r_cnt - cnt + i).xCibQ;
					else
						areaType = rightSet;
				}
                else if (r_cnt > 0)
                {
					if (right_Dash.GetInnerDashArray(0) == null)
						rightSet = zyuZ.__min(rightSet, right_drawing_Rects.GetAt(0).xCibQ);
					else 
						rightSet = zyuZ.__min(rightSet, right_drawing_Rects.GetAt(0).xDibQ);
					areaType = rightSet;
				} 
                else
                {
					areaType = drawing_Rects.GetAt(0).xDibQ;
				}

				// The trimmed ends are written back into the bar.
				r.xCibQ = leftSet;
				r.xDibQ = rightSet;
				drawing_Rects.SetAt(i, r);
				vInset.Add(new zajZ(extType, areaType));
			}
			// The closing entry copies entry 0, for the outer line.
			vInset.Add(new zajZ(vInset.GetAt(0)));
		}

		return vInset;
	}

    private OZList<zajZ> ArrangeVerticalMultiFrame(OZList<zbjZ> drawing_Rects, OZList<zbjZ> top_drawing_Rects, OZList<zbjZ> bottom_drawing_Rects, 
            OZStrokeDash top_Dash, OZStrokeDash bottom_Dash)
    {
		// Mirrors ArrangeHorizontalMultiFrame on the y axis; each zajZ holds the top and bottom y
		// limits.
		OZList<zajZ> vInset = new OZList<zajZ>();
		int cnt = drawing_Rects.GetCount();
		double areaType, extType;
		if (cnt > 0)
        {
			int t_cnt = top_drawing_Rects.GetCount();
			int b_cnt = bottom_drawing_Rects.GetCount();
            
			if (t_cnt > 0 && top_Dash.GetInnerDashArray(t_cnt > 1 ? t_cnt - 2 : 0) == null) 
				areaType = top_drawing_Rects.GetAt(t_cnt - 1).xFibQ;
            else 
				areaType = drawing_Rects.GetAt(0).xEibQ;
            
			if (b_cnt > 0 && bottom_Dash.GetInnerDashArray(b_cnt > 1 ? b_cnt - 2 : 0) == null) 
				extType = bottom_drawing_Rects.GetAt(b_cnt - 1).xEibQ;
            else 
				extType = drawing_Rects.GetAt(0).xFibQ;
            
			vInset.Add(new zajZ(areaType, extType));
		}
        
		if (cnt > 2)
        {
			int t_cnt = top_drawing_Rects.GetCount();
			int b_cnt = bottom_drawing_Rects.GetCount();
			double topSet = drawing_Rects.GetAt(cnt - 2).xEibQ;
			double bottomSet = drawing_Rects.GetAt(cnt - 2).xFibQ;
            
			for (int i = cnt - 2; i > 0; i--) 
            {
				zbjZ r = drawing_Rects.GetAt(i);
				topSet = zyuZ.__max(topSet, r.xEibQ);
				bottomSet = zyuZ.__min(bottomSet, r.xFibQ);
                
				if (t_cnt > 2 && (t_cnt - cnt + i) > 0)
                {
					topSet = zyuZ.__max(topSet, top_drawing_Rects.GetAt(t_cnt - cnt + i).xEibQ);
					if (top_Dash.GetInnerDashArray(t_cnt - cnt + i > 1 ? t_cnt - cnt + i - 1 : 0) == null)
						areaType = top_drawing_Rects.GetAt(t_cnt - cnt + i).xFibQ;
					else
						areaType = topSet;
				}
                else if (t_cnt > 0)
                {
					if (top_Dash.GetInnerDashArray(0) == null) 
						topSet = zyuZ.__max(topSet, top_drawing_Rects.GetAt(0).xFibQ);
					else
						topSet = zyuZ.__max(topSet, top_drawing_Rects.GetAt(0).xEibQ);
					areaType = topSet;
				}
                else
                {
					areaType = drawing_Rects.GetAt(0).xEibQ;
				}
                
				if (b_cnt > 2 && (b_cnt - cnt + i) > 0) 
                {
					bottomSet = zyuZ.__min(bottomSet, bottom_drawing_Rects.GetAt(b_cnt - cnt + i).xFibQ);
					if (bottom_Dash.GetInnerDashArray(b_cnt - cnt + i > 1 ? b_cnt - cnt + i - 1 : 0) == null) 
						extType = bottom_drawing_Rects.GetAt(b_cnt - cnt + i).xEibQ;
					else 
						extType = bottomSet;
				}
                else if (b_cnt > 0) 
                {
					if (bottom_Dash.GetInnerDashArray(0) == null)
						bottomSet = zyuZ.__min(bottomSet, bottom_drawing_Rects.GetAt(0).xEibQ);
					else 
						bottomSet = zyuZ.__min(bottomSet, bottom_drawing_Rects.GetAt(0).xFibQ);
					extType = bottomSet;
				} 
                else 
                {
					extType = drawing_Rects.GetAt(0).xFibQ;
				}
                
				r.xEibQ = topSet;
				r.xFibQ = bottomSet;
				drawing_Rects.SetAt(i, r);
				vInset.Add(new zajZ(areaType, extType));
			}
			vInset.Add(new zajZ(vInset.GetAt(0)));
		}
        
		return vInset;
    }

    /// <summary>
    /// Always adds the whole rectangle first, then one rectangle per bar. dashes holds alternating
    /// bar and gap widths measured from the inner edge. For example, [1,2,1] on a top edge of
    /// thickness 4 adds bars at the bottom 1 unit and at the top 1 unit.
    /// </summary>
    private void CalcTopFrame(OZList<zbjZ> drawing_Rects, zbjZ rect, OZBorderThick thick)
    {
		zWuZ dashes = thick.XHCq();
		if (dashes == null) 
        {
			drawing_Rects.Add(new zbjZ(rect));
			return;
		}
        
		drawing_Rects.Add(new zbjZ(rect));
		// barPoints counts the gap-and-bar pairs after the first bar, so 3 entries give 1 and 5
		// give 2.
		int barPoints = (dashes.GetCount() - 1) / 2;
		double value = dashes.GetAt(0);
		// Bars are measured upward from the bottom edge, which is the top side's inner edge.
		double oldVal = rect.xFibQ;
		rect.xEibQ = oldVal - value;
		drawing_Rects.Add(new zbjZ(rect));
		for (int i = 0; i < barPoints; i++) 
        {
			value += dashes.GetAt(2 * i + 1);
			rect.xFibQ = oldVal - value;
			value += dashes.GetAt(2 * i + 2);
			rect.xEibQ = oldVal - value;
			drawing_Rects.Add(new zbjZ(rect));
		}
	}

    private void CalcLeftFrame(OZList<zbjZ> drawing_Rects, zbjZ rect, OZBorderThick thick)
    {
		zWuZ dashes = thick.XHCq();
		if (dashes == null)
        {
			drawing_Rects.Add(new zbjZ(rect));
			return;
		}
        
		drawing_Rects.Add(new zbjZ(rect));
        
		int barPoints = (dashes.GetCount() - 1) / 2;
		double value = dashes.GetAt(0);
		// Bars are measured leftward from the right edge, which is the left side's inner edge.
		double oldValue = rect.xDibQ;
		rect.xCibQ = oldValue - value;
		drawing_Rects.Add(new zbjZ(rect));
        
		for (int i = 0; i < barPoints; i++)
        {
			value += dashes.GetAt(2 * i + 1);
			rect.xDibQ = oldValue - value;
			value += dashes.GetAt(2 * i + 2);
			rect.xCibQ = oldValue - value;
			drawing_Rects.Add(new zbjZ(rect));
		}
    }

    private void CalcBottomFrame(OZList<zbjZ> drawing_Rects, zbjZ rect, OZBorderThick thick)
    {
		zWuZ dashes = thick.XHCq();
		if (dashes == null)
        {
			drawing_Rects.Add(new zbjZ(rect));
			return;
		}

		drawing_Rects.Add(new zbjZ(rect));
        
		int barPoints = (dashes.GetCount() - 1) / 2;
		double value = dashes.GetAt(0);
		// Bars are measured downward from the top edge, which is the bottom side's inner edge.
		double oldValue = rect.xEibQ;
		rect.xFibQ = oldValue + value;
		drawing_Rects.Add(new zbjZ(rect));
        
		for (int i = 0; i < barPoints; i++) 
        {
			value += dashes.GetAt(2 * i + 1);
			rect.xEibQ = oldValue + value;
			value += dashes.GetAt(2 * i + 2);
			rect.xFibQ = oldValue + value;
			drawing_Rects.Add(new zbjZ(rect));
		}
	}

    private void CalcRightFrame(OZList<zbjZ> drawing_Rects, zbjZ rect, OZBorderThick thick) 
    {
		zWuZ dashes = thick.XHCq();
		if (dashes == null)
        {
			drawing_Rects.Add(new zbjZ(rect));
			return;
		}
        
		drawing_Rects.Add(new zbjZ(rect));
        
		int barPoints = (dashes.GetCount() - 1) / 2;
		double value = dashes.GetAt(0);
		// Bars are measured rightward from the left edge, which is the right side's inner edge.
		double oldValue = rect.xCibQ;
		rect.xDibQ = oldValue + value;
		drawing_Rects.Add(new zbjZ(rect));
        
		for (int i = 0; i < barPoints; i++)
        {
			value += dashes.GetAt(2 * i + 1);
			rect.xCibQ = oldValue + value;
			value += dashes.GetAt(2 * i + 2);
			rect.xDibQ = oldValue + value;
			drawing_Rects.Add(new zbjZ(rect));
		}
	}

    /// <summary>
    /// With several rectangles, index 0 is the whole side and is skipped. Bars start at 1 and use
    /// dash array i - 1.
    /// </summary>
    private void DrawHorizontalDashFrame(bool bTop, OZList<zbjZ> drawing_Rects, OZList<zajZ> drawing_Inset, OZStrokeDash dash, double offset, int color) 
    {
		if (drawing_Rects.size() > 1) 
        {
			int i = 1;
			for (; i < drawing_Rects.size(); i++)
            {
				DrawHorizontalDashFrame2(bTop, drawing_Rects.@get(i), drawing_Inset.GetAt(i), dash.GetInnerDashArray(i - 1),
						offset, color);
			}
		}
        else 
        {
			// A single rectangle is drawn whole, with dash array 0.
			DrawHorizontalDashFrame2(bTop, drawing_Rects.@get(0), drawing_Inset.GetAt(0), dash.GetInnerDashArray(0), offset, color);
		}
	}

    private void DrawVerticalDashFrame(bool bLeft, OZList<zbjZ> drawing_Rects, OZList<zajZ> drawing_Inset, OZStrokeDash dash, double offset, int color) 
    {
		if (drawing_Rects.size() > 1) 
        {
			for (int i = 1; i < drawing_Rects.size(); i++) 
            {
				DrawVerticalDashFrame2(bLeft, drawing_Rects.@get(i), drawing_Inset.GetAt(i), dash.GetInnerDashArray(i - 1),
						offset, color);
			}
		} 
        else 
        {
			DrawVerticalDashFrame2(bLeft, drawing_Rects.@get(0), drawing_Inset.GetAt(0), dash.GetInnerDashArray(0), offset, color);
		}
    }

    /// <summary>
    /// The key and body of a shared frame-line symbol. Type 1 or 2 gives a vertical line and 3 or 4
    /// a horizontal one, with stroke width equal to the line thickness. The line starts at 0,0, so
    /// &lt;use&gt; places it by its start point.
    /// </summary>
    private string makeFrameStr(int type, zbjZ src_rect, zajZ inset, int color)
    {
		String strColor = convertColor(color);
        TextBuilder ss=new TextBuilder();
		ss.write(" fill=\"none\" stroke=\"");
		ss.write(strColor);
		ss.write("\" stroke-width=\"");
        int nOptions = type;
        switch (nOptions) 
        {
			case 1:
			case 2:
				{
                    // Vertical lines use the strip width as the stroke width and run down by
                    // XWDq().
                    ss.writeFloat(src_rect.xDibQ - src_rect.xCibQ);
                    ss.write("\">");
                    ss.write("<path d=\" M 0 0 L 0 ");
                    ss.writeFloat(src_rect.XWDq());
                    break;
				}
			case 3:
			case 4:
				{
                    // Horizontal lines use the strip height as the stroke width and run right by
                    // XaEq().
                    ss.writeFloat(src_rect.xFibQ - src_rect.xEibQ);
                    ss.write("\">");
                    ss.write("<path d=\" M 0 0 L ");
                    ss.writeFloat(src_rect.XaEq());
                    ss.write(" 0");
                    break;                    
				}
        }
        // Top and bottom give the same body, as do left and right, so equal strips on opposite
        // sides share one id.
        ss.write(" z\"/></g>");
        return ss.XJnq();
    }            
	
	private void DrawHorizontalDashFrame2(bool bTop, zbjZ src_rect, zajZ inset, zWuZ pDash, double offset, int color) 
    {
		if (pDash == null)
        {
			// A solid line goes through the shared definition, so identical borders across the
			// page are stored only once.
			if (m_defs != null && m_bFrameByLink)
            {
				CloseStyleGroup();
                String str = makeFrameStr(bTop ? 3 : 4, src_rect, inset, color);
                
				string imgurl;
				if (m_defs.containsKey(str))
                {
					imgurl = m_defs.@get(str);
				} 
                else 
                {
                    ViewerContext.XkSbq().xyedQ++;
                    // Frame ids have the same form as image ids, with svg_frm_ in front.
                    imgurl = "svg_frm_" + m_docIndex + "_" + m_pageIndex + "_" + ViewerContext.XkSbq().xyedQ;
                    m_defs.put(str, imgurl);
				}
                
				m_writer.write("<use xlink:href=\"#");
				m_writer.write(imgurl);
                
				m_writer.write("\" x=\"");
				// The symbol's line starts at 0,0, so x is the strip's left edge and y is its
				// centre line.
				m_writer.writeFloat(src_rect.xCibQ);
				m_writer.write("\" y=\"");
				m_writer.writeFloat((src_rect.xFibQ + src_rect.xEibQ) / 2);
				m_writer.write("\"/>\n");
			}
            else 
            {
                // Without the shared table the line is stroked inline, with a pen as wide as the
                // strip is high, along its centre line.
                FillBrush prevBrush = SelectBrush(null);

                LinePen HBrush = CreateLinePen(src_rect.xFibQ - src_rect.xEibQ, color);
                LinePen prevPen = SelectPen(HBrush);

				BeginPath();
                MoveTo(src_rect.xCibQ, (src_rect.xFibQ + src_rect.xEibQ) / 2);
                LineTo(src_rect.xDibQ, (src_rect.xFibQ + src_rect.xEibQ) / 2);
				EndPath();

                // Restoring the previous pen and brush may close the group that holds this path.
                SelectPen(prevPen);
                SelectBrush(prevBrush);
			}
            
			return;
		}

        FillBrush prev2Brush = SelectBrush(null);

        LinePen HBrush2 = CreateLinePen(src_rect.xFibQ - src_rect.xEibQ, color);
        LinePen prev2Pen = SelectPen(HBrush2);

		BeginPath();

		int n = pDash.GetCount();
		// An odd last entry in the dash array is ignored.
		int barPoints = n / 2;
		// period is the length of one bar-and-gap cycle, so [3,1] gives 4.
		double period = 0;
        
		int i;
		for (i = 0; i < barPoints; i++) 
        {
			double begin = pDash.GetAt(2 * i);
			double end = pDash.GetAt(2 * i + 1);
			period += begin;
			period += end;
		}
        
		// Moves value by whole periods until offset + value is at or just before the start of the
		// line. This keeps the dash phase anchored at offset, so adjacent cells line up. A period
		// of zero would never finish this loop.
		bool beginValue = src_rect.xCibQ < offset;
		// For example, a line starting at 10 with offset 0 and period 4 steps value up to 12 and
		// then back to 8, so the first dash starts at 8.
		double value = 0;
        
		while (true) 
        {
			if (src_rect.xCibQ < offset + value) 
            {
				if (!beginValue) 
                {
					value -= period;
					break;
				}
                
				beginValue = true;
				value -= period;
			}
            else 
            {
				if (beginValue)
					break;
                
				beginValue = false;
				value += period;
			}
		}

		// dummyRect keeps the strip's y values, and only its x range is reset for each dash.
		zbjZ dummyRect = new zbjZ(src_rect);
		bool bExit = false;
		while (!bExit) 
        {
			for (int j = 0; j < barPoints; j++) 
            {
				double begin = pDash.GetAt(2 * j);
				dummyRect.xCibQ = offset + value;
				value += begin;
				dummyRect.xDibQ = offset + value;
				// Dashes that end before the line starts are skipped. The first dash that starts
				// after the line ends stops the loop. Dashes crossing either end are clipped to
				// the line.
				if (dummyRect.xDibQ > src_rect.xCibQ) 
                {
					if (dummyRect.xCibQ > src_rect.xDibQ) 
                    {
						bExit = true;
						break;
					}
                    else 
                    {
						if (dummyRect.xCibQ < src_rect.xCibQ) 
							dummyRect.xCibQ = src_rect.xCibQ;
						if (dummyRect.xDibQ > src_rect.xDibQ) 
							dummyRect.xDibQ = src_rect.xDibQ;
                        
						MoveTo(dummyRect.xCibQ, (dummyRect.xFibQ + dummyRect.xEibQ) / 2);
						LineTo(dummyRect.xDibQ, (dummyRect.xFibQ + dummyRect.xEibQ) / 2);
					}
				}
                
				double end = pDash.GetAt(2 * j + 1);
				value += end;
			}
		}

		// All the dashes of this strip go into one path element.
		EndPath();

    	SelectPen(prev2Pen);
        SelectBrush(prev2Brush);
    }

    private void DrawVerticalDashFrame2(bool bLeft, zbjZ src_rect, zajZ inset, zWuZ pDash, double offset, int color) 
    {
		if (pDash == null) 
        {
        	if (m_defs != null && m_bFrameByLink)
            {
                CloseStyleGroup();

                String str = makeFrameStr(bLeft ? 1 : 2, src_rect, inset, color);
                string imgurl;
                
				if (m_defs.containsKey(str)) 
                {
                	imgurl = m_defs.@get(str);
                }
                else
                {
                    ViewerContext.XkSbq().xyedQ++;
                    imgurl = "svg_frm_" + m_docIndex + "_" + m_pageIndex + "_" + ViewerContext.XkSbq().xyedQ;
                	m_defs.put(str, imgurl);
                }

                m_writer.write("<use xlink:href=\"#");
                m_writer.write(imgurl);

                m_writer.write("\" x=\"");
                // x is the strip's centre line and y is its top.
                m_writer.writeFloat((src_rect.xDibQ + src_rect.xCibQ) / 2);
                m_writer.write("\" y=\"");
                m_writer.writeFloat(src_rect.xEibQ);
                m_writer.write("\"/>\n");
            }
            else 
            {
                FillBrush prevBrush = SelectBrush(null);

                LinePen HBrush = CreateLinePen(src_rect.xDibQ - src_rect.xCibQ, color);
                LinePen prevPen = SelectPen(HBrush);

				BeginPath();
                MoveTo((src_rect.xDibQ + src_rect.xCibQ) / 2, src_rect.xEibQ);
                LineTo((src_rect.xDibQ + src_rect.xCibQ) / 2, src_rect.xFibQ);
				EndPath();

                SelectPen(prevPen);
                SelectBrush(prevBrush);
			}
            
			return;
		}

        FillBrush prev2Brush = SelectBrush(null);
        
		LinePen HBrush2 = CreateLinePen(src_rect.xDibQ - src_rect.xCibQ, color);
        LinePen prev2Pen = SelectPen(HBrush2);

		BeginPath();

		int n = pDash.GetCount();
		int barPoints = n / 2;
		double period = 0;
		int i;
        
		for (i = 0; i < barPoints; i++) 
        {
			double begin = pDash.GetAt(2 * i);
			double end = pDash.GetAt(2 * i + 1);
			period += begin;
			period += end;
		}
        
		// The same phase search as in the horizontal case, applied to y.
		bool beginValue = src_rect.xEibQ < offset;
		double value = 0;
        
		while (true) 
        {
			if (src_rect.xEibQ < offset + value) 
            {
				if (!beginValue)
                {
					value -= period;
					break;
				}
                
				beginValue = true;
				value -= period;
			}
            else
            {
				if (beginValue) 
					break;
                
				beginValue = false;
				value += period;
			}
		}

		zbjZ dummyRect = new zbjZ(src_rect);
		bool bExit = false;
		while (!bExit) 
        {
			for (int j = 0; j < barPoints; j++) 
            {
				double begin = pDash.GetAt(2 * j);
				dummyRect.xEibQ = offset + value;
				value += begin;
				dummyRect.xFibQ = offset + value;
                
				if (dummyRect.xFibQ > src_rect.xEibQ) 
                {
					if (dummyRect.xEibQ > src_rect.xFibQ) 
                    {
						bExit = true;
						break;
					}
					
                    if (dummyRect.xEibQ < src_rect.xEibQ) 
						dummyRect.xEibQ = src_rect.xEibQ;
					
                    if (dummyRect.xFibQ > src_rect.xFibQ) 
						dummyRect.xFibQ = src_rect.xFibQ;
                    
					MoveTo((dummyRect.xDibQ + dummyRect.xCibQ) / 2, dummyRect.xEibQ);
					LineTo((dummyRect.xDibQ + dummyRect.xCibQ) / 2, dummyRect.xFibQ);
				}
                
				double end = pDash.GetAt(2 * j + 1);
				value += end;
			}
		}
        
		EndPath();
        
    	SelectPen(prev2Pen);
        SelectBrush(prev2Brush);
	}

    /// <summary>
    /// Draws a single edge in centred mode. The other sides are passed in only to size and trim
    /// this one, and an empty dash set is used for them. edge 1 is left, 2 right, 3 top, 4 bottom.
    /// </summary>
    public override void paintFrameEdge(int edge, double x, double y, double w, double h, OZBorderThick left, OZBorderThick top, OZBorderThick right,
			OZBorderThick bottom, OZStrokeDash dash, double dashOffset, int frame)
    {
		double iT = 0, iL = 0, iB = 0, iR = 0;
        
		iT = top.XGCq();
		iL = left.XGCq();
		iB = bottom.XGCq();
		iR = right.XGCq();

		double xx = x;
		double yy = y;
		double xw = x + w;
		double yh = y + h;
		OZList<zbjZ> top_drawing_Rects = new OZList<zbjZ>();
		OZList<zbjZ> left_drawing_Rects = new OZList<zbjZ>();
		OZList<zbjZ> bottom_drawing_Rects = new OZList<zbjZ>();
		OZList<zbjZ> right_drawing_Rects = new OZList<zbjZ>();
		double correctValue = 0.200;

		zbjZ r;
		if (iT > 0)
        {
			r = new zbjZ();
			// Strips are built as in paintFrame mode 2, centred on the edges.
			r.SetRect(xx - iL / 2, yy - iT / 2, xw + iR - iR / 2, yy + iT - iT / 2);
			r.OffsetRect(correctValue / 2, correctValue / 2);
			CalcTopFrame(top_drawing_Rects, r, top);
		}

		if (iL > 0) 
        {
			r = new zbjZ();
			r.SetRect(xx - iL / 2, yy - iT / 2, xx + iL - iL / 2, yh + iB - iB / 2);
			r.OffsetRect(correctValue / 2, correctValue / 2);
			CalcLeftFrame(left_drawing_Rects, r, left);
		}

		if (iB > 0) 
        {
			r = new zbjZ();
			r.SetRect(xx - iL / 2, yh - iB / 2, xw + iR - iR / 2, yh + iB - iB / 2);
			r.OffsetRect(correctValue / 2, correctValue / 2);
			CalcBottomFrame(bottom_drawing_Rects, r, bottom);
		}
        
		if (iR > 0)
        {
			r = new zbjZ();
			r.SetRect(xw - iR / 2, yy - iT / 2, xw + iR - iR / 2, yh + iB - iB / 2);
			r.OffsetRect(correctValue / 2, correctValue / 2);
			CalcRightFrame(right_drawing_Rects, r, right);
		}
        
		// Fill is cleared for the whole call and restored at the end.
		FillBrush old = SelectBrush(null);

		// An empty dash set is passed for the neighbouring sides, so they only bound this one.
		OZStrokeDash win7_14 = new OZStrokeDash("");
        OZList<zajZ> Inset_InsideTop, Inset_InsideLeft, Inset_InsideBottom, Inset_InsideRight;
        int nOptions = edge;
		switch (nOptions) 
        {
			case 1: {
				if (iL > 0) 
                {
					Inset_InsideLeft = ArrangeVerticalMultiFrame(left_drawing_Rects, top_drawing_Rects, bottom_drawing_Rects, win7_14, win7_14);
					DrawVerticalDashFrame(true, left_drawing_Rects, Inset_InsideLeft, dash, dashOffset, frame);
				}
				break;
			}
			case 3: {
				if (iT > 0)
                {
					Inset_InsideTop = ArrangeHorizontalMultiFrame(top_drawing_Rects, left_drawing_Rects, right_drawing_Rects, win7_14, win7_14);
					DrawHorizontalDashFrame(true, top_drawing_Rects, Inset_InsideTop, dash, dashOffset, frame);
				}
				break;
			}
			case 2: {
				if (iR > 0) 
                {
					Inset_InsideRight = ArrangeVerticalMultiFrame(right_drawing_Rects, top_drawing_Rects, bottom_drawing_Rects, win7_14, win7_14);
					DrawVerticalDashFrame(false, right_drawing_Rects, Inset_InsideRight, dash, dashOffset, frame);
				}
				break;
			}
			case 4: {
				if (iB > 0) 
                {
					Inset_InsideBottom = ArrangeHorizontalMultiFrame(bottom_drawing_Rects, left_drawing_Rects, right_drawing_Rects, win7_14, win7_14);
					DrawHorizontalDashFrame(false, bottom_drawing_Rects, Inset_InsideBottom, dash, dashOffset, frame);
				}
				break;
			}
		}
        
		SelectBrush(old);
	}

    /// <summary>
    /// Draws solid borders as stroked centre lines. The 0.125 adjustments are a small overlap so
    /// adjoining strokes meet without gaps.
    /// </summary>
    public override void paintSolidFrame(int mode, double x, double y, double w, double h, double left, double top, double right,
			double bottom, int frame) 
    {
		LinePen tempPen;
		LinePen old;
		// Fill is cleared so that only stroked lines show. Each side selects its own pen and
		// restores the previous one.
		FillBrush oldBrush = SelectBrush(null);
		
        double iT = 0, iL = 0, iB = 0, iR = 0;
		iT = top;
		iL = left;
		iB = bottom;
		iR = right;
		
        double xx = x;
		double yy = y;
		double xw = x + w;
		double yh = y + h;
        
        int nOptions = mode;
		switch (nOptions) 
        {
			case 1: {
				if (iT > 0)
                {
					tempPen = CreateLinePen(iT, frame);
					old = SelectPen(tempPen);
					BeginPath();
					// Mode 1 strokes each side along the middle of its inside strip. For example,
					// iT 2 puts the top line at yy + 1.
					MoveTo(xx, yy + iT / 2);
					LineTo(xw + ((iR != 0) ? 0.125 : 0), yy + iT / 2);
					EndPath();
					SelectPen(old);
				}
                
				if (iL > 0) 
                {
					tempPen = CreateLinePen(iL, frame);
					old = SelectPen(tempPen);
					BeginPath();
					MoveTo(xx + iL / 2, yy);
					LineTo(xx + iL / 2, yh + ((iB != 0) ? 0.125 : 0));
					EndPath();
					SelectPen(old);
				}

				if (iB > 0)
                {
					tempPen = CreateLinePen(iB, frame);
					old = SelectPen(tempPen);
					BeginPath();
					MoveTo(xx, yh - iB / 2 + 0.125);
					LineTo(xw + ((iR != 0) ? 0.125 : 0), yh - iB / 2 + 0.125);
					EndPath();
					SelectPen(old);
				}

				if (iR > 0) 
                {
					tempPen = CreateLinePen(iR, frame);
					old = SelectPen(tempPen);
					BeginPath();
					MoveTo(xw - iR / 2 + 0.125, yy);
					LineTo(xw - iR / 2 + 0.125, yh + ((iB != 0) ? 0.125 : 0));
					EndPath();
					SelectPen(old);
				}
				break;
			}
            
			case 2: {
				if (iT > 0) 
                {
					tempPen = CreateLinePen(iT, frame);
					old = SelectPen(tempPen);
					BeginPath();
					// Mode 2 strokes along the box edges and extends each line by half the
					// thickness of its neighbours.
					MoveTo(xx - iL / 2, yy);
					LineTo(xw + iR / 2, yy);
					EndPath();
					SelectPen(old);
				}

				if (iL > 0) 
                {
					tempPen = CreateLinePen(iL, frame);
					old = SelectPen(tempPen);
					BeginPath();
					MoveTo(xx, yy - iT / 2);
					LineTo(xx, yh + iB / 2);
					EndPath();
					SelectPen(old);
				}

				if (iB > 0)
                {
					tempPen = CreateLinePen(iB, frame);
					old = SelectPen(tempPen);
					BeginPath();
					MoveTo(xx - iL / 2, yh);
					LineTo(xw + iR / 2, yh);
					EndPath();
					SelectPen(old);
				}

				if (iR > 0) 
                {
					tempPen = CreateLinePen(iR, frame);
					old = SelectPen(tempPen);
					BeginPath();
					MoveTo(xw, yy - iT / 2);
					LineTo(xw, yh + iB / 2);
					EndPath();
					SelectPen(old);
				}
				break;
			}

			case 3: {
				if (iT > 0) 
                {
					tempPen = CreateLinePen(iT, frame);
					old = SelectPen(tempPen);
					BeginPath();
					// Mode 3 strokes outside the box, offset outward by half the thickness.
					MoveTo(xx - ((iL != 0) ? (iL - 0.125) : 0), yy - iT / 2 + 0.125);
					LineTo(xw + iR, yy - iT / 2 + 0.125);
					EndPath();
					SelectPen(old);
				}

				if (iL > 0) 
                {
					tempPen = CreateLinePen(iL, frame);
					old = SelectPen(tempPen);
					BeginPath();
					MoveTo(xx - iL / 2 + 0.125, yy - ((iT != 0) ? (iT - 0.125) : 0));
					LineTo(xx - iL / 2 + 0.125, yh + iB);
					EndPath();
					SelectPen(old);
				}

				if (iB > 0) 
                {
					tempPen = CreateLinePen(iB, frame);
					old = SelectPen(tempPen);
					BeginPath();
					MoveTo(xx - ((iL != 0) ? (iL - 0.125) : 0), yh + iB / 2);
					LineTo(xw + iR, yh + iB / 2);
					EndPath();
					SelectPen(old);
				}

				if (iR > 0) 
                {
					tempPen = CreateLinePen(iR, frame);
					old = SelectPen(tempPen);
					BeginPath();
					MoveTo(xw + iR / 2, yy - ((iT != 0) ? (iT - 0.125) : 0));
					LineTo(xw + iR / 2, yh + iB);
					EndPath();
					SelectPen(old);
				}
				break;
			}
		}

		SelectBrush(oldBrush);
    }

	/// <summary>
	/// Runs once only. Closing the outer group here also closes any open style and text elements.
	/// </summary>
	public override void Dispose() 
    {
		if (!x5JQ) 
        {
			// The base is disposed before the groups are closed.
			base.Dispose();
			x5JQ = true;
			
			CloseOuterGroup();

			if (m_clipRect != null)
				m_clipRect = null;
		}
	}
	
    public override void canvas_fillRect(double x, double y, double w, double h, int c)
    {
		// Writes a self-contained group and closes it at once. The style-group flags stay false,
		// so the next shape opens a new group.
		CloseText();
		CloseStyleGroup();
		string str = "<g ";
		str += "fill=\"";
		str += convertColor(c);
		// The top byte of c is alpha, and 0xFF means opaque. For example, 0x80FF0000 gives
		// fill-opacity 128 / 255.
		if ((c & 0xFF000000L) >> 24 != 0xFF)
        {
			str += "\" fill-opacity=\"";
			str += ((c & 0xFF000000L) >> 24) / 255.0f;
		}
		str += "\">\n";
		m_writer.write(str);
		
        str = "<rect x=\"";
		str += x;
		str += "\" y=\"";
		str += y;
		str += "\" width=\"";
		str += w;
		str += "\" height=\"";
		str += h;
		str += "\"/>\n";
		m_writer.write(str);

		m_writer.write("</g>\n");
    }

    public override void canvas_strokeRect(double x, double y, double w, double h, int c, double t)
    {
		CloseText();
		CloseStyleGroup();
		string str = "<g ";
		str += "fill=\"";
		str += "none";
		str += "\" stroke=\"";
		str += convertColor(c);
		// A non-positive width leaves stroke-width out.
		if (t > 0)
        {
			str += "\" stroke-width=\"";
			str += t;
		}
        
		if ((c & 0xFF000000L) >> 24 != 0xFF)
        {
			str += "\" stroke-opacity=\"";
			str += ((c & 0xFF000000L) >> 24) / 255.0f;
		}
		str += "\">\n";
		m_writer.write(str);
		
        str = "<rect x=\"";
		str += x;
		str += "\" y=\"";
		str += y;
		str += "\" width=\"";
		str += w;
		str += "\" height=\"";
		str += h;
		str += "\"/>\n";
		m_writer.write(str);
        
		m_writer.write("</g>\n");
    }

    public override void canvas_beginPath()
    {
		// Starts a new path. Earlier path data is dropped, and the next line, curve or arc has no
		// current point.
		m_bCanvasPathStarted = true;
		m_canvasPath.XKgq();
		m_canvasPathState = 0;
	}

    public override void canvas_closePath()
    {
		if (!m_bCanvasPathStarted)
			return;
        
		m_canvasPath.write(" z");
	}
	
    public override void canvas_moveTo(double x, double y)
    {
		// A move before any beginPath starts the path implicitly.
		if (!m_bCanvasPathStarted) 
            canvas_beginPath();
        
		string str = " M ";
		str += zyuZ._toString(x);
		str += " ";
		str += zyuZ._toString(y);
		m_canvasPath.write(str);
		m_canvasPathState = 1;
	}

    public override void canvas_lineTo(double x, double y)
    {
		if (!m_bCanvasPathStarted)
			canvas_beginPath();
		// With no current point, a line, curve or arc begins a new subpath at its end point, in
		// the same way as an HTML canvas.
		if (m_canvasPathState == 0)
        {
			canvas_moveTo(x, y);
			return;
		}

		string str = " L ";
		str += zyuZ._toString(x);
		str += " ";
		str += zyuZ._toString(y);
		m_canvasPath.write(str);
		m_canvasPathState = 2;
    }

    public override void canvas_quadraticCurveTo(double cpx, double cpy, double x, double y)
    {
		if (!m_bCanvasPathStarted)
			canvas_beginPath();
		if (m_canvasPathState == 0) 
        {
			canvas_moveTo(x, y);
			return;
		}

		string str = " Q ";
		str += (zyuZ._toString(cpx));
		str += (" ");
		str += (zyuZ._toString(cpy));
		str += (" ");
		str += (zyuZ._toString(x));
		str += (" ");
		str += (zyuZ._toString(y));
		m_canvasPath.write(str);
		m_canvasPathState = 2;
    }

    public override void canvas_bezierCurveTo(double cp1x, double cp1y, double cp2x, double cp2y, double x, double y)
    {
		if (!m_bCanvasPathStarted) 
            canvas_beginPath();
        
		if (m_canvasPathState == 0)
        {
			canvas_moveTo(x, y);
			return;
		}
        
		string str = " C ";
		str += (zyuZ._toString(cp1x));
		str += (" ");
		str += (zyuZ._toString(cp1y));
		str += (" ");
		str += (zyuZ._toString(cp2x));
		str += (" ");
		str += (zyuZ._toString(cp2y));
		str += (" ");
		str += (zyuZ._toString(x));
		str += (" ");
		str += (zyuZ._toString(y));
		m_canvasPath.write(str);
		m_canvasPathState = 2;
    }

    public override void canvas_arc(double x, double y, double radius, double startAngle, double endAngle, bool anticlockwise)
    {
		// An arc with equal angles adds nothing and does not connect to the current point.
		if (startAngle == endAngle)
			return;

		if (!m_bCanvasPathStarted)
			canvas_beginPath();
        
		// The angles are negated because canvas angles run clockwise in y-down space. The cos and
		// minus-sin formulas below expect counter-clockwise angles.
		startAngle = -startAngle;
		endAngle = -endAngle;
		string str = null;
        
		// With no current point the path moves to the arc start. Otherwise a line joins the
		// current point to it.
		if (m_canvasPathState == 0)
        {
			str = " M ";
			str += zyuZ._toString(x + Math.Cos(startAngle) * radius);
			str += " ";
			str += zyuZ._toString(y - Math.Sin(startAngle) * radius);
			m_canvasPath.write(str);
		}
        else
        {
			str = " L ";
			str += zyuZ._toString(x + Math.Cos(startAngle) * radius);
			str += " ";
			str += zyuZ._toString(y - Math.Sin(startAngle) * radius);
			m_canvasPath.write(str);
		}
        
		// Both angles are brought into the range 0 to 2π. For example, -π/2 becomes 3π/2.
		while (startAngle > (2 * Math.PI))
			startAngle -= (2 * Math.PI);
        
		while (startAngle < 0.0)
			startAngle += (2 * Math.PI);
        
		while (endAngle > (2 * Math.PI))
			endAngle -= (2 * Math.PI);
        
		while (endAngle < 0.0)
			endAngle += (2 * Math.PI);
        
		// arc is the span from start to end in the increasing direction, kept non-negative.
		double arc = endAngle - startAngle;
		while (arc < 0.0)
			arc += (2 * Math.PI);
        
		// An arc whose normalised angles are equal is drawn as a full circle.
		if (arc == 0) 
			arc = 2 * Math.PI;
        
		// A full circle needs two half arcs, because an SVG arc whose start and end points
		// coincide draws nothing.
		if (arc == 2 * Math.PI) 
        {
			// Each half has large-arc flag 0 and a sweep set by anticlockwise. The first half ends
			// opposite the start.
			str = " A";
			str += radius;
			str += ",";
			str += radius;
			str += " 0 ";
			str += ("0");
			if (anticlockwise)
				str += ",0 ";
			else
				str += ",1 ";
            
			str += (zyuZ._toString(x + Math.Cos(startAngle + Math.PI) * radius));
			str += (",");
			str += (zyuZ._toString(y - Math.Sin(startAngle + Math.PI) * radius));
			m_canvasPath.write(str);

			str = " A";
			str += radius;
			str += ",";
			str += radius;
			str += " 0 ";
			if (anticlockwise)
				str += ("0,0 ");
			else
				str += ("0,1 ");
            
			str += (zyuZ._toString(x + Math.Cos(endAngle) * radius));
			str += (",");
			str += (zyuZ._toString(y - Math.Sin(endAngle) * radius));
			m_canvasPath.write(str);
		} 
        else 
        {
			str = " A";
			str += radius;
			str += ",";
			str += radius;
			str += " 0 ";
			// Anticlockwise draws the span arc itself, so its large-arc flag is arc > π. Clockwise
			// covers 2π - arc, so the flag flips. For example, arc 3π/2 gives 1 anticlockwise and
			// 0 clockwise.
			if (anticlockwise) 
            {
				if (arc > Math.PI)
					str += ("1");
				else
					str += ("0");
				str += (",0 ");
			} 
            else
            {
				if (arc > Math.PI)
					str += ("0");
				else
					str += ("1");
				str += (",1 ");
			}
            
			str += (zyuZ._toString(x + Math.Cos(endAngle) * radius));
			str += (",");
			str += (zyuZ._toString(y - Math.Sin(endAngle) * radius));
			m_canvasPath.write(str);
		}
		m_canvasPathState = 2;
    }

    public override void canvas_rect(double x, double y, double w, double h)
    {
		if (!m_bCanvasPathStarted)
			canvas_beginPath();
		string str = " M ";
		str += zyuZ._toString(x);
		str += " ";
		str += zyuZ._toString(y);
		str += " L ";
		str += zyuZ._toString(x + w);
		str += " ";
		str += zyuZ._toString(y);
		str += " L ";
		str += zyuZ._toString(x + w);
		str += " ";
		str += zyuZ._toString(y + h);
		str += " L ";
		str += zyuZ._toString(x);
		str += " ";
		str += zyuZ._toString(y + h);
		// The rectangle is closed, then a move back to its origin sets the current point. This
		// follows canvas rect semantics.
		str += "z M ";
		str += zyuZ._toString(x);
		str += " ";
		str += zyuZ._toString(y);
		m_canvasPath.write(str);
		m_canvasPathState = 1;
    }

    public override void canvas_fill(int c)
    {
		if (!m_bCanvasPathStarted)
			return;
		// A fill with no path data emits nothing.
		if (m_canvasPath.size() < 1)
			return;

		// Open text and style groups are closed so the fill group is not nested inside them.
		CloseText();
		CloseStyleGroup();
        
		string str = "<g ";
		str += "fill=\"";
		str += convertColor(c);
		if (((c & 0xFF000000L) >> 24) != 0xFF)
        {
			str += "\" fill-opacity=\"";
			str += (((c & 0xFF000000L) >> 24) / 255.0f);
		}
        
		str += ("\">\n");
		m_writer.write(str);

		m_writer.write("<path d=\"");
		// The path is kept after filling, so a following canvas_stroke outlines the same shape.
		m_writer.write(m_canvasPath.XJnq());
		m_writer.write(" \"/>\n");
		m_writer.write("</g>\n");
    }

    public override void canvas_stroke(int c, double t)
    {
		if (!m_bCanvasPathStarted)
			return;
		if (m_canvasPath.size() < 1)
			return;

		CloseText();
		CloseStyleGroup();
        
		string str = "<g ";
		str += "fill=\"";
		str += "none";
		str += "\" stroke=\"";
		str += convertColor(c);
		if (t > 0)
        {
			str += "\" stroke-width=\"";
			str += t;
		}
        
		if (((c & 0xFF000000L) >> 24) != 0xFF)
        {
			str += "\" stroke-opacity=\"";
			str += (((c & 0xFF000000L) >> 24) / 255.0f);
		}
		str += ("\">\n");
        
		m_writer.write(str);
		m_writer.write("<path d=\"");
		m_writer.write(m_canvasPath.XJnq());
		m_writer.write(" \"/>\n");
		m_writer.write("</g>\n");
    }

    /// <summary>
    /// Starts a canvas block with no open path. Fill and stroke do nothing until a path command
    /// runs.
    /// </summary>
    public override void canvas_start()
    {
		m_bCanvasPathStarted = false;
		m_canvasPath.XKgq();
		m_canvasPathState = 0;
    }

    public override void canvas_end()
    {
		// m_bCanvasPathStarted keeps its value, but with no path data a later fill or stroke
		// writes nothing.
		m_canvasPath.XKgq();
    }

	public override void drawPatternArc(int style, double left, double top, double right, double bottom, int s, int arcLength,
			double thick, int c)
    {
        if (thick <= 0)
            return;
        if (arcLength <= 0)
            return;

        // CloseStyleGroup also closes any text that sits in the style group.
        CloseStyleGroup();

        string strClip = "";

        string str = "<g><clipPath id=\"MyClip";
        str = str + m_docIndex + "_" + m_pageIndex + "_" + m_clipIndex;
        str += "\">\n";
        m_writer.write(str);

        double startAngle = s * Math.PI / 180;
        double arcAngle = arcLength * Math.PI / 180;
        // The clip is the same band as in arc2, with the degrees converted to radians.
        string pathStr = arc2(left, top, (right - left), (bottom - top), startAngle, arcAngle, thick);

        str = "<path d=\"";
        str += pathStr;
        str += "\"/>\n";

        m_writer.write(str);
        str = ("</clipPath></g>\n");
        m_writer.write(str);

        strClip = "clip-path=\"url(#MyClip";
        strClip = strClip + m_docIndex + "_" + m_pageIndex + "_" + m_clipIndex;
        strClip += ")\"";
        m_clipIndex++;

        str = ("<g ");
        str += (strClip);
        str += (">\n");
        m_writer.write(str);

        // The pattern is drawn inside the clip shaped like the arc band, with its height extended
        // by thick to cover the band.
        OZPatternPainter.drawPattern(this, style, left, top, right - left, thick + bottom - top, false, zyuZ.RGB(255, 255, 255),
                255, c);

        // Closes the clipped group, so the output from OZPatternPainter stays inside it.
        m_writer.write("</g>\n");
    }

    public override void drawPatternArc2(int style, double left, double top, double right, double bottom, int s,
			int arcLength, double thick, int c)
    {
        if (thick <= 0)
            return;
        if (arcLength <= 0)
            return;

        CloseStyleGroup();

        string strClip = "";

        string str = "<g><clipPath id=\"MyClip";
        str = str + m_docIndex + "_" + m_pageIndex + "_" + m_clipIndex;
        str += "\">\n";
        m_writer.write(str);

        double startAngle = s * Math.PI / 180;
        double arcAngle = arcLength * Math.PI / 180;
        string pathStr;

        // thick 1 clips to a pie. Any other value gives a ring whose inner radius is reduced by
        // the fraction thick.
        if (thick == 1)
            pathStr = arc(left, top, (right - left), (bottom - top), startAngle, arcAngle, true);
        else
            pathStr = arc3(left, top, (right - left), (bottom - top), startAngle, arcAngle, thick);

        str = "<path d=\"";
        str += pathStr;
        str += "\"/>\n";

        m_writer.write(str);
        str = ("</clipPath></g>\n");
        m_writer.write(str);

        strClip = "clip-path=\"url(#MyClip";
        strClip = strClip + m_docIndex + "_" + m_pageIndex + "_" + m_clipIndex;
        strClip += ")\"";
        m_clipIndex++;

        str = ("<g ");
        str += (strClip);
        str += (">\n");
        m_writer.write(str);

        OZPatternPainter.drawPattern(this, style, left, top, right - left, bottom - top, false, zyuZ.RGB(255, 255, 255), 255, c);

        m_writer.write("</g>\n");
    }

    public override void FillPolygon(zajZ[] p, int cnt, int clr, int alpha)
    {
		// Fewer than 3 points cannot enclose an area and are skipped.
		if (cnt < 3) 
			return;
        
		FillBrush pBrush = CreateSolidBrush(clr);
		FillBrush oldBrush = SelectBrush(pBrush);
		LinePen oldPen = SelectPen(null);
        
		// Below full alpha the polygon is written here with an opacity attribute. Otherwise
		// Polygon writes it, with the brush selected and no pen.
		if (alpha < 255)
        {
			OpenShapeGroup();
            
			string pathStr = "<polygon points=\"";
			for (int i = 0; i < cnt; i++)
            {
				// These coordinates use default double formatting rather than _toString.
				pathStr += p[i].xT3Q;
				pathStr += ",";
				pathStr += p[i].xU3Q;
				pathStr += " ";
			}
			pathStr += "\" opacity=\"";
			pathStr += (alpha / 255.0f);
			pathStr += "\"/>\n";
            
			m_writer.write(pathStr);
		}
        else 
        {
            Polygon(p, cnt);
        }

		SelectBrush(oldBrush);
		SelectPen(oldPen);
    }

    public override void EllipseDash(double x, double y, double r, double dash, double gap)
    {
		OpenShapeGroup();
		// BeginPath reuses the shape group just opened and starts the d attribute.
		BeginPath();

		// Steps clockwise from the top of the circle. Each step writes one dash arc of angle dash
		// / r and then skips gap / r. A dash or gap that adds up to zero would never end the loop.
		double begin = Math.PI * 2;
		// For example, r 10, dash 5 and gap 5 give steps of 1 radian and seven dashes. Their begin
		// values are 2π, 2π - 1 and so on, down to about 0.28.
		while (begin >= 0)
        {
			// Angle π/2 + begin, with minus sin, puts begin 2π at the top of the circle.
			// Decreasing begin moves clockwise on screen.
			double x1 = x + r * Math.Cos(Math.PI / 2 + begin);
			double y1 = y - r * Math.Sin(Math.PI / 2 + begin);
			m_writer.write(" M ");
			m_writer.writeFloat(x1);
			m_writer.write(",");
			m_writer.writeFloat(y1);

			begin -= dash / r;
            
			double x2 = x + r * Math.Cos(Math.PI / 2 + begin);
			double y2 = y - r * Math.Sin(Math.PI / 2 + begin);
			begin -= gap / r;
            
			m_writer.write(" A ");
			m_writer.writeFloat(r);
			m_writer.write(",");
			m_writer.writeFloat(r);
			m_writer.write(" 0 ");
            
			// The large-arc flag is set when one dash covers more than half the circle. Sweep 1
			// matches the clockwise stepping.
			if ((dash / r) > Math.PI) 
				m_writer.write("1");
			else 
				m_writer.write("0");
            
			m_writer.write(",1 ");
			m_writer.writeFloat(x2);
			m_writer.write(",");
			m_writer.writeFloat(y2);
		}
		m_writer.write(" z");

		EndPath();
	}

    public override bool CloseFigure()
    {
		// Appends z to the open d attribute and always reports success.
		m_writer.write(" z");
		return true;
	}

	/// <summary>
	/// A link must not sit inside text or a style group, so both are closed first. Xp2bq closes the
	/// link.
	/// </summary>
	public void StartLink(string strURL, string strTarget) 
    {
		CloseText();
		CloseStyleGroup();
		m_writer.write("<a xlink:href=\"");
		// The URL and target are escaped and their quotes replaced, so a quote in them stays
		// inside the attribute value.
		m_writer.write(OZXmlUtil.convertREF(strURL).Replace("\"", "&quot;"));
		m_writer.write("\" target=\"");
		m_writer.write(OZXmlUtil.convertREF(strTarget).Replace("\"", "&quot;"));
		m_writer.write("\">");
	}

	public void Xp2bq() 
    {
		// Text and the style group are closed first, so the closing tag matches the a element
		// opened by StartLink.
		CloseText();
		CloseStyleGroup();
		m_writer.write("</a>");
	}

	/// <summary>
	/// Wraps what follows in a group with a desc element. The outer group is closed first and
	/// reopened inside it, so Xo2bq must be called to close this group.
	/// </summary>
	public void StartAlternativeText(string strAlternativeText) 
    {
		CloseText();
		CloseOuterGroup();
		// The desc text is escaped with convertREF.
		m_writer.write("<g><desc>");
		m_writer.write(OZXmlUtil.convertREF(strAlternativeText));
		m_writer.write("</desc>\n");
		// The outer group is reopened inside the new group, with the current transform and a new
		// clip id.
		OpenOuterGroup();
	}

	public void Xo2bq() 
    {
		CloseText();
		// Closing the outer group first lets the next tag end the desc group. A new outer group is
		// then opened.
		CloseOuterGroup();
		m_writer.write("</g>\n");
		OpenOuterGroup();
	}

}
