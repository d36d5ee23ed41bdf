using System;
using zwhZ = oz.viewer.wpf.awt.ShapePath;
using zMhZ = oz.@internal.OZUnitRotate;
using zNhZ = oz.@internal.OZUnitDown;

internal partial class OZCanvasDC : OZCDC
{
    /// <summary>
    /// Fills psw with one advance per character, in device units, so that their running sum places
    /// each glyph. The returned flag is true when any character it checks lies in the code-point
    /// ranges tested below, and drawInclineString passes it on as isRtl. str must be non-empty,
    /// because cstr[0] and extents[length - 1] are read unconditionally, and cstr and psw must hold
    /// at least length entries.
    /// </summary>
    private bool drawLineString(IntPtr hDC, string str, char[] cstr, int[] psw, double spacing, double justifySize, double tmpTotalTextWidth)
    {
        // extents is read as cumulative: extents[k] - extents[s - 1] is taken as the measured
        // width of characters s through k, and extents[k] alone as the width of characters 0
        // through k.
        int[] extents = new int[str.Length];
        OZGetTextExtentExPoint(hDC, str, extents);
        int length = JavaStringMethods.length(str);
        double dc_scale = get_dc_scale();
        bool result = false;

        // This branch works segment by segment: each run of non-spaces and each run of spaces is
        // rescaled so its total matches dc_scale times GetTextExtent for that run, while the
        // positions inside the run come from extents.
        if (xJ2Q)
        {
            double pos = 0.0;
            double prevPos = 0.0;
            int wordStart = 0;
            double wordOffset = 0.0;
            double extraSpace = 0.0;
            int spaceCount = 0;
            int pendingSpaces = 0;

            if (justifySize > 0.0)
            {
                for (int i = 0; i < length; i++)
                {
                    if (cstr[i] == ' ')
                    {
                        spaceCount++;
                    }
                }

                if (spaceCount > 0)
                {
                    // The slack is what justification must add. Example: justifySize 100,
                    // tmpTotalTextWidth 80, spacing 1 and 11 characters give 100 - 80 - 10 = 10;
                    // with 2 spaces each space gets 5, times dc_scale. With no spaces extraSpace
                    // stays 0 and the line is not stretched.
                    extraSpace = justifySize - tmpTotalTextWidth - spacing * (double)(length - 1);
                }
            }

            // The first character is tested here because the loop below starts at index 1.
            char ch = cstr[0];
            if ((ch >= '\u0590' && ch <= '\u07FF') || (ch >= '\uFB1D' && ch <= '\uFDFD') || (ch >= '\uFE70' && ch <= '\uFEFC'))
            {
                result = true;
            }

            bool inSpace = cstr[0] == ' ';
            bool wordBreak = false;
            // A break fires at every switch between space and non-space, so segments alternate.
            // For "ab  cd", j = 2 closes "ab", j = 4 closes the two spaces, and "cd" is left for
            // the code after the loop.
            for (int j = 1; j < length; j++)
            {
                ch = cstr[j];

                if (ch == ' ')
                {
                    wordBreak = !inSpace;
                    inSpace = true;
                }
                else
                {
                    wordBreak = inSpace;

                    if (!result && ((ch >= '\u0590' && ch <= '\u07FF') || (ch >= '\uFB1D' && ch <= '\uFDFD') || (ch >= '\uFE70' && ch <= '\uFEFC')))
                    {
                        result = true;
                    }

                    inSpace = false;
                }

                if (wordBreak)
                {
                    // wordExtent is the segment's target width and measuredWidth its width from
                    // extents; widthDiff, the gap between them, is spread over the segment in
                    // proportion to each position.
                    double wordExtent = dc_scale * (double)GetTextExtent(str, wordStart, j - wordStart);
                    double measuredWidth = (double)extents[j - 1] - (double)((wordStart < 1) ? 0 : (extents[wordStart - 1]));
                    float widthDiff = (float)(wordExtent - measuredWidth);

                    for (int l = wordStart + 1; l < j; l++)
                    {
                        // Each inner position is taken from extents relative to the segment start,
                        // stretched by widthDiff * pos / measuredWidth, given spacing for each
                        // character crossed and shifted by wordOffset, the absolute start of the
                        // segment. Advances are differences of rounded absolute positions, so
                        // rounding never accumulates: positions 10.4, 20.8 and 31.2 give advances
                        // 10, 11 and 10, which sum to the rounded end 31.
                        pos = (double)extents[l - 1] - (double)((wordStart < 1) ? 0 : (extents[wordStart - 1]));
                        pos += spacing * (double)(l - wordStart) * dc_scale + ((measuredWidth != 0.0) ? ((double)widthDiff * pos / measuredWidth) : 0.0);
                        pos += wordOffset;
                        psw[l - 1] = (int)zyuZ._round(pos) - (int)zyuZ._round(prevPos);
                        prevPos = pos;
                    }

                    // The segment's last character ends exactly at the segment target, plus the
                    // justification share for the spaces counted since the previous break.
                    // wordOffset takes this value, so each later segment starts after all the
                    // shares added so far.
                    pos = wordExtent;
                    pos += spacing * (double)(j - wordStart) * dc_scale;
                    pos += wordOffset;

                    if (spaceCount > 0)
                    {
                        pos += (double)pendingSpaces * extraSpace * dc_scale / (double)spaceCount;
                    }

                    psw[j - 1] = (int)zyuZ._round(pos) - (int)zyuZ._round(prevPos);
                    prevPos = pos;
                    wordStart = j;
                    wordOffset = pos;
                    pendingSpaces = 0;
                }

                // pendingSpaces counts the spaces of the segment being built and is reset at each
                // break, so when a run of spaces closes it holds that run's length.
                if (inSpace)
                {
                    pendingSpaces++;
                }
            }

            // The final segment has no break after it, so it is measured here with the same
            // stretching as inside the loop.
            double lastExtent = dc_scale * (double)GetTextExtent(str, wordStart, length - wordStart);
            double lastMeasured = (double)extents[length - 1] - (double)((wordStart < 1) ? 0 : (extents[wordStart - 1]));
            float lastDiff = (float)(lastExtent - lastMeasured);

            for (int m = wordStart + 1; m < length; m++)
            {
                pos = (double)extents[m - 1] - (double)((wordStart < 1) ? 0 : (extents[wordStart - 1]));
                pos += spacing * (double)(m - wordStart) * dc_scale + ((lastMeasured != 0.0) ? ((double)lastDiff * pos / lastMeasured) : 0.0);
                pos += wordOffset;
                psw[m - 1] = (int)zyuZ._round(pos) - (int)zyuZ._round(prevPos);
                prevPos = pos;
            }

            // The last advance is taken against the full target width, so the psw sum equals
            // spacing * (length - 1) + tmpTotalTextWidth + extraSpace, all times dc_scale and
            // rounded, whatever the per-segment measurements gave.
            pos = spacing * (double)(length - 1) * dc_scale + tmpTotalTextWidth * dc_scale + extraSpace * dc_scale;
            psw[length - 1] = (int)zyuZ._round(pos) - (int)zyuZ._round(prevPos);
        }
        else
        {
            // This branch scales the whole line at once: totalDiff is the target width in device
            // units minus the measured width, and each position extents[i - 1] receives totalDiff
            // * extents[i - 1] / measuredTotal of it. Example: measuredTotal 95 and totalWidth 100
            // give totalDiff 5, so a character ending at 38 gains 2.
            int totalWidth = stoz(tmpTotalTextWidth);
            int measuredTotal = extents[str.Length - 1];
            float totalDiff = totalWidth - measuredTotal;
            int offset;
            int prevOffset = 0;

            if (justifySize > 0.0)
            {
                // This is the same slack as in the other branch; here the loop also runs the
                // code-point test over every character.
                double extraSpace = justifySize - tmpTotalTextWidth - spacing * (double)(length - 1);
                int spaceCount = 0;
                for (int i = 0; i < length; i++)
                {
                    char ch = cstr[i];
                    if (ch == ' ')
                    {
                        spaceCount++;
                    }

                    if (!result && ((ch >= '\u0590' && ch <= '\u07FF') || (ch >= '\uFB1D' && ch <= '\uFDFD') || (ch >= '\uFE70' && ch <= '\uFEFC')))
                    {
                        result = true;
                    }
                }

                if (spaceCount > 0)
                {
                    // spacesSoFar counts the spaces among characters 0 to i - 1, so each space's
                    // share lands at the end of that space and moves every later glyph. Each
                    // offset is an absolute position and psw holds differences, so each position
                    // stays within rounding of its ideal value.
                    int spacesSoFar = 0;
                    for (int i = 1; i < length; i++)
                    {
                        offset = extents[i - 1];

                        char ch = cstr[i - 1];
                        if (ch == ' ')
                        {
                            spacesSoFar++;
                        }

                        offset += (int)zyuZ._round(spacing * (double)i * dc_scale + ((measuredTotal != 0) ? ((float)(totalDiff * offset) / (float)measuredTotal) : 0.0) + extraSpace * dc_scale * (double)spacesSoFar / (double)spaceCount);
                        psw[i - 1] = offset - prevOffset;
                        prevOffset = offset;
                    }

                    char lastChar = cstr[length - 1];
                    if (lastChar == ' ')
                    {
                        spacesSoFar++;
                    }

                    // At the end, totalDiff * measuredTotal / measuredTotal is totalDiff itself,
                    // so the line closes at totalWidth plus spacing plus the full slack, up to
                    // rounding.
                    offset = measuredTotal;
                    offset += (int)zyuZ._round(spacing * (double)(length - 1) * dc_scale + ((measuredTotal != 0) ? ((float)(totalDiff * offset) / (float)measuredTotal) : 0.0) + extraSpace * dc_scale * (double)spacesSoFar / (double)spaceCount);
                    psw[length - 1] = offset - prevOffset;
                }
                else
                {
                    // Justification was requested but there are no spaces, so only spacing and the
                    // width correction are applied; the code-point test already ran in the loop
                    // above.
                    for (int i = 1; i < length; i++)
                    {
                        offset = extents[i - 1];
                        offset += (int)zyuZ._round(spacing * (double)i * dc_scale + ((measuredTotal != 0) ? ((float)(totalDiff * offset) / (float)measuredTotal) : 0.0));
                        psw[i - 1] = offset - prevOffset;
                        prevOffset = offset;
                    }

                    offset = measuredTotal;
                    offset += (int)zyuZ._round(spacing * (double)(length - 1) * dc_scale + ((measuredTotal != 0) ? ((float)(totalDiff * offset) / (float)measuredTotal) : 0.0));
                    psw[length - 1] = offset - prevOffset;
                }
            }
            else
            {
                // Without justification the code-point test runs here: on the first character
                // before the loop, then on cstr[i] inside it, and it is skipped once a match is
                // found.
                char firstChar = cstr[0];
                if ((firstChar >= '\u0590' && firstChar <= '\u07FF') || (firstChar >= '\uFB1D' && firstChar <= '\uFDFD') || (firstChar >= '\uFE70' && firstChar <= '\uFEFC'))
                {
                    result = true;
                }

                for (int i = 1; i < length; i++)
                {
                    offset = extents[i - 1];
                    offset += (int)zyuZ._round(spacing * (double)i * dc_scale + ((measuredTotal != 0) ? ((float)(totalDiff * offset) / (float)measuredTotal) : 0.0));
                    psw[i - 1] = offset - prevOffset;
                    prevOffset = offset;

                    if (!result)
                    {
                        char ch = cstr[i];
                        if ((ch >= '\u0590' && ch <= '\u07FF') || (ch >= '\uFB1D' && ch <= '\uFDFD') || (ch >= '\uFE70' && ch <= '\uFEFC'))
                        {
                            result = true;
                        }
                    }
                }

                // The last advance ends at measuredTotal + totalDiff plus spacing, which is
                // totalWidth plus spacing, up to rounding.
                offset = measuredTotal;
                offset += (int)zyuZ._round(spacing * (double)(length - 1) * dc_scale + ((measuredTotal != 0) ? ((float)(totalDiff * offset) / (float)measuredTotal) : 0.0));
                psw[length - 1] = offset - prevOffset;
            }
        }
        return result;
    }
    
