/*
 * Builds the drawing commands for one PDF page, or for a watermark form, as PDF content-stream
 * operators. Public drawing calls take outside coordinates and convert them with ExtToIntX and
 * ExtToIntY. Outside coordinates are divided by the resolution scale, and the Y axis is flipped
 * against the page height. The converted values go to the Raw methods, which append operator text
 * to a memory buffer or to the innermost open XForm. Text operators need a prior BeginText, and
 * path operators refuse to run while a text object is open. Save comes last: it assigns object
 * numbers, closes open graphics states, and writes the resources dictionary, the content stream
 * (optionally deflated, then passed to PdfEncryptor) and the page or form object. While drawing,
 * the canvas gathers the fonts, images, forms, ExtGStates and patterns the content names, and Save
 * lists them as resources.
 */
using System;
using System.Collections.Generic;

using common.io;

/// <summary>
/// Holds the page's content buffer together with the graphics, text and resource state that Save
/// needs to write the page objects, and converts between outside units and internal PDF points.
/// </summary>
class PdfPageCanvas
{
    /// <summary>
    /// One axial gradient: two end points in internal units, plus a start and an end RGB colour;
    /// Save writes it as a /Pattern with ShadingType 2 and a type 2 function with N 1, extended
    /// past both ends.
    /// </summary>
    internal class OZPDFGradientPattern
    {
        /// <summary>
        /// Resource name made by SetGradientFill as "P" plus the list index, and used both in the
        /// scn operator and as the key in the /Pattern dictionary.
        /// </summary>
        public string name;
        public double x1, y1, x2, y2;
        public double r1, g1, b1;
        public double r2, g2, b2;
    }
    /// <summary>
    /// These three values match the PDF line-join operands taken by the j operator that SetLineJoin
    /// writes.
    /// </summary>
    public const int OZ_JOIN_MITER = 0;
    public const int OZ_JOIN_ROUND = 1;
    public const int OZ_JOIN_BEVEL = 2;
    PdfFile m_AOwner;
    PdfPageList m_PageTree;
    /// <summary>
    /// Preset number last passed to SetPageSize; SetHeight and SetWidth set it to 0.
    /// </summary>
    public int m_nPageSize;
    /// <summary>
    /// Last end point written by a raw path operator, in internal units; RawRect stores its corner
    /// here, not the far end.
    /// </summary>
    public double m_nCurrentX;
    public double m_nCurrentY;

