/*
 * Draws a string onto a PDF surface through a device context, working out an x/y position for each
 * character or glyph. drawStringH handles horizontal text. It measures cumulative widths with
 * OZGetTextExtentExPoint and spreads justification space over the spaces. For strings that contain
 * characters in the listed right-to-left ranges, it reorders positions per bidi run through
 * bidi_pre_process. When xl3Q is set, xC3Q is non-null and xd3Q is false, makeGlyphs shapes text
 * into glyph ids and offsets, creating and selecting fallback fonts as needed, and xkQ.GlyphOut or
 * GlyphOutMulti emits them; otherwise characters go out one by one through CharOutEx. drawStringV
 * stacks characters down a column at a fixed step. Every method picks the same context: xK2Q with
 * divisor xH2Q when xJ2Q is true or xg3Q equals xH2Q, else xj3Q with divisor xg3Q.
 */
using System;
using System.Windows.Media;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.TextFormatting;

using oz.api;
using oz.client.cdc;
using ZXing;
using System.Runtime.InteropServices;

partial class PdfSurface : OZCDC
{
  /// <summary>
  /// Fills psw_bidi with the visual start offset of each character after bidi reordering, in the
  /// same units as psw_org. psw_org is read as cumulative end offsets, so per-character widths are
  /// recovered by differencing. Runs are then laid out left to right starting from the last logical
  /// run, with newPos accumulating widths.
  /// </summary>
  private void bidi_pre_process(string str, OZBidi bidi, int[] psw_org, int[] psw_bidi)
  {
    int i;
    int len;

    len = JavaStringMethods.length(str);
    int[] widths = new int[psw_org.Length];
    // Each width is the difference between neighbouring cumulative offsets, e.g. psw_org
    // {10,25,30} gives widths {10,15,5}.
    for (i = 1; i < len; i++)
    { // diff
      widths[i] = psw_org[i] - psw_org[i - 1];
    }
    // The first character starts at zero, so its width is its own cumulative offset.
    widths[0] = psw_org[0];
    int newPos = 0;
    // Walking runs from last to first gives the last logical run the smallest positions, which
    // places it leftmost.
    for (int r = bidi.getRunCount() - 1; r >= 0; r--)
    {
      int start = bidi.getRunStart(r);
      int limit = bidi.getRunLimit(r);
      bool ltr = bidi.getRunLevel(r)%2 == 0;
      if (ltr)
      {
        // rtl다음에 오는 블럭의 빈졍간 길이 체크
        int j;
        // Counts the run's trailing spaces into j, stopping at the first non-space from the end; a
        // run made only of spaces gives j equal to the run length.
        for(j = 0;limit - start > j; j++)
        {
          if (JavaStringMethods.charAt(str, limit - 1 - j) != ' ')
          {
            break;
          }
        }
        // The trailing spaces' widths are added to newPos before the run's other characters, so
        // that space sits on the left of the run; psw_bidi is not written for those space indexes.
        for (i = 0; i < j; i++)
        {
          newPos += widths[limit - 1 - i];
        }
        for (i = start; i < limit - j; i++)
        {
          psw_bidi[i] = newPos;
          newPos += widths[i];
        }
      }
      else
      {
        // In a right-to-left run, characters are placed from limit-1 down to start, so the
        // logically last one gets the leftmost position; e.g. start 2, limit 5 assigns indexes 4,
        // 3, 2 in that order.
        for (i = start; i < limit; i++)
        { // reorder character positions
          psw_bidi[limit + start - i - 1] = newPos;
          newPos += widths[limit + start - i - 1];
        }
      }
    }
  }