    /// <summary>
    /// Draws str as a column at a fixed x, one character per _drawString call, moving down by a
    /// fixed step rather than by measured glyph heights. When xqZQ is set, it also records the
    /// cumulative step end of each character relative to y and hands those values to
    /// xqZQ.addTextLine.
    /// </summary>
    protected void drawStringV(IntPtr hDC, string str, double x, double y, double spacing, bool printAndSymbol, double maxWidth, double justifySize)
    {
        int drawX = stoz_x(x);
        double drawY = y;
        // The step is three quarters of XOvq() in integer arithmetic, plus spacing: an XOvq() of
        // 20 gives 15 + spacing, and 13 gives 39 / 4 = 9 + spacing.
        double advance = (int)XOvq() * 3 / 4 + spacing;
        int length = JavaStringMethods.length(str);
        char[] chars = new char[1];
        double[] offsets = null;

        if (xqZQ != null)
        {
            offsets = new double[length];

            // maxWidth only feeds the addTextLine record; when it isn't given, the widest
            // character of str is used.
            if (maxWidth <= 0.0)
            {
                maxWidth = GetTextMaxCharWidth(str);
            }
        }

        if (justifySize > 0.0)
        {
            // The slack is justifySize minus the column height without it: length steps of the
            // integer three-quarter height, spacing between characters, and a quarter of XOvq().
            // Example: XOvq() 20, 4 characters, spacing 2 and justifySize 100 give 100 - (60 + 6 +
            // 5) = 29, and a single space receives all 29.
            double extraSpace = justifySize - ((int)XOvq() * 3 / 4 * length + spacing * (double)(length - 1) + (int)XOvq() / 4);
            int spaceCount = 0;
            for (int i = 0; i < length; i++)
            {
                chars[0] = JavaStringMethods.charAt(str, i);

                if (chars[0] == ' ')
                {
                    spaceCount++;
                }
            }

            if (spaceCount > 0)
            {
                for (int j = 0; j < length; j++)
                {
                    chars[0] = JavaStringMethods.charAt(str, j);
                    _drawString(hDC, chars[0].ToString(), (double)drawX, (double)stoz_y(drawY));

                    if (chars[0] == ' ')
                    {
                        // The share is added after the space is drawn, so it opens the gap below
                        // the space and moves every later character down.
                        drawY += extraSpace / (double)spaceCount;
                    }

                    drawY += advance;

                    if (offsets != null)
                    {
                        offsets[j] = drawY - y;
                    }
                }

                if (xqZQ != null)
                {
                    xqZQ.addTextLine(new zNhZ(xC2Q, GetTextColor(), str, x + maxWidth - XLvq() + ztos(xoZQ), y - XLvq() + XOvq() / 8.0 + ztos(xpZQ), offsets, XLvq(), maxWidth));
                }
                // Returning here keeps the unjustified loop below from drawing the string a second
                // time.
                return;
            }
        }

        // Reached when justifySize is not positive or the string has no spaces.
        for (int k = 0; k < length; k++)
        {
            chars[0] = JavaStringMethods.charAt(str, k);
            _drawString(hDC, chars[0].ToString(), (double)drawX, (double)stoz_y(drawY));
            drawY += advance;
            if (offsets != null)
            {
                offsets[k] = drawY - y;
            }
        }

        if (xqZQ != null)
        {
            xqZQ.addTextLine(new zNhZ(xC2Q, GetTextColor(), str, x + maxWidth - XLvq() + ztos(xoZQ), y - XLvq() + XOvq() / 8.0 + ztos(xpZQ), offsets, XLvq(), maxWidth));
        }
    }
    