    /// <summary>
    /// Value 1, 2 or 3 makes Save write /Rotate 90, 180 or 270; 0 and any other value write no
    /// /Rotate entry.
    /// </summary>
    int m_nRotate;
    /// <summary>
    /// Object number of the resources dictionary; Save sets it from XiWbq and then replaces it with
    /// the value that startObj returns.
    /// </summary>
    int m_nResourcesObj;
    int m_nContentsObj;
    /// <summary>
    /// Simulated styles for a font that lacks them: fake bold changes how TextShow paints, and fake
    /// italic adds a skew to the text matrix; EndText clears both flags.
    /// </summary>
    bool m_bFakeBold;
    bool m_bFakeItalic;
    /// <summary>
    /// Takes the six operands of the latest RawConcat call; it is overwritten each time, not
    /// multiplied.
    /// </summary>
    PdfMatrix m_CTM;
    /// <summary>
    /// Last dash pattern written; SetDash compares against it and skips writing the same pattern
    /// twice.
    /// </summary>
    string m_strDash;
    /// <summary>
    /// Horizontal scaling in percent, as given to SetHorizontalScaling; GetTextWidth scales glyph
    /// widths by it.
    /// </summary>
    double m_nHorizontalScaling;
    /// <summary>
    /// Character and word spacing in internal units, that is, already divided by m_nScale;
    /// GetTextWidth adds them to glyph widths.
    /// </summary>
    double m_nCharSpacing;
    double m_nWordSpacing;
    public double m_nTextRise;
    /// <summary>
    /// Text rendering mode from the last SetTextRenderingMode call.
    /// </summary>
    int m_nTextRenderMode;
    /// <summary>
    /// Becomes true after the first SetActiveFont; TextShow, RawTextOut and GetTextWidth throw
    /// while it is false.
    /// </summary>
    bool m_bFontSet;
    /// <summary>
    /// True between BeginText and EndText; text-matrix operators require it, and path and CTM
    /// operators throw while it is set.
    /// </summary>
    bool m_bTextObject;
    public double m_nLeading;
    /// <summary>
    /// Count of open q operators: the constructor's own q makes it 1, and GStateRestore never
    /// writes a Q that would take it below 1.
    /// </summary>
    public int m_nGStateDepth;
    /// <summary>
    /// Rotation in degrees already folded into the text matrix; RotateText rotates only by the
    /// difference from this value.
    /// </summary>
    double m_nTextAngle;
    double m_nTextRotation;
    int m_nOrientation;
    /// <summary>
    /// Becomes true the first time a coordinate is converted; after that, page size and orientation
    /// setters throw.
    /// </summary>
    bool m_bPageInProgress;
    /// <summary>
    /// Index into the owner's xKWcQ list of watermark pages, or a negative value when there is
    /// none; Save draws that form under the page content.
    /// </summary>
    int m_nWaterMark;
    /// <summary>
    /// Index of the owner's image to write as /Thumb, or a negative value when there is none.
    /// </summary>
    int m_nThumbnail;
    public bool m_bActive;
    public int m_nFontSize;
    public bool m_bSimulateStyles;
    /// <summary>
    /// Number of SkewText calls made while fake italic was on; only the first one in a text object
    /// adds the extra 7 degrees.
    /// </summary>
    public int m_nSkewCount;
    /// <summary>
    /// Font index returned by XZpq after the last SetActiveFont; GetTextWidth and GetActiveFont
    /// look the font up with it.
    /// </summary>
    public int m_nActiveFont;
    public int m_nPageObj;
    /// <summary>
    /// The resolution divided by 72 gives m_nScale, the factor between outside units and internal
    /// points.
    /// </summary>
    public int m_nResolution;
    public double m_nScale;
    /// <summary>
    /// Page size in internal points; Save writes these values as the MediaBox, or as the BBox for a
    /// watermark form.
    /// </summary>
    public int m_nPageHeight;
    public int m_nPageWidth;
    /// <summary>
    /// True when this canvas is written as a form XObject for use as a watermark, not as a page;
    /// links, thumbnails and watermarks are then refused.
    /// </summary>
    public bool m_bWatermark;
    /// <summary>
    /// Set to false by the constructor; none of the methods here read it.
    /// </summary>
    public bool m_bUseGState;
    /// <summary>
    /// True while m_XFormStack is non-empty; writeAction and endOfLine then send bytes to the
    /// innermost form and not to m_Content.
    /// </summary>
    bool m_bInXForm;
    /// <summary>
    /// Scratch buffer shared by every FormatFloat call; each number is written out before the next
    /// call overwrites it.
    /// </summary>
    byte[] m_NumBuffer = new byte[256];
    /// <summary>
    /// Page content bytes; Save replaces this buffer with a fresh one after writing the stream.
    /// </summary>
    MemoryOutputStream m_Content = new MemoryOutputStream();
    /// <summary>
    /// Images drawn on this page, each listed once by reference, so that Save can name them under
    /// /XObject and AssignObjectIds can save them.
    /// </summary>
    OZList<PdfImage> m_Images = new OZList<PdfImage>();
    OZList<PdfXForm> m_XForms = new OZList<PdfXForm>();
    /// <summary>
    /// Forms of the owner's XrWbq list drawn through RawShowFormXObject, kept once each by
    /// reference for the /XObject dictionary.
    /// </summary>
    OZList<PdfFormPage> m_FormPages = new OZList<PdfFormPage>();
    /// <summary>
    /// Ids Save writes as /PX&lt;id&gt; entries that point to object &lt;id&gt;, matching the names
    /// that DoXFormPage draws.
    /// </summary>
    public IntArray m_PageXObjects = new IntArray();
    /// <summary>
    /// Open XForms, innermost last; BeginXForm pushes onto it, EndXForm pops, and AppendAction
    /// writes to the top entry.
    /// </summary>
    OZList<PdfXForm> m_XFormStack = new OZList<PdfXForm>();
    /// <summary>
    /// Running text matrix; because Tm replaces the matrix, RawSetTextPosition and ConcatTextMatrix
    /// rebuild the whole matrix from it.
    /// </summary>
    PdfMatrix m_TextMatrix = new PdfMatrix();
    public OZList<PdfAnnotation> m_Annots = new OZList<PdfAnnotation>();
    public OZList<PdfFont> m_Fonts = new OZList<PdfFont>();
    /// <summary>
    /// Key is alpha from 0 to 255 and value is a flag set (1 for fill, 2 for stroke); Save writes
    /// one /GS entry for each set flag.
    /// </summary>
    public JavaMap<int, int> m_ExtGStates = new JavaMap<int, int>();
    public OZList<OZPDFGradientPattern> m_Patterns = new OZList<OZPDFGradientPattern>();
    /// <summary>
    /// /Matrix written for a watermark form; the constructor sets it to the identity.
    /// </summary>
    public PdfMatrix m_FormMatrix = new PdfMatrix();
    // The names the form fields, page lists and forms use for the same state.
    public int xH1cQ => m_nPageObj;
    public int xYSbQ { get => m_nPageWidth; set => m_nPageWidth = value; }
    public int xhZcQ { get => m_nPageHeight; set => m_nPageHeight = value; }
    public bool xK1cQ { get => m_bWatermark; set => m_bWatermark = value; }
    public bool xL1cQ { get => m_bUseGState; set => m_bUseGState = value; }
    public bool xA1cQ { get => m_bActive; set => m_bActive = value; }
    public OZList<PdfFont> xD1cQ => m_Fonts;
    public OZList<PdfAnnotation> xC1cQ => m_Annots;
    public IntArray xa1cQ => m_PageXObjects;
    /// <summary>
    /// Sets up the default state, and writes the first q into the content, so each page stream
    /// starts with one saved graphics state that Save later closes.
    /// </summary>
    public PdfPageCanvas(PdfFile p_AOwner)
    {
        m_bWatermark = false;
        m_PageTree = new PdfPageList(p_AOwner, true);
        m_AOwner = p_AOwner;

        // The page's object number is reserved at construction; Save passes it to startObj when
        // the page or form object is written.
        m_nPageObj = m_AOwner.XiWbq();

        m_strDash = "[] 0";
        m_nResolution = m_AOwner.XOvbq();
        // The divisor is a double, so the quotient keeps its fraction: a resolution of 144 gives
        // a scale of 2, while 96 gives 1.333 and 100 gives 1.389.
        m_nScale = m_nResolution / 72d;

        m_bPageInProgress = false;
        m_nOrientation = 0;

        // Preset 2 selects table index 1, which gives a height of 842 and a width of 595;
        // SetOrientation(0) then keeps that portrait shape.
        SetPageSize(2);
        m_nRotate = 0;

        m_nCharSpacing = 0;
        m_nWordSpacing = 0;
        m_bUseGState = false;
        m_bSimulateStyles = true;
        m_nHorizontalScaling = 100;
        m_bFontSet = false;
        m_nFontSize = 10;
        m_nLeading = 0;
        m_nTextRenderMode = 0;
        m_nTextRise = 0;
        m_bTextObject = false;
        // The depth is set to zero first so that GStateSave leaves it at 1, the floor that
        // GStateRestore keeps.
        m_nGStateDepth = 0;
        GStateSave();

        ResetTextState();
        m_bPageInProgress = false;
        // Both indexes start negative, meaning no watermark and no thumbnail, which Save checks
        // with >= 0.
        m_nWaterMark = -1;
        m_nThumbnail = -1;

        m_FormMatrix.xYbQ = 1;
        m_FormMatrix.xZbQ = 0;
        m_FormMatrix.x7bQ = 0;
        m_FormMatrix.xxrQ = 1;
        m_FormMatrix.xT3Q = 0;
        m_FormMatrix.xU3Q = 0;
        // The CTM field and the form matrix are separate objects, so the values RawConcat stores
        // into m_CTM do not end up in the /Matrix written for a watermark form.
        m_CTM = new PdfMatrix();
        m_bActive = true;
    }
    /// <summary>
    /// Appends one Bezier segment of at most a quarter turn, with points at (cx + rx·cos θ, cy −
    /// ry·sin θ). The segment is built as a unit arc centred on the x axis, then rotated to the mid
    /// angle and scaled by the radii. bReverse draws from the end point back to the start point and
    /// assumes the current point already lies at the end.
    /// </summary>
    private void DrawArcWithBezier(double p_nCenterX, double p_nCenterY, double p_nRadiusX, double p_nRadiusY, double p_nStartAngle, double p_nSweepRange, bool p_bUseMoveTo, bool bReverse)
    {
        zTxZ[] points = new zTxZ[]{new zTxZ(), new zTxZ(), new zTxZ(), new zTxZ()};
        zTxZ[] xyPoints = new zTxZ[]{new zTxZ(), new zTxZ(), new zTxZ(), new zTxZ()};

        // A zero sweep still leaves a point: with p_bUseMoveTo, the method moves to the start
        // point and writes a line of zero length there.
        if (p_nSweepRange == 0)
        {
            if (p_bUseMoveTo)
            {
                RawMoveTo((double)(p_nCenterX + p_nRadiusX * Math.Cos(p_nStartAngle)), (double)(p_nCenterY - p_nRadiusY * Math.Sin(p_nStartAngle)));
                RawLineTo((double)(p_nCenterX + p_nRadiusX * Math.Cos(p_nStartAngle)), (double)(p_nCenterY - p_nRadiusY * Math.Sin(p_nStartAngle)));
            }
            return;
        }

        double c;
        double bcp1;
        double bcp2;
        double r;
        double si;


        // The arc is placed symmetric about the x axis, from +half to −half the sweep, so it uses
        // the sine and cosine of half the sweep.
        r = Math.Sin(p_nSweepRange / 2);
        si = Math.Cos(p_nSweepRange / 2);

        c = 1 - si;
        // The inner control points sit at (cos h + 4/3·(1 − cos h), ±bcp2). For a 90 degree sweep,
        // h is 45 degrees, bcp1 is about 0.3905 and bcp2 about 0.3166, which is a tangent offset
        // of about 0.5523 times the radius.
        bcp1 = c * 4 / 3;
        bcp2 = r - bcp1 * si / r;

        // Angle of the middle of the arc; rotating the unit points by it puts the first point at
        // p_nStartAngle.
        double ss, cs;
        ss = Math.Sin(p_nStartAngle + p_nSweepRange / 2);
        cs = Math.Cos(p_nStartAngle + p_nSweepRange / 2);


        points[0].xT3Q = si;
        points[0].xU3Q = r;
        points[1].xT3Q = si + bcp1;
        points[1].xU3Q = bcp2;
        points[2].xT3Q = si + bcp1;
        points[2].xU3Q = -bcp2;
        points[3].xT3Q = si;
        points[3].xU3Q = -r;


        for (int i = 0; i < 4; i++)
        {
            // Rotating by the mid angle m maps point 0 to (cos(m − h), −sin(m − h)), which the
            // radii then scale and the centre offsets.
            xyPoints[i].xT3Q = (double)(p_nCenterX + p_nRadiusX * (points[i].xT3Q * cs + points[i].xU3Q * ss));
            xyPoints[i].xU3Q = (double)(p_nCenterY + p_nRadiusY * (-points[i].xT3Q * ss + points[i].xU3Q * cs));
        }
        if (p_bUseMoveTo)
        {
            RawMoveTo(xyPoints[0].xT3Q, xyPoints[0].xU3Q);
        }
        // The reversed curve uses control points 2 and 1 and ends at point 0, so the path walks
        // the arc backward from point 3.
        if (bReverse)
        {
            RawCubicCurveto(xyPoints[2].xT3Q, xyPoints[2].xU3Q, xyPoints[1].xT3Q, xyPoints[1].xU3Q, xyPoints[0].xT3Q, xyPoints[0].xU3Q);
        }
        else
        {
            RawCubicCurveto(xyPoints[1].xT3Q, xyPoints[1].xU3Q, xyPoints[2].xT3Q, xyPoints[2].xU3Q, xyPoints[3].xT3Q, xyPoints[3].xU3Q);
        }
    }
    /// <summary>
    /// Writes a full Tm with the current linear part (a to d) and the new position. This keeps
    /// rotation and skew while moving the origin, because Tm replaces the whole text matrix.
    /// </summary>
    void RawSetTextPosition(double p_nX, double p_nY)
    {
        if (m_bTextObject == false)
        {
            throw new PdfArgumentException("STextObjectNotInited");
        }
        int index = PdfUtil.FormatFloat(m_NumBuffer, m_TextMatrix.xYbQ);
        writeAction(m_NumBuffer, 0, index);
        writeAction(SPACE);
        index = PdfUtil.FormatFloat(m_NumBuffer, m_TextMatrix.xZbQ);
        writeAction(m_NumBuffer, 0, index);
        writeAction(SPACE);
        index = PdfUtil.FormatFloat(m_NumBuffer, m_TextMatrix.x7bQ);
        writeAction(m_NumBuffer, 0, index);
        writeAction(SPACE);
        index = PdfUtil.FormatFloat(m_NumBuffer, m_TextMatrix.xxrQ);
        writeAction(m_NumBuffer, 0, index);
        writeAction(SPACE);
        index = PdfUtil.FormatFloat(m_NumBuffer, p_nX);
        writeAction(m_NumBuffer, 0, index);
        writeAction(SPACE);
        index = PdfUtil.FormatFloat(m_NumBuffer, p_nY);
        writeAction(m_NumBuffer, 0, index);
        writeAction(TM);
        endOfLine();

        m_TextMatrix.xT3Q = p_nX;
        m_TextMatrix.xU3Q = p_nY;

    }
    /// <summary>
    /// Positions and shows one string inside an open text object. The text is rotated only when the
    /// orientation differs from the stored text angle. A negative nScale other than −100 scales the
    /// text vertically only for this string.
    /// </summary>
    void RawTextOut(double p_nX, double p_nY, double p_nOrientation, byte[] p_strTextStr, int nScale)
    {
        if (m_bTextObject == false)
        {
            throw new PdfArgumentException("STextObjectNotInited");
        }

        if (m_bFontSet == false)
        {
            throw new PdfArgumentException("SActiveFontNotSetting");
        }


        RawSetTextPosition(p_nX, p_nY);
        if (p_nOrientation != m_nTextAngle)
        {
            RotateText(p_nOrientation);
        }

        // The matrix is stretched by −nScale/100 and then restored by the inverse: nScale −50
        // gives d = 0.5 before the text and d = 2 after it. Positive values and −100 leave the
        // matrix alone.
        if (nScale < 0 && nScale != -100)
        {
            ConcatTextMatrix(1, 0, 0, -1.0 * nScale / 100, 0, 0);
        }
        TextShow(p_strTextStr);
        if (nScale < 0 && nScale != -100)
        {
            ConcatTextMatrix(1, 0, 0, 100.0 / (-1.0 * nScale), 0, 0);
        }
    }
    /// <summary>
    /// Path operators are illegal inside BT/ET, so each raw path method checks m_bTextObject first.
    /// </summary>
    void RawLineTo(double p_nX, double p_nY)
    {
        if (m_bTextObject)
        {
            throw new PdfArgumentException("STextObjectInited");
        }

        // Routed through AppendAction, so the line goes into the innermost open XForm when there
        // is one.
        AppendAction(PdfUtil.FormatFloat(p_nX) + " " + PdfUtil.FormatFloat(p_nY) + " l");

        m_nCurrentX = p_nX;
        m_nCurrentY = p_nY;
    }
    void RawMoveTo(double p_nX, double p_nY)
    {
        if (m_bTextObject)
        {
            throw new PdfArgumentException("STextObjectInited");
        }
        AppendAction(PdfUtil.FormatFloat(p_nX) + " " + PdfUtil.FormatFloat(p_nY) + " m");

        m_nCurrentX = p_nX;
        m_nCurrentY = p_nY;
    }
    /// <summary>
    /// Writes the re operator. A negative p_nH, as Rectangle passes, extends the rectangle downward
    /// from p_nY.
    /// </summary>
    void RawRect(double p_nX, double p_nY, double p_nW, double p_nH)
    {
        if (m_bTextObject)
        {
            throw new PdfArgumentException("STextObjectInited");
        }
        int index = 0;

        index = PdfUtil.FormatFloat(m_NumBuffer, p_nX);
        writeAction(m_NumBuffer, 0, index);
        writeAction(SPACE);
        index = PdfUtil.FormatFloat(m_NumBuffer, p_nY);
        writeAction(m_NumBuffer, 0, index);
        writeAction(SPACE);
        index = PdfUtil.FormatFloat(m_NumBuffer, p_nW);
        writeAction(m_NumBuffer, 0, index);
        writeAction(SPACE);
        index = PdfUtil.FormatFloat(m_NumBuffer, p_nH);
        writeAction(m_NumBuffer, 0, index);
        writeAction(RE);
        endOfLine();

        m_nCurrentX = p_nX;
        m_nCurrentY = p_nY;
    }
    /// <summary>
    /// Draws the elliptical arc inside the box (X1,Y1)–(X2,Y2). The arc starts at the angle of
    /// (X3,Y3) and ends at the angle of (X4,Y4), both seen from the centre. The method returns the
    /// start point.
    /// </summary>
    zTxZ RawArc2(double p_nX1, double p_nY1, double p_nX2, double p_nY2, double p_nX3, double p_nY3, double p_nX4, double p_nY4)
    {
        zTxZ xYPoint = new zTxZ();
        // Cx, Cy - Ellipse center; RH, RV - Horiz./vert. radii
        double cx = (p_nX1 + p_nX2) / 2;
        double cy = (p_nY1 + p_nY2) / 2;

        double rh = Math.Abs(p_nX1 - p_nX2) / 2;
        double rv = Math.Abs(p_nY1 - p_nY2) / 2;

        if (rh < 0)
        {
            rh = 0;
        }
        if (rv < 0)
        {
            rv = 0;
        }

        // v1 - Start point; v2 - End point

        double phi_a = ArcTan(-(p_nY3 - cy) * rh, (p_nX3 - cx) * rv);
        double phi_b = ArcTan(-(p_nY4 - cy) * rh, (p_nX4 - cx) * rv);

        // p_nSweepRange - Arc angle
        double phi_extent = (phi_b - phi_a);
        // The extent is wrapped into the range up to 2π, so an end angle below the start still
        // sweeps forward: start 300° and end 30° gives 90°.
        if (phi_extent < 0)
        {
            phi_extent = (double)(phi_extent + 2 * Math.PI);
        }

        xYPoint.xT3Q = (double)(cx + rh * Math.Cos(phi_a));
        xYPoint.xU3Q = (double)(cy - rv * Math.Sin(phi_a));
        bool bUseMoveTo = true;
        // The arc is split into quarter turns with a shorter remainder: 200° becomes 90°, 90° and
        // 20°. Only the first piece moves to its start point, so the pieces join into one subpath.
        while (phi_extent > Math.PI / 2)
        {
            DrawArcWithBezier(cx, cy, rh, rv, phi_a, Math.PI / 2, bUseMoveTo, false);
            phi_extent -= Math.PI / 2;
            phi_a += Math.PI / 2;
            bUseMoveTo = false;
        }
        if (phi_extent >= 0)
        {
            DrawArcWithBezier(cx, cy, rh, rv, phi_a, phi_extent, bUseMoveTo, false);
        }

        return xYPoint;
    }
    /// <summary>
    /// Same splitting as RawArc2, but the angles come in as degrees. Begin 0 and end 270 give an
    /// extent of 3π/2, drawn as three quarter curves, since the loop stops once the rest is exactly
    /// π/2.
    /// </summary>
    zTxZ RawArc(double p_nX1, double p_nY1, double p_nX2, double p_nY2, double p_nBegAngle, double p_nEndAngle)
    {
        zTxZ xYPoint = new zTxZ();
        // Cx, Cy - Ellipse center; RH, RV - Horiz./vert. radii
        double cx = (p_nX1 + p_nX2) / 2;
        double cy = (p_nY1 + p_nY2) / 2;

        double rh = Math.Abs(p_nX1 - p_nX2) / 2;
        double rv = Math.Abs(p_nY1 - p_nY2) / 2;

        if (rh < 0)
        {
            rh = 0;
        }
        if (rv < 0)
        {
            rv = 0;
        }

        // p_nSweepRange - Arc angle
        double arcBegin = (double)(p_nBegAngle * Math.PI / 180);
        double arcEnd = (double)(p_nEndAngle * Math.PI / 180);

        double phi_extent = (arcEnd - arcBegin);
        if (phi_extent < 0)
        {
            phi_extent = phi_extent + (2 * Math.PI);
        }

        xYPoint.xT3Q = (double)(cx + rh * Math.Cos(arcBegin));
        xYPoint.xU3Q = (double)(cy - rv * Math.Sin(arcBegin));
        bool bUseMoveTo = true;
        while (phi_extent > Math.PI / 2)
        {
            DrawArcWithBezier(cx, cy, rh, rv, arcBegin, Math.PI / 2, bUseMoveTo, false);
            phi_extent -= Math.PI / 2;
            arcBegin += Math.PI / 2;
            bUseMoveTo = false;
        }
        if (phi_extent >= 0)
        {
            DrawArcWithBezier(cx, cy, rh, rv, arcBegin, phi_extent, bUseMoveTo, false);
        }
        return xYPoint;
    }
    /// <summary>
    /// Continues the current path with an arc and writes no move. With bDirect, quarter segments
    /// are taken from the end angle back toward the begin angle and drawn reversed, so the path
    /// runs from the end point to the begin point. It expects the current point to already be at
    /// the end point.
    /// </summary>
    void RawArcTo(double p_nX1, double p_nY1, double p_nX2, double p_nY2, double p_nBegAngle, double p_nEndAngle, bool bDirect)
    {
        // Cx, Cy - Ellipse center; RH, RV - Horiz./vert. radii
        double cx = (p_nX1 + p_nX2) / 2;
        double cy = (p_nY1 + p_nY2) / 2;

        double rh = Math.Abs(p_nX1 - p_nX2) / 2;
        double rv = Math.Abs(p_nY1 - p_nY2) / 2;

        if (rh < 0)
        {
            rh = 0;
        }
        if (rv < 0)
        {
            rv = 0;
        }

        // p_nSweepRange - Arc angle
        double arcBegin = (double)(p_nBegAngle * Math.PI / 180);
        double arcEnd = (double)(p_nEndAngle * Math.PI / 180);

        double phi_extent = arcEnd - arcBegin;
        if (phi_extent < 0)
        {
            phi_extent += 2 * Math.PI;
        }
        if (bDirect)
        {
            while (phi_extent > Math.PI / 2)
            {
                // Each reversed piece covers [arcEnd − π/2, arcEnd], so its curve ends where the
                // next piece begins.
                DrawArcWithBezier(cx, cy, rh, rv, arcEnd - Math.PI / 2, Math.PI / 2, false, bDirect);
                phi_extent -= Math.PI / 2;
                arcEnd -= Math.PI / 2;
            }
            if (phi_extent >= 0)
            {
                DrawArcWithBezier(cx, cy, rh, rv, arcEnd - phi_extent, phi_extent, false, bDirect);
            }
        }
        else
        {
            while (phi_extent > Math.PI / 2)
            {
                DrawArcWithBezier(cx, cy, rh, rv, arcBegin, Math.PI / 2, false, bDirect);
                phi_extent -= Math.PI / 2;
                arcBegin += Math.PI / 2;
            }
            if (phi_extent >= 0)
            {
                DrawArcWithBezier(cx, cy, rh, rv, arcBegin, phi_extent, false, bDirect);
            }
        }
    }
    /// <summary>
    /// Draws the arc, a line to the box centre, then a separate subpath from the arc's start point
    /// to the centre, which gives the two radii of a pie slice.
    /// </summary>
    void RawPie2(double p_nX1, double p_nY1, double p_nX2, double p_nY2, double p_nX3, double p_nY3, double p_nX4, double p_nY4)
    {
        double x, y;
        zTxZ xYPoint = RawArc2(p_nX1, p_nY1, p_nX2, p_nY2, p_nX3, p_nY3, p_nX4, p_nY4);
        x = p_nX1 + (p_nX2 - p_nX1) / 2;
        y = p_nY1 + (p_nY2 - p_nY1) / 2;
        RawLineTo(x, y);

        RawMoveTo(xYPoint.xT3Q, xYPoint.xU3Q);

        RawLineTo(x, y);
    }
    void RawPie(double p_nX1, double p_nY1, double p_nX2, double p_nY2, double p_nBegAngle, double p_nEndAngle)
    {
        double x, y;
        zTxZ xYPoint = RawArc(p_nX1, p_nY1, p_nX2, p_nY2, p_nBegAngle, p_nEndAngle);
        x = p_nX1 + (p_nX2 - p_nX1) / 2;
        y = p_nY1 + (p_nY2 - p_nY1) / 2;
        RawLineTo(x, y);

        RawMoveTo(xYPoint.xT3Q, xYPoint.xU3Q);

        RawLineTo(x, y);
    }
    /// <summary>
    /// Four quarter curves, counterclockwise from the rightmost point in PDF y-up space; each
    /// control point lies b·r from its end point along the tangent.
    /// </summary>
    void RawCircle(double p_nX, double p_nY, double p_nR)
    {
        // Draw a circle around (p_nX, p_nY) with radius p_nR.
        // Approximate it with bezier curves.
        double b = 0.5522847771644592;

        RawMoveTo(p_nX + p_nR, p_nY);

        RawCubicCurveto(p_nX + p_nR, p_nY + b * p_nR, p_nX + b * p_nR, p_nY + p_nR, p_nX, p_nY + p_nR);


        RawCubicCurveto(p_nX - b * p_nR, p_nY + p_nR, p_nX - p_nR, p_nY + b * p_nR, p_nX - p_nR, p_nY);

        RawCubicCurveto(p_nX - p_nR, p_nY - b * p_nR, p_nX - b * p_nR, p_nY - p_nR, p_nX, p_nY - p_nR);

        RawCubicCurveto(p_nX + b * p_nR, p_nY - p_nR, p_nX + p_nR, p_nY - b * p_nR, p_nX + p_nR, p_nY);
    }
    /// <summary>
    /// The radii are signed differences, so a box whose second corner lies below the first (as the
    /// Y flip produces) gives a negative rv. That mirrors the order of traversal, but the curve
    /// still traces the same ellipse.
    /// </summary>
    void RawEllipse(double p_nX1, double p_nY1, double p_nX2, double p_nY2)
    {
        double b = 0.5522847771644592;
        double rh = (p_nX2 - p_nX1) / 2;
        double rv = (p_nY2 - p_nY1) / 2;
        double p_nX = p_nX1 + rh;
        double p_nY = p_nY1 + rv;

        RawMoveTo(p_nX + rh, p_nY);

        RawCubicCurveto(p_nX + rh, p_nY + b * rv, p_nX + b * rh, p_nY + rv, p_nX, p_nY + rv);
        RawCubicCurveto(p_nX - b * rh, p_nY + rv, p_nX - rh, p_nY + b * rv, p_nX - rh, p_nY);
        RawCubicCurveto(p_nX - rh, p_nY - b * rv, p_nX - b * rh, p_nY - rv, p_nX, p_nY - rv);
        RawCubicCurveto(p_nX + b * rh, p_nY - rv, p_nX + rh, p_nY - b * rv, p_nX + rh, p_nY);
    }
    /// <summary>
    /// Walks three edges of a rectangle turned about (p_nX, p_nY) by p_nAngle degrees. The path is
    /// left open back to the first corner, so a ClosePath or a fill operator closes it.
    /// </summary>
    void RawRectRotated(double p_nX, double p_nY, double p_nW, double p_nH, double p_nAngle)
    {
        p_nAngle *= (Math.PI / 180);
        double cosa = Math.Cos(p_nAngle);
        double sina = Math.Sin(p_nAngle);

        double x = 0;
        double y = 0;

        RawMoveTo(p_nX, p_nY);

        x = cosa * p_nW;
        y = sina * p_nW;
        RawLineTo(p_nX + x, p_nY + y);

        // Far corner is (w, h) rotated: (w·cos − h·sin, w·sin + h·cos) added to the origin.
        x = cosa * p_nW - sina * p_nH;
        y = sina * p_nW + cosa * p_nH;
        RawLineTo(p_nX + x, p_nY + y);

        x = -sina * p_nH;
        y = cosa * p_nH;
        RawLineTo(p_nX + x, p_nY + y);

    }
    /// <summary>
    /// Draws an owner image inside a q/Q pair. The translate, optional rotation and scale map the
    /// image's unit square onto p_nW by p_nH at (p_nX, p_nY). The image is then recorded so that
    /// Save names it under /XObject.
    /// </summary>
    void RawShowImage(int p_nImageIndex, double p_nX, double p_nY, double p_nW, double p_nH, double p_nAngle)
    {
        if (p_nImageIndex < 0 || p_nImageIndex > m_AOwner.XdWbq().GetCount())
        {
            throw new PdfArgumentException("SOutOfRange");
        }
        GStateSave();
        RawTranslate(p_nX, p_nY);

        // Angles at or below 0.001 degrees skip the rotation matrix altogether.
        if (Math.Abs(p_nAngle) > 0.001)
        {
            Rotate(p_nAngle);
        }

        RawConcat(p_nW, 0, 0, p_nH, 0, 0);


        AppendAction("/" + m_AOwner.XdWbq().GetImage(p_nImageIndex).xsZcQ + " Do");

        GStateRestore();
        // Each image is added once even when it is drawn several times; the comparison is by
        // reference.
        bool find = false;
        for (int i = 0; i < m_Images.size(); i++)
        {
            PdfImage ai = m_Images.@get(i);
            if (ai == m_AOwner.XdWbq().GetImage(p_nImageIndex))
            {
                find = true;
                break;
            }
        }
        if (!find)
        {
            m_Images.@add(m_AOwner.XdWbq().GetImage(p_nImageIndex));
        }
    }
    /// <summary>
    /// Writes a cm operator, which PDF multiplies into the current transform. m_CTM only records
    /// these operands.
    /// </summary>
    void RawConcat(double p_nA, double p_nB, double p_nC, double p_nD, double p_nE, double p_nF)
    {
        if (m_bTextObject == true)
        {
            throw new PdfArgumentException("STextObjectInited");
        }

        m_CTM.xYbQ = p_nA;
        m_CTM.xZbQ = p_nB;
        m_CTM.x7bQ = p_nC;
        m_CTM.xxrQ = p_nD;
        m_CTM.xT3Q = p_nE;
        m_CTM.xU3Q = p_nF;

        int index = PdfUtil.FormatFloat(m_NumBuffer, p_nA);
        writeAction(m_NumBuffer, 0, index);
        writeAction(SPACE);
        index = PdfUtil.FormatFloat(m_NumBuffer, p_nB);
        writeAction(m_NumBuffer, 0, index);
        writeAction(SPACE);
        index = PdfUtil.FormatFloat(m_NumBuffer, p_nC);
        writeAction(m_NumBuffer, 0, index);
        writeAction(SPACE);
        index = PdfUtil.FormatFloat(m_NumBuffer, p_nD);
        writeAction(m_NumBuffer, 0, index);
        writeAction(SPACE);
        index = PdfUtil.FormatFloat(m_NumBuffer, p_nE);
        writeAction(m_NumBuffer, 0, index);
        writeAction(SPACE);
        index = PdfUtil.FormatFloat(m_NumBuffer, p_nF);
        writeAction(m_NumBuffer, 0, index);
        writeAction(CM);
        endOfLine();
    }
    void RawTranslate(double p_nXT, double p_nYT)
    {
        RawConcat(1, 0, 0, 1, p_nXT, p_nYT);
    }
    /// <summary>
    /// When both control points are equal, only one control pair is written, with the v operator,
    /// in which PDF takes the current point as the first control point.
    /// </summary>
    void RawCurveto(double p_nX1, double p_nY1, double p_nX2, double p_nY2, double p_nX3, double p_nY3)
    {
        if (m_bTextObject == true)
        {
            throw new PdfArgumentException("STextObjectInited");
        }
        bool same = (p_nX1 == p_nX2) && (p_nY1 == p_nY2);
        string x4334 = "";
        x4334 += PdfUtil.FormatFloat(p_nX1);
        x4334 += " ";
        x4334 += PdfUtil.FormatFloat(p_nY1);
        x4334 += " ";
        if (!same)
        {
            x4334 += PdfUtil.FormatFloat(p_nX2);
            x4334 += " ";
            x4334 += PdfUtil.FormatFloat(p_nY2);
            x4334 += " ";
        }
        x4334 += PdfUtil.FormatFloat(p_nX3);
        x4334 += " ";
        x4334 += PdfUtil.FormatFloat(p_nY3);
        if (same)
        {
            x4334 += " v";
        }
        else
        {
            x4334 += " c";
        }
        AppendAction(x4334);

        m_nCurrentX = p_nX3;
        m_nCurrentY = p_nY3;
    }
    /// <summary>
    /// Writes the given control point and end point with v. PDF then uses the current point as the
    /// first control point and (p_nX, p_nY) as the second.
    /// </summary>
    void RawQuadCurveto(double p_nX, double p_nY, double p_nX3, double p_nY3)
    {
        if (m_bTextObject == true)
        {
            throw new PdfArgumentException("STextObjectInited");
        }
        string x4334 = "";
        x4334 += PdfUtil.FormatFloat(p_nX);
        x4334 += " ";
        x4334 += PdfUtil.FormatFloat(p_nY);
        x4334 += " ";
        x4334 += PdfUtil.FormatFloat(p_nX3);
        x4334 += " ";
        x4334 += PdfUtil.FormatFloat(p_nY3);
        x4334 += " v";
        AppendAction(x4334);

        m_nCurrentX = p_nX3;
        m_nCurrentY = p_nY3;
    }
     void RawCubicCurveto(double p_nX1, double p_nY1, double p_nX2, double p_nY2, double p_nX3, double p_nY3)
    {
        if (m_bTextObject)
        {
            throw new PdfArgumentException("STextObjectInited");
        }
        string x4334 = "";
        x4334 += PdfUtil.FormatFloat(p_nX1);
        x4334 += " ";
        x4334 += PdfUtil.FormatFloat(p_nY1);
        x4334 += " ";
        x4334 += PdfUtil.FormatFloat(p_nX2);
        x4334 += " ";
        x4334 += PdfUtil.FormatFloat(p_nY2);
        x4334 += " ";
        x4334 += PdfUtil.FormatFloat(p_nX3);
        x4334 += " ";
        x4334 += PdfUtil.FormatFloat(p_nY3);
        x4334 += " c";
        AppendAction(x4334);
        m_nCurrentX = p_nX3;
        m_nCurrentY = p_nY3;
    }
    /// <summary>
    /// Multiplies the stored text matrix by the given one through PdfUtil.MultiplyCTM, then writes the
    /// whole result as Tm. Tm replaces the matrix, so the running product has to be tracked here.
    /// </summary>
    void ConcatTextMatrix(double p_nA, double p_nB, double p_nC, double p_nD, double p_nX, double p_nY)
    {
        if (m_bTextObject == false)
        {
            throw new PdfArgumentException("STextObjectNotInited");
        }
        PdfMatrix x3f2 = new PdfMatrix();

        x3f2.xYbQ = p_nA;
        x3f2.xZbQ = p_nB;
        x3f2.x7bQ = p_nC;
        x3f2.xxrQ = p_nD;
        x3f2.xT3Q = p_nX;
        x3f2.xU3Q = p_nY;

        PdfUtil.MultiplyCTM(m_TextMatrix, x3f2);
        SetTextMatrix(m_TextMatrix.xYbQ, m_TextMatrix.xZbQ, m_TextMatrix.x7bQ, m_TextMatrix.xxrQ, m_TextMatrix.xT3Q, m_TextMatrix.xU3Q);
    }
    /// <summary>
    /// Writes Tm and keeps a copy in m_TextMatrix, so that later position or concat calls start
    /// from the matrix that is really in effect.
    /// </summary>
    void SetTextMatrix(double p_nA, double p_nB, double p_nC, double p_nD, double p_nX, double p_nY)
    {
        if (m_bTextObject == false)
        {
            throw new PdfArgumentException("STextObjectNotInited");
        }

        int index = PdfUtil.FormatFloat(m_NumBuffer, p_nA);
        writeAction(m_NumBuffer, 0, index);
        writeAction(SPACE);
        index = PdfUtil.FormatFloat(m_NumBuffer, p_nB);
        writeAction(m_NumBuffer, 0, index);
        writeAction(SPACE);
        index = PdfUtil.FormatFloat(m_NumBuffer, p_nC);
        writeAction(m_NumBuffer, 0, index);
        writeAction(SPACE);
        index = PdfUtil.FormatFloat(m_NumBuffer, p_nD);
        writeAction(m_NumBuffer, 0, index);
        writeAction(SPACE);
        index = PdfUtil.FormatFloat(m_NumBuffer, p_nX);
        writeAction(m_NumBuffer, 0, index);
        writeAction(SPACE);
        index = PdfUtil.FormatFloat(m_NumBuffer, p_nY);
        writeAction(m_NumBuffer, 0, index);
        writeAction(TM);
        endOfLine();
        m_TextMatrix.xYbQ = p_nA;
        m_TextMatrix.xZbQ = p_nB;
        m_TextMatrix.x7bQ = p_nC;
        m_TextMatrix.xxrQ = p_nD;
        m_TextMatrix.xT3Q = p_nX;
        m_TextMatrix.xU3Q = p_nY;

    }
    /// <summary>
    /// Mirrors what BT does in PDF: the text matrix returns to identity, and the stored angle and
    /// skew count go back to zero.
    /// </summary>
    void ResetTextState()
    {
        m_nSkewCount = 0;
        m_TextMatrix.xYbQ = 1;
        m_TextMatrix.xZbQ = 0;
        m_TextMatrix.x7bQ = 0;
        m_TextMatrix.xxrQ = 1;
        m_TextMatrix.xT3Q = 0;
        m_TextMatrix.xU3Q = 0;
        m_nTextAngle = 0;
        m_nTextRotation = 0;
    }
    /// <summary>
    /// Gives an object number to each font and annotation that has none (−1), and saves each image,
    /// form page and thumbnail not yet written. Save calls it first so that the resource and page
    /// dictionaries can refer to those numbers. The −1 test keeps a shared image from being saved
    /// twice.
    /// </summary>
    void AssignObjectIds()
    {
        for (int i = 0; i < m_Fonts.size(); i++)
        {
            PdfFont ai = m_Fonts.@get(i);
            if (ai.x3YcQ == -1)
            {
                ai.x3YcQ = m_AOwner.XiWbq();
            }
        }
        for (int i = 0; i < m_Images.size(); i++)
        {
            PdfImage ai = m_Images.@get(i);
            if (ai.xtZcQ == -1)
            {
                ai.Save(m_AOwner);
            }
        }
        for (int i = 0; i < m_FormPages.size(); i++)
        {
            PdfFormPage ai = m_FormPages.@get(i);
            if (ai.xtZcQ == -1)
            {
                ai.Save(m_AOwner);
            }
        }
        for (int i = 0; i < m_Annots.size(); i++)
        {
            PdfAnnotation ai = m_Annots.@get(i);
            if (ai.xZVcQ == -1)
            {
                ai.xZVcQ = m_AOwner.XiWbq();
            }
        }
        if (m_nThumbnail >= 0)
        {
            if (m_AOwner.XdWbq().GetImage(m_nThumbnail).xtZcQ == -1)
            {
                m_AOwner.XdWbq().GetImage(m_nThumbnail).Save(m_AOwner);
            }
        }
    }
    public void writeAction(byte[] buf)
    {
        writeAction(buf, 0, buf.Length);
    }
    /// <summary>
    /// The destination depends on m_bInXForm: the top open XForm when one exists, otherwise the
    /// page buffer.
    /// </summary>
    public void writeAction(byte[] buf, int offset, int length)
    {
        if (m_bInXForm)
        {
            int ocurrent = m_XFormStack.GetCount();
            if (ocurrent > 0)
            {
                m_XFormStack.GetAt(ocurrent - 1).writeAction(buf, offset, length);
            }
            else
            {
                m_Content.write(buf, offset, length);
            }
        }
        else
        {
            m_Content.write(buf, offset, length);
        }
    }
    public void writeAction(string p_strAction)
    {
        byte[] bytes = JavaStringMethods.getBytes(p_strAction);
        writeAction(bytes, 0, bytes.Length);
    }
    /// <summary>
    /// Ends each operator line with CR LF, sent to the same destination that writeAction would use.
    /// </summary>
    public void endOfLine()
    {
        if (m_bInXForm)
        {
            int ocurrent = m_XFormStack.GetCount();
            if (ocurrent > 0)
            {
                m_XFormStack.GetAt(ocurrent - 1).writeAction(CRLF, 0, CRLF.Length);
            }
            else
            {
                m_Content.write(CRLF, 0, CRLF.Length);
            }
        }
        else
        {
            m_Content.write(CRLF, 0, CRLF.Length);
        }
    }
    /// <summary>
    /// With a form open, the whole action goes to that form's AppendAction; otherwise the text and
    /// a CR LF go into m_Content.
    /// </summary>
    public void AppendAction(string p_strAction)
    {
        int ocurrent = m_XFormStack.GetCount();
        if (ocurrent > 0)
        {
            m_XFormStack.GetAt(ocurrent - 1).AppendAction(p_strAction);
        }
        else
        {
            writeAction(p_strAction);
            endOfLine();
        }
    }
    public void AppendAction(string p_strAction, int len)
    {
        int ocurrent = m_XFormStack.GetCount();
        if (ocurrent > 0)
        {
            m_XFormStack.GetAt(ocurrent - 1).AppendAction(p_strAction);
        }
        else
        {
            writeAction(p_strAction);
            endOfLine();
        }
    }
    public void BeginPage()
    {
    }
    public void EndPage()
    {
    }
    /// <summary>
    /// Writes everything the page has collected, in this order: object ids, balanced Q operators,
    /// nested pages, resources, then the content stream and the /Page object, or a form XObject
    /// when m_bWatermark is set. It ends with a fresh, empty content buffer.
    /// </summary>
    public void Save()
    {
        OZMemoryStream outImp = null;

        AssignObjectIds();

        // Closes states opened by GStateSave. GStateRestore stops at depth 1, so a depth of 3
        // writes two Q operators and leaves the constructor's q open.
        int count = m_nGStateDepth;
        while (count > 0)
        {
            GStateRestore();
            count--;
        }

        for (int i = 0; i < m_PageTree.GetCount(); i++)
        {
            m_PageTree.GetPage(i).Save();
        }
        // A watermark has no separate contents object, because its stream is written under
        // m_nPageObj.
        m_nResourcesObj = m_AOwner.XiWbq();
        if (m_bWatermark == false)
        {
            m_nContentsObj = m_AOwner.XiWbq();
        }

        // Raising the depth to 2 lets this one restore write the Q that matches the constructor's
        // q, which balances the stream and leaves the depth at 1.
        m_nGStateDepth = 2;

        GStateRestore();

        // Annotations that are PdfFormGroup instances are not saved in this loop, but the /Annots
        // array below still lists them.
        for (int i = 0; i < m_Annots.size(); i++)
        {
            if (!(m_Annots.@get(i) is PdfFormGroup))
            {
                m_Annots.@get(i).Save();
            }
        }
        for (int i = 0; i < m_XForms.GetCount(); i++)
        {
            m_XForms.GetAt(i).Save();
        }

        m_nResourcesObj = m_AOwner.startObj(m_nResourcesObj);
        // Each alpha key gives /GS<a>F with /ca for fill and/or /GS<a>S with /CA for stroke. For
        // example, 102 with both flags writes /GS102F and /GS102S, each with alpha 0.4 and
        // overprint on.
        if (m_ExtGStates.size() > 0)
        {
            m_AOwner.writeLine(" /ExtGState <<", 14);
            Dictionary<int, int>.Enumerator it = m_ExtGStates.GetEnumerator();
            while (it.MoveNext())
            {
                int alpha = 255, flags = 0;
                alpha = it.Current.Key;
                flags = it.Current.Value;
                double a = alpha / 255d;

                if ((flags & 0x01) != 0)
                {
                    m_AOwner.write("/GS", 3);
                    m_AOwner.write(PdfUtil.IntToStr(alpha));
                    m_AOwner.write("F <</ca ", 8);
                    m_AOwner.write(PdfUtil.FormatFloat(a));
                    m_AOwner.write(" /OP true ", 10);
                    m_AOwner.writeLine(">>", 2);
                }
                if ((flags & 0x02) != 0)
                {
                    m_AOwner.write("/GS", 3);
                    m_AOwner.write(PdfUtil.IntToStr(alpha));
                    m_AOwner.write("S <</CA ", 8);
                    m_AOwner.write(PdfUtil.FormatFloat(a));
                    m_AOwner.write(" /OP true ", 10);
                    m_AOwner.writeLine(">>", 2);
                }
            }
            m_AOwner.writeLine(">>", 2);
        }
        // Each pattern becomes an axial shading between its two points, blending C0 into C1 in
        // DeviceRGB over the domain 0 to 1.
        if (m_Patterns.GetCount() > 0)
        {
            m_AOwner.writeLine(" /Pattern <<", 12);

            for (int i = 0; i < m_Patterns.GetCount(); i++)
            {
                OZPDFGradientPattern pattern = m_Patterns.GetAt(i);

                m_AOwner.write("/", 1);
                m_AOwner.write(pattern.name);
                m_AOwner.write(" <</PatternType 2 /Shading << /ShadingType 2 /Coords[", 53);
                m_AOwner.write(PdfUtil.FormatFloat(pattern.x1));
                m_AOwner.write(" ", 1);
                m_AOwner.write(PdfUtil.FormatFloat(pattern.y1));
                m_AOwner.write(" ", 1);
                m_AOwner.write(PdfUtil.FormatFloat(pattern.x2));
                m_AOwner.write(" ", 1);
                m_AOwner.write(PdfUtil.FormatFloat(pattern.y2));
                m_AOwner.write("] /ColorSpace/DeviceRGB /Extend[true true] /Function <</C0[", 59);
                m_AOwner.write(PdfUtil.FormatFloat(pattern.r1));
                m_AOwner.write(" ", 1);
                m_AOwner.write(PdfUtil.FormatFloat(pattern.g1));
                m_AOwner.write(" ", 1);
                m_AOwner.write(PdfUtil.FormatFloat(pattern.b1));
                m_AOwner.write("] /FunctionType 2 /C1[", 22);
                m_AOwner.write(PdfUtil.FormatFloat(pattern.r2));
                m_AOwner.write(" ", 1);
                m_AOwner.write(PdfUtil.FormatFloat(pattern.g2));
                m_AOwner.write(" ", 1);
                m_AOwner.write(PdfUtil.FormatFloat(pattern.b2));
                m_AOwner.writeLine("] /Domain[0 1]/N 1>> >> >>", 26);
            }
            m_AOwner.writeLine(">>", 2);
        }

        // Maps each font's resource name (x2YcQ) to its object number (x3YcQ), which
        // AssignObjectIds has already set.
        if (m_Fonts.size() > 0)
        {
            m_AOwner.writeLine(" /Font <<", 9);
            for (int i = 0; i < m_Fonts.size(); i++)
            {
                PdfFont font = m_Fonts.@get(i);
                m_AOwner.write("/", 1);
                m_AOwner.write(font.x2YcQ);
                m_AOwner.write(" ", 1);
                m_AOwner.write(zyuZ.valueOf((object)font.x3YcQ));
                m_AOwner.writeLine(" 0 R", 4);
            }
            m_AOwner.writeLine(">>", 2);
        }

        // The /XObject dictionary is written only when at least one kind of drawable object is
        // present.
        if (m_Images.size() > 0 || m_nWaterMark >= 0 || m_PageTree.GetCount() > 0 || m_XForms.GetCount() > 0 || m_PageXObjects.GetCount() > 0 || m_FormPages.GetCount() > 0)
        {
            m_AOwner.writeLine(" /XObject <<", 12);
            for (int i = 0; i < m_Images.size(); i++)
            {
                PdfImage image = m_Images.@get(i);
                m_AOwner.write("/", 1);
                m_AOwner.write(image.xsZcQ);
                m_AOwner.write(" ", 1);
                m_AOwner.write(zyuZ.valueOf((object)image.xtZcQ));
                m_AOwner.writeLine(" 0 R", 4);
            }
            for (int i = 0; i < m_XForms.GetCount(); i++)
            {
                PdfXForm form = m_XForms.GetAt(i);
                m_AOwner.write("/", 1);
                m_AOwner.writeBytes(form.getName());
                m_AOwner.write(" ", 1);
                m_AOwner.write(PdfUtil.IntToStr(form.XVnbq()));
                m_AOwner.writeLine(" 0 R", 4);
            }
            for (int i = 0; i < m_PageXObjects.GetCount(); i++)
            {
                int id = m_PageXObjects.GetAt(i);
                // Page XObjects are named /PX plus their id and point to the object with that same
                // number, matching what DoXFormPage writes.
                m_AOwner.write("/PX", 3);
                m_AOwner.write(PdfUtil.IntToStr(id));
                m_AOwner.write(" ", 1);
                m_AOwner.write(PdfUtil.IntToStr(id));
                m_AOwner.writeLine(" 0 R", 4);
            }
            // The watermark form is named /Form plus its index and points to that watermark page's
            // object number.
            if (m_nWaterMark >= 0)
            {
                m_AOwner.write("/Form", 5);
                m_AOwner.write(zyuZ.valueOf((object)m_nWaterMark));
                m_AOwner.write(" ", 1);
                m_AOwner.write(zyuZ.valueOf((object)m_AOwner.xKWcQ.GetPage(m_nWaterMark).m_nPageObj));
                m_AOwner.writeLine(" 0 R", 4);

            }
            for (int i = 0; i < m_PageTree.GetCount(); i++)
            {
                m_AOwner.write("/IF 0 ", 6);
                m_AOwner.write(zyuZ.valueOf((object)m_PageTree.GetPage(i).m_nPageObj));
                m_AOwner.writeLine(" 0 R", 4);

            }
            for (int i = 0; i < m_FormPages.size(); i++)
            {
                PdfFormPage image = m_FormPages.@get(i);
                m_AOwner.write("/", 1);
                m_AOwner.write(image.xsZcQ);
                m_AOwner.write(" ", 1);
                m_AOwner.write(image.xtZcQ.ToString());
                m_AOwner.writeLine(" 0 R", 4);

            }

            m_AOwner.writeLine(">>", 2);
        }
        m_AOwner.XZVbq();
        m_AOwner.X1Vbq();

        if (!m_bWatermark)
        {
            // Places the watermark under the page content: the old bytes and count are kept, a new
            // buffer gets "q /FormN Do Q", and the old bytes are appended after it.
            if (m_nWaterMark >= 0)
            {
                string xc7param = "q /Form";
                xc7param += zyuZ.valueOf((object)m_nWaterMark);
                xc7param += " Do   Q";

                byte[] bt = m_Content.getBuffer();
                int c = m_Content.size();
                m_Content = new MemoryOutputStream();
                AppendAction(xc7param);
                writeAction(bt, 0, c);
            }


            m_nContentsObj = m_AOwner.startObj(m_nContentsObj);

            // When X9Vbq returns 1, the content is deflated into memory first, so that /Length can
            // give the compressed size and /Filter can name FlateDecode.
            if (m_AOwner.X9Vbq() == 1)
            {
                outImp = new OZMemoryStream();
                DeflateOutputStream outStream = new DeflateOutputStream(outImp);
                WriteToStream(outStream);
                outStream.Flush();
                outStream = null;

                m_AOwner.write("/Length ", 8);
                m_AOwner.writeLine(zyuZ.valueOf((object)outImp.GetLength()));
                m_AOwner.writeLine("/Filter /FlateDecode", 20);
                m_AOwner.XZVbq();

                m_AOwner.XTWbq();	// stream 

                outImp.SetPosition(0);

                // The stream is passed to PdfEncryptor with its own object number, which is then
                // used as the contents object in this case.
                PdfEncryptor.EncodeStream(m_AOwner.XtWbq(), m_AOwner.xaVcQ, m_nContentsObj, outImp);

                m_AOwner.xKjQ.WriteStream(outImp, 0, outImp.GetLength());

                m_AOwner.XZTbq();	// endstream
                outImp.Flush();
                outImp = null;


            }
            else
            {
                // Uncompressed case: /Length is the raw buffer size, and the bytes are copied,
                // encoded and written.
                m_AOwner.write("/Length ", 8);
                m_AOwner.writeLine(zyuZ.valueOf((object)m_Content.size()));
                m_AOwner.XZVbq();

                m_AOwner.XTWbq();	// stream 
                outImp = new OZMemoryStream();
                WriteToStream(outImp);

                outImp.SetPosition(0);

                PdfEncryptor.EncodeStream(m_AOwner.XtWbq(), m_AOwner.xaVcQ, m_nContentsObj, outImp);

                m_AOwner.xKjQ.WriteStream(outImp, 0, outImp.GetLength());

                m_AOwner.XZTbq();
            }
            if (m_Content != null)
            {
                m_Content = null;
            }
            // A fresh buffer is left behind so that the canvas holds no content from the page just
            // written.
            m_Content = new MemoryOutputStream();
            m_AOwner.X2Vbq();
            m_AOwner.X1Vbq();

            m_nPageObj = m_AOwner.startObj(m_nPageObj);

            m_AOwner.writeLine("/Type /Page", 11);
            m_AOwner.write("/Parent ", 8);
            m_AOwner.write(zyuZ.valueOf((object)m_AOwner.xMWcQ));
            m_AOwner.writeLine(" 0 R", 4);
            m_AOwner.write("/Resources ", 11);
            m_AOwner.write(zyuZ.valueOf((object)m_nResourcesObj));
            m_AOwner.writeLine(" 0 R", 4);
            m_AOwner.write("/Contents [", 11);
            m_AOwner.write(zyuZ.valueOf((object)m_nContentsObj));
            m_AOwner.writeLine(" 0 R]", 5);
            // Every page is declared a transparency group in DeviceRGB, since the ExtGStates above
            // can set alpha.
            m_AOwner.writeLine("/Group <</S /Transparency  /CS /DeviceRGB >>", 44);
            if (m_nThumbnail >= 0)
            {
                m_AOwner.write("/Thumb ", 7);
                m_AOwner.write(zyuZ.valueOf((object)m_AOwner.XdWbq().GetImage(m_nThumbnail).xtZcQ));
                m_AOwner.writeLine(" 0 R", 4);
            }
            // The MediaBox uses internal points; for example, the default preset gives 0 0 595
            // 842.
            m_AOwner.write("/MediaBox [0 0 ", 15);
            m_AOwner.write(zyuZ.valueOf((object)m_nPageWidth));
            m_AOwner.write(" ", 1);
            m_AOwner.write(zyuZ.valueOf((object)m_nPageHeight));
            m_AOwner.writeLine("]", 1);
            switch (m_nRotate)
            {
                case 0:
                    break;
                case 1:
                    m_AOwner.writeLine("/Rotate 90", 10);
                    break;
                case 2:
                    m_AOwner.writeLine("/Rotate 180", 11);
                    break;
                case 3:
                    m_AOwner.writeLine("/Rotate 270", 11);
                    break;
            }
            if (m_Annots.size() != 0)
            {
                m_AOwner.writeLine("/Annots [", 9);
                for (int i = 0; i < m_Annots.size(); i++)
                {
                    m_AOwner.write(zyuZ.valueOf((object)m_Annots.@get(i).xZVcQ));
                    m_AOwner.writeLine(" 0 R", 4);
                }
                m_AOwner.writeLine("]", 1);
            }
            m_AOwner.XZVbq();
            m_AOwner.X1Vbq();
        }
        else
        {
            // Watermark mode writes the canvas as a form XObject under the page's own number, with
            // m_FormMatrix and a BBox of the page size, and with no /Page entry.
            m_nPageObj = m_AOwner.startObj(m_nPageObj);
            m_AOwner.writeLine("/Type /XObject", 14);
            m_AOwner.writeLine("/Subtype /Form", 14);
            m_AOwner.write("/Resources ", 11);
            m_AOwner.write(zyuZ.valueOf((object)m_nResourcesObj));
            m_AOwner.writeLine(" 0 R", 4);

            m_AOwner.write("/Matrix [", 9);
            m_AOwner.write(PdfUtil.FormatFloat(m_FormMatrix.xYbQ));
            m_AOwner.write(" ", 1);
            m_AOwner.write(PdfUtil.FormatFloat(m_FormMatrix.xZbQ));
            m_AOwner.write(" ", 1);
            m_AOwner.write(PdfUtil.FormatFloat(m_FormMatrix.x7bQ));
            m_AOwner.write(" ", 1);
            m_AOwner.write(PdfUtil.FormatFloat(m_FormMatrix.xxrQ));
            m_AOwner.write(" ", 1);
            m_AOwner.write(PdfUtil.FormatFloat(m_FormMatrix.xT3Q));
            m_AOwner.write(" ", 1);
            m_AOwner.write(PdfUtil.FormatFloat(m_FormMatrix.xU3Q));
            m_AOwner.writeLine(" ]", 2);


            m_AOwner.write("/BBox [0 0 ", 11);
            m_AOwner.write(zyuZ.valueOf((object)m_nPageWidth));
            m_AOwner.write(" ", 1);
            m_AOwner.write(zyuZ.valueOf((object)m_nPageHeight));
            m_AOwner.writeLine("]", 1);

            if (m_AOwner.X9Vbq() == 1)
            {
                outImp = new OZMemoryStream();
                DeflateOutputStream outStream = new DeflateOutputStream(outImp);
                WriteToStream(outStream);
                outStream.Flush();
                outStream = null;

                m_AOwner.write("/Length ", 8);
                m_AOwner.writeLine(zyuZ.valueOf((object)outImp.GetLength()));
                m_AOwner.writeLine("/Filter /FlateDecode", 20);
                m_AOwner.XZVbq();

                m_AOwner.XTWbq();	// stream 

                outImp.SetPosition(0);

                PdfEncryptor.EncodeStream(m_AOwner.XtWbq(), m_AOwner.xaVcQ, m_nPageObj, outImp);

                m_AOwner.xKjQ.WriteStream(outImp, 0, outImp.GetLength());

                m_AOwner.XZTbq();	// endstream
                outImp.Flush();
                outImp = null;


            }
            else
            {
                m_AOwner.write("/Length ", 8);
                m_AOwner.writeLine(zyuZ.valueOf((object)m_Content.size()));
                m_AOwner.XZVbq();

                m_AOwner.XTWbq();	// stream 
                outImp = new OZMemoryStream();
                WriteToStream(outImp);

                outImp.SetPosition(0);

                PdfEncryptor.EncodeStream(m_AOwner.xLWcQ, m_AOwner.xaVcQ, m_nPageObj, outImp);

                m_AOwner.xKjQ.WriteStream(outImp, 0, outImp.GetLength());

                m_AOwner.XZTbq();
            }
            if (m_Content != null)
            {
                m_Content = null;
            }
            m_Content = new MemoryOutputStream();
            m_AOwner.X2Vbq();
            m_AOwner.X1Vbq();
        }
    }
    public PdfFile getOwner()
    {
        return m_AOwner;
    }
    /// <summary>
    /// Internal points to outside units: at resolution 144 the scale is 2, so 100 becomes 200.
    /// Every conversion also marks the page as in progress, which locks size and orientation.
    /// </summary>
    public double IntToExtX(double p_nAX)
    {
        double output = p_nAX * m_nScale;
        m_bPageInProgress = true;
        return output;
    }
    /// <summary>
    /// Flips Y against the page height: with a height of 842 and scale 2, internal 792 gives (842 −
    /// 792)·2 = 100.
    /// </summary>
    public double IntToExtY(double p_nAY)
    {
        double output = (m_nPageHeight - p_nAY) * m_nScale;
        m_bPageInProgress = true;
        return output;
    }
    public double ExtToIntX(double p_nAX)
    {
        double output = p_nAX / m_nScale;
        m_bPageInProgress = true;
        return output;
    }
    /// <summary>
    /// Inverse of IntToExtY: outside 100 at scale 2 becomes 842 − 50 = 792.
    /// </summary>
    public double ExtToIntY(double p_nAY)
    {
        double output = m_nPageHeight - p_nAY / m_nScale;
        m_bPageInProgress = true;
        return output;
    }
    /// <summary>
    /// Builds a link annotation over a copy of p_ARect with a URI action. Links are refused on a
    /// watermark canvas.
    /// </summary>
    public PdfAnnotation SetUrl(IntRect p_ARect, string p_strURL)
    {
        if (m_bWatermark == true)
        {
            throw new PdfArgumentException("SCannotCreateURLToWatermark");
        }
        PdfLinkAnnotation x13f2 = new PdfLinkAnnotation(this);
        x13f2.SetBox(new IntRect(p_ARect.xCibQ, p_ARect.xEibQ, p_ARect.xDibQ, p_ARect.xFibQ));

        UriAction xbbf3 = new UriAction();

        x13f2.setAction(xbbf3);
        xbbf3.setURL(p_strURL);
        x13f2.xUVcQ = "[]";
        return x13f2;
    }
    /// <summary>
    /// Places text inside a normalised rectangle. Horizontal 0, 1 and 2 align the text left, centre
    /// and right; vertical 0, 1 and 2 align it top, middle and bottom. Other values fall back to
    /// the top-left corner. For example, x 100 to 300 with a text width of 50, centred, gives x =
    /// 100 + (200 − 50)/2 = 175. A text object must be open.
    /// </summary>
    public void TextBox(IntRect p_Rect, byte[] p_strText, int p_Hor, int p_Vert)
    {
        PdfUtil.NormalizeRect(p_Rect);

        double x, y;
        x = p_Rect.xCibQ;
        y = p_Rect.xEibQ;

        switch (p_Hor)
        {
            case 0:
                x = p_Rect.xCibQ;
                break;
            case 2:
                x = p_Rect.xDibQ - GetTextWidth(p_strText);
                break;
            case 1:
                x = p_Rect.xCibQ + (p_Rect.xDibQ - p_Rect.xCibQ - GetTextWidth(p_strText)) / 2;
                break;
        }

        switch (p_Vert)
        {
            case 0:
                y = p_Rect.xEibQ;
                break;
            case 2:
                y = p_Rect.xFibQ - m_nFontSize;
                break;
            case 1:
                y = p_Rect.xEibQ + (p_Rect.xFibQ - p_Rect.xEibQ - m_nFontSize) / 2;
                break;
        }
        TextOut(x, y, 0, p_strText, 100);
    }
    /// <summary>
    /// BT resets the text matrix in PDF, so the stored state is reset to match, and the fake-italic
    /// skew is applied again at once.
    /// </summary>
    public void BeginText()
    {
        if (m_bTextObject == true)
        {
            throw new PdfArgumentException("SCannotBeginTextObjectTwice");
        }
        AppendAction("BT", 2);
        m_bTextObject = true;
        ResetTextState();
        if (m_bFontSet && m_bFakeItalic)
        {
            SkewText(0, 0);
        }
    }
    /// <summary>
    /// Clears both fake-style flags, so simulated bold and italic apply only until the next EndText
    /// unless SetActiveFont runs again.
    /// </summary>
    public void EndText()
    {
        m_nSkewCount = 0;
        AppendAction("ET", 2);
        m_bTextObject = false;
        m_bFakeItalic = false;
        m_bFakeBold = false;
    }
    /// <summary>
    /// Rotates by the difference from the angle already applied: if the current angle is 30 and 90
    /// is asked for, 60 is concatenated and the stored angle becomes 90.
    /// </summary>
    public void RotateText(double p_nDegrees)
    {
        if (m_bTextObject == false)
        {
            throw new PdfArgumentException("STextObjectNotInited");
        }
        m_nTextRotation = p_nDegrees;
        p_nDegrees -= m_nTextAngle;
        double a, b, c, d, e, f;
        double radians = (Math.PI * p_nDegrees / 180);
        double r = Math.Cos(radians);
        double s = Math.Sin(radians);
        a = r;
        b = s;
        c = -s;
        d = r;
        e = 0;
        f = 0;
        ConcatTextMatrix(a, b, c, d, e, f);
        m_nTextAngle = m_nTextRotation;
    }
    public void SetActiveFont(string p_strFontName, int p_FontStyle, int p_nFontSize, int p_nFontCharSet)
    {
        SetActiveFont(p_strFontName, p_FontStyle, p_nFontSize, p_nFontCharSet, 100);
    }
    /// <summary>
    /// Selects a font through the owner's font manager, records it in m_Fonts once, and writes Tf
    /// and Tz. It then decides whether bold or italic must be simulated. Outside a text object the
    /// operators are wrapped in their own BT/ET.
    /// </summary>
    public void SetActiveFont(string p_strFontName, int p_FontStyle, int p_nFontSize, int p_nFontCharSet, int p_nFontWidth)
    {
        if (m_bTextObject != true)
        {
            AppendAction("BT", 2);
        }
        m_AOwner.XABbq().CheckFont(p_strFontName, p_FontStyle, p_nFontCharSet);

        bool bAvailable = false;
        PdfFont xf32 = m_AOwner.XABbq().XVXbq();
        {
            for (int i = 0; i < m_Fonts.size(); i++)
            {
                // A font counts as already listed only if it is the same object with the same
                // xWYcQ value.
                if (m_Fonts.@get(i) == xf32 && m_Fonts.@get(i).xWYcQ == xf32.xWYcQ)
                {
                    bAvailable = true;
                    break;
                }
            }
            if (!bAvailable)
            {
                m_Fonts.@add(xf32);
            }
        }

        AppendAction("/" + m_AOwner.XABbq().XVXbq().x2YcQ + " " + zyuZ.valueOf((object)p_nFontSize) + " Tf" + " " + zyuZ.valueOf((object)p_nFontWidth) + " Tz");


        m_nActiveFont = m_AOwner.XABbq().XZpq();
        m_nFontSize = p_nFontSize;
        m_bFontSet = true;

        // When the font's x5YcQ flag is set, styles are never simulated and the method returns
        // early.
        if (m_AOwner.XABbq().XVXbq().x5YcQ)
        {
            m_bFakeBold = false;
            m_bFakeItalic = false;

            if (m_bTextObject != true)
            {
                AppendAction("ET", 2);
            }
            return;
        }
        if (m_bSimulateStyles)
        {
            // Bold is faked only when style bit 1 is asked for and the font's x8YcQ lacks bit 1;
            // italic uses bit 2 in the same way.
            m_bFakeBold = (p_FontStyle & 1) != 0 && (m_AOwner.XABbq().XVXbq().x8YcQ & 1) == 0;
            m_bFakeItalic = (p_FontStyle & 2) != 0 && (m_AOwner.XABbq().XVXbq().x8YcQ & 2) == 0;

            if (m_bTextObject != true)
            {
                AppendAction("ET", 2);
                return;
            }
            // Inside a text object the skew is applied at once; with fake italic on, SkewText adds
            // 7 degrees.
            SkewText(0, 0);

        }

    }