  /// <summary>
  /// Fills glyphs and both offset arrays for text starting at i, and sets nGlyphsLast to the index
  /// just past the last character covered. Callers call again only once their loop index reaches
  /// nGlyphsLast. It first tries the font already in the context, when bCheckFontEmbed is set. Next
  /// it tries the fallback font kept in lastFont, and last a font chosen by code page or by
  /// character. strLastFontName and lastFont carry over between calls by ref, and the caller
  /// deletes lastFont when done. When nothing can be shaped, nGlyphsLast equals i and the arrays
  /// are left empty, which makes the caller draw that character with CharOutEx.
  /// </summary>
  private void makeGlyphs(IntArray glyphs, IntArray glyphOffets_x, IntArray glyphOffets_y, Char[] cha, 
    int i, int run_e, Char ch, bool needForceMapping, bool ltor, bool bCheckFontEmbed,
    ref string strLastFontName, ref nint lastFont, ref int nGlyphsLast)
  {
    // Clearing first keeps glyphs from the previous call from being drawn again for new text.
    glyphs.RemoveAll();
    glyphOffets_x.RemoveAll();
    glyphOffets_y.RemoveAll();

    nint dc;
    if (xJ2Q || xg3Q == xH2Q)
    {
      dc = xK2Q;
    }
    else
    {
      dc = xj3Q;
    }

    int nGlyphs = 0;
    if (bCheckFontEmbed)
    {
      // The return value is treated as the number of characters covered, since it is later added
      // to i to form nGlyphsLast.
      nGlyphs = OZBidi.GetGlyphs(dc, new String(cha, i, run_e - i), 
        glyphs, glyphOffets_x, glyphOffets_y, ltor);
    }
    if (!bCheckFontEmbed || nGlyphs == 0)
    {
      // Characters below the space character skip font fallback entirely and end with nGlyphsLast
      // = i.
      if (ch >= ' ')
      { // 0x20
        String fontName_w;
        int nTextEnd = -1;
        nint lastFont_w;

        if (lastFont != IntPtr.Zero)
        {
          // nTextEnd bounds the text handed to the fallback font. With the embed check on and more
          // than one character left, cannotDisplayUpTo on the text after i sets the stop; e.g. i
          // 3, run_e 10 and a result of 2 give nTextEnd 6, covering indexes 3 to 5.
          nTextEnd = run_e;
          if (bCheckFontEmbed && i + 1 != run_e)
            nTextEnd = i + 1 + OZBidi.cannotDisplayUpTo(dc, 
              new String(cha, i + 1, run_e - i - 1), ltor);

          fontName_w = strLastFontName;
          // xkQ is switched to the same font name so the glyph ids produced below are emitted
          // against it; xh3Q is refreshed from isStandardFont.
          if (xf3Q.tryUpdate(0, fontName_w, xe3Q, xC2Q.XmDq(), xC2Q.XnDq()))
          {
            xkQ.SetFont(fontName_w, stoz(xe3Q), xC2Q.XmDq(), xC2Q.XnDq());
            xh3Q = isStandardFont(fontName_w);
          }

          // The fallback font is selected only for shaping and the previous object is selected
          // back straight after, leaving the context as it was.
          lastFont_w = SelectObject(dc, lastFont);
          // 마지막폰트로 처리가능한 글자 수
          nGlyphsLast = i + OZBidi.GetGlyphs(dc,
            new String(cha, i, nTextEnd - i),
            glyphs, glyphOffets_x, glyphOffets_y,
            ltor);
          // 원복
          SelectObject(dc, lastFont_w);

          // If the last font covered nothing, the arrays are cleared and a new font is chosen
          // below; otherwise its glyphs are returned as they are.
          if (nGlyphsLast == i)
          {
            glyphs.RemoveAll();
            glyphOffets_x.RemoveAll();
            glyphOffets_y.RemoveAll();
          }
          else
            return;
        }

        // xD3Q is the starting code page and getCodePage may replace it; -1 means no code page was
        // found, which forces per-character mapping.
        int nCodePage = xD3Q;
        // mapCharToCodePage()
        nCodePage = xC3Q.getCodePage(ch, nCodePage);

        if (needForceMapping || nCodePage == -1)
        {
          // The missing font xb3Q is stored in xE3Q with a null value, so the warning is sent only
          // the first time for each name.
          if (needForceMapping && !xE3Q.containsKey(xb3Q))
          {
            zyuZ.SEND_INFO("WARNING! Not exist font: " + xb3Q);
            xE3Q.put(xb3Q, null);
          }
          fontName_w = xC3Q.mapFontFromChar(ch, xb3Q);
        }
        else
        {
          fontName_w = xC3Q.mapFont(nCodePage);

          // Checks through WPF whether any typeface of the mapped family has a glyph for ch;
          // bCharIn is set as soon as such a typeface is found and the family has at least one
          // name.
          FontFamily zzzzzFontFamily = new FontFamily(fontName_w);
          bool bCharIn = false;
          foreach (Typeface tFace in zzzzzFontFamily.GetTypefaces())
          {
            GlyphTypeface tGlyph;
            if (tFace.TryGetGlyphTypeface(out tGlyph))
            {
              if (tGlyph.CharacterToGlyphMap.ContainsKey((int)ch))
              {
                LanguageSpecificStringDictionary familyNames = zzzzzFontFamily.FamilyNames;
                foreach (string s in familyNames.Values)
                {
                  bCharIn = true;
                  break;
                }
              }
            }
            if (bCharIn)
              break;
          }
          // If the code-page font lacks the character, mapFontFromChar picks another, seeded with
          // the mapped name.
          if (!bCharIn)
          {
            // font는 매핑되었으나, 비매치
            fontName_w = xC3Q.mapFontFromChar(ch, fontName_w);
          }
        }

        // A new font is created only when the name differs from the last one and CheckFontEmbed
        // accepts it; otherwise nGlyphsLast = i and the caller uses CharOutEx.
        if (!JavaStringMethods.equals(fontName_w, strLastFontName) && xkQ.CheckFontEmbed(fontName_w))
        {
          strLastFontName = fontName_w;

          // nTextEnd is still negative only when there was no earlier lastFont, so it is worked
          // out here the same way as above.
          if (nTextEnd < 0)
          {
            nTextEnd = run_e;
            if (bCheckFontEmbed && i + 1 != run_e)
              nTextEnd = i + 1 + OZBidi.cannotDisplayUpTo(dc,
                new String(cha, i + 1, run_e - i - 1), ltor);
          }

          // The new font keeps the name, italic flag and weight requested through XnDq() and
          // XmDq(). Its height is copied from the font currently in the context so the size
          // matches.
          OZCDC.LOGFONT logFont_w = new OZCDC.LOGFONT();
          logFont_w.lfCharSet = 1; // DEFAULT_CHARSET
          logFont_w.lfFaceName = fontName_w;
          logFont_w.lfItalic = xC2Q.XnDq() ? (byte)1 : (byte)0;
          logFont_w.lfWeight = xC2Q.XmDq() ? 700 : 400;
          IntPtr currObj = OZCDC.GetCurrentObject(dc, 6);
          OZCDC.LOGFONT logFont_l = new OZCDC.LOGFONT();
          OZCDC.GetObject_Font(currObj, Marshal.SizeOf(logFont_l), logFont_l);
          logFont_w.lfHeight = logFont_l.lfHeight;
          // The previous fallback font is deleted before replacement, so lastFont holds at most
          // one created font at a time.
          if (lastFont != IntPtr.Zero)
          {
            OZCDC.DeleteObject(lastFont);
          }
          lastFont = OZCDC.CreateFontIndirect(logFont_w);
          IntPtr hobj_l = OZCDC.SelectObject(dc, lastFont);

          if (xf3Q.tryUpdate(0, fontName_w, xe3Q, xC2Q.XmDq(), xC2Q.XnDq()))
          {
            xkQ.SetFont(fontName_w, stoz(xe3Q), xC2Q.XmDq(), xC2Q.XnDq());
            xh3Q = isStandardFont(fontName_w);
          }
          nGlyphsLast = i + OZBidi.GetGlyphs(dc,
            new String(cha, i, nTextEnd - i),
            glyphs, glyphOffets_x, glyphOffets_y, 
            ltor);
          // The earlier object is selected back, but lastFont stays alive so the next call can try
          // it first.
          SelectObject(dc, hobj_l);

          // If even the new font shapes nothing, the arrays are emptied and the caller falls back
          // to CharOutEx.
          if (nGlyphsLast == i)
          {
            glyphs.RemoveAll();
            glyphOffets_x.RemoveAll();
            glyphOffets_y.RemoveAll();
            return;
          }
        }
        else
        {
          nGlyphsLast = i;
          return;
        }
      }
      else
      {
        nGlyphsLast = i;
        return;
      }
    }
    else
    {
      // Glyphs here came from the context's own font, so xkQ is set to xb3Q to match them.
      if (xf3Q.tryUpdate(0, xb3Q, xe3Q, xC2Q.XmDq(), xC2Q.XnDq()))
      {
        xkQ.SetFont(xb3Q, stoz(xe3Q), xC2Q.XmDq(), xC2Q.XnDq());
        xh3Q = isStandardFont(xb3Q);
      }
      nGlyphsLast = i + nGlyphs;
      if (nGlyphsLast == i)
      {
        glyphs.RemoveAll();
        glyphOffets_x.RemoveAll();
        glyphOffets_y.RemoveAll();
      }
    }
  }