    /// <summary>
    /// Draws str along a line at rad degrees, using one advance per character from drawLineString.
    /// Without OZ_USE_CANVAS it selects a rotated font into hDC, draws the whole string in one call
    /// with psw, then restores and deletes the font; with the canvas it places each character
    /// itself by stepping along the direction. An empty string draws nothing.
    /// </summary>
    protected void drawInclineString(IntPtr hDC, bool bExponent, string str, double x, double y, double spacing, bool printAndSymbol, double maxWidth, double rad, double justifySize, int nAdjust, double textWidth)
    {
        int length = JavaStringMethods.length(str);

        if (length > 0)
        {
            IntPtr oldFont = IntPtr.Zero;
            IntPtr font = IntPtr.Zero;

            if (!OZ_USE_CANVAS)
            {
                font = MakeHFontFromScaleFont(hDC, bExponent, (int)zyuZ._round(rad * 10.0));
                oldFont = SelectObject(hDC, font);
            }

            // rad is used as degrees; this converts it to radians for Math.Sin and Math.Cos.
            double angle = rad * 3.1415926535897931 / 180.0;
            bool positive = rad >= 0.0;
            // Together with the XLvq() * cos term added below, the start moves vertically by
            // XLvq() * (cos - 1); at 0 degrees that is 0, so y ends unchanged.
            y -= XLvq();
            char[] cstr = str.ToCharArray();
            double tmpTotalTextWidth = textWidth;

            if (positive)
            {
                x += (double)XLvq() * Math.Sin(angle);
            }
            else
            {
                x += (XLvq() - maxWidth) * Math.Sin(angle);
            }

            // The canvas loop subtracts psw * sin from y at each step, so for a positive angle the
            // start is pushed the other way by the run length times sin. The run length is
            // justifySize if given, else the text width plus spacing. Example: a 100-unit run at
            // 30 degrees adds 50 to y. For a negative angle only the XLvq() * cos term is added.
            if (positive)
            {
                y += ((justifySize > 0.0) ? justifySize : (tmpTotalTextWidth + spacing * (double)(length - 1))) * Math.Sin(angle) + (double)XLvq() * Math.Cos(angle);
            }
            else
            {
                y += (double)XLvq() * Math.Cos(angle);
            }

            int[] psw = new int[length];
            // drawLineString must run before both the xqZQ record and the drawing, because both
            // read psw.
            bool isRtl = drawLineString(hDC, str, cstr, psw, spacing, justifySize, tmpTotalTextWidth);

            if (xqZQ != null)
            {
                // offsets[i] is the running sum of advances through character i, converted back by
                // ztos, so the last entry is the whole run length.
                double[] offsets = new double[length];
                int total = 0;
                for (int i = 0; i < length; i++)
                {
                    total += psw[i];
                    offsets[i] = ztos(total);
                }

                xqZQ.addTextLine(new zMhZ(xC2Q, GetTextColor(), str, x + ztos(xoZQ), y + ztos(xpZQ), offsets, XLvq(), XOvq(), isRtl, rad));
            }

            if (OZ_USE_CANVAS)
            {
                int charX = stoz_x(x);
                int charY = stoz_y(y);

                for (int i = 0; i < length; i++)
                {
                    if (i != 0)
                    {
                        // Each advance is projected onto the rotated direction and truncated to
                        // int step by step, starting from the same adjusted x and y that the GDI
                        // path uses.
                        charX += (int)((double)psw[i - 1] * Math.Cos(angle));
                        charY -= (int)((double)psw[i - 1] * Math.Sin(angle));
                    }

                    _drawString(str[i].ToString(), (double)charX, (double)charY, positive, 360.0 + rad);
                }
            }

            if (!OZ_USE_CANVAS)
            {
                // The old font is selected back before DeleteObject, so hDC no longer holds the
                // font being deleted.
                _drawString(hDC, str, (double)stoz_x(x), (double)stoz_y(y), psw, isRtl, angle);
                SelectObject(hDC, oldFont);
                DeleteObject(font);
            }
        }
    }
    