    /// <summary>
    /// Spacing arrives in outside units and is stored in internal units: 3 at scale 2 gives "1.5
    /// Tc".
    /// </summary>
    public void SetCharacterSpacing(double p_nSpacing)
    {
        if (m_bTextObject != true)
        {
            AppendAction("BT", 2);
        }
        p_nSpacing /= m_nScale;
        AppendAction(PdfUtil.FormatFloat(p_nSpacing) + " Tc");
        m_nCharSpacing = p_nSpacing;
        if (m_bTextObject != true)
        {
            AppendAction("ET", 2);
        }
    }
    /// <summary>
    /// Unlike SetActiveFont's Tz, this call records the percentage, so GetTextWidth uses it.
    /// </summary>
    public void SetHorizontalScaling(double p_nScale)
    {
        if (m_bTextObject == false)
        {
            throw new PdfArgumentException("STextObjectNotInited");
        }
        AppendAction(PdfUtil.FormatFloat(p_nScale) + " Tz");
        m_nHorizontalScaling = p_nScale;
    }
    public void SetLineCap(int p_LineCap)
    {
        AppendAction(zyuZ.valueOf((object)p_LineCap) + " J");
    }
    public void SetLineJoin(int p_LineJoin)
    {
        AppendAction(zyuZ.valueOf((object)p_LineJoin) + " j");
    }
    public void SetMiterLimit(double p_nMiterLimit)
    {
        AppendAction(zyuZ.valueOf((object)p_nMiterLimit) + " M");
    }
    /// <summary>
    /// Subtracting the font size puts the baseline one font size below the given y, so y marks the
    /// top of the line.
    /// </summary>
    public void SetTextPosition(double p_nX, double p_nY)
    {
        RawSetTextPosition(ExtToIntX(p_nX), ExtToIntY(p_nY) - m_nFontSize);
    }
    public void SetTextRenderingMode(int p_nMode)
    {
        if (m_bTextObject != true)
        {
            AppendAction("BT", 2);
        }
        AppendAction(p_nMode + " Tr");
        if (m_bTextObject != true)
        {
            AppendAction("ET", 2);
        }
        m_nTextRenderMode = p_nMode;
    }
    public void SetTextRise(double p_nRise)
    {
        if (m_bTextObject == false)
        {
            throw new PdfArgumentException("STextObjectNotInited");
        }
        p_nRise /= m_nScale;
        AppendAction(PdfUtil.FormatFloat(p_nRise) + " Ts");
        m_nTextRise = p_nRise;
    }
    public void SetWordSpacing(double p_nSpacing)
    {
        p_nSpacing /= m_nScale;
        if (m_bTextObject != true)
        {
            AppendAction("BT", 2);
        }
        AppendAction(PdfUtil.FormatFloat(p_nSpacing) + " Tw");
        if (m_bTextObject != true)
        {
            AppendAction("ET", 2);
        }
        m_nWordSpacing = p_nSpacing;
    }
    /// <summary>
    /// Concatenates the skew matrix [1 tanα tanβ 1 0 0]. With fake italic on, the first call in a
    /// text object adds 7° to β: SkewText(0, 0) then gives c = tan 7°, about 0.1228.
    /// </summary>
    public void SkewText(double p_nAlpha, double p_nBeta)
    {
        if (m_bTextObject == false)
        {
            throw new PdfArgumentException("STextObjectNotInited");
        }

        if (m_bFakeItalic)
        {
            if (m_nSkewCount == 0)
            {
                p_nBeta += 7;
            }
            m_nSkewCount++;
        }

        double a = 1;
        double b = Math.Tan(Math.PI * p_nAlpha / 180);
        double c = Math.Tan(Math.PI * p_nBeta / 180);
        double d = 1;
        double e = 0;
        double f = 0;
        ConcatTextMatrix(a, b, c, d, e, f);
    }
    /// <summary>
    /// Converts the point, lowers it by the font size like SetTextPosition, and records the
    /// orientation as the text angle already applied.
    /// </summary>
    public void TextOut(double p_nX, double p_nY, double p_nOrientation, byte[] p_strTextStr, int nScale)
    {
        RawTextOut(ExtToIntX(p_nX), ExtToIntY(p_nY) - m_nFontSize, p_nOrientation, p_strTextStr, nScale);
        m_nTextAngle = p_nOrientation;
    }
    /// <summary>
    /// Writes the string as a literal with escaped special characters. Fake bold switches to render
    /// mode 2 (fill and stroke) with a 0.25 line, butt caps and miter joins, then returns to mode
    /// 0. The line width, cap and join stay changed afterwards.
    /// </summary>
    public void TextShow(byte[] p_strTextStr)
    {
        if (m_bTextObject == false)
        {
            throw new PdfArgumentException("STextObjectNotInited");
        }

        if (m_bFontSet == false)
        {
            throw new PdfArgumentException("SActiveFontNotSetting");
        }


        if (m_bFakeBold)
        {
            AppendAction("2 Tr 0 J 0 j 0.25 w", 19);

            writeAction("(");
            writeAction(PdfUtil.EscapeSpecialChar2(p_strTextStr));
            writeAction(") Tj");
            endOfLine();
            AppendAction("0 Tr", 4);
        }
        else
        {
            writeAction("(");
            writeAction(PdfUtil.EscapeSpecialChar2(p_strTextStr));
            writeAction(") Tj");
            endOfLine();
        }
    }
    /// <summary>
    /// Sums glyph widths in internal points: width/1000 times the font size, times horizontal
    /// scaling, plus character spacing for each glyph with a positive width, plus word spacing
    /// after a space. One character spacing is taken off the total, and the result is converted to
    /// outside units.
    /// </summary>
    public double GetTextWidth(byte[] p_strText)
    {
        if (m_bFontSet == false)
        {
            throw new PdfArgumentException("SActiveFontNotSetting");
        }

        byte ch;
        double dWidth = 0;
        int length = 0;
        double dTotalWidth = 0;

        PdfFont font = m_AOwner.XABbq().GetFont(m_nActiveFont);
        if (font.xXYcQ)	//is this true Type
        {
            for (length = 0; length < p_strText.Length; )
            {
                ch = p_strText[length];
                // For xZYcQ 1, a byte of 128 or more begins a two-byte character counted as a full
                // 1000-unit em. At size 10, a glyph of width 722 adds 7.22 and a two-byte
                // character adds 10.
                if (font.xZYcQ == 1) //OZTT_WIN_ANSI
                {
                    if (ch < 128)
                    {
                        dWidth = font.GetWidth(ch) * m_nFontSize / 1000;
                        length++;
                    }
                    else
                    {
                        dWidth = (1000) * m_nFontSize / 1000;
                        length += 2;
                    }
                }
                else if (font.xZYcQ == 2)//OZTT_SYMBOL
                {
                    // For xZYcQ 2, single bytes are those below 128 or from 0xA0 to 0xDF; other
                    // bytes start a two-byte character of width 1000.
                    if (ch < 128 || (ch >= 0xa0 && ch < 0xE0))
                    {
                        dWidth = (font.GetWidth(ch) * m_nFontSize) / 1000;
                        length++;
                    }
                    else
                    {
                        dWidth = (1000 * m_nFontSize) / 1000;
                        length += 2;
                    }
                }

                if (m_nHorizontalScaling != 100)
                {
                    dWidth = (dWidth * m_nHorizontalScaling) / 100;
                }
                if (dWidth > 0)
                {
                    dWidth += m_nCharSpacing;
                }
                else
                {
                    dWidth = 0;
                }

                // Length has already moved past the space here, so a space that is the last byte
                // gets no word spacing.
                if (ch == 32 && m_nWordSpacing > 0 && length != p_strText.Length)
                {
                    dWidth += m_nWordSpacing;
                }
                  dTotalWidth += dWidth;
            }
        }
        else
        {
            for (length = 0; length < p_strText.Length; length++)
            {
                ch = p_strText[length];
                dWidth = (font.GetWidth(ch) * m_nFontSize) / 1000;
                if (m_nHorizontalScaling != 100)
                {
                    dWidth = (dWidth * m_nHorizontalScaling) / 100;
                }
                if (dWidth > 0)
                {
                    dWidth += m_nCharSpacing;
                }
                else
                {
                    dWidth = 0;
                }

                if (ch == 32 && m_nWordSpacing > 0 && length != p_strText.Length)
                {
                    dWidth += m_nWordSpacing;
                }
                dTotalWidth += dWidth;
            }
        }

        dTotalWidth = IntToExtX(dTotalWidth - m_nCharSpacing);
        return dTotalWidth;
    }