  /// <summary>
  /// Reads the font selected in the active context. If its italic flag or weight differs from
  /// XnDq() or XmDq(), it creates a copy named xb3Q with the requested style and selects it.
  /// Returns the handle it replaced, or IntPtr.Zero when nothing changed. The caller selects that
  /// handle back at the end and deletes the font it displaces.
  /// </summary>
  private IntPtr checkFontStyle()
  {
    nint currObj;
    if (xJ2Q || xg3Q == xH2Q)
    {
      currObj = OZCDC.GetCurrentObject(xK2Q, 6);
    }
    else
    {
      currObj = OZCDC.GetCurrentObject(xj3Q, 6);
    }
    OZCDC.LOGFONT logFont = new OZCDC.LOGFONT();
    OZCDC.GetObject_Font(currObj, Marshal.SizeOf(logFont), logFont);

    IntPtr lastFont = IntPtr.Zero;
    if (
      logFont.lfItalic != (xC2Q.XnDq() ? 1 : 0) ||
      logFont.lfWeight != (xC2Q.XmDq() ? 700 : 400)
      )
    {
      logFont.lfFaceName = xb3Q;
      logFont.lfItalic = xC2Q.XnDq() ? (byte)1 : (byte)0;
      logFont.lfWeight = xC2Q.XmDq() ? 700 : 400;
      IntPtr newObj = OZCDC.CreateFontIndirect(logFont);
      if (xJ2Q || xg3Q == xH2Q)
      {
        lastFont = OZCDC.SelectObject(xK2Q, newObj);
      }
      else
      {
        lastFont = OZCDC.SelectObject(xj3Q, newObj);
      }

    }
    return lastFont;
  }