    protected bool X2uq()
    {
        return false;
    }

    /// <summary>
    /// Fills src_rect with hBrush: solid when pDash is null, otherwise as dashes along x. pDash
    /// holds (dash, gap) pairs in logical units, converted per position by stoz. The grid starts at
    /// offset, so the dash phase depends only on offset and not on where the rectangle begins. Only
    /// the left and right bounds of each dash change; top and bottom come from src_rect.
    /// </summary>
    private void DrawHorizontalDashFrame(bool bTop, IntRect src_rect, IntPoint inset, zWuZ pDash, int offset, int hBrush)
    {
        if (pDash == null)
        {
            FillRect_Core(src_rect, hBrush);
        }
        else
        {
            if (0.0 >= get_dc_scale())
            {
                return;
            }

            // Entries are read as pairs, so a trailing odd entry is ignored; the assert requires
            // at least one pair.
            int dashCount = pDash.GetCount() / 2;
            zyuZ.Assert(dashCount > 0);
            double period = 0.0;
            double dashLength;
            double gapLength;

            // period is one full repetition of the pattern; for example [4, 2, 1, 2] gives 9.
            for (int i = 0; i < dashCount; i++)
            {
                dashLength = pDash.GetAt(2 * i);
                gapLength = pDash.GetAt(2 * i + 1);
                period += dashLength;
                period += gapLength;
            }

            // This search steps by whole periods until position sits on the last pattern start at
            // or before the rectangle's left edge. Example with offset 0 and period 10: a left
            // edge of 25 walks 0, 10, 20, 30 and settles on 20; a left edge of -15 walks 0, -10,
            // -20 and stops at -20. The period must be positive in device units, otherwise
            // position never changes and the loop never ends.
            bool before = src_rect.xCibQ < offset;
            double position = 0.0;

            while (true)
            {
                if (src_rect.xCibQ < offset + stoz(position))
                {
                    if (!before)
                    {
                        position -= period;
                        break;
                    }

                    before = true;
                    position -= period;
                }
                else
                {
                    if (before)
                    {
                        break;
                    }

                    before = false;
                    position += period;
                }
            }

            IntRect inset_rect = new IntRect(src_rect);
            bool done = false;

            // From that start, dashes lying fully left of the rectangle are skipped, the rest are
            // clipped to its x range and filled, and the walk stops at the first dash that starts
            // beyond the right edge; gaps are never filled.
            while (!done)
            {
                for (int i = 0; i < dashCount; i++)
                {
                    dashLength = pDash.GetAt(2 * i);
                    inset_rect.xCibQ = offset + stoz(position);
                    position += dashLength;
                    inset_rect.xDibQ = offset + stoz(position);

                    if (inset_rect.xDibQ > src_rect.xCibQ)
                    {
                        if (inset_rect.xCibQ > src_rect.xDibQ)
                        {
                            done = true;
                            break;
                        }

                        if (inset_rect.xCibQ < src_rect.xCibQ)
                        {
                            inset_rect.xCibQ = src_rect.xCibQ;
                        }

                        if (inset_rect.xDibQ > src_rect.xDibQ)
                        {
                            inset_rect.xDibQ = src_rect.xDibQ;
                        }

                        FillRect_Core(inset_rect, hBrush);
                    }

                    gapLength = pDash.GetAt(2 * i + 1);
                    position += gapLength;
                }
            }
        }
    }
    
    /// <summary>
    /// Works like DrawHorizontalDashFrame, but the dashes run along y using the top and bottom
    /// bounds xEibQ and xFibQ; this version has no assert on the pair count.
    /// </summary>
    private void DrawVerticalDashFrame(bool bLeft, IntRect src_rect, IntPoint inset, zWuZ pDash, int offset, int hBrush)
    {
        if (pDash == null)
        {
            FillRect_Core(src_rect, hBrush);
        }
        else
        {
            if (0.0 >= get_dc_scale())
            {
                return;
            }

            int dashCount = pDash.GetCount() / 2;
            double period = 0.0;
            double dashLength;
            double gapLength;

            for (int i = 0; i < dashCount; i++)
            {
                dashLength = pDash.GetAt(2 * i);
                gapLength = pDash.GetAt(2 * i + 1);
                period += dashLength;
                period += gapLength;
            }

            // The phase search and the fill walk mirror the horizontal ones, with the y bounds in
            // place of x.
            bool before = src_rect.xEibQ < offset;
            double position = 0.0;

            while (true)
            {
                if (src_rect.xEibQ < offset + stoz(position))
                {
                    if (!before)
                    {
                        position -= period;
                        break;
                    }

                    before = true;
                    position -= period;
                }
                else
                {
                    if (before)
                    {
                        break;
                    }

                    before = false;
                    position += period;
                }
            }

            IntRect inset_rect = new IntRect(src_rect);
            bool done = false;

            while (!done)
            {
                for (int i = 0; i < dashCount; i++)
                {
                    dashLength = pDash.GetAt(2 * i);
                    inset_rect.xEibQ = offset + stoz(position);
                    position += dashLength;
                    inset_rect.xFibQ = offset + stoz(position);

                    if (inset_rect.xFibQ > src_rect.xEibQ)
                    {
                        if (inset_rect.xEibQ > src_rect.xFibQ)
                        {
                            done = true;
                            break;
                        }

                        if (inset_rect.xEibQ < src_rect.xEibQ)
                        {
                            inset_rect.xEibQ = src_rect.xEibQ;
                        }

                        if (inset_rect.xFibQ > src_rect.xFibQ)
                        {
                            inset_rect.xFibQ = src_rect.xFibQ;
                        }

                        FillRect_Core(inset_rect, hBrush);
                    }

                    gapLength = pDash.GetAt(2 * i + 1);
                    position += gapLength;
                }
            }
        }
    }
    