    // The Path Construction Operators
    public void Clip()
    {
        // W and W* mark the current path as the clip for the next painting operator; they paint
        // nothing themselves.
        AppendAction("W", 1);
    }
    public void EoClip()
    {
        AppendAction("W*", 2);
    }
    public void EoFill()
    {
        if (m_bTextObject)
        {
            throw new PdfArgumentException("STextObjectInited");
        }

        AppendAction("f*", 2);

    }
    public void EoFillAndStroke()
    {
        if (m_bTextObject)
        {
            throw new PdfArgumentException("STextObjectInited");
        }

        AppendAction("B*", 2);

    }
    public void Fill()
    {
        if (m_bTextObject)
        {
            throw new PdfArgumentException("STextObjectInited");
        }

        AppendAction("f", 1);

    }
    public void FillAndStroke()
    {
        if (m_bTextObject)
        {
            throw new PdfArgumentException("STextObjectInited");
        }
        AppendAction("B", 1);
    }
    public void NewPath()
    {
        if (m_bTextObject == true)
        {
            throw new PdfArgumentException("STextObjectInited");
        }
        AppendAction("n", 1);
    }
    public void ClosePath()
    {
        if (m_bTextObject == true)
        {
            throw new PdfArgumentException("STextObjectInited");
        }
        AppendAction("h", 1);
    }
    public void Stroke()
    {
        if (m_bTextObject)
        {
            throw new PdfArgumentException("STextObjectInited");
        }
        AppendAction("S", 1);

    }
    public void LineTo(double p_nX, double p_nY)
    {
        RawLineTo(ExtToIntX(p_nX), ExtToIntY(p_nY));
    }
    public void MoveTo(double p_nX, double p_nY)
    {
        RawMoveTo(ExtToIntX(p_nX), ExtToIntY(p_nY));
    }