  /// <summary>
  /// Draws a horizontal string starting at x and baseline y, adding spacing between characters.
  /// justifySize above zero stretches the line to that width, with the extra spread over the
  /// spaces; textWidth is the natural width used in that calculation.
  /// </summary>
  private void drawStringH(String str, double x, double y, double spacing,
    double justifySize, int nAdjust, double textWidth)
  {
    int i;
    int len = JavaStringMethods.length(str);
    // The baseline is computed once for all characters as y minus XLvq(), passed through convertY.
    double qy = convertY(y - XLvq());
    // An empty string draws nothing.
    if (len <= 0)
      return;

    double x_e = x;
    double xendpoint = x_e;
    char ch;
    double offset_x = 0;
    double offset_y = 0;

    // With xd3Q set, non-ASCII characters are drawn rotated by 90, shifted by these offsets, which
    // scale XLvq() and XNvq() by xC2Q.getWidth() as a percentage.
    if (xd3Q)
    {
      offset_x = convert(XLvq() * xC2Q.getWidth() / 100);
      offset_y = convert(XNvq() * xC2Q.getWidth() / 100);
    }

    // When bit 1 of xI2Q is set, characters are advanced one by one in page units. xz2Q chooses
    // between adding each character's own extent and measuring prefixes of the string.
    if ((xI2Q & 1) != 0)
    {
      if (xz2Q)
        for (i = 0; i < len; ++i)
        {
          ch = JavaStringMethods.charAt(str, i);
          if (xd3Q && !zyuZ._istascii(ch))
            CharOutEx(convertX(xendpoint) + offset_x, qy + offset_y, 90, ch, true);
          else
            CharOutEx(convertX(xendpoint), qy, 0, ch, false);
          xendpoint += GetCharExtent(ch) + spacing;
        }
      else
        for (i = 0; i < len; ++i)
        {
          ch = JavaStringMethods.charAt(str, i);
          if (xd3Q && !zyuZ._istascii(ch))
            CharOutEx(convertX(xendpoint) + offset_x, qy + offset_y, 90, ch, true);
          else
            CharOutEx(convertX(xendpoint), qy, 0, ch, false);
          // The next start is the extent of the first i+2 characters minus the width of character
          // i+1, plus spacing per gap; for i 0 this is the width of the first character as
          // measured next to the second.
          if (i < len - 1)
            xendpoint = x + 
              GetTextExtent(str, 0, i + 2) - GetTextExtent(str, i + 1, 1) + 
              spacing * (i + 1);
        }
    }
    else
    {
      // From here x_e and every added term are in converted units, so all parts of xendpoint below
      // go through convert before being summed.
      x_e = convertX(x);
      xendpoint = x_e;

      double maxXPoint = textWidth;
      Char[] cha = str.ToCharArray();

      double offset = 0;
      int n3 = 0;
      bool bRTL = false;

      // n3 counts every space in the string, and bRTL is set once any non-space character falls in
      // the listed ranges.
      for (i = 0; i < len; ++i)
      {
        ch = cha[i];
        if (ch == ' ')
        {
          n3++;
        }
        else if (!bRTL)
        {
          if ( ( ch >= 1424 && ch <= 2047 ) ||
             ( ch >= 0xfb1d && ch <= 0xfdfd ) ||
             ( ch >= 0xfe70 && ch <= 0xfefc ))
          { // hebrew 0x590 -- 0x7ff / 0xfb1d -- 0xfdfd / 0xfe70 -- 0xfefc
            bRTL = true;
          }
        }
      }
      // offset is the extra width that justification has to distribute; e.g. justifySize 100,
      // textWidth 80, spacing 2 and 6 characters give 100 - 80 - 10 = 10. Without justification n3
      // is reset to zero so the justification terms below are skipped.
      if (justifySize > 0)
      {
        offset = justifySize - maxXPoint - spacing * (len - 1);
      }
      else
      {
        n3 = 0;
      }

      double totalWidth = convert(maxXPoint);

      // psw is used below as cumulative widths: psw[i-1] gives where character i starts, and the
      // last entry gives the whole width.
      int[] psw = new int[str.Length];

      if (xJ2Q || xg3Q == xH2Q)
      {
        OZGetTextExtentExPoint(xK2Q, str, psw);
      }
      else
      {
        OZGetTextExtentExPoint(xj3Q, str, psw);
      }
      double glyphWidth;
      double glyphWidthDiff;
      // glyphWidthDiff is the gap between the requested and measured widths, and each position x
      // later gets glyphWidthDiff * x / glyphWidth added. For example, totalWidth 110 and
      // glyphWidth 100 move a character at 50 by 5. On the xK2Q path the difference is zero.
      if (xJ2Q || xg3Q == xH2Q)
      {
        glyphWidth = totalWidth;
        glyphWidthDiff = 0;
      }
      else
      {
        glyphWidth = convert(psw[str.Length - 1] * 72.0f / xg3Q);
        glyphWidthDiff = totalWidth - glyphWidth;
      }

      double X_coordinate;
      // isInStandardFont selects the glyph path through makeGlyphs; isAPI is passed to makeGlyphs
      // as needForceMapping and also turns on bFontEmbed.
      bool isInStandardFont = xl3Q && xC3Q != null && !xd3Q;
      bool isAPI = OZReportAPI.isAPI();

      int deltaNSpaces = 0;
      // The bidi path runs only for right-to-left text, more than one character, and a bidi result
      // that is right-to-left or mixed, and it returns when done. Any other input falls through to
      // the left-to-right drawing below.
      if (bRTL)
      {
        OZBidi bidi = new OZBidi(str);
        if (psw != null && len > 1)
        {
          if (bidi.isRightToLeft() || bidi.isMixed())
          {
            int[] psw_bidi = new int[psw.Length];
            bidi_pre_process(str, bidi, psw, psw_bidi);
            // nSpaceCount tracks how many spaces' worth of justification lie before the run being
            // drawn.
            int nSpaceCount = 0;
            for (int r = 0; r < bidi.getRunCount(); r++)
            {
              int run_s = bidi.getRunStart(r);
              int run_e = bidi.getRunLimit(r);
              bool ltor = bidi.getRunLevel(r) % 2 == 0;

              int n3_Run;
              // For a left-to-right run all of its spaces are added to nSpaceCount up front and
              // n3_Run becomes its trailing-space count. For a right-to-left run n3_Run starts at
              // zero, grows as spaces are drawn, and is added after the run.
              if (ltor)
              {
                n3_Run = 0;
                for (i = run_s; i < run_e; i++)
                {
                  ch = cha[i];
                  if (ch == ' ')
                  {
                    n3_Run++;
                  }
                }
                nSpaceCount += n3_Run;
                
                int m = 0;
                for (; run_e - run_s > m; m++)
                {
                  if (cha[run_e - 1 - m] != ' ')
                    break;
                }
                n3_Run = m;
              }
              else
                n3_Run = 0;

              if (isInStandardFont)
              {
                xkQ.SetFontWidth(xC2Q.getWidth());

                bool bFontEmbed = isAPI || xkQ.CheckFontEmbed(xb3Q);
                String strLastFontName = "";
                IntPtr orgFont = checkFontStyle();
                IntPtr lastFont = IntPtr.Zero;
                // Starting nGlyphsLast at run_s makes the run's first character call makeGlyphs.
                int nGlyphsLast = run_s;
                IntPtr hobj_l = IntPtr.Zero;

                IntArray glyphs = new IntArray();
                IntArray glyphOffets_x = new IntArray();
                IntArray glyphOffets_y = new IntArray();
                int i_Ref = 0;
                int i_ReShot = 0;
                for (i = run_s; i < run_e; ++i)
                {
                  ch = cha[i];
                  int nWidth;
                  if (xJ2Q || xg3Q == xH2Q)
                  {
                    // x comes from psw_bidi, so each character is placed at its reordered visual
                    // position rather than its logical one.
                    nWidth = psw_bidi[i];
                    x = convert(nWidth * 72.0f / xH2Q);
                  }
                  else
                  {
                    nWidth = psw_bidi[i];
                    x = convert(nWidth * 72.0f / xg3Q);
                  }

                  // The justification term keeps offset minus the share of spaces already counted;
                  // e.g. offset 10, n3 2 and one counted space add 5. Spacing is counted per
                  // character from the run bounds and len.
                  if (n3 > 0)
                  {
                    if (ltor)
                    {
                      xendpoint = x_e + x +
                        convert(spacing * (len - run_s + (i - run_e))) +
                        (glyphWidth != 0 ? (glyphWidthDiff * x / glyphWidth) : 0) +
                        convert(offset - offset * (nSpaceCount - n3_Run) / n3);
                    }
                    else
                    {
                      xendpoint = x_e + x +
                        convert(spacing * (len - run_s + (run_s - i))) +
                        (glyphWidth != 0 ? (glyphWidthDiff * x / glyphWidth) : 0) +
                        convert(offset - offset * (nSpaceCount + n3_Run) / n3);
                    }
                  }
                  else
                  {
                    if (ltor)
                    {
                      xendpoint = x_e + x +
                        convert(spacing * (len - run_s + (i - run_e))) +
                        (glyphWidth != 0 ? (glyphWidthDiff * x / glyphWidth) : 0);
                    }
                    else
                    {
                      xendpoint = x_e + x +
                        convert(spacing * (len - run_s + (run_s - i))) +
                        (glyphWidth != 0 ? (glyphWidthDiff * x / glyphWidth) : 0);
                    }
                  }

                  // makeGlyphs is called again only after the characters it last covered are used
                  // up; i_ReShot keeps the glyph count and i_Ref is reset as the read cursor.
                  if (nGlyphsLast <= i)
                  {
                    makeGlyphs(glyphs, glyphOffets_x, glyphOffets_y, cha, 
                      i, run_e, ch, 
                      isAPI, ltor, bFontEmbed, ref strLastFontName, ref lastFont, ref nGlyphsLast);
                    i_ReShot = glyphs.GetCount();
                    i_Ref = 0;
                  }
                  if (ch == ' ')
                  {
                    n3_Run++;
                  }

                  // For right-to-left runs every glyph index is mirrored as i_ReShot - i_Ref - 1,
                  // so the array is read from its end.
                  if (!glyphs.IsEmpty())
                  {
                    int gTemp = 0;
                    // gTemp is the upper 16 bits of the first glyph, used below to tell whether
                    // following glyphs belong to the same character position.
                    if (i_Ref < i_ReShot)
                      gTemp = ((int)(glyphs[ltor ? (i_Ref) : (i_ReShot - i_Ref - 1)] >> 16)) & 0xffff;
                    int iNextIndex = i_Ref;
                    while (i_Ref < i_ReShot)
                    {
                      X_coordinate = glyphOffets_x[ltor ? (i_Ref) : (i_ReShot - i_Ref - 1)];
                      double x_e2 = xendpoint;
                      // Non-zero glyph offsets are scaled by the active divisor, converted and
                      // applied; the y offset is subtracted from the baseline.
                      if (X_coordinate != 0)
                      {
                        if (xJ2Q || xg3Q == xH2Q)
                        {
                          x_e2 += convert(X_coordinate * 72.0 / xH2Q);
                        }
                        else
                        {
                          x_e2 += convert(X_coordinate * 72.0 / xg3Q);
                        }
                      }
                      X_coordinate = glyphOffets_y[ltor ? (i_Ref) : (i_ReShot - i_Ref - 1)];
                      double y_e2 = qy;
                      if (X_coordinate != 0)
                      {
                        if (xJ2Q || xg3Q == xH2Q)
                        {
                          y_e2 -= convert(X_coordinate * 72.0 / xH2Q);
                        }
                        else
                        {
                          y_e2 -= convert(X_coordinate * 72.0 / xg3Q);
                        }
                      }

                      int gTemp2 = ((int)glyphs[ltor ? (i_Ref) : (i_ReShot - i_Ref - 1)]) & 0xffff;
                      // Entries whose low 16 bits are 0xfffe or above are not drawn themselves.
                      // Each one that follows a drawn glyph adds one more source character to the
                      // string given to GlyphOutMulti, within the run's bounds. For right-to-left
                      // runs that string is reversed with MakeReverse.
                      if (gTemp2 < 0xfffe)
                      {
                        int n_next = ltor ? (i_Ref) : (i_ReShot - i_Ref - 1);
                        n_next ++;
                        if (n_next < i_ReShot && ((glyphs[n_next]) & 0xffff) >= 0xfffe)
                        {
                          if (ltor ? i + i_Ref - iNextIndex + 1 < run_e : i + i_Ref - iNextIndex - 1 >= 0)
                          { // surrogate pair가 필요
                            TextBuilder cChars = new TextBuilder();
                            cChars.writeChar(ch);
                            cChars.writeChar(cha[ltor ? i + i_Ref - iNextIndex + 1 : i + i_Ref - iNextIndex - 1]);
                            int n_off = 2;
                            n_next = ltor ? (i_Ref) : (i_ReShot - i_Ref - 1);
                            n_next += n_off;
                            while (n_next < i_ReShot && ((glyphs[n_next]) & 0xffff) >= 0xfffe && (ltor ? i + i_Ref - iNextIndex + n_off < run_e : i + i_Ref - iNextIndex - n_off >= 0))
                            { // surrogate pair가 필요
                              cChars.writeChar(cha[ltor ? i + i_Ref - iNextIndex + n_off : i + i_Ref - iNextIndex - n_off]);
                              n_next++;
                              n_off++;
                            }
                            if (ltor)
                              xkQ.GlyphOutMulti(x_e2, y_e2, 0.0, gTemp2, cChars.XJnq());
                            else
                              xkQ.GlyphOutMulti(x_e2, y_e2, 0.0, gTemp2, zyuZ.MakeReverse(cChars.XJnq()));
                          }
                          else
                          {
                            xkQ.GlyphOut(x_e2, y_e2, 0.0, gTemp2, ch);
                          }
                        }
                        else
                        {
                          xkQ.GlyphOut(x_e2, y_e2, 0.0, gTemp2, ch);
                        }
                      }
                      i_Ref++;
                      if (i_Ref >= i_ReShot)
                        break;
                      // A following glyph with the same upper value keeps the same position and
                      // only updates ch. A different value moves i forward by the difference minus
                      // one and breaks, so the for loop's increment lands on that character and
                      // recomputes its position; e.g. gTemp 4 and next value 6 advance i by 2 in
                      // total.
                      if ((((int)(glyphs[ltor ? (i_Ref) : (i_ReShot - i_Ref - 1)] >> 16)) & 0xffff) == gTemp)
                      {
                        if (i + i_Ref - iNextIndex < run_e)
                          ch = cha[i + i_Ref - iNextIndex];
                      }
                      else
                      {
                        i += (int)((glyphs[ltor ? (i_Ref) : (i_ReShot - i_Ref - 1)] >> 16) & 0xffff) - gTemp - 1;
                        break;
                      }
                    }
                  }
                  else
                  {
                    // With no glyphs for this character it is drawn through CharOutEx at the
                    // computed position.
                    CharOutEx(xendpoint, qy, 0, ch, false);
                  }
                }
                // Selecting orgFont back returns the font created by checkFontStyle, which is then
                // deleted, followed by any fallback font from makeGlyphs.
                if (orgFont != IntPtr.Zero)
                {
                  if (xJ2Q || xg3Q == xH2Q)
                  {
                    hobj_l = OZCDC.SelectObject(xK2Q, orgFont);
                  }
                  else
                  {
                    hobj_l = OZCDC.SelectObject(xj3Q, orgFont);
                  }
                  if (hobj_l != IntPtr.Zero)
                  {
                    OZCDC.DeleteObject(hobj_l);
                  }
                }
                if (lastFont != IntPtr.Zero)
                {
                  OZCDC.DeleteObject(lastFont);
                }
                // A right-to-left run's spaces count toward later runs only after it has been
                // drawn.
                if (!ltor)
                {
                  nSpaceCount += n3_Run;
                }
              }
              else
              { // not standard font
                // Without the standard font the same positions are computed and each character
                // goes through CharOutEx.
                for (i = run_s; i < run_e; ++i)
                {
                  ch = cha[i];
                  int nWidth;
                  if (xJ2Q || xg3Q == xH2Q)
                  {
                    nWidth = psw_bidi[i];
                    x = convert(nWidth * 72.0f / xH2Q);
                  }
                  else
                  {
                    nWidth = psw_bidi[i];
                    x = convert(nWidth * 72.0f / xg3Q);
                  }

                  if (n3 > 0)
                  {
                    if (ltor)
                    {
                      xendpoint = x_e + x +
                        convert(spacing * (len - run_s + (i - run_e))) +
                        (glyphWidth != 0 ? (glyphWidthDiff * x / glyphWidth) : 0) +
                        convert(offset - offset * (nSpaceCount - n3_Run) / n3);
                    }
                    else
                    {
                      xendpoint = x_e + x +
                        convert(spacing * (len - run_s + (run_s - i))) +
                        (glyphWidth != 0 ? (glyphWidthDiff * x / glyphWidth) : 0) +
                        convert(offset - offset * (nSpaceCount + n3_Run) / n3);
                    }
                  }
                  else
                  {
                    if (ltor)
                    {
                      xendpoint = x_e + x +
                        convert(spacing * (len - run_s + (i - run_e))) +
                        (glyphWidth != 0 ? (glyphWidthDiff * x / glyphWidth) : 0);
                    }
                    else
                    {
                      xendpoint = x_e + x +
                        convert(spacing * (len - run_s + (run_s - i))) +
                        (glyphWidth != 0 ? (glyphWidthDiff * x / glyphWidth) : 0);
                    }
                  }

                  CharOutEx(xendpoint, qy, 0, ch, false);

                  if (ch == ' ')
                  {
                    n3_Run++;
                  }
                }
                if (!ltor)
                {
                  nSpaceCount += n3_Run;
                }
              }
            }
            return;
          }
        }
      }

      // Left-to-right glyph path: character i starts at psw[i-1], and the first character starts
      // at zero.
      if (isInStandardFont)
      {
        xkQ.SetFontWidth(xC2Q.getWidth());

        bool bFontEmbed = isAPI || xkQ.CheckFontEmbed(xb3Q);
        String strLastFontName = "";
        IntPtr orgFont = checkFontStyle();
        IntPtr lastFont = IntPtr.Zero;
        int nGlyphsLast = 0;
        IntPtr hobj_l = IntPtr.Zero;

        IntArray glyphs = new IntArray();
        IntArray glyphOffets_x = new IntArray();
        IntArray glyphOffets_y = new IntArray();
        int i_Ref = 0;
        int i_ReShot = 0;
        for (i = 0; i < len; ++i)
        {
          ch = cha[i];
          
          int nWidth;
          if (i > 0)
          {
            nWidth = psw[i - 1];
          }
          else
          {
            nWidth = 0;
          }
          if (xJ2Q || xg3Q == xH2Q)
          {
            x = convert(nWidth * 72.0f / xH2Q);
          }
          else
          {
            x = convert(nWidth * 72.0f / xg3Q);
          }

          // deltaNSpaces counts spaces before this character, since it is incremented after the
          // position is set; with offset 10 and n3 2, characters after the first space move 5 and
          // after the second 10.
          if (n3 > 0)
          {
            xendpoint = x_e + x + convert(spacing * i) +
              (glyphWidth != 0 ? (glyphWidthDiff * x / glyphWidth) : 0) +
              convert(offset * deltaNSpaces / n3);
          }
          else
          {
            xendpoint = x_e + x + convert(spacing * i) +
              (glyphWidth != 0 ? (glyphWidthDiff * x / glyphWidth) : 0);
          }

          // The whole string is one left-to-right run here, so run_e is len and ltor is true.
          if (nGlyphsLast <= i)
          {
            makeGlyphs(glyphs, glyphOffets_x, glyphOffets_y, cha,
                      i, len, ch, 
                      isAPI, true, bFontEmbed, ref strLastFontName, ref lastFont, ref nGlyphsLast);
            i_ReShot = glyphs.GetCount();
            i_Ref = 0;
          }
          if (ch == ' ')
          {
            deltaNSpaces++;
          }

          if (!glyphs.IsEmpty())
          {
            int gTemp = 0;
            if (i_Ref < i_ReShot)
              gTemp = ((int)(glyphs[i_Ref] >> 16) & 0xffff);
            int iNextIndex = i_Ref;
            while (i_Ref < i_ReShot)
            {
              X_coordinate = glyphOffets_x[i_Ref];
              double offset_x_e2 = xendpoint;
              if (X_coordinate != 0)
              {
                if (xJ2Q || xg3Q == xH2Q)
                {
                  offset_x_e2 += convert(X_coordinate * 72.0 / xH2Q);
                }
                else
                {
                  offset_x_e2 += convert(X_coordinate * 72.0 / xg3Q);
                }
              }
              X_coordinate = glyphOffets_y[i_Ref];
              double offset_y_e2 = qy;
              if (X_coordinate != 0)
              {
                if (xJ2Q || xg3Q == xH2Q)
                {
                  offset_y_e2 -= convert(X_coordinate * 72.0 / xH2Q);
                }
                else
                {
                  offset_y_e2 -= convert(X_coordinate * 72.0 / xg3Q);
                }
              }
              int gTemp2 = ((int)glyphs[i_Ref ]) & 0xffff;
              if (gTemp2 < 0xfffe)
              {
                // Continuation entries of 0xfffe or above after this glyph add the following
                // source characters to one GlyphOutMulti call, without passing len.
                if (i_Ref + 1 < i_ReShot && ((glyphs[i_Ref + 1]) & 0xffff) >= 0xfffe && i + i_Ref - iNextIndex + 1 < len)
                { // surrogate pair가 필요
                  TextBuilder cChars = new TextBuilder();
                  cChars.writeChar(ch);
                  cChars.writeChar(cha[i + i_Ref - iNextIndex + 1]);
                  for (int n_off = 2; i_Ref + n_off < i_ReShot && ((glyphs[i_Ref + n_off]) & 0xffff) >= 0xfffe && i + i_Ref - iNextIndex + n_off < len; n_off ++)
                  { // surrogate pair가 필요
                    cChars.writeChar(cha[i + i_Ref - iNextIndex + n_off]);
                  }
                  xkQ.GlyphOutMulti(offset_x_e2, offset_y_e2, 0, gTemp2, cChars.XJnq());
                }
                else
                {
                  xkQ.GlyphOut(offset_x_e2, offset_y_e2, 0, gTemp2, ch);
                }
              }
              i_Ref++;
              if (i_Ref >= i_ReShot)
                break;
              // Same rule as in the bidi path: a matching upper value stays on this character, and
              // a new value advances i to the position it names.
              if (((int)(glyphs[i_Ref] >> 16) & 0xffff) == gTemp)
              {
                if (i + i_Ref - iNextIndex < len)
                  ch = cha[i + i_Ref - iNextIndex];
              }
              else
              {
                i += (int)((glyphs[i_Ref] >> 16) & 0xffff) - gTemp - 1;
                break;
              }
            }
          }
          else
          {
            CharOutEx(xendpoint, qy, 0, ch, false);
          }
        }
        if (orgFont != IntPtr.Zero)
        {
          if (xJ2Q || xg3Q == xH2Q)
          {
            hobj_l = OZCDC.SelectObject(xK2Q, orgFont);
          }
          else
          {
            hobj_l = OZCDC.SelectObject(xj3Q, orgFont);
          }
          if (hobj_l != IntPtr.Zero)
          {
            OZCDC.DeleteObject(hobj_l);
          }
        }
        if (lastFont != IntPtr.Zero)
        {
          OZCDC.DeleteObject(lastFont);
        }
      }
      else
      { // not standard font
        // Each character is drawn first, and then the start of the next one is computed from
        // psw[i]; here deltaNSpaces already includes the current character if it is a space.
        for (i = 0; i < len; ++i)
        {
          ch = cha[i];
          if (xd3Q && !zyuZ._istascii(ch))
            CharOutEx(xendpoint + offset_x, qy + offset_y, 90, ch, true);
          else
            CharOutEx(xendpoint, qy, 0, ch, false);
          if (ch == ' ')
          {
            deltaNSpaces++;
          }
          if (i < len - 1)
          {
            if (psw != null)
            {
              if (xJ2Q || xg3Q == xH2Q)
              {
                x = convert(psw[i] * 72.0f / xH2Q);
              }
              else
              {
                x = convert(psw[i] * 72.0f / xg3Q);
              }
            }
            else
            {
              x = OZPDFGetTextExtentWidth(str, 0, i + 2) - OZPDFGetTextExtentWidth(str, i + 1, 1);
            }

            if (n3 > 0)
            {
              xendpoint = x_e + x + convert(spacing * (i + 1)) +
                (glyphWidth != 0 ? (glyphWidthDiff * x / glyphWidth) : 0) +
                convert(offset * deltaNSpaces / n3);
            }
            else
            {
              xendpoint = x_e + x + convert(spacing * (i + 1)) +
                (glyphWidth != 0 ? (glyphWidthDiff * x / glyphWidth) : 0);
            }
          }
        }
      }
    }

  }

