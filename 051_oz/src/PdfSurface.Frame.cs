/*
 * Paints a box border onto the PDF surface as four separately coloured sides, each of which may be
 * dashed or split into several rects, with optional rounded corners. paintFrame builds each side's
 * rect in converted coordinates according to mode, lets the Calc*Frame helpers split it and the
 * Arrange*MultiFrame helpers lay out its dash runs, then checks and fits the four corner radii.
 * The straight sides are drawn inside either a clip bracket or a plain save/restore. The rounded
 * corners are then filled as closed paths, each split diagonally between its two side colours.
 * Every graphics-state save or clip start issued through xkQ is paired with a matching restore or
 * clip end.
 */
using System.Windows.Resources;
using System.Windows;

internal partial class PdfSurface : OZCDC
{
  /// <summary>
  /// x, y, w, h give the box in source units and are converted only when rects are built. A dash
  /// offset of NaN means the dash pattern starts at frameTop for vertical sides and at frameLeft
  /// for horizontal ones. frame_l, frame_t, frame_r and frame_b are int colours that are split into
  /// channels with zyuZ.GetRValue2/GetGValue2/GetBValue2.
  /// </summary>
  public override void paintFrame(int mode, double x, double y, double w, double h, OZBorderThick left, OZBorderThick top, OZBorderThick right, OZBorderThick bottom, OZStrokeDash left_Dash, OZStrokeDash top_Dash, OZStrokeDash right_Dash, OZStrokeDash bottom_Dash, double left_DashOffset, double top_DashOffset, double right_DashOffset, double bottom_DashOffset, int frame_l, int frame_t, int frame_r, int frame_b, OZBorderRadius round_lt, OZBorderRadius round_rt, OZBorderRadius round_rb, OZBorderRadius round_lb)
  {
    double topWidth = 0.0;
    double leftWidth = 0.0;
    double bottomWidth = 0.0;
    double rightWidth = 0.0;
    // Every later test is "> 0.0", so a side whose width is zero or negative builds no rects, gets
    // no dash layout and is never drawn.
    topWidth = top.XGCq();
    leftWidth = left.XGCq();
    bottomWidth = bottom.XGCq();
    rightWidth = right.XGCq();
    zbjZ rect = new zbjZ();
    double frameLeft = x;
    double frameTop = y;
    double frameRight = x + w;
    double frameBottom = y + h;
    OZList<zbjZ> topRects = new OZList<zbjZ>();
    OZList<zbjZ> leftRects = new OZList<zbjZ>();
    OZList<zbjZ> bottomRects = new OZList<zbjZ>();
    OZList<zbjZ> rightRects = new OZList<zbjZ>();
    double totalWidth = 0.0;
    double totalHeight = 0.0;
    OZList<zajZ> topDashes = null;
    OZList<zajZ> leftDashes = null;
    OZList<zajZ> bottomDashes = null;
    OZList<zajZ> rightDashes = null;
    // The three modes differ only in where each side's rect sits relative to the box edge. Any
    // other mode returns at once, before any graphics state is touched.
    switch (mode)
    {
      // Mode 1 puts every side inside the box. The top and left rects are 0.125 longer only when
      // the neighbouring right or bottom side exists. The bottom and right rects are always
      // shifted 0.125 outward.
      case 1:
        if (topWidth > 0.0)
        {
          rect = new zbjZ(convertX(frameLeft), convertY(frameTop), convertX(frameRight + ((rightWidth == 0.0 ? 0.0 : 0.125))), convertY(frameTop + topWidth));
          CalcTopFrame(topRects, rect, top);
        }
        if (leftWidth > 0.0)
        {
          rect = new zbjZ(convertX(frameLeft), convertY(frameTop), convertX(frameLeft + leftWidth), convertY(frameBottom + ((bottomWidth == 0.0 ? 0.0 : 0.125))));
          CalcLeftFrame(leftRects, rect, left);
        }
        if (bottomWidth > 0.0)
        {
          rect = new zbjZ(convertX(frameLeft), convertY(frameBottom - bottomWidth + 0.125), convertX(frameRight + ((rightWidth == 0.0 ? 0.0 : 0.125))), convertY(frameBottom + 0.125));
          CalcBottomFrame(bottomRects, rect, bottom);
        }
        if (rightWidth > 0.0)
        {
          rect = new zbjZ(convertX(frameRight - rightWidth + 0.125), convertY(frameTop), convertX(frameRight + 0.125), convertY(frameBottom + ((bottomWidth == 0.0 ? 0.0 : 0.125))));
          CalcRightFrame(rightRects, rect, right);
        }
        // totalWidth and totalHeight are the converted outer span of the border. They later cap
        // the corner radii and set the midpoints where two rounded corners on one side meet.
        totalWidth = convertX(frameRight + ((rightWidth == 0.0 ? 0.0 : 0.125))) - convertX(frameLeft);
        totalHeight = convertY(frameBottom + ((bottomWidth == 0.0 ? 0.0 : 0.125))) - convertY(frameTop);
        break;
      // Mode 2 centres each side on the box edge, half inside and half outside, then shifts the
      // rect by 0.0625 on both axes. Example: x=10, w=100 and left and right widths of 2 give a
      // top rect spanning 9 to 111 before conversion.
      case 2:
        if (topWidth > 0.0)
        {
          rect = new zbjZ(convertX(frameLeft - leftWidth / 2.0), convertY(frameTop - topWidth / 2.0), convertX(frameRight + rightWidth - rightWidth / 2.0), convertY(frameTop + topWidth - topWidth / 2.0));
          rect.OffsetRect(0.0625, 0.0625);
          CalcTopFrame(topRects, rect, top);
        }
        if (leftWidth > 0.0)
        {
          rect = new zbjZ(convertX(frameLeft - leftWidth / 2.0), convertY(frameTop - topWidth / 2.0), convertX(frameLeft + leftWidth - leftWidth / 2.0), convertY(frameBottom + bottomWidth - bottomWidth / 2.0));
          rect.OffsetRect(0.0625, 0.0625);
          CalcLeftFrame(leftRects, rect, left);
        }
        if (bottomWidth > 0.0)
        {
          rect = new zbjZ(convertX(frameLeft - leftWidth / 2.0), convertY(frameBottom - bottomWidth / 2.0), convertX(frameRight + rightWidth - rightWidth / 2.0), convertY(frameBottom + bottomWidth - bottomWidth / 2.0));
          rect.OffsetRect(0.0625, 0.0625);
          CalcBottomFrame(bottomRects, rect, bottom);
        }
        if (rightWidth > 0.0)
        {
          rect = new zbjZ(convertX(frameRight - rightWidth / 2.0), convertY(frameTop - topWidth / 2.0), convertX(frameRight + rightWidth - rightWidth / 2.0), convertY(frameBottom + bottomWidth - bottomWidth / 2.0));
          rect.OffsetRect(0.0625, 0.0625);
          CalcRightFrame(rightRects, rect, right);
        }
        totalWidth = convertX(frameRight + rightWidth - rightWidth / 2.0) - convertX(frameLeft - leftWidth / 2.0);
        totalHeight = convertY(frameBottom + bottomWidth - bottomWidth / 2.0) - convertY(frameTop - topWidth / 2.0);
        break;
      // Mode 3 puts the sides outside the box. Each side reaches outward by its width minus 0.125,
      // so it still overlaps the box by 0.125. Example: leftWidth 2 runs from frameLeft-1.875 to
      // frameLeft+0.125.
      case 3:
        if (topWidth > 0.0)
        {
          rect = new zbjZ(convertX(frameLeft - ((leftWidth == 0.0 ? 0.0 : leftWidth - 0.125))), convertY(frameTop - ((topWidth == 0.0 ? 0.0 : topWidth - 0.125))), convertX(frameRight + rightWidth), convertY(frameTop + 0.125));
          CalcTopFrame(topRects, rect, top);
        }
        if (leftWidth > 0.0)
        {
          rect = new zbjZ(convertX(frameLeft - ((leftWidth == 0.0 ? 0.0 : leftWidth - 0.125))), convertY(frameTop - ((topWidth == 0.0 ? 0.0 : topWidth - 0.125))), convertX(frameLeft + 0.125), convertY(frameBottom + bottomWidth));
          CalcLeftFrame(leftRects, rect, left);
        }
        if (bottomWidth > 0.0)
        {
          rect = new zbjZ(convertX(frameLeft - ((leftWidth == 0.0 ? 0.0 : leftWidth - 0.125))), convertY(frameBottom), convertX(frameRight + rightWidth), convertY(frameBottom + bottomWidth));
          CalcBottomFrame(bottomRects, rect, bottom);
        }
        if (rightWidth > 0.0)
        {
          rect = new zbjZ(convertX(frameRight), convertY(frameTop - ((topWidth == 0.0 ? 0.0 : topWidth - 0.125))), convertX(frameRight + rightWidth), convertY(frameBottom + bottomWidth));
          CalcRightFrame(rightRects, rect, right);
        }
        totalWidth = convertX(frameRight + rightWidth) - convertX(frameLeft - ((leftWidth == 0.0 ? 0.0 : leftWidth - 0.125)));
        totalHeight = convertY(frameBottom + bottomWidth) - convertY(frameTop - ((topWidth == 0.0 ? 0.0 : topWidth - 0.125)));
        break;
      // An unknown mode draws nothing. Because no GStateSave has been issued yet, returning here
      // leaves the state stack balanced.
      default:
        return;
    }
    // Dash runs are laid out only for sides that exist. The neighbouring sides' rect lists and
    // dash styles are passed as well, and those lists stay empty when that neighbour has no width.
    if (topWidth > 0.0)
      topDashes = ArrangeHorizontalMultiFrame(topRects, leftRects, rightRects, left_Dash, right_Dash);
    if (leftWidth > 0.0)
      leftDashes = ArrangeVerticalMultiFrame(leftRects, topRects, bottomRects, top_Dash, bottom_Dash);
    if (bottomWidth > 0.0)
      bottomDashes = ArrangeHorizontalMultiFrame(bottomRects, leftRects, rightRects, left_Dash, right_Dash);
    if (rightWidth > 0.0)
      rightDashes = ArrangeVerticalMultiFrame(rightRects, topRects, bottomRects, top_Dash, bottom_Dash);
    double ltRadiusX = convert(round_lt.GetWidth());
    double lbRadiusX = convert(round_lb.GetWidth());
    double rtRadiusX = convert(round_rt.GetWidth());
    double rbRadiusX = convert(round_rb.GetWidth());
    double ltRadiusY = convert(round_lt.GetHeight());
    double lbRadiusY = convert(round_lb.GetHeight());
    double rtRadiusY = convert(round_rt.GetHeight());
    double rbRadiusY = convert(round_rb.GetHeight());
    // A corner whose vertical radius is zero or negative becomes square by zeroing its X radius.
    // From here on, the X radius alone decides whether a corner is rounded.
    if (ltRadiusY <= 0.0)
      ltRadiusX = 0.0;
    if (lbRadiusY <= 0.0)
      lbRadiusX = 0.0;
    if (rtRadiusY <= 0.0)
      rtRadiusX = 0.0;
    if (rbRadiusY <= 0.0)
      rbRadiusX = 0.0;
    // A corner stays rounded only if at least one adjacent side exists, and every adjacent side
    // that exists has exactly one rect and a null GetInnerDashArray(0). This rule is what makes
    // the later GetAt(0) calls on those rect and dash lists safe.
    if (ltRadiusX > 0.0)
    {
      if (leftWidth > 0.0 || topWidth > 0.0)
      {
        if (leftWidth > 0.0)
        {
          if (leftRects.GetCount() != 1 || left_Dash.GetInnerDashArray(0) != null)
            ltRadiusX = 0.0;
        }
        if (topWidth > 0.0 && (topRects.GetCount() != 1 || top_Dash.GetInnerDashArray(0) != null))
          ltRadiusX = 0.0;
      }
      else
        ltRadiusX = 0.0;
    }
    if (lbRadiusX > 0.0)
    {
      if (leftWidth > 0.0 || bottomWidth > 0.0)
      {
        if (leftWidth > 0.0)
        {
          if (leftRects.GetCount() != 1 || left_Dash.GetInnerDashArray(0) != null)
            lbRadiusX = 0.0;
        }
        if (bottomWidth > 0.0 && (bottomRects.GetCount() != 1 || bottom_Dash.GetInnerDashArray(0) != null))
          lbRadiusX = 0.0;
      }
      else
        lbRadiusX = 0.0;
    }
    if (rtRadiusX > 0.0)
    {
      if (rightWidth > 0.0 || topWidth > 0.0)
      {
        if (rightWidth > 0.0)
        {
          if (rightRects.GetCount() != 1 || right_Dash.GetInnerDashArray(0) != null)
            rtRadiusX = 0.0;
        }
        if (topWidth > 0.0 && (topRects.GetCount() != 1 || top_Dash.GetInnerDashArray(0) != null))
          rtRadiusX = 0.0;
      }
      else
        rtRadiusX = 0.0;
    }
    if (rbRadiusX > 0.0)
    {
      if (rightWidth > 0.0 || bottomWidth > 0.0)
      {
        if (rightWidth > 0.0)
        {
          if (rightRects.GetCount() != 1 || right_Dash.GetInnerDashArray(0) != null)
            rbRadiusX = 0.0;
        }
        if (bottomWidth > 0.0 && (bottomRects.GetCount() != 1 || bottom_Dash.GetInnerDashArray(0) != null))
          rbRadiusX = 0.0;
      }
      else
        rbRadiusX = 0.0;
    }
    // A rounded corner's radii are capped at the total size. A square corner gets Y=0 as well, so
    // it adds nothing to the pairwise sums below.
    if (ltRadiusX > 0.0)
    {
      if (totalWidth < ltRadiusX)
        ltRadiusX = totalWidth;
      if (totalHeight < ltRadiusY)
        ltRadiusY = totalHeight;
    }
    else
      ltRadiusY = 0.0;
    if (lbRadiusX > 0.0)
    {
      if (totalWidth < lbRadiusX)
        lbRadiusX = totalWidth;
      if (totalHeight < lbRadiusY)
        lbRadiusY = totalHeight;
    }
    else
      lbRadiusY = 0.0;
    if (rtRadiusX > 0.0)
    {
      if (totalWidth < rtRadiusX)
        rtRadiusX = totalWidth;
      if (totalHeight < rtRadiusY)
        rtRadiusY = totalHeight;
    }
    else
      rtRadiusY = 0.0;
    if (rbRadiusX > 0.0)
    {
      if (totalWidth < rbRadiusX)
        rbRadiusX = totalWidth;
      if (totalHeight < rbRadiusY)
        rbRadiusY = totalHeight;
    }
    else
      rbRadiusY = 0.0;
    // When two radii on the same side add up to more than the side, the smaller one, if it is
    // under half, is kept and the other takes the rest. If both are at least half, each gets half.
    // Example: totalWidth 100 with 30 and 90 gives 30 and 70, and 60 with 80 gives 50 and 50.
    if (ltRadiusX + rtRadiusX > totalWidth)
    {
      if (ltRadiusX < totalWidth / 2.0)
        rtRadiusX = totalWidth - ltRadiusX;
      else if (rtRadiusX < totalWidth / 2.0)
        ltRadiusX = totalWidth - rtRadiusX;
      else
      {
        ltRadiusX = totalWidth / 2.0;
        rtRadiusX = totalWidth - ltRadiusX;
      }
    }
    // The same fitting rule, applied to the vertical radii of the left side.
    if (ltRadiusY + lbRadiusY > totalHeight)
    {
      if (ltRadiusY < totalHeight / 2.0)
        lbRadiusY = totalHeight - ltRadiusY;
      else if (lbRadiusY < totalHeight / 2.0)
        ltRadiusY = totalHeight - lbRadiusY;
      else
      {
        ltRadiusY = totalHeight / 2.0;
        lbRadiusY = totalHeight - ltRadiusY;
      }
    }
    // The same fitting rule for the bottom side. Here the right radius is set to half first, which
    // gives the same 50/50 split.
    if (lbRadiusX + rbRadiusX > totalWidth)
    {
      if (lbRadiusX < totalWidth / 2.0)
        rbRadiusX = totalWidth - lbRadiusX;
      else if (rbRadiusX < totalWidth / 2.0)
        lbRadiusX = totalWidth - rbRadiusX;
      else
      {
        rbRadiusX = totalWidth / 2.0;
        lbRadiusX = totalWidth - rbRadiusX;
      }
    }
    // The same fitting rule for the vertical radii of the right side.
    if (rtRadiusY + rbRadiusY > totalHeight)
    {
      if (rtRadiusY < totalHeight / 2.0)
        rbRadiusY = totalHeight - rtRadiusY;
      else if (rbRadiusY < totalHeight / 2.0)
        rtRadiusY = totalHeight - rbRadiusY;
      else
      {
        rbRadiusY = totalHeight / 2.0;
        rtRadiusY = totalHeight - rbRadiusY;
      }
    }
    // If any corner is rounded, _clipStartFrame receives the full geometry and opens a clip
    // bracket. Otherwise a plain GStateSave is used. The matching close is chosen by the same test
    // further down.
    if (ltRadiusX > 0.0 || lbRadiusX > 0.0 || (rtRadiusX > 0.0 || rbRadiusX > 0.0))
      _clipStartFrame(frameLeft, frameTop, frameRight, frameBottom, topWidth, leftWidth, bottomWidth, rightWidth, totalWidth, totalHeight, topRects, leftRects, bottomRects, rightRects, ltRadiusX, lbRadiusX, rtRadiusX, rbRadiusX, ltRadiusY, lbRadiusY, rtRadiusY, rbRadiusY);
    else
      xkQ.GStateSave();
    // A straight side is drawn here only when neither of its corners is rounded. Sides touching a
    // rounded corner are left out of this pass.
    if (leftWidth > 0.0 && ltRadiusX == 0.0 && lbRadiusX == 0.0)
    {
      // xm3Q is a field, not a local, so its value stays set after this method. When xn3Q is set
      // and the side is thinner than 1.0, stroke colour, cap and join are set up. Otherwise the
      // fill colour is set.
      xm3Q = xn3Q && leftWidth < 1.0;
      if (xm3Q)
      {
        xkQ.SetRGBColorStroke(zyuZ.GetRValue2(frame_l), zyuZ.GetGValue2(frame_l), zyuZ.GetBValue2(frame_l));
        xkQ.SetTransparencyStroke(1.0);
        xkQ.SetLineCap(0);
        xkQ.SetLineJoin(0);
      }
      else
      {
        xkQ.SetRGBColorFill(zyuZ.GetRValue2(frame_l), zyuZ.GetGValue2(frame_l), zyuZ.GetBValue2(frame_l));
        xkQ.SetTransparency(1.0);
      }
      // The dash origin is the given offset, or frameTop when the offset is NaN, converted with
      // convertY.
      DrawVerticalDashFrame(true, leftRects, leftDashes, left_Dash, convertY(double.IsNaN(left_DashOffset) ? frameTop : left_DashOffset));
    }
    if (rightWidth > 0.0 && rtRadiusX == 0.0 && rbRadiusX == 0.0)
    {
      xm3Q = xn3Q && rightWidth < 1.0;
      if (xm3Q)
      {
        xkQ.SetRGBColorStroke(zyuZ.GetRValue2(frame_r), zyuZ.GetGValue2(frame_r), zyuZ.GetBValue2(frame_r));
        xkQ.SetTransparencyStroke(1.0);
        xkQ.SetLineCap(0);
        xkQ.SetLineJoin(0);
      }
      else
      {
        xkQ.SetRGBColorFill(zyuZ.GetRValue2(frame_r), zyuZ.GetGValue2(frame_r), zyuZ.GetBValue2(frame_r));
        xkQ.SetTransparency(1.0);
      }
      DrawVerticalDashFrame(false, rightRects, rightDashes, right_Dash, convertY(double.IsNaN(right_DashOffset) ? frameTop : right_DashOffset));
    }
    // Top and bottom are painted after left and right. Wherever their rects still overlap at the
    // corners, the top or bottom colour ends up on top.
    if (topWidth > 0.0 && ltRadiusX == 0.0 && rtRadiusX == 0.0)
    {
      xm3Q = xn3Q && topWidth < 1.0;
      if (xm3Q)
      {
        xkQ.SetRGBColorStroke(zyuZ.GetRValue2(frame_t), zyuZ.GetGValue2(frame_t), zyuZ.GetBValue2(frame_t));
        xkQ.SetTransparencyStroke(1.0);
        xkQ.SetLineCap(0);
        xkQ.SetLineJoin(0);
      }
      else
      {
        xkQ.SetRGBColorFill(zyuZ.GetRValue2(frame_t), zyuZ.GetGValue2(frame_t), zyuZ.GetBValue2(frame_t));
        xkQ.SetTransparency(1.0);
      }
      DrawHorizontalDashFrame(true, topRects, topDashes, top_Dash, convertX(double.IsNaN(top_DashOffset) ? frameLeft : top_DashOffset));
    }
    if (bottomWidth > 0.0 && lbRadiusX == 0.0 && rbRadiusX == 0.0)
    {
      xm3Q = xn3Q && bottomWidth < 1.0;
      if (xm3Q)
      {
        xkQ.SetRGBColorStroke(zyuZ.GetRValue2(frame_b), zyuZ.GetGValue2(frame_b), zyuZ.GetBValue2(frame_b));
        xkQ.SetTransparencyStroke(1.0);
        xkQ.SetLineCap(0);
        xkQ.SetLineJoin(0);
      }
      else
      {
        xkQ.SetRGBColorFill(zyuZ.GetRValue2(frame_b), zyuZ.GetGValue2(frame_b), zyuZ.GetBValue2(frame_b));
        xkQ.SetTransparency(1.0);
      }
      DrawHorizontalDashFrame(false, bottomRects, bottomDashes, bottom_Dash, convertX(double.IsNaN(bottom_DashOffset) ? frameLeft : bottom_DashOffset));
    }
    // This closes whichever bracket was opened above: clipEndFrame for the clip path,
    // GStateRestore for the plain save.
    if (ltRadiusX > 0.0 || lbRadiusX > 0.0 || (rtRadiusX > 0.0 || rbRadiusX > 0.0))
      clipEndFrame(null);
    else
      xkQ.GStateRestore();
    // The corner fills run inside their own saved state, which is restored at the end of the
    // method.
    xkQ.GStateSave();
    bool overlap = false;
    zbjZ sideRect;
    zajZ dashItem;
    OZList<IPdfPathSegment> path;
    double outerX, outerY, innerX, innerY, startX, startY, arcEndX, arcEndY, sideEndX, sideEndY, edgeEndX, edgeEndY, splitX, splitY;
    // Top-left corner. The path starts at (startX, startY) on the left side, goes up to the arc,
    // curves through the corner to the top edge, runs along to arcEndX, then drops to the inner
    // edge and comes back along the inner outline.
    if (ltRadiusX > 0.0)
    {
      if (leftWidth > 0.0)
      {
        // For the left rect the code uses xCibQ as the outer x, xEibQ as the outer y and xDibQ as
        // the inner x.
        sideRect = leftRects.GetAt(0);
        outerX = sideRect.xCibQ;
        outerY = sideRect.xEibQ;
        innerX = sideRect.xDibQ;
        startX = outerX;
        // The piece ends where the bottom-left piece starts. Example with totalHeight 100 and a
        // top-left Y radius of 20: a bottom-left Y radius of 30 puts startY at the midpoint
        // outerY+50, while 70 puts it at xFibQ-70. Without a rounded bottom-left corner, the piece
        // runs to the end of the left rect.
        if (lbRadiusX > 0.0)
        {
          if (ltRadiusY < totalHeight / 2.0)
            startY = ((lbRadiusY > totalHeight / 2.0) ? sideRect.xFibQ - lbRadiusY : outerY + totalHeight / 2.0);
          else
            startY = outerY + ltRadiusY;
        }
        else
          startY = sideRect.xFibQ;
        sideEndX = innerX;
        sideEndY = startY;
        if (topWidth > 0.0)
        {
          sideRect = topRects.GetAt(0);
          innerY = sideRect.xFibQ;
          // The end along the top is chosen the same way, using the top-right radius and
          // totalWidth.
          if (rtRadiusX > 0.0)
          {
            if (ltRadiusX < totalWidth / 2.0)
              arcEndX = ((rtRadiusX > totalWidth / 2.0) ? sideRect.xDibQ - rtRadiusX : outerX + totalWidth / 2.0);
            else
              arcEndX = outerX + ltRadiusX;
          }
          else
            arcEndX = sideRect.xDibQ;
        }
        else
        {
          // With no top side the inner y equals the outer y, so the piece is only the left strip
          // plus the arc, ending where the arc ends.
          innerY = outerY;
          arcEndX = outerX + ltRadiusX;
        }
        arcEndY = outerY;
        edgeEndX = arcEndX;
        edgeEndY = innerY;
      }
      else
      {
        // Only the top side exists here. The rule above guarantees that topRects holds exactly one
        // rect.
        sideRect = topRects.GetAt(0);
        outerX = sideRect.xCibQ;
        outerY = sideRect.xEibQ;
        innerX = outerX;
        innerY = sideRect.xFibQ;
        if (rtRadiusX > 0.0)
        {
          if (ltRadiusX < totalWidth / 2.0)
            arcEndX = ((rtRadiusX > totalWidth / 2.0) ? sideRect.xDibQ - rtRadiusX : outerX + totalWidth / 2.0);
          else
            arcEndX = outerX + ltRadiusX;
        }
        else
          arcEndX = sideRect.xDibQ;
        arcEndY = outerY;
        edgeEndX = arcEndX;
        edgeEndY = innerY;
        startX = outerX;
        startY = outerY + ltRadiusY;
        sideEndX = startX;
        sideEndY = startY;
      }
      // Both ends are clamped to xU3Q of the first dash entry, so the corner piece stops no
      // farther than that value on each side.
      if (leftWidth > 0.0)
      {
        dashItem = leftDashes.GetAt(0);
        if (sideEndY > dashItem.xU3Q)
          sideEndY = dashItem.xU3Q;
      }
      if (topWidth > 0.0)
      {
        dashItem = topDashes.GetAt(0);
        if (edgeEndX > dashItem.xU3Q)
          edgeEndX = dashItem.xU3Q;
      }
      // overlap is true when the radius reaches past the border's inner edge on both axes. In that
      // case the inner outline also needs a curve; otherwise it is a square inner corner.
      overlap = outerX + ltRadiusX > innerX && outerY + ltRadiusY > innerY;
      path = new OZList<IPdfPathSegment>();
      path.Add(new PdfMoveTo(startX, startY));
      path.Add(new PdfLineTo(startX, outerY + ltRadiusY));
      path.Add(new PdfQuadTo(outerX, outerY, outerX + ltRadiusX, arcEndY));
      path.Add(new PdfLineTo(arcEndX, arcEndY));
      // __max keeps the inner-edge point from falling left of the inner corner when the dash clamp
      // pulls edgeEndX back.
      path.Add(new PdfLineTo(zyuZ.__max(edgeEndX, innerX), edgeEndY));
      if (overlap)
      {
        path.Add(new PdfLineTo(zyuZ.__min(edgeEndX, outerX + ltRadiusX), edgeEndY));
        // The inner curve uses the inner corner as its control point. Its end y is capped at the
        // point where the outer arc starts.
        path.Add(new PdfQuadTo(innerX, innerY, sideEndX, zyuZ.__min(sideEndY, outerY + ltRadiusY)));
        path.Add(new PdfLineTo(sideEndX, sideEndY));
      }
      else
      {
        path.Add(new PdfLineTo(innerX, innerY));
        // The closing run back along the left side is added only if it does not go above the inner
        // corner.
        if (sideEndY >= innerY)
          path.Add(new PdfLineTo(sideEndX, sideEndY));
      }
      path.Add(new PdfClosePath());
      // With both sides present, one path is filled twice, each time clipped to a triangle. The
      // left colour gets the triangle (outer corner, split point, start) and the top colour gets
      // (outer corner, split point, arcEnd). With only one side, the whole path takes that side's
      // colour.
      if (leftWidth > 0.0 && topWidth > 0.0)
      {
        splitX = arcEndX;
        splitY = startY;
        if (innerY != outerY)
        {
          // The split point lies on the line from the outer corner through the inner corner, at
          // y=startY. If it falls short of arcEndX, it moves to x=arcEndX on the same line.
          // Example: outer (0,0), inner (2,2), startY 50 and arcEndX 60 give (50,50), which moves
          // to (60,60).
          splitX = outerX + (innerX - outerX) * (startY - outerY) / (innerY - outerY);
          if (splitX < arcEndX)
          {
            splitX = arcEndX;
            if (innerX != outerX)
              splitY = outerY + (innerY - outerY) * (arcEndX - outerX) / (innerX - outerX);
          }
        }
        // Each Clip3PointStart/FillPath pair is followed by GStateRestore before the next
        // triangle, so the second fill is not clipped by the first triangle.
        Clip3PointStart(outerX, outerY, splitX, splitY, startX, startY);
        FillPath(path, frame_l);
        xkQ.GStateRestore();
        Clip3PointStart(outerX, outerY, splitX, splitY, arcEndX, arcEndY);
        FillPath(path, frame_t);
        xkQ.GStateRestore();
      }
      else if (topWidth > 0.0)
        FillPath(path, frame_t);
      else if (leftWidth > 0.0)
        FillPath(path, frame_l);
    }
    // Top-right corner, mirrored left to right. The right rect's xDibQ is the outer x and xCibQ
    // the inner x, and the arc runs leftward from outerX.
    if (rtRadiusX > 0.0)
    {
      if (rightWidth > 0.0)
      {
        sideRect = rightRects.GetAt(0);
        outerX = sideRect.xDibQ;
        outerY = sideRect.xEibQ;
        innerX = sideRect.xCibQ;
        startX = outerX;
        if (rbRadiusX > 0.0)
        {
          // The extra 1.0 makes this piece reach one unit past the point where the bottom-right
          // piece begins, so the two pieces overlap instead of only touching.
          if (rtRadiusY < totalHeight / 2.0)
            startY = ((rbRadiusY > totalHeight / 2.0) ? sideRect.xFibQ - rbRadiusY + 1.0 : outerY + totalHeight / 2.0 + 1.0);
          else
            startY = outerY + rtRadiusY + 1.0;
        }
        else
          startY = sideRect.xFibQ;
        sideEndX = innerX;
        sideEndY = startY;
        if (topWidth > 0.0)
        {
          sideRect = topRects.GetAt(0);
          innerY = sideRect.xFibQ;
          if (ltRadiusX > 0.0)
          {
            // Subtracting 1.0 carries this piece one unit past the midpoint that the top-left
            // piece stops at.
            if (rtRadiusX < totalWidth / 2.0)
              arcEndX = ((ltRadiusX > totalWidth / 2.0) ? sideRect.xCibQ + ltRadiusX - 1.0 : outerX - totalWidth / 2.0 - 1.0);
            else
              arcEndX = outerX - rtRadiusX - 1.0;
          }
          else
            arcEndX = sideRect.xCibQ;
        }
        else
        {
          innerY = outerY;
          arcEndX = outerX - rtRadiusX;
        }
        arcEndY = outerY;
        edgeEndX = arcEndX;
        edgeEndY = innerY;
      }
      else
      {
        sideRect = topRects.GetAt(0);
        outerX = sideRect.xDibQ;
        outerY = sideRect.xEibQ;
        innerX = outerX;
        innerY = sideRect.xFibQ;
        if (ltRadiusX > 0.0)
        {
          if (rtRadiusX < totalWidth / 2.0)
            arcEndX = ((ltRadiusX > totalWidth / 2.0) ? sideRect.xCibQ + ltRadiusX - 1.0 : outerX - totalWidth / 2.0 - 1.0);
          else
            arcEndX = outerX - rtRadiusX - 1.0;
        }
        else
          arcEndX = sideRect.xCibQ;
        arcEndY = outerY;
        edgeEndX = arcEndX;
        edgeEndY = innerY;
        startX = outerX;
        startY = outerY + rtRadiusY;
        sideEndX = startX;
        sideEndY = startY;
      }
      if (rightWidth > 0.0)
      {
        dashItem = rightDashes.GetAt(0);
        if (sideEndY > dashItem.xU3Q)
          sideEndY = dashItem.xU3Q;
      }
      if (topWidth > 0.0)
      {
        dashItem = topDashes.GetAt(0);
        // Being the right-hand end, edgeEndX is held at or above the first top dash entry's xT3Q
        // rather than below xU3Q.
        if (edgeEndX < dashItem.xT3Q)
          edgeEndX = dashItem.xT3Q;
      }
      // The overlap test is mirrored: the radius must reach left of the inner x and below the
      // inner y.
      overlap = outerX - rtRadiusX < innerX && outerY + rtRadiusY > innerY;
      path = new OZList<IPdfPathSegment>();
      path.Add(new PdfMoveTo(startX, startY));
      path.Add(new PdfLineTo(startX, outerY + rtRadiusY));
      path.Add(new PdfQuadTo(outerX, outerY, outerX - rtRadiusX, arcEndY));
      path.Add(new PdfLineTo(arcEndX, arcEndY));
      path.Add(new PdfLineTo(zyuZ.__min(edgeEndX, innerX), edgeEndY));
      if (overlap)
      {
        path.Add(new PdfLineTo(zyuZ.__max(edgeEndX, outerX - rtRadiusX), edgeEndY));
        path.Add(new PdfQuadTo(innerX, innerY, sideEndX, zyuZ.__min(sideEndY, outerY + rtRadiusY)));
        path.Add(new PdfLineTo(sideEndX, sideEndY));
      }
      else
      {
        path.Add(new PdfLineTo(innerX, innerY));
        if (sideEndY >= innerY)
          path.Add(new PdfLineTo(sideEndX, sideEndY));
      }
      path.Add(new PdfClosePath());
      if (rightWidth > 0.0 && topWidth > 0.0)
      {
        splitX = arcEndX;
        splitY = startY;
        if (innerY != outerY)
        {
          splitX = outerX + (innerX - outerX) * (startY - outerY) / (innerY - outerY);
          // The split point moves to arcEndX when it lies to the right of it, which is the mirror
          // of the top-left test.
          if (splitX > arcEndX)
          {
            splitX = arcEndX;
            if (innerX != outerX)
              splitY = outerY + (innerY - outerY) * (arcEndX - outerX) / (innerX - outerX);
          }
        }
        Clip3PointStart(outerX, outerY, splitX, splitY, startX, startY);
        FillPath(path, frame_r);
        xkQ.GStateRestore();
        Clip3PointStart(outerX, outerY, splitX, splitY, arcEndX, arcEndY);
        FillPath(path, frame_t);
        xkQ.GStateRestore();
      }
      else if (topWidth > 0.0)
        FillPath(path, frame_t);
      else if (rightWidth > 0.0)
        FillPath(path, frame_r);
    }
    // Bottom-right corner. The outer y is xFibQ and the inner y of the bottom rect is xEibQ.
    // Because y decreases toward the arc, the min/max choices and the final run test are the
    // reverse of the top corners.
    if (rbRadiusX > 0.0)
    {
      if (rightWidth > 0.0)
      {
        sideRect = rightRects.GetAt(0);
        outerX = sideRect.xDibQ;
        outerY = sideRect.xFibQ;
        innerX = sideRect.xCibQ;
        startX = outerX;
        if (rtRadiusX > 0.0)
        {
          // No 1.0 is added here, since the top-right piece already reaches one unit into this
          // side.
          if (rbRadiusY < totalHeight / 2.0)
            startY = ((rtRadiusY > totalHeight / 2.0) ? sideRect.xEibQ + rtRadiusY : outerY - totalHeight / 2.0);
          else
            startY = outerY - rbRadiusY;
        }
        else
          startY = sideRect.xEibQ;
        sideEndX = innerX;
        sideEndY = startY;
        if (bottomWidth > 0.0)
        {
          sideRect = bottomRects.GetAt(0);
          innerY = sideRect.xEibQ;
          if (lbRadiusX > 0.0)
          {
            if (rbRadiusX < totalWidth / 2.0)
              arcEndX = ((lbRadiusX > totalWidth / 2.0) ? sideRect.xCibQ + lbRadiusX : outerX - totalWidth / 2.0);
            else
              arcEndX = outerX - rbRadiusX;
          }
          else
            arcEndX = sideRect.xCibQ;
        }
        else
        {
          innerY = outerY;
          arcEndX = outerX - rbRadiusX;
        }
        arcEndY = outerY;
        edgeEndX = arcEndX;
        edgeEndY = innerY;
      }
      else
      {
        sideRect = bottomRects.GetAt(0);
        outerX = sideRect.xDibQ;
        outerY = sideRect.xFibQ;
        innerX = outerX;
        innerY = sideRect.xEibQ;
        if (lbRadiusX > 0.0)
        {
          if (rbRadiusX < totalWidth / 2.0)
            arcEndX = ((lbRadiusX > totalWidth / 2.0) ? sideRect.xCibQ + lbRadiusX : outerX - totalWidth / 2.0);
          else
            arcEndX = outerX - rbRadiusX;
        }
        else
          arcEndX = sideRect.xCibQ;
        arcEndY = outerY;
        edgeEndX = arcEndX;
        edgeEndY = innerY;
        startX = outerX;
        startY = outerY - rbRadiusY;
        sideEndX = startX;
        sideEndY = startY;
      }
      if (rightWidth > 0.0)
      {
        dashItem = rightDashes.GetAt(0);
        // Along the right side the piece is held at or below the first dash entry's xT3Q; along
        // the bottom, edgeEndX is held at or above it.
        if (sideEndY < dashItem.xT3Q)
          sideEndY = dashItem.xT3Q;
      }
      if (bottomWidth > 0.0)
      {
        dashItem = bottomDashes.GetAt(0);
        if (edgeEndX < dashItem.xT3Q)
          edgeEndX = dashItem.xT3Q;
      }
      overlap = outerX - rbRadiusX < innerX && outerY - rbRadiusY < innerY;
      path = new OZList<IPdfPathSegment>();
      path.Add(new PdfMoveTo(startX, startY));
      path.Add(new PdfLineTo(startX, outerY - rbRadiusY));
      path.Add(new PdfQuadTo(outerX, outerY, outerX - rbRadiusX, arcEndY));
      path.Add(new PdfLineTo(arcEndX, arcEndY));
      path.Add(new PdfLineTo(zyuZ.__min(edgeEndX, innerX), edgeEndY));
      if (overlap)
      {
        path.Add(new PdfLineTo(zyuZ.__max(edgeEndX, outerX - rbRadiusX), edgeEndY));
        // __max caps the end of the inner curve at the arc start, because y shrinks upward from
        // the bottom edge.
        path.Add(new PdfQuadTo(innerX, innerY, sideEndX, zyuZ.__max(sideEndY, outerY - rbRadiusY)));
        path.Add(new PdfLineTo(sideEndX, sideEndY));
      }
      else
      {
        path.Add(new PdfLineTo(innerX, innerY));
        // The closing run is added only when the side end lies at or above the inner corner.
        if (sideEndY <= innerY)
          path.Add(new PdfLineTo(sideEndX, sideEndY));
      }
      path.Add(new PdfClosePath());
      if (rightWidth > 0.0 && bottomWidth > 0.0)
      {
        splitX = arcEndX;
        splitY = startY;
        if (innerY != outerY)
        {
          splitX = outerX + (innerX - outerX) * (startY - outerY) / (innerY - outerY);
          if (splitX > arcEndX)
          {
            splitX = arcEndX;
            if (innerX != outerX)
              splitY = outerY + (innerY - outerY) * (arcEndX - outerX) / (innerX - outerX);
          }
        }
        Clip3PointStart(outerX, outerY, splitX, splitY, startX, startY);
        FillPath(path, frame_r);
        xkQ.GStateRestore();
        Clip3PointStart(outerX, outerY, splitX, splitY, arcEndX, arcEndY);
        FillPath(path, frame_b);
        xkQ.GStateRestore();
      }
      else if (bottomWidth > 0.0)
        FillPath(path, frame_b);
      else if (rightWidth > 0.0)
        FillPath(path, frame_r);
    }
    // Bottom-left corner, with y mirrored like bottom-right and x like top-left. The 1.0 offsets
    // extend this piece one unit up the left side and one unit along the bottom, past the top-left
    // and bottom-right pieces.
    if (lbRadiusX > 0.0)
    {
      if (leftWidth > 0.0)
      {
        sideRect = leftRects.GetAt(0);
        outerX = sideRect.xCibQ;
        outerY = sideRect.xFibQ;
        innerX = sideRect.xDibQ;
        startX = outerX;
        if (ltRadiusX > 0.0)
        {
          if (lbRadiusY < totalHeight / 2.0)
            startY = ((ltRadiusY > totalHeight / 2.0) ? sideRect.xEibQ + ltRadiusY - 1.0 : outerY - totalHeight / 2.0 - 1.0);
          else
            startY = outerY - lbRadiusY - 1.0;
        }
        else
          startY = sideRect.xEibQ;
        sideEndX = innerX;
        sideEndY = startY;
        if (bottomWidth > 0.0)
        {
          sideRect = bottomRects.GetAt(0);
          innerY = sideRect.xEibQ;
          if (rbRadiusX > 0.0)
          {
            if (lbRadiusX < totalWidth / 2.0)
              arcEndX = ((rbRadiusX > totalWidth / 2.0) ? sideRect.xDibQ - rbRadiusX + 1.0 : outerX + totalWidth / 2.0 + 1.0);
            else
              arcEndX = outerX + lbRadiusX + 1.0;
          }
          else
            arcEndX = sideRect.xDibQ;
        }
        else
        {
          innerY = outerY;
          arcEndX = outerX + lbRadiusX;
        }
        arcEndY = outerY;
        edgeEndX = arcEndX;
        edgeEndY = innerY;
      }
      else
      {
        sideRect = bottomRects.GetAt(0);
        outerX = sideRect.xCibQ;
        outerY = sideRect.xFibQ;
        innerX = outerX;
        innerY = sideRect.xEibQ;
        if (rbRadiusX > 0.0)
        {
          if (lbRadiusX < totalWidth / 2.0)
            arcEndX = ((rbRadiusX > totalWidth / 2.0) ? sideRect.xDibQ - rbRadiusX + 1.0 : outerX + totalWidth / 2.0 + 1.0);
          else
            arcEndX = outerX + lbRadiusX + 1.0;
        }
        else
          arcEndX = sideRect.xDibQ;
        arcEndY = outerY;
        edgeEndX = arcEndX;
        edgeEndY = innerY;
        startX = outerX;
        startY = outerY - lbRadiusY;
        sideEndX = startX;
        sideEndY = startY;
      }
      if (leftWidth > 0.0)
      {
        dashItem = leftDashes.GetAt(0);
        if (sideEndY < dashItem.xT3Q)
          sideEndY = dashItem.xT3Q;
      }
      if (bottomWidth > 0.0)
      {
        dashItem = bottomDashes.GetAt(0);
        if (edgeEndX > dashItem.xU3Q)
          edgeEndX = dashItem.xU3Q;
      }
      // The radius must reach right of the inner x and above the inner y for the inner outline to
      // be curved.
      overlap = outerX + lbRadiusX > innerX && outerY - lbRadiusY < innerY;
      path = new OZList<IPdfPathSegment>();
      path.Add(new PdfMoveTo(startX, startY));
      path.Add(new PdfLineTo(startX, outerY - lbRadiusY));
      path.Add(new PdfQuadTo(outerX, outerY, outerX + lbRadiusX, arcEndY));
      path.Add(new PdfLineTo(arcEndX, arcEndY));
      path.Add(new PdfLineTo(zyuZ.__max(edgeEndX, innerX), edgeEndY));
      if (overlap)
      {
        path.Add(new PdfLineTo(zyuZ.__min(edgeEndX, outerX + lbRadiusX), edgeEndY));
        path.Add(new PdfQuadTo(innerX, innerY, sideEndX, zyuZ.__max(sideEndY, outerY - lbRadiusY)));
        path.Add(new PdfLineTo(sideEndX, sideEndY));
      }
      else
      {
        path.Add(new PdfLineTo(innerX, innerY));
        if (sideEndY <= innerY)
          path.Add(new PdfLineTo(sideEndX, sideEndY));
      }
      path.Add(new PdfClosePath());
      if (leftWidth > 0.0 && bottomWidth > 0.0)
      {
        splitX = arcEndX;
        splitY = startY;
        if (innerY != outerY)
        {
          splitX = outerX + (innerX - outerX) * (startY - outerY) / (innerY - outerY);
          if (splitX < arcEndX)
          {
            splitX = arcEndX;
            if (innerX != outerX)
              splitY = outerY + (innerY - outerY) * (arcEndX - outerX) / (innerX - outerX);
          }
        }
        Clip3PointStart(outerX, outerY, splitX, splitY, startX, startY);
        FillPath(path, frame_l);
        xkQ.GStateRestore();
        Clip3PointStart(outerX, outerY, splitX, splitY, arcEndX, arcEndY);
        FillPath(path, frame_b);
        xkQ.GStateRestore();
      }
      else if (bottomWidth > 0.0)
        FillPath(path, frame_b);
      else if (leftWidth > 0.0)
        FillPath(path, frame_l);
    }
    // Balances the GStateSave issued before the corner fills.
    xkQ.GStateRestore();
  }
}
