/*
 * Holds the text attributes of one run (face, base and CSS sizes, packed style bits, colors,
 * background, tag name and a stack of script levels) and turns them into drawing calls on an
 * OZCDC. Measuring and drawing methods first Select an OZCFont built from the face, packed style
 * and scaled size, then read metrics or draw, then UnSelect to give the dc back its previous font.
 * The Ignore variants skip that and measure with whatever font the dc already holds. Bold and
 * italic share one int with a line-style code, so every style setter rebuilds the whole value, and
 * set CSS size, line height and color take precedence over the base values.
 */
using System;

internal class DrawingFont
{
    private string faceName;
    private int baseFontSize;
    /// <summary>
    /// -1 means no CSS size, and GetFontSize then falls back to baseFontSize.
    /// </summary>
    private int cssFontSize;
    /// <summary>
    /// -1 means unset; otherwise the extent heights use at least this value.
    /// </summary>
    private int cssLineHeight;
    private int wrapSpace;
    private int foregroundColor;
    private int lineColor;
    /// <summary>
    /// When true, cssColor replaces both the foreground and the line color in the getters.
    /// </summary>
    private bool useCssColor;
    private int cssColor;
    private bool hasBackground;
    private int backgroundColor;
    private string tagName;
    /// <summary>
    /// Packed value: bits 0-3 hold style flags (1 bold, 2 italic) and bits 4-7 a line-style code
    /// from 0 to 5; see tolargevalue.
    /// </summary>
    private int fontStyle;
    public DrawingFont Clone()
    {
        DrawingFont val = new DrawingFont();
        val.CopyFrom(this);
        return val;
    }

    public DrawingFont()
        : this("", 10)
    {
    }

    public DrawingFont(string fontName)
        : this(fontName, 10)
    {
    }

    public DrawingFont(int fontSize)
        : this("", fontSize)
    {
    }

    /// <summary>
    /// One entry per script level, pushed by XUmcq (true) or XTmcq (false). Its size sets how many
    /// times Select shrinks the font, and each entry picks the direction TextOut moves the start y.
    /// </summary>
    private OZList<bool> scripts = new OZList<bool>();

    public DrawingFont(string fontName, int fontSize)
    {
        baseFontSize = fontSize;
        cssFontSize = -1;
        fontStyle = 0;
        faceName = fontName;
        foregroundColor = 0;
        lineColor = 0;
        cssColor = 0;
        cssLineHeight = -1;
        wrapSpace = 0;
        useCssColor = false;
        backgroundColor = 0;
        hasBackground = false;
        tagName = "";
    }

    public void CopyFrom(DrawingFont obj)
    {
        faceName = obj.faceName;
        baseFontSize = obj.baseFontSize;
        cssFontSize = obj.cssFontSize;
        foregroundColor = obj.foregroundColor;
        lineColor = obj.lineColor;
        fontStyle = obj.fontStyle;
        cssLineHeight = obj.cssLineHeight;
        wrapSpace = obj.wrapSpace;
        useCssColor = obj.useCssColor;
        cssColor = obj.cssColor;
        backgroundColor = obj.backgroundColor;
        hasBackground = obj.hasBackground;
        tagName = obj.tagName;
        // A fresh list, so the copy and the source can push levels independently; the bool entries
        // are copied one by one.
        scripts = new OZList<bool>();
        for (int i = 0; i < obj.scripts.length(); i++)
        {
            scripts.push(obj.scripts.get(i));
        }
    }

    public string GetFontName()
    {
        return faceName;
    }

    public void SetFontName(string value)
    {
        faceName = value;
    }

    public int GetFontSize()
    {
        if (cssFontSize == -1)
        {
            return baseFontSize;
        }
        return cssFontSize;
    }

    public int GetCSSFontSize()
    {
        return cssFontSize;
    }

    public int GetBaseFontSize()
    {
        return baseFontSize;
    }

    public int GetCSSLineHeight()
    {
        return cssLineHeight;
    }

    public void SetFontSize(int value)
    {
        baseFontSize = value;
    }

    public void SetCSSFontSize(int value)
    {
        cssFontSize = value;
    }

    public void SetCSSLineHeight(int value)
    {
        cssLineHeight = value;
    }

    public int GetFontStyle()
    {
        return fontStyle;
    }

    public void SetFontStyle(int value)
    {
        fontStyle = value;
    }

    public bool GetBold()
    {
        int num = GetStyleFlags();
        if ((num & 1) == 0)
        {
            return false;
        }
        return true;
    }

    public void SetBold(bool value)
    {
        int num = GetStyleFlags();
        if (value)
        {
            num |= 1;
        }
        else
        {
            // -2 has every bit set except bit 0, so this clears only the bold flag; the line style
            // is reread and packed back unchanged.
            num &= -2;
        }
        fontStyle = tolargevalue(num, GetLineStyle());
    }