    public void Curveto(double p_nX1, double p_nY1, double p_nX2, double p_nY2, double p_nX3, double p_nY3)
    {
        RawCurveto(ExtToIntX(p_nX1), ExtToIntY(p_nY1), ExtToIntX(p_nX2), ExtToIntY(p_nY2), ExtToIntX(p_nX3), ExtToIntY(p_nY3));
    }
    public void QuadTo(double p_nX, double p_nY, double p_nX3, double p_nY3)
    {
        RawQuadCurveto(ExtToIntX(p_nX), ExtToIntY(p_nY), ExtToIntX(p_nX3), ExtToIntY(p_nY3));
    }
    public void CubicTo(double p_nX1, double p_nY1, double p_nX2, double p_nY2, double p_nX3, double p_nY3)
    {
        RawCubicCurveto(ExtToIntX(p_nX1), ExtToIntY(p_nY1), ExtToIntX(p_nX2), ExtToIntY(p_nY2), ExtToIntX(p_nX3), ExtToIntY(p_nY3));
    }

    /// <summary>
    /// Normalises the corners, then converts. Because the Y flip makes h negative, the rectangle
    /// grows downward from the top edge. With scale 1 and height 842, corners (10,20) and (110,70)
    /// give x 10, y 822, w 100 and h −50.
    /// </summary>
    public void Rectangle(double p_nX1, double p_nY1, double p_nX2, double p_nY2)
    {
        double w = 0, h = 0;

        double xStart = Math.Min(p_nX1, p_nX2), yStart = Math.Min(p_nY1, p_nY2);
        double xEnd = Math.Max(p_nX1, p_nX2), yEnd = Math.Max(p_nY1, p_nY2);

        w = xEnd - xStart;
        h = yEnd - yStart;

        w = ExtToIntX(xStart + w) - ExtToIntX(xStart);
        h = ExtToIntY(yStart + h) - ExtToIntY(yStart);

        RawRect(ExtToIntX(xStart), ExtToIntY(yStart), w, h);
    }
    public void Circle(double p_nX, double p_nY, double p_nR)
    {
        // The radius goes through ExtToIntX, so it is only divided by the scale and gets no page
        // offset.
        RawCircle(ExtToIntX(p_nX), ExtToIntY(p_nY), ExtToIntX(p_nR));
    }
    public void Ellipse(double p_nX1, double p_nY1, double p_nX2, double p_nY2)
    {
        RawEllipse(ExtToIntX(p_nX1), ExtToIntY(p_nY1), ExtToIntX(p_nX2), ExtToIntY(p_nY2));
    }