  /// <summary>
  /// Width of the whole string in the active context, divided by the matching divisor and
  /// converted.
  /// </summary>
  private Double OZPDFGetTextExtentWidth(String str)
  {
    if (xJ2Q || xg3Q == xH2Q)
    {
      return convert(OZGetTextExtentWidth(xK2Q, str) * 72.0 / xH2Q);
    }
    else
    {
      return convert(OZGetTextExtentWidth(xj3Q, str) * 72.0 / xg3Q);
    }
  }

  /// <summary>
  /// Width of len characters starting at off, measured the same way; Substring throws if that range
  /// goes past the string's end.
  /// </summary>
  private Double OZPDFGetTextExtentWidth(String str, int off, int len)
  {
    if (xJ2Q || xg3Q == xH2Q)
    {
      return convert(OZGetTextExtentWidth(xK2Q, str.Substring(off, len)) * 72.0 / xH2Q);
    }
    else
    {
      return convert(OZGetTextExtentWidth(xj3Q, str.Substring(off, len)) * 72.0 / xg3Q);
    }
  }

  /// <summary>
  /// Draws a vertical column at x, stepping downward by qyStep per character; non-ASCII characters
  /// are rotated when xd3Q is set.
  /// </summary>
  private void drawStringV(String str, double x, double y, double spacing, double justifySize)
  {
    y = y - XLvq();
    double qx = convertX(x);
    double qy = y;

    // The step is three quarters of XOvq() in integer arithmetic plus spacing; e.g. XOvq() 10
    // gives 30 / 4 = 7.
    double qyStep = ((int)XOvq() * 3 / 4 ) + spacing;

    int i, len = JavaStringMethods.length(str);
    Char[] cha = str.ToCharArray();
    char ch;
    double offset_x = 0;
    double offset_y = 0;

    if (xd3Q)
    {
      offset_x = convert(XLvq() * xC2Q.getWidth() / 100);
      offset_y = convert(XNvq() * xC2Q.getWidth() / 100);
    }

    if (justifySize > 0)
    {
      // offset is justifySize minus the column height: one step per character, spacing between
      // them and a quarter of XOvq(); e.g. XOvq() 20, 4 characters, spacing 1 and justifySize 80
      // give 80 - 68 = 12.
      double offset = justifySize - (((int)XOvq() * 3 / 4 ) * len + spacing * (len - 1) + ((int)XOvq() / 4 ));
      int n3 = 0;

      for (i = 0; i < len; ++i)
      {
        if (cha[i] == ' ')
        {
          n3++;
        }
      }
      // The extra space is spread only when spaces exist, each adding offset / n3 after it is
      // drawn; otherwise the plain loop below runs.
      if (n3 > 0)
      {
        for (i = 0; i < len; ++i)
        {
          ch = cha[i];
          if (xd3Q && !zyuZ._istascii(ch))
            CharOutEx(qx + offset_x, convertY(qy) + offset_y, 90.0f, ch, true);
          else
            CharOutEx(qx, convertY(qy), 0, ch, false);

          if (cha[i] == ' ')
            qy = qy + ( (offset ) / n3);

          qy += qyStep;
        }
        return;
      }
    }
    
    // Unjustified column: each character goes one fixed step below the previous one.
    for (i = 0; i < len; ++i)
    {
      ch = cha[i];
      if (xd3Q && !zyuZ._istascii(ch))
        CharOutEx(qx + offset_x, convertY(qy) + offset_y, 90.0f, ch, true);
      else
        CharOutEx(qx, convertY(qy), 0, ch, false);

      qy += qyStep;
    }
  }

}