    /// <summary>
    /// With more than one rectangle, entry 0 is skipped because it is the whole edge in the lists
    /// that the Calc*Frame methods build, and band i is drawn with inner dash array i - 1; a single
    /// rectangle is drawn with array 0. Every call uses the brush from xvZQ.X4qq() and the same
    /// offset, so all bands share one dash phase.
    /// </summary>
    private void DrawHorizontalDashFrame(bool bTop, OZList<IntRect> drawing_Rects, OZList<IntPoint> drawing_Inset, OZStrokeDash dash, int offset)
    {
        if (drawing_Rects.GetCount() > 1)
        {
            for (int i = 1; i < drawing_Rects.GetCount(); i++)
            {
                DrawHorizontalDashFrame(bTop, drawing_Rects.GetAt(i), drawing_Inset.GetAt(i), dash.GetInnerDashArray(i - 1), offset, xvZQ.X4qq());
            }
        }
        else
        {
            DrawHorizontalDashFrame(bTop, drawing_Rects.GetAt(0), drawing_Inset.GetAt(0), dash.GetInnerDashArray(0), offset, xvZQ.X4qq());
        }
    }
    
    /// <summary>
    /// This is the vertical counterpart, with the same mapping of bands to dash arrays.
    /// </summary>
    private void DrawVerticalDashFrame(bool bLeft, OZList<IntRect> drawing_Rects, OZList<IntPoint> drawing_Inset, OZStrokeDash dash, int offset)
    {
        if (drawing_Rects.GetCount() > 1)
        {
            for (int i = 1; i < drawing_Rects.GetCount(); i++)
            {
                DrawVerticalDashFrame(bLeft, drawing_Rects.GetAt(i), drawing_Inset.GetAt(i), dash.GetInnerDashArray(i - 1), offset, xvZQ.X4qq());
            }
        }
        else
        {
            DrawVerticalDashFrame(bLeft, drawing_Rects.GetAt(0), drawing_Inset.GetAt(0), dash.GetInnerDashArray(0), offset, xvZQ.X4qq());
        }
    }

    /// <summary>
    /// When XHCq() returns an array, the list gets the whole rect first, then bands measured toward
    /// smaller y from the bottom bound xFibQ: the first line, then a gap and a line for each
    /// further pair. Positions accumulate in logical units and are converted once each, so rounding
    /// does not build up. Example at scale 1 with [1, 2, 3] and a bottom of 100: bands 99..100 and
    /// 94..97. Without an array the whole rect is the only entry.
    /// </summary>
    private void CalcTopFrame(OZList<IntRect> drawing_Rects, IntRect rect, OZBorderThick thick)
    {
        zWuZ innerDashArray = thick.XHCq();

        if (innerDashArray != null)
        {
            drawing_Rects.Add(new IntRect(rect));
            // lineCount counts the (gap, line) pairs after the first entry; with [1, 2, 3] it is
            // 1.
            int lineCount = (innerDashArray.GetCount() - 1) / 2;
            double position = innerDashArray.GetAt(0);
            int pixels = stoz(position);
            // The first line is kept at least one unit thick, and a later band whose ends round to
            // the same value is widened by one.
            pixels = ((pixels < 1) ? 1 : pixels);
            int edge = rect.xFibQ;
            rect.xEibQ = edge - pixels;
            drawing_Rects.Add(new IntRect(rect));

            for (int i = 0; i < lineCount; i++)
            {
                position += innerDashArray.GetAt(2 * i + 1);
                pixels = stoz(position);
                rect.xFibQ = edge - pixels;
                position += innerDashArray.GetAt(2 * i + 2);
                pixels = stoz(position);
                rect.xEibQ = edge - pixels;

                if (rect.xEibQ == rect.xFibQ)
                {
                    rect.xFibQ++;
                }

                drawing_Rects.Add(new IntRect(rect));
            }
        }
        else
        {
            drawing_Rects.Add(new IntRect(rect));
        }
    }
    
    /// <summary>
    /// For the left edge, bands are measured from the right bound xDibQ toward smaller x, in the
    /// same steps as CalcTopFrame.
    /// </summary>
    private void CalcLeftFrame(OZList<IntRect> drawing_Rects, IntRect rect, OZBorderThick thick)
    {
        zWuZ innerDashArray = thick.XHCq();

        if (innerDashArray != null)
        {
            drawing_Rects.Add(new IntRect(rect));
            int lineCount = (innerDashArray.GetCount() - 1) / 2;
            double position = innerDashArray.GetAt(0);
            int pixels = stoz(position);
            pixels = ((pixels < 1) ? 1 : pixels);
            int edge = rect.xDibQ;
            rect.xCibQ = edge - pixels;
            drawing_Rects.Add(new IntRect(rect));

            for (int i = 0; i < lineCount; i++)
            {
                position += innerDashArray.GetAt(2 * i + 1);
                pixels = stoz(position);
                rect.xDibQ = edge - pixels;
                position += innerDashArray.GetAt(2 * i + 2);
                pixels = stoz(position);
                rect.xCibQ = edge - pixels;

                if (rect.xCibQ == rect.xDibQ)
                {
                    rect.xDibQ++;
                }

                drawing_Rects.Add(new IntRect(rect));
            }
        }
        else
        {
            drawing_Rects.Add(new IntRect(rect));
        }
    }
    
    /// <summary>
    /// For the bottom edge, bands are measured from the top bound xEibQ toward larger y, and a
    /// zero-height band is widened by lowering its xEibQ by one.
    /// </summary>
    private void CalcBottomFrame(OZList<IntRect> drawing_Rects, IntRect rect, OZBorderThick thick)
    {
        zWuZ innerDashArray = thick.XHCq();

        if (innerDashArray != null)
        {
            drawing_Rects.Add(new IntRect(rect));
            int lineCount = (innerDashArray.GetCount() - 1) / 2;
            double position = innerDashArray.GetAt(0);
            int pixels = stoz(position);
            pixels = ((pixels < 1) ? 1 : pixels);
            int edge = rect.xEibQ;
            rect.xFibQ = edge + pixels;
            drawing_Rects.Add(new IntRect(rect));

            for (int i = 0; i < lineCount; i++)
            {
                position += innerDashArray.GetAt(2 * i + 1);
                pixels = stoz(position);
                rect.xEibQ = edge + pixels;
                position += innerDashArray.GetAt(2 * i + 2);
                pixels = stoz(position);
                rect.xFibQ = edge + pixels;

                if (rect.xEibQ == rect.xFibQ)
                {
                    rect.xEibQ--;
                }

                drawing_Rects.Add(new IntRect(rect));
            }
        }
        else
        {
            drawing_Rects.Add(new IntRect(rect));
        }
    }
    