    /// <summary>
    /// The start and end points reach RawArc2 in swapped order. The returned point is the raw
    /// start, which lies toward (X4,Y4), converted back to outside units.
    /// </summary>
    public zTxZ Arc2(double p_nX1, double p_nY1, double p_nX2, double p_nY2, double p_nX3, double p_nY3, double p_nX4, double p_nY4)
    {
        zTxZ xDPoint = new zTxZ();
        xDPoint = RawArc2(ExtToIntX(p_nX1), ExtToIntY(p_nY1), ExtToIntX(p_nX2), ExtToIntY(p_nY2), ExtToIntX(p_nX4), ExtToIntY(p_nY4), ExtToIntX(p_nX3), ExtToIntY(p_nY3));

        xDPoint.xT3Q = IntToExtX(xDPoint.xT3Q);
        xDPoint.xU3Q = IntToExtY(xDPoint.xU3Q);
        return xDPoint;
    }
    /// <summary>
    /// Begin and end are negated and swapped because of the Y flip. Arc(…, 0, 90) calls RawArc with
    /// −90 and 0 and returns the point at the 90° end, the top of the ellipse on the page.
    /// </summary>
    public zTxZ Arc(double p_nX1, double p_nY1, double p_nX2, double p_nY2, double p_nBegAngle, double p_nEndAngle)
    {
        zTxZ xDPoint = new zTxZ();
        xDPoint = RawArc(ExtToIntX(p_nX1), ExtToIntY(p_nY1), ExtToIntX(p_nX2), ExtToIntY(p_nY2), -p_nEndAngle, -p_nBegAngle);

        xDPoint.xT3Q = IntToExtX(xDPoint.xT3Q);
        xDPoint.xU3Q = IntToExtY(xDPoint.xU3Q);
        return xDPoint;
    }
    /// <summary>
    /// Negates the angles for the Y flip; the direct form also swaps them, so the arc is walked
    /// from the begin angle's point toward the end.
    /// </summary>
    public void ArcTo(double p_nX1, double p_nY1, double p_nX2, double p_nY2, double p_nBegAngle, double p_nEndAngle, bool bDirect)
    {
        if (bDirect)
        {
            RawArcTo(ExtToIntX(p_nX1), ExtToIntY(p_nY1), ExtToIntX(p_nX2), ExtToIntY(p_nY2), -p_nEndAngle, -p_nBegAngle, bDirect);
        }
        else
        {
            RawArcTo(ExtToIntX(p_nX1), ExtToIntY(p_nY1), ExtToIntX(p_nX2), ExtToIntY(p_nY2), -p_nBegAngle, -p_nEndAngle, bDirect);
        }
    }
    public void Pie2(double p_nX1, double p_nY1, double p_nX2, double p_nY2, double p_nX3, double p_nY3, double p_nX4, double p_nY4)
    {
        RawPie2(ExtToIntX(p_nX1), ExtToIntY(p_nY1), ExtToIntX(p_nX2), ExtToIntY(p_nY2), ExtToIntX(p_nX4), ExtToIntY(p_nY4), ExtToIntX(p_nX3), ExtToIntY(p_nY3));
    }
    public void Pie(double p_nX1, double p_nY1, double p_nX2, double p_nY2, double p_nBegAngle, double p_nEndAngle)
    {
        RawPie(ExtToIntX(p_nX1), ExtToIntY(p_nY1), ExtToIntX(p_nX2), ExtToIntY(p_nY2), -p_nEndAngle, -p_nBegAngle);
    }
    /// <summary>
    /// Width and height are taken as differences of converted points; the height therefore comes
    /// out negative, which turns the rectangle downward in PDF space.
    /// </summary>
    public void RectRotated(double p_nX, double p_nY, double p_nW, double p_nH, double p_nAngle)
    {
        double w = 0, h = 0;
        w = ExtToIntX(p_nX + p_nW) - ExtToIntX(p_nX);
        h = ExtToIntY(p_nY + p_nH) - ExtToIntY(p_nY);

        RawRectRotated(ExtToIntX(p_nX), ExtToIntY(p_nY), w, h, p_nAngle);
    }
    /// <summary>
    /// X3 and Y3 are corner diameters halved by integer division (7 gives 3). The outline runs
    /// clockwise on the page from the top edge, with quarter-ellipse corners using the same Bezier
    /// factor as RawCircle, and is closed.
    /// </summary>
    public void RoundRect(int p_nX1, int p_nY1, int p_nX2, int p_nY2, int p_nX3, int p_nY3)
    {
        double b = 0.5522847771644592;

        double xStart = Math.Min(p_nX1, p_nX2), yStart = Math.Min(p_nY1, p_nY2);
        double xEnd = Math.Max(p_nX1, p_nX2), yEnd = Math.Max(p_nY1, p_nY2);

        double nW, nH;
        nW = p_nX3 / 2;
        nH = p_nY3 / 2;

        MoveTo(xStart + nW, yStart);
        LineTo(xEnd - nW, yStart);
        CubicTo(xEnd - nW + b * nW, yStart, xEnd, yStart + nH - b * nH, xEnd, yStart + nH);
        LineTo(xEnd, yEnd - nH);
        CubicTo(xEnd, yEnd - nH + b * nH, xEnd - nW + b * nW, yEnd, xEnd - nW, yEnd);
        LineTo(xStart + nW, yEnd);
        CubicTo(xStart + nW - b * nW, yEnd, xStart, yEnd - nH + b * nH, xStart, yEnd - nH);
        LineTo(xStart, yStart + nH);
        CubicTo(xStart, yStart + nH - b * nH, xStart + nW - b * nW, yStart, xStart + nW, yStart);
        ClosePath();

    }