    public bool GetItalic()
    {
        int num = GetStyleFlags();
        if ((num & 2) == 0)
        {
            return false;
        }
        return true;
    }

    public void SetItalic(bool value)
    {
        int num = GetStyleFlags();
        if (value)
        {
            num |= 2;
        }
        else
        {
            // -3 clears only bit 1, the italic flag.
            num &= -3;
        }
        fontStyle = tolargevalue(num, GetLineStyle());
    }

    /// <summary>
    /// True for line-style codes 1, 4 and 5, the codes SetUnderline produces when turning underline
    /// on.
    /// </summary>
    public bool XJGbq()
    {
        int num = GetLineStyle();
        if (num != 1 && num != 4)
        {
            return num == 5;
        }
        return true;
    }

    /// <summary>
    /// Line-style codes combine underline with at most one strike kind: 1 is underline, 2 and 3 the
    /// two strikes, 4 is underline plus 2, 5 is underline plus 3. Turning underline on maps 2 to 4
    /// and 3 to 5 so the strike survives; turning it off maps 4 back to 2 and 5 back to 3.
    /// </summary>
    public void SetUnderline(bool value)
    {
        int num = GetLineStyle();
        if (value)
        {
            if (num == 2)
            {
                num = 4;
            }
            else if (num == 3)
            {
                num = 5;
            }
            else
            {
                num = 1;
            }

        }
        else if (num == 4)
        {
            num = 2;
        }
        else if (num == 5)
        {
            num = 3;
        }
        else
        {
            num = 0;
        }
        fontStyle = tolargevalue(GetStyleFlags(), num);
    }

    public bool GetStrikeOut()
    {
        int num = GetLineStyle();
        if (num != 2)
        {
            return num == 4;
        }
        return true;
    }

    /// <summary>
    /// Codes 2 and 3 cannot both be set: turning this on replaces a 3 with 2, and a 5 with 4 while
    /// keeping the underline.
    /// </summary>
    public void SetStrikeOut(bool value)
    {
        int num = GetLineStyle();
        if (value)
        {
            if (num == 1 || num == 4 || num == 5)
            {
                num = 4;
            }
            else
            {
                num = 2;
            }
        }
        else if (num == 4 || num == 1)
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        fontStyle = tolargevalue(GetStyleFlags(), num);
    }

    public bool GetStrikeOut2()
    {
        int num = GetLineStyle();
        if (num != 3)
        {
            return num == 5;
        }
        return true;
    }

    /// <summary>
    /// Mirrors SetStrikeOut with 3 and 5 in place of 2 and 4, so turning it on over a 4 gives 5.
    /// </summary>
    public void SetStrikeOut2(bool value)
    {
        int num = GetLineStyle();
        if (value)
        {
            if (num == 1 || num == 4 || num == 5)
            {
                num = 5;
            }
            else
            {
                num = 3;
            }
        }
        else if (num == 5 || num == 1)
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        fontStyle = tolargevalue(GetStyleFlags(), num);
    }

    public bool IsCSSColor()
    {
        return useCssColor;
    }

    public int GetForeground()
    {
        if (useCssColor)
        {
            return cssColor;
        }
        return foregroundColor;
    }

    public int GetLineColor()
    {
        if (useCssColor)
        {
            return cssColor;
        }
        return lineColor;
    }

    public int GetWrapSpace()
    {
        return wrapSpace;
    }

    public void SetWrapSpace(int value)
    {
        wrapSpace = value;
    }

    /// <summary>
    /// Leaves CSS color mode; foreground and line colors are stored separately and cssColor keeps
    /// its old value.
    /// </summary>
    public void SetForeground(int value, int line)
    {
        useCssColor = false;
        foregroundColor = value;
        lineColor = line;
    }

    /// <summary>
    /// One value serves both text and line, and lineColor is overwritten with it too.
    /// </summary>
    public void SetCSSColor(int value)
    {
        useCssColor = true;
        cssColor = value;
        lineColor = value;
    }

    public bool HasBackground()
    {
        return hasBackground;
    }

    /// <summary>
    /// Returns 0 when no background was set; no method here clears hasBackground once SetBackground
    /// has run.
    /// </summary>
    public int GetBackground()
    {
        if (hasBackground)
        {
            return backgroundColor;
        }
        return 0;
    }

    public void SetBackground(int value)
    {
        hasBackground = true;
        backgroundColor = value;
    }

    public OZCFont Select(OZCDC dc)
    {
        return Select(dc, -1);
    }