    /// <summary>
    /// For the right edge, bands are measured from the left bound xCibQ toward larger x, and a
    /// zero-width band loses one from xCibQ.
    /// </summary>
    private void CalcRightFrame(OZList<IntRect> drawing_Rects, IntRect rect, OZBorderThick thick)
    {
        zWuZ innerDashArray = thick.XHCq();

        if (innerDashArray != null)
        {
            drawing_Rects.Add(new IntRect(rect));
            int lineCount = (innerDashArray.GetCount() - 1) / 2;
            double position = innerDashArray.GetAt(0);
            int pixels = stoz(position);
            pixels = ((pixels < 1) ? 1 : pixels);
            int edge = rect.xCibQ;
            rect.xDibQ = edge + pixels;
            drawing_Rects.Add(new IntRect(rect));

            for (int i = 0; i < lineCount; i++)
            {
                position += innerDashArray.GetAt(2 * i + 1);
                pixels = stoz(position);
                rect.xCibQ = edge + pixels;
                position += innerDashArray.GetAt(2 * i + 2);
                pixels = stoz(position);
                rect.xDibQ = edge + pixels;

                if (rect.xCibQ == rect.xDibQ)
                {
                    rect.xCibQ--;
                }

                drawing_Rects.Add(new IntRect(rect));
            }
        }
        else
        {
            drawing_Rects.Add(new IntRect(rect));
        }
    }
    
    /// <summary>
    /// Narrows the bands of a horizontal edge against the left and right edges' lists and returns
    /// inset points. The first point's x is the right bound of the left list's last band when that
    /// band is solid (its dash array is null), else the edge's own left bound; y uses the right
    /// list the same way. With more than two entries, bands count - 2 down to 1 are narrowed and
    /// get one point each, then a copy of the first point is appended, so the result has count
    /// points. With one or two entries it has one point, with none it is empty, and the last band
    /// and entry 0 are never changed.
    /// </summary>
    private OZList<IntPoint> ArrangeHorizontalMultiFrame(OZList<IntRect> drawing_Rects, OZList<IntRect> left_drawing_Rects, OZList<IntRect> right_drawing_Rects, OZStrokeDash left_Dash, OZStrokeDash right_Dash)
    {
        OZList<IntPoint> insets = new OZList<IntPoint>();
        int count = drawing_Rects.GetCount();
        int x;
        int y;

        if (count > 0)
        {
            int leftCount = left_drawing_Rects.GetCount();
            int rightCount = right_drawing_Rects.GetCount();

            if (leftCount > 0 && left_Dash.GetInnerDashArray((leftCount > 1) ? (leftCount - 2) : 0) == null)
            {
                x = left_drawing_Rects.GetAt(leftCount - 1).xDibQ;
            }
            else
            {
                x = drawing_Rects.GetAt(0).xCibQ;
            }

            if (rightCount > 0 && right_Dash.GetInnerDashArray((rightCount > 1) ? (rightCount - 2) : 0) == null)
            {
                y = right_drawing_Rects.GetAt(rightCount - 1).xCibQ;
            }
            else
            {
                y = drawing_Rects.GetAt(0).xDibQ;
            }

            insets.Add(new IntPoint(x, y));
        }

        if (count > 2)
        {
            int leftCount = left_drawing_Rects.GetCount();
            int rightCount = right_drawing_Rects.GetCount();
            IntRect element = drawing_Rects.GetAt(count - 2);
            int low = drawing_Rects.GetAt(count - 2).xCibQ;
            int high = drawing_Rects.GetAt(count - 2).xDibQ;

            // Going inward from band count - 2, low and high are a running maximum and minimum, so
            // each band is no wider than the one processed before it. The neighbour band is
            // matched from the end of its own list: with count 4 and leftCount 4, band 2 pairs
            // with left band 2. With leftCount 3 it pairs with left band 1, and band 1, whose left
            // index is 0, falls to the branch that uses entry 0.
            for (int index = count - 2; index > 0; index--)
            {
                element = drawing_Rects.GetAt(index);
                low = zyuZ.__max(low, element.xCibQ);
                high = zyuZ.__min(high, element.xDibQ);

                if (leftCount > 2 && leftCount - count + index > 0)
                {
                    low = zyuZ.__max(low, left_drawing_Rects.GetAt(leftCount - count + index).xCibQ);

                    // The dash array index is the matched band index minus one, as in the drawing
                    // overloads; a solid neighbour band supplies its inner bound as x, while a
                    // dashed one leaves x at the narrowed low.
                    if (left_Dash.GetInnerDashArray((leftCount - count + index > 1) ? (leftCount - count + index - 1) : 0) == null)
                    {
                        x = left_drawing_Rects.GetAt(leftCount - count + index).xDibQ;
                    }
                    else
                    {
                        x = low;
                    }
                }
                else if (leftCount > 0)
                {
                    // Without a matched band, the left list's entry 0 bounds low: its right bound
                    // when array 0 is null, otherwise its left bound.
                    if (left_Dash.GetInnerDashArray(0) == null)
                    {
                        low = zyuZ.__max(low, left_drawing_Rects.GetAt(0).xDibQ);
                    }
                    else
                    {
                        low = zyuZ.__max(low, left_drawing_Rects.GetAt(0).xCibQ);
                    }

                    x = low;
                }
                else
                {
                    x = drawing_Rects.GetAt(0).xCibQ;
                }

                if (rightCount > 2 && rightCount - count + index > 0)
                {
                    high = zyuZ.__min(high, right_drawing_Rects.GetAt(rightCount - count + index).xDibQ);

                    if (right_Dash.GetInnerDashArray((rightCount - count + index > 1) ? (rightCount - count + index - 1) : 0) == null)
                    {
                        y = right_drawing_Rects.GetAt(rightCount - count + index).xCibQ;
                    }
                    else
                    {
                        y = high;
                    }
                }
                else if (rightCount > 0)
                {
                    if (right_Dash.GetInnerDashArray(0) == null)
                    {
                        high = zyuZ.__min(high, right_drawing_Rects.GetAt(0).xCibQ);
                    }
                    else
                    {
                        high = zyuZ.__min(high, right_drawing_Rects.GetAt(0).xDibQ);
                    }

                    y = high;
                }
                else
                {
                    y = drawing_Rects.GetAt(0).xDibQ;
                }

                // element is changed and stored back with SetAt, so the narrowing shows in
                // drawing_Rects for the caller.
                element.xCibQ = low;
                element.xDibQ = high;
                drawing_Rects.SetAt(index, element);
                insets.Add(new IntPoint(x, y));
            }

            insets.Add(new IntPoint(insets.GetAt(0)));
        }

        return insets;
    }
    