    /// <summary>
    /// Depth 1 is the floor: the q written by the constructor stays open until Save closes it.
    /// </summary>
    public void GStateRestore()
    {
        if (m_nGStateDepth != 1)
        {
            AppendAction("Q", 1);
            m_nGStateDepth--;
        }
    }
    public void GStateSave()
    {
        m_nGStateDepth++;
        AppendAction("q", 1);

    }
    public void NoDash()
    {
        SetDash("[] 0");
    }

    /// <summary>
    /// Writes the same colour for fill (k) and stroke (K).
    /// </summary>
    public void SetCMYKColor(double p_nC, double p_nM, double p_nY, double p_nK)
    {

        SetCMYKColorFill(p_nC, p_nM, p_nY, p_nK);
        SetCMYKColorStroke(p_nC, p_nM, p_nY, p_nK);

    }
    public void SetCMYKColorFill(double p_nC, double p_nM, double p_nY, double p_nK)
    {
        AppendAction(PdfUtil.FormatFloat(p_nC) + " " + PdfUtil.FormatFloat(p_nM) + " " + PdfUtil.FormatFloat(p_nY) + " " + PdfUtil.FormatFloat(p_nK) + " k");
    }
    public void SetCMYKColorStroke(double p_nC, double p_nM, double p_nY, double p_nK)
    {
        AppendAction(PdfUtil.FormatFloat(p_nC) + " " + PdfUtil.FormatFloat(p_nM) + " " + PdfUtil.FormatFloat(p_nY) + " " + PdfUtil.FormatFloat(p_nK) + " K");
    }
    public void SetRGBColor(double p_nR, double p_nG, double p_nB)
    {

        SetRGBColorFill(p_nR, p_nG, p_nB);
        SetRGBColorStroke(p_nR, p_nG, p_nB);

    }
    public void SetRGBColorFill(double p_nR, double p_nG, double p_nB)
    {
        int index = 0;
        index = PdfUtil.FormatFloat(m_NumBuffer, p_nR);
        writeAction(m_NumBuffer, 0, index);
        writeAction(SPACE);
        index = PdfUtil.FormatFloat(m_NumBuffer, p_nG);
        writeAction(m_NumBuffer, 0, index);
        writeAction(SPACE);
        index = PdfUtil.FormatFloat(m_NumBuffer, p_nB);
        writeAction(m_NumBuffer, 0, index);
        writeAction(RG_FILL);
        endOfLine();
    }
    public void SetRGBColorStroke(double p_nR, double p_nG, double p_nB)
    {
        int index = 0;
        index = PdfUtil.FormatFloat(m_NumBuffer, p_nR);
        writeAction(m_NumBuffer, 0, index);
        writeAction(SPACE);
        index = PdfUtil.FormatFloat(m_NumBuffer, p_nG);
        writeAction(m_NumBuffer, 0, index);
        writeAction(SPACE);
        index = PdfUtil.FormatFloat(m_NumBuffer, p_nB);
        writeAction(m_NumBuffer, 0, index);
        writeAction(RG_STROKE);
        endOfLine();
    }
    /// <summary>
    /// Repeating the current pattern writes nothing, which keeps the stream free of redundant d
    /// operators.
    /// </summary>
    public void SetDash(string p_strDashSpec)
    {
        if (m_strDash != p_strDashSpec)
        {
            AppendAction(p_strDashSpec + " d");
            m_strDash = p_strDashSpec;
        }
    }
    public void SetFlat(int p_nFlatNess)
    {
        if (m_bTextObject == true)
        {
            throw new PdfArgumentException("STextObjectInited");
        }
        AppendAction(zyuZ.valueOf((object)p_nFlatNess) + " i");
    }
    public void SetGray(double p_nGray)
    {
        SetGrayFill(p_nGray);
        SetGrayStroke(p_nGray);
    }
    public void SetGrayFill(double p_nGray)
    {
        AppendAction(PdfUtil.FormatFloat(p_nGray) + " g");
    }
    public void SetGrayStroke(double p_nGray)
    {
        AppendAction(PdfUtil.FormatFloat(p_nGray) + " G");
    }
    /// <summary>
    /// Width arrives in outside units: 2 at scale 2 writes "1 w".
    /// </summary>
    public void SetLineWidth(double p_nlw)
    {
        AppendAction(PdfUtil.FormatFloat(p_nlw / m_nScale) + " w");
    }

    /// <summary>
    /// E is converted to internal points; F is scaled and negated with no page offset, because a
    /// downward shift in outside units is an upward shift in PDF. At scale 2, F = 20 gives −10.
    /// </summary>
    public void Concat(double p_nA, double p_nB, double p_nC, double p_nD, double p_nE, double p_nF)
    {
        RawConcat(p_nA, p_nB, p_nC, p_nD, ExtToIntX(p_nE), -ExtToIntX(p_nF));
    }
    public void Scale(double p_nSX, double p_nSY)
    {
        RawConcat(p_nSX, 0, 0, p_nSY, 0, 0);
    }
    /// <summary>
    /// Sine and cosine are rounded to four decimals, so 90° gives exactly 0 and 1, not a tiny
    /// residue.
    /// </summary>
    public void Rotate(double p_nAngle)
    {
        p_nAngle = (double)(p_nAngle * Math.PI / 180);
        double s = Math.Sin(p_nAngle);
        double c = Math.Cos(p_nAngle);

        s = Math.Round(s * 10000) / 10000;
        c = Math.Round(c * 10000) / 10000;
        RawConcat(c, s, -s, c, 0, 0);
    }
    /// <summary>
    /// Uses the full point conversion, so Translate(0, 0) moves the origin to internal (0, page
    /// height), the top-left corner in outside terms.
    /// </summary>
    public void Translate(double p_nXT, double p_nYT)
    {
        RawTranslate(ExtToIntX(p_nXT), ExtToIntY(p_nYT));
    }


    /// <summary>
    /// (x, y) is the image's top-left corner in outside units. The internal y is lowered by the
    /// height to reach the bottom-left corner, where the unit square starts.
    /// </summary>
    public void ShowImage(int p_nImageIndex, double p_nX, double p_nY, double p_nW, double p_nH, double p_nAngle)
    {
        RawShowImage(p_nImageIndex, ExtToIntX(p_nX), ExtToIntY(p_nY) - p_nH / m_nScale, p_nW / m_nScale, p_nH / m_nScale, p_nAngle);
    }
    public void Comment(string p_strSt)
    {
        AppendAction("%" + p_strSt);
    }