    /// <summary>
    /// applyScriptCount -1 means every level, and larger counts are clamped to the list size. Each
    /// level scales the size by 2/3, and the result is rounded by adding 0.9 and truncating: size
    /// 12 at one level gives 8.0000004 + 0.9, so 8; at two levels about 5.33 + 0.9, so 6; size 10
    /// at one level gives 7.
    /// </summary>
    public OZCFont Select(OZCDC dc, int applyScriptCount)
    {
        float num = 0.6666667f;
        if (applyScriptCount == -1)
        {
            applyScriptCount = scripts.size();
        }
        if (applyScriptCount > scripts.size())
        {
            applyScriptCount = scripts.size();
        }
        int num2 = GetFontSize();
        if (applyScriptCount > 0)
        {
            float num3 = (float)GetFontSize();
            for (int i = 0; i < applyScriptCount; i++)
            {
                num3 *= num;
            }
            num2 = (int)(num3 + 0.9f);
        }
        // Returns what dc.SelectFont returns, which callers pass to UnSelect to restore the dc.
        return dc.SelectFont(new OZCFont(faceName, fontStyle, num2));
    }

    public void UnSelect(OZCDC dc, OZCFont oldOZFont)
    {
        dc.SelectFont(oldOZFont);
    }

    /// <summary>
    /// Copies xGibQ and xHibQ into a new OZSize; the font's own state plays no part.
    /// </summary>
    public OZSize GetExtent(OZSize absoluteSize)
    {
        return new OZSize
        {
            xGibQ = absoluteSize.xGibQ,
            xHibQ = absoluteSize.xHibQ
        };
    }

    public double GetExtentHeight(OZCDC dc, string text)
    {
        return GetExtentHeight(dc, text, -1);
    }

    /// <summary>
    /// text and length are not used: the height is dc.XOvq() with this font selected, raised to
    /// cssLineHeight when that is set and larger.
    /// </summary>
    public double GetExtentHeight(OZCDC dc, string text, int length)
    {
        OZCFont val = Select(dc);
        double num = dc.XOvq();
        if (cssLineHeight != -1)
        {
            num = Math.Max(num, (double)cssLineHeight);
        }
        UnSelect(dc, val);
        return num;
    }

    public double GetExtentWidth(OZCDC dc, double spacing, string text)
    {
        return GetExtentWidth(dc, spacing, text, -1);
    }

    /// <summary>
    /// Adds spacing once per gap between characters: "abc" with spacing 2 gives its extent plus 4,
    /// and with length 2 only "ab" is measured, plus 2.
    /// </summary>
    public double GetExtentWidth(OZCDC dc, double spacing, string text, int length)
    {
        double num;
        OZCFont val = Select(dc);
        if (length >= 0)
        {
            num = dc.GetUniExtent(zyuZ.substr(text, 0, length));
            num += spacing * (double)(length - 1);
        }
        else
        {
            num = dc.GetUniExtent(text);
            num += spacing * (double)(JavaStringMethods.length(text) - 1);
        }
        UnSelect(dc, val);
        return num;
    }

    public double GetExtentHeightIgnore(OZCDC dc, string text)
    {
        return GetExtentHeightIgnore(dc, text, -1);
    }

    /// <summary>
    /// Same result as GetExtentHeight but without Select/UnSelect, so it reads the font the dc
    /// currently holds.
    /// </summary>
    public double GetExtentHeightIgnore(OZCDC dc, string text, int length)
    {
        double num = dc.XOvq();
        if (cssLineHeight != -1)
        {
            num = Math.Max(num, (double)cssLineHeight);
        }
        return num;
    }

    public double GetExtentWidthIgnore(OZCDC dc, double spacing, string text)
    {
        return GetExtentWidthIgnore(dc, spacing, text, -1);
    }

    /// <summary>
    /// Width as in GetExtentWidth, but measured with the dc's current font.
    /// </summary>
    public double GetExtentWidthIgnore(OZCDC dc, double spacing, string text, int length)
    {
        double num;
        if (length >= 0)
        {
            num = dc.GetUniExtent(zyuZ.substr(text, 0, length));
            num += spacing * (double)(length - 1);
        }
        else
        {
            num = dc.GetUniExtent(text);
            num += spacing * (double)(JavaStringMethods.length(text) - 1);
        }
        return num;
    }

    public double GetAscent(OZCDC dc)
    {
        double num = (double)0;
        OZCFont val = Select(dc);
        num = dc.XLvq();
        UnSelect(dc, val);
        return num;
    }

    /// <summary>
    /// dc.XOvq() minus dc.XLvq(), the value GetAscent returns, both read with this font selected.
    /// </summary>
    public double GetDescent(OZCDC dc)
    {
        double num = (double)0;
        OZCFont val = Select(dc);
        num = dc.XOvq() - dc.XLvq();
        UnSelect(dc, val);
        return num;
    }