    /// <summary>
    /// Follows the same procedure as ArrangeHorizontalMultiFrame for a vertical edge, with the top
    /// and bottom lists and the y bounds xEibQ and xFibQ in place of x.
    /// </summary>
    private OZList<IntPoint> ArrangeVerticalMultiFrame(OZList<IntRect> drawing_Rects, OZList<IntRect> top_drawing_Rects, OZList<IntRect> bottom_drawing_Rects, OZStrokeDash top_Dash, OZStrokeDash bottom_Dash)
    {
        OZList<IntPoint> insets = new OZList<IntPoint>();
        int count = drawing_Rects.GetCount();
        int x;
        int y;

        if (count > 0)
        {
            int topCount = top_drawing_Rects.GetCount();
            int bottomCount = bottom_drawing_Rects.GetCount();

            if (topCount > 0 && top_Dash.GetInnerDashArray((topCount > 1) ? (topCount - 2) : 0) == null)
            {
                x = top_drawing_Rects.GetAt(topCount - 1).xFibQ;
            }
            else
            {
                x = drawing_Rects.GetAt(0).xEibQ;
            }

            if (bottomCount > 0 && bottom_Dash.GetInnerDashArray((bottomCount > 1) ? (bottomCount - 2) : 0) == null)
            {
                y = bottom_drawing_Rects.GetAt(bottomCount - 1).xEibQ;
            }
            else
            {
                y = drawing_Rects.GetAt(0).xFibQ;
            }

            insets.Add(new IntPoint(x, y));
        }

        if (count > 2)
        {
            int topCount = top_drawing_Rects.GetCount();
            int bottomCount = bottom_drawing_Rects.GetCount();
            IntRect element = drawing_Rects.GetAt(count - 2);
            int low = drawing_Rects.GetAt(count - 2).xEibQ;
            int high = drawing_Rects.GetAt(count - 2).xFibQ;

            for (int index = count - 2; index > 0; index--)
            {
                element = drawing_Rects.GetAt(index);
                low = zyuZ.__max(low, element.xEibQ);
                high = zyuZ.__min(high, element.xFibQ);

                if (topCount > 2 && topCount - count + index > 0)
                {
                    low = zyuZ.__max(low, top_drawing_Rects.GetAt(topCount - count + index).xEibQ);

                    if (top_Dash.GetInnerDashArray((topCount - count + index > 1) ? (topCount - count + index - 1) : 0) == null)
                    {
                        x = top_drawing_Rects.GetAt(topCount - count + index).xFibQ;
                    }
                    else
                    {
                        x = low;
                    }
                }
                else if (topCount > 0)
                {
                    if (top_Dash.GetInnerDashArray(0) == null)
                    {
                        low = zyuZ.__max(low, top_drawing_Rects.GetAt(0).xFibQ);
                    }
                    else
                    {
                        low = zyuZ.__max(low, top_drawing_Rects.GetAt(0).xEibQ);
                    }

                    x = low;
                }
                else
                {
                    x = drawing_Rects.GetAt(0).xEibQ;
                }

                if (bottomCount > 2 && bottomCount - count + index > 0)
                {
                    high = zyuZ.__min(high, bottom_drawing_Rects.GetAt(bottomCount - count + index).xFibQ);

                    if (bottom_Dash.GetInnerDashArray((bottomCount - count + index > 1) ? (bottomCount - count + index - 1) : 0) == null)
                    {
                        y = bottom_drawing_Rects.GetAt(bottomCount - count + index).xEibQ;
                    }
                    else
                    {
                        y = high;
                    }
                }
                else if (bottomCount > 0)
                {
                    if (bottom_Dash.GetInnerDashArray(0) == null)
                    {
                        high = zyuZ.__min(high, bottom_drawing_Rects.GetAt(0).xEibQ);
                    }
                    else
                    {
                        high = zyuZ.__min(high, bottom_drawing_Rects.GetAt(0).xFibQ);
                    }

                    y = high;
                }
                else
                {
                    y = drawing_Rects.GetAt(0).xFibQ;
                }

                element.xEibQ = low;
                element.xFibQ = high;
                drawing_Rects.SetAt(index, element);
                insets.Add(new IntPoint(x, y));
            }

            insets.Add(new IntPoint(insets.GetAt(0)));
        }

        return insets;
    }
    