    // Page Orientation
    public void SetOrientation(int p_Value)
    {
        if (m_bPageInProgress)
        {
            throw new PdfArgumentException("SPageInProgress");
        }
        int temp = 0;
        m_nOrientation = p_Value;
        if (p_Value == 0)
        {
            if (m_nPageWidth > m_nPageHeight)
            {
                temp = m_nPageHeight;
                m_nPageHeight = m_nPageWidth;
                m_nPageWidth = temp;
            }
        }
        if (p_Value == 1)
        {
            if (m_nPageWidth < m_nPageHeight)
            {
                temp = m_nPageHeight;
                m_nPageHeight = m_nPageWidth;
                m_nPageWidth = temp;
            }
        }
    }
    /// <summary>
    /// Presets 1 to 19 pick table index value − 1. The first table supplies the height and the
    /// second the width, and any other value keeps the current size. The stored orientation is then
    /// applied again.
    /// </summary>
    public void SetPageSize(int p_Value)
    {
        if (m_bPageInProgress)
        {
            throw new PdfArgumentException("SPageInProgress");
        }

        int[] lpPageWidthPre = new int[] { 792, 842, 1190, 1008, 728, 649, 792, 1031, 595, 936, 756, 1031, 708, 459, 623, 540, 639, 684, 747 };
        int[] lpPageHeightPre = new int[] { 612, 595, 842, 612, 516, 459, 595, 728, 419, 612, 522, 728, 499, 323, 312, 279, 279, 297, 324 };



        m_nPageSize = p_Value;
        int index;
        switch (p_Value)
        {
            case 1:
                index = 0;
                break;
            case 2:
                index = 1;
                break;
            case 3:
                index = 2;
                break;
            case 4:
                index = 3;
                break;
            case 5:
                index = 4;
                break;
            case 6:
                index = 5;
                break;
            case 7:
                index = 6;
                break;
            case 8:
                index = 7;
                break;
            case 9:
                index = 8;
                break;
            case 10:
                index = 9;
                break;
            case 11:
                index = 10;
                break;
            case 12:
                index = 11;
                break;
            case 13:
                index = 12;
                break;
            case 14:
                index = 13;
                break;
            case 15:
                index = 14;
                break;
            case 16:
                index = 15;
                break;
            case 17:
                index = 16;
                break;
            case 18:
                index = 17;
                break;
            case 19:
                index = 18;
                break;
            default:
                index = -1;
                break;
        }

        if (index != -1)
        {
            m_nPageHeight = lpPageWidthPre[index];
            m_nPageWidth = lpPageHeightPre[index];
        }
        SetOrientation(m_nOrientation);
    }
    /// <summary>
    /// The value is in outside units and is stored rounded to internal points; a changed size marks
    /// the page as custom (preset 0).
    /// </summary>
    public void SetHeight(int p_nValue)
    {
        if (m_bPageInProgress)
        {
            throw new PdfArgumentException("SPageInProgress");
        }
        if (m_nPageHeight != p_nValue)
        {
            m_nPageHeight = (int)Math.Round(p_nValue / m_nScale);
            m_nPageSize = 0;
        }
    }
    public void SetWidth(int p_nValue)
    {
        if (m_bPageInProgress)
        {
            throw new PdfArgumentException("SPageInProgress");
        }
        if (m_nPageWidth != p_nValue)
        {
            m_nPageWidth = (int)Math.Round(p_nValue / m_nScale);
            m_nPageSize = 0;
        }
    }
    /// <summary>
    /// Converts back to outside units: 842 at scale 2 gives 1684.
    /// </summary>
    public int GetHeight()
    {
        return(int)Math.Round(m_nPageHeight * m_nScale);
    }
    public int GetWidth()
    {
        return(int)Math.Round(m_nPageWidth * m_nScale);
    }
    public void SetRotate(int p_Value)
    {
        m_nRotate = p_Value;
    }

    /// <summary>
    /// A negative value always clears the watermark. A non-negative one is refused on a watermark
    /// canvas and must be below the count of the owner's xKWcQ list.
    /// </summary>
    public void SetWaterMark(int p_nValue)
    {
        if (p_nValue < 0)
        {
            m_nWaterMark = p_nValue;
            return;
        }

        if (m_bWatermark != false)
        {
            throw new PdfArgumentException("SWatermarkCannotHaveWatermark");
        }

        if (p_nValue >= m_AOwner.xKWcQ.GetCount())
        {
            throw new PdfArgumentException("SWaterMarkWithSuchIndexNotCreatedYetForThisDocument");
        }
        m_nWaterMark = p_nValue;
    }

    /// <summary>
    /// Same rules as SetWaterMark, checked against the owner's image list; AssignObjectIds saves
    /// the image if needed and Save writes it as /Thumb.
    /// </summary>
    public void SetThumbnail(int p_nValue)
    {
        if (p_nValue < 0)
        {
            m_nThumbnail = p_nValue;
            return;
        }
        if (m_bWatermark != false)
        {
            throw new PdfArgumentException("SCannotCreateURLToWatermark");
        }
        if (p_nValue >= m_AOwner.XdWbq().GetCount())
        {
            throw new PdfArgumentException("SImageWithSuchIndexNotCreatedYetForThisDocument");
        }
        m_nThumbnail = p_nValue;
    }
    public bool IsLocked()
    {
        return false;
    }

    public bool IsHidden()
    {
        return false;
    }
    /// <summary>
    /// Returns an angle from a sine-like and a cosine-like value. With cosx &gt; 0, a positive sinx
    /// gives atan; otherwise the result is 2π + atan, so (−1, 1) gives 7π/4 and a zero sinx gives
    /// 2π. A negative cosx gives π + atan, and a zero cosx returns b or c.
    /// </summary>
    double ArcTan(double sinx, double cosx)
    {
        double a = Math.PI * 2;
        double b = 1.5707963705062866;
        double c = 4.71238899230957;
        if (cosx == 0)
        {
            if (sinx > 0)
            {
                return b;
            }
            return c;
        }
        else
        {
            if (cosx > 0)
            {
                if (sinx > 0)
                {
                    return Math.Atan(sinx / cosx);
                }
                return (double)(a + Math.Atan(sinx / cosx));
            }
            else
            {
                return (double)(Math.PI + Math.Atan(sinx / cosx));
            }
        }
    }
    /// <summary>
    /// Only the first size() bytes are written, since the backing buffer may be longer than its
    /// content.
    /// </summary>
    private void WriteToStream(OZStreamBase outStream)
    {
        outStream.Write(m_Content.getBuffer(), 0, m_Content.size());
    }
    /// <summary>
    /// Builds a link annotation whose GoTo action targets a page index and a top offset; the
    /// rectangle is used as given, not copied.
    /// </summary>
    public PdfAnnotation SetLinkToPage(IntRect p_ARect, int p_nPageIndex, int p_nTopOffset)
    {
        if (m_bWatermark == true)
        {
            throw new PdfArgumentException("SCannotCreateLinkToPageToWatermark");
        }
        PdfLinkAnnotation x13f2 = new PdfLinkAnnotation(this);
        x13f2.SetBox(p_ARect);

        GoToAction x137f3 = new GoToAction();
        x137f3.SetPageIndex(p_nPageIndex);
        x137f3.SetTopOffset(p_nTopOffset);

        x13f2.setAction(x137f3);

        x13f2.xUVcQ = "[]";
        return x13f2;
    }
    public PdfFont GetActiveFont()
    {
        return m_AOwner.XABbq().GetFont(m_nActiveFont);
    }
    /// <summary>
    /// Adds a new gradient pattern named "P" plus its list index (the third one is P2), with end
    /// points converted to internal units. It then selects it as the fill colour through the
    /// Pattern colour space; Save writes its definition.
    /// </summary>
    public void SetGradientFill(double p_nX1, double p_nY1, double p_R1, double p_G1, double p_B1, double p_nX2, double p_nY2, double p_R2, double p_G2, double p_B2)
    {
        OZPDFGradientPattern pat = new OZPDFGradientPattern();
        m_Patterns.Add(pat);
        pat.name = "P" + m_Patterns.indexOf(pat);

        pat.x1 = ExtToIntX(p_nX1);
        pat.y1 = ExtToIntY(p_nY1);
        pat.x2 = ExtToIntX(p_nX2);
        pat.y2 = ExtToIntY(p_nY2);

        pat.r1 = p_R1;
        pat.g1 = p_G1;
        pat.b1 = p_B1;

        pat.r2 = p_R2;
        pat.g2 = p_G2;
        pat.b2 = p_B2;

        AppendAction("/Pattern cs /" + pat.name + " scn");
    }
    /// <summary>
    /// Alpha is turned into a key from 0 to 255 (0.4 gives 102) and gets the fill flag. Using the
    /// same alpha for fill and stroke leaves one key with flags 3, for which Save writes both /GS
    /// entries.
    /// </summary>
    public void SetTransparencyFill(double p_A)
    {
        int a = (int)zyuZ._round(p_A * 255);
        int f = 0;
        if (m_ExtGStates.ContainsKey(a))
        {
            f = m_ExtGStates.@get(a);
        }
        f |= 0x01;
        m_ExtGStates.put(a, f);
        writeAction("/GS");
        writeAction(PdfUtil.IntToStr(a));
        writeAction("F");
        writeAction(" gs");
        endOfLine();
    }
    public void SetTransparencyStroke(double p_A)
    {
        int a = (int)zyuZ._round(p_A * 255);
        int f = 0;
        if (m_ExtGStates.ContainsKey(a))
        {
            f = m_ExtGStates.@get(a);
        }
        f |= 0x02;
        m_ExtGStates.put(a, f);

        writeAction("/GS");
        writeAction(PdfUtil.IntToStr(a));
        writeAction("S");
        writeAction(" gs");
        endOfLine();
    }
    /// <summary>
    /// Creates a form and makes it the write target, so later drawing goes into it until EndXForm;
    /// it is also kept in m_XForms so that Save writes it and lists it. Returns the number XVnbq
    /// gives.
    /// </summary>
    public int BeginXForm()
    {
        PdfXForm xform = new PdfXForm(this.getOwner(), this);

        m_XForms.Add(xform);
        m_XFormStack.Add(xform);

        m_bInXForm = m_XFormStack.GetCount() > 0;

        return xform.XVnbq();
    }
    /// <summary>
    /// Pops only the innermost form, so nested forms must be ended in reverse order; with no form
    /// open, it does nothing.
    /// </summary>
    public void EndXForm()
    {
        m_bInXForm = m_XFormStack.GetCount() > 0;
        if ( m_bInXForm )
        {
                m_XFormStack.RemoveAt(m_XFormStack.GetCount() - 1);
                m_bInXForm = m_XFormStack.GetCount() > 0;
        }
    }
    /// <summary>
    /// Goes through writeAction, so calling it while another form is open draws the form inside
    /// that form.
    /// </summary>
    public void DoXForm(int nFormId)
    {
        writeAction("/XF");
        writeAction(PdfUtil.IntToStr(nFormId));
        writeAction(" Do");
        endOfLine();
    }
    public void DoXFormPage(int nFormId)
    {
        writeAction("/PX");
        writeAction(PdfUtil.IntToStr(nFormId));
        writeAction(" Do");
        endOfLine();
    }
    /// <summary>
    /// The scales turn the source size into the target size: a target width of 200 with a source
    /// width of 100 at scale 2 gives a factor of 1.
    /// </summary>
    public void ShowFormXObject(int p_nImageIndex, double p_nX, double p_nY, double p_nW, double p_nH, double p_nSRCW, double p_nSRCH, double p_nAngle)
    {
        RawShowFormXObject(p_nImageIndex, ExtToIntX(p_nX), ExtToIntY(p_nY) - p_nH / m_nScale, p_nW / p_nSRCW / m_nScale, p_nH / p_nSRCH / m_nScale, p_nAngle);
    }
    /// <summary>
    /// Works like RawShowImage, but takes the form from the owner's XrWbq list and records it in
    /// m_FormPages for the /XObject dictionary.
    /// </summary>
    void RawShowFormXObject(int p_nImageIndex, double p_nX, double p_nY, double p_nW, double p_nH, double p_nAngle)
    {
        if (p_nImageIndex < 0 || p_nImageIndex > m_AOwner.XrWbq().XlWbq())
        {
            throw new PdfArgumentException("SOutOfRange");
        }
        GStateSave();
        RawTranslate(p_nX, p_nY);

        if (Math.Abs(p_nAngle) > 0.001)
        {
            Rotate(p_nAngle);
        }

        RawConcat(p_nW, 0, 0, p_nH, 0, 0);


        AppendAction("/" + m_AOwner.XrWbq().GetPage(p_nImageIndex).xsZcQ + " Do");

        GStateRestore();
        bool find = false;
        for (int i = 0; i < m_FormPages.size(); i++)
        {
            PdfFormPage ai = m_FormPages.@get(i);
            if (ai == m_AOwner.XrWbq().GetPage(p_nImageIndex))
            {
                find = true;
                break;
            }
        }
        if (!find)
        {
            m_FormPages.@add(m_AOwner.XrWbq().GetPage(p_nImageIndex));
        }
    }
    /// <summary>
    /// Operator suffixes written after the last operand; each starts with the space that separates
    /// it from that operand.
    /// </summary>
    static readonly byte[] SPACE = new byte[] { 32 };
    static readonly byte[] RE = new byte[] { 32, (byte)'r', (byte)'e' };
    static readonly byte[] RG_FILL = new byte[] { 32, (byte)'r', (byte)'g' };
    static readonly byte[] RG_STROKE = new byte[] { 32, (byte)'R', (byte)'G' };
    static readonly byte[] CM = new byte[] { 32, (byte)'c', (byte)'m' };
    static readonly byte[] TM = new byte[] { 32, (byte)'T', (byte)'m' };
    /// <summary>
    /// Line ending written after each operator line by endOfLine.
    /// </summary>
    static readonly byte[] CRLF = new byte[] { 13, 10 };
}