    /// <summary>
    /// Draws text, or its first length characters when length is not negative, and returns
    /// DrawString's result. The dc's text color and the value from dc.XPvq() are saved and restored
    /// afterwards, and the font is unselected last, so the dc ends in the state it started in.
    /// </summary>
    public bool TextOut(OZCDC dc, double spacing, bool printAndSymbol, bool bForceColor, int clrForce, double x, double y, double justifySize, string text, int length)
    {
        bool num;
        OZCFont val = Select(dc);
        // The start y is y plus dc.XLvq() for the fully scaled font selected just above.
        double num2 = y + dc.XLvq();
        if (scripts.size() > 0)
        {
            double num3 = num2;
            // Level i selects the font scaled by i+1 levels: a true entry subtracts half of its
            // XLvq from y, a false entry adds half of its XNvq. Each nested selection is undone in
            // turn, leaving the outer Select active for drawing.
            for (int i = 0; i < scripts.size(); i++)
            {
                OZCFont val2 = Select(dc, i + 1);
                if (scripts.get(i))
                {
                    num3 -= dc.XLvq() / (double)2;
                }
                else
                {
                    num3 += dc.XNvq() / (double)2;
                }
                UnSelect(dc, val2);
            }
            num2 = num3;
        }
        if (HasBackground())
        {
            double width = GetExtentWidth(dc, spacing, text, length);
            // The fill takes its width from the drawn length but its height from the font and
            // cssLineHeight, and it starts at the unshifted y.
            double height = GetExtentHeight(dc, text);
            dc.FillSolidRect(x, y, width, height, backgroundColor);
        }
        int textColor = dc.GetTextColor();
        int num4 = dc.XPvq();
        // A forced color replaces both text and line colors; otherwise GetForeground and
        // GetLineColor apply, with the CSS color winning when set.
        if (bForceColor)
        {
            dc.SetTextColor(clrForce);
            dc.SetTextLineColor(clrForce);
        }
        else
        {
            dc.SetTextColor(GetForeground());
            dc.SetTextLineColor(GetLineColor());
        }
        if (length >= 0)
        {
            num = dc.DrawString(x, num2, zyuZ.substr(text, 0, length), spacing, 1, printAndSymbol, 0.0, justifySize);
        }
        else
        {
            num = dc.DrawString(x, num2, text, spacing, 1, printAndSymbol, 0.0, justifySize);
        }
        dc.SetTextColor(textColor);
        dc.SetTextLineColor(num4);
        UnSelect(dc, val);
        return num;
    }



    private int GetStyleFlags()
    {
        return tosmallvalue1(fontStyle);
    }

    private int GetLineStyle()
    {
        return tosmallvalue2(fontStyle);
    }

    /// <summary>
    /// Keeps four bits of each part: flags 1 (bold) with line style 2 give 1 | 2&lt;&lt;4 = 33.
    /// </summary>
    private int tolargevalue(int a, int b)
    {
        return (a & 0xF) | ((b & 0xF) << 4);
    }

    private int tosmallvalue1(int i)
    {
        return i & 0xF;
    }

    private int tosmallvalue2(int i)
    {
        // Reads bits 4-7, so 33 gives 2.
        return (i >> 4) & 0xF;
    }

    public void XUmcq()
    {
        scripts.push(true);
    }

    public void XTmcq()
    {
        scripts.push(false);
    }

    /// <summary>
    /// Returns the live list rather than a copy, so changes made through it alter how this font
    /// draws.
    /// </summary>
    public OZList<bool> Script()
    {
        return scripts;
    }

    /// <summary>
    /// Equal only when both lists have the same length and the same direction at every level.
    /// </summary>
    public bool equalScript(DrawingFont font)
    {
        if (scripts.size() != font.scripts.size())
        {
            return false;
        }
        for (int i = 0; i < scripts.size(); i++)
        {
            if (scripts.get(i) != font.scripts.get(i))
            {
                return false;
            }
        }
        return true;
    }

    public void SetTagName(string tagName)
    {
        this.tagName = tagName;
    }

    public string GetTagName()
    {
        return tagName;
    }

    // The names the HTML writers and the exporters give the same members.
    public int XFmcq() => GetForeground();
    public bool XKmcq() => IsCSSColor();
    public bool XLmcq() => HasBackground();
    public int X2kcq() => GetBackground();
    public int XHmcq() => GetBaseFontSize();
    public int Xxmcq() => GetCSSFontSize();
    public int Xymcq() => GetCSSLineHeight();
    public int XJmcq() => GetWrapSpace();
}