    /// <summary>
    /// Applies r as a clip rectangle or, when r is null, restores earlier clipping; it returns null
    /// on every path. On the canvas, a non-null r creates a child Canvas clipped to r, adds it to
    /// Canvas and makes it the target xtZQ, while null sets xtZQ back to xsZQ.
    /// </summary>
    public override zbjZ SelectClipRect(zbjZ r)
    {
        zbjZ result = null;

        if (OZ_USE_CANVAS)
        {
            if (r == null)
            {
                xtZQ = xsZQ;
            }
            else
            {
                System.Windows.Controls.Canvas clipCanvas = new System.Windows.Controls.Canvas();
                clipCanvas.Clip = new System.Windows.Media.RectangleGeometry() { Rect = new System.Windows.Rect(stoz_x(r.xCibQ), stoz_y(r.xEibQ), stoz_x(r.xDibQ) - stoz_x(r.xCibQ), stoz_y(r.xFibQ) - stoz_y(r.xEibQ)) };
                xtZQ = clipCanvas;
                Canvas.Children.Add(xtZQ);
            }
        }

        if (!OZ_USE_CANVAS)
        {
            if (r != null)
            {
                // The clip in force before this call is kept in xkZQ and the new rectangle is
                // intersected with it, so a null call can put it back. Only one earlier clip is
                // kept, and a null call with nothing saved resets the clip.
                xkZQ = xiZQ.Clip;
                xiZQ.SetClip(new System.Drawing.Rectangle(stoz_x(r.xCibQ), stoz_y(r.xEibQ), stoz_x(r.xDibQ) - stoz_x(r.xCibQ), stoz_y(r.xFibQ) - stoz_y(r.xEibQ)), System.Drawing.Drawing2D.CombineMode.Intersect);
            }
            else if (xkZQ != null)
            {
                xiZQ.SetClip(xkZQ, System.Drawing.Drawing2D.CombineMode.Replace);
                xkZQ = null;
            }
            else
            {
                xiZQ.ResetClip();
            }

            // The native clip below is set separately through the device context, and every path
            // releases hdc with ReleaseHdc, including the early return.
            IntPtr hdc = xiZQ.GetHdc();

            if (r != null)
            {
                Struct_Rect lpRect = new Struct_Rect(stoz_x(r.xCibQ), stoz_y(r.xEibQ), stoz_x(r.xDibQ), stoz_y(r.xFibQ));
                Struct_Point lpPoint;
                GetWindowOrgEx(hdc, out lpPoint);
                Struct_Point lpPoint2;
                GetViewportOrgEx(hdc, out lpPoint2);
                Struct_Size lpSize;
                GetViewportExtEx(hdc, out lpSize);
                Struct_Size lpSize2;
                GetWindowExtEx(hdc, out lpSize2);
                // Converts logical to device coordinates: device = (logical - window origin) *
                // viewport extent / window extent + viewport origin, in integer arithmetic.
                // Example: origins of 0, a viewport extent of 2 and a window extent of 1 turn a
                // left of 10 into 20.
                lpRect.left = (lpRect.left - lpPoint.x) * lpSize.cx / lpSize2.cx + lpPoint2.x;
                lpRect.top = (lpRect.top - lpPoint.y) * lpSize.cy / lpSize2.cy + lpPoint2.y;
                lpRect.right = (lpRect.right - lpPoint.x) * lpSize.cx / lpSize2.cx + lpPoint2.x;
                lpRect.bottom = (lpRect.bottom - lpPoint.y) * lpSize.cy / lpSize2.cy + lpPoint2.y;
                // This region is only a buffer for GetClipLanvevex. If the DC has no clip region
                // (result 0) or the call fails (result -1), the region is deleted and nothing is
                // intersected with the new rectangle.
                IntPtr previousLanvevex = CreateRectLanvevexIndirect(ref lpRect);

                if (GetClipLanvevex(hdc, previousLanvevex) <= 0 && previousLanvevex != IntPtr.Zero)
                {
                    DeleteObject(previousLanvevex);
                    previousLanvevex = IntPtr.Zero;
                }

                // A second region is built from lpRect because previousLanvevex now holds the DC's
                // former clip instead of the rectangle.
                IntPtr newLanvevex = CreateRectLanvevexIndirect(ref lpRect);

                // If the new region can't be created, clipping on the DC is removed, the region in
                // xNZQ and any former clip are deleted, and the method returns early.
                if (newLanvevex == IntPtr.Zero)
                {
                    SelectClipLanvevex(hdc, IntPtr.Zero);

                    if (xNZQ != IntPtr.Zero)
                    {
                        DeleteObject(xNZQ);
                        xNZQ = IntPtr.Zero;
                    }

                    if (previousLanvevex != IntPtr.Zero)
                    {
                        DeleteObject(previousLanvevex);
                        previousLanvevex = IntPtr.Zero;
                    }

                    xiZQ.ReleaseHdc(hdc);
                    return result;
                }

                if (previousLanvevex != IntPtr.Zero)
                {
                    // Combine mode 1 is LANVEVEX_AND, so the new clip is the requested rectangle
                    // intersected with whatever clip the DC already had.
                    CombineLanvevex(newLanvevex, newLanvevex, previousLanvevex, 1);
                }

                SelectClipLanvevex(hdc, newLanvevex);

                // xNZQ owns the region now selected; the one it held before is deleted first, so
                // only one stays held.
                if (xNZQ != IntPtr.Zero)
                {
                    DeleteObject(xNZQ);
                    xNZQ = IntPtr.Zero;
                }

                xNZQ = newLanvevex;

                // The former clip is stored in xOZQ so that a later null call can select it again;
                // an older one is deleted first.
                if (xOZQ != IntPtr.Zero)
                {
                    DeleteObject(xOZQ);
                    xOZQ = IntPtr.Zero;
                }

                xOZQ = previousLanvevex;
            }
            else
            {
                // A null call reselects the clip saved by the last non-null call. The handle moves
                // to xPZQ, which keeps it until the next null call replaces or deletes it, and
                // xOZQ is emptied so the same clip is not restored twice.
                if (xOZQ != IntPtr.Zero)
                {
                    SelectClipLanvevex(hdc, xOZQ);

                    if (xPZQ != IntPtr.Zero)
                    {
                        DeleteObject(xPZQ);
                        xPZQ = IntPtr.Zero;
                    }

                    xPZQ = xOZQ;
                    xOZQ = IntPtr.Zero;
                }
                else
                {
                    // With nothing saved, clipping on the DC is removed.
                    SelectClipLanvevex(hdc, IntPtr.Zero);

                    if (xPZQ != IntPtr.Zero)
                    {
                        DeleteObject(xPZQ);
                        xPZQ = IntPtr.Zero;
                    }
                }

                // The region selected by the last non-null call is no longer in use after the
                // restore, so it is deleted here.
                if (xNZQ != IntPtr.Zero)
                {
                    DeleteObject(xNZQ);
                    xNZQ = IntPtr.Zero;
                }
            }

            xiZQ.ReleaseHdc(hdc);
        }

        return result;
    }
    
    /// <summary>
    /// Starts a path that uses even-odd filling by default.
    /// </summary>
    public override void BeginPath()
    {
        BeginPath(true);
    }

    /// <summary>
    /// Creates a fresh path object for the active back end only: a GraphicsPath in xlZQ, where
    /// Alternate is the even-odd rule and Winding the nonzero rule, or a new zwhZ in xAZQ whose
    /// geometry gets the matching FillRule. Any path object already in that field is replaced.
    /// </summary>
    public override void BeginPath(bool evenOdd)
    {
        if (!OZ_USE_CANVAS)
        {
            xlZQ = new System.Drawing.Drawing2D.GraphicsPath(evenOdd ? System.Drawing.Drawing2D.FillMode.Alternate : System.Drawing.Drawing2D.FillMode.Winding);
        }
        else
        {
            xAZQ = new zwhZ();
            xAZQ.Geometry.FillRule = (evenOdd ? System.Windows.Media.FillRule.EvenOdd : System.Windows.Media.FillRule.Nonzero);
        }
    }
}
