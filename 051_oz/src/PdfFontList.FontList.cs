/// <summary>
/// Keeps the PDF file's fonts in one owned list, finds a font by name, style and charset, and
/// creates one when none matches. CheckFont is the main entry: it routes a request by charset, maps
/// Arial, Courier New and Times New Roman onto the standard names, and either reuses a matching
/// entry or adds a new one. It then records that entry as the current font, which XVXbq and XZpq
/// return. Each new entry gets a resource name: "F" plus a fixed number for standard fonts, or
/// "IT", "CJK" or "TT" plus a running count for all other fonts. CheckEmbedGlyph uses the same
/// lookup but leaves the current font unchanged.
/// </summary>
internal class PdfFontList {
    private PdfFile owner;
    /// <summary>
    /// The last font chosen by CheckFont. It stays null until the first call and goes back to null
    /// after Clear.
    /// </summary>
    private PdfFont currentFont;
    /// <summary>
    /// Position of currentFont in fonts, so that GetFont(currentFontIndex) returns the same object.
    /// </summary>
    private int currentFontIndex;
    /// <summary>
    /// Owns every PdfFont made by Add. Clear disposes each one before it empties the list.
    /// </summary>
    private OZList<PdfFont> fonts = new OZList<PdfFont>();

    public PdfFontList(PdfFile p_pAOwner) {
        owner = p_pAOwner;
    }

    public PdfFile getOwner() {
        return owner;
    }

    /// <summary>
    /// Disposes the fonts from the last to the first, then empties the list, so no index is left
    /// pointing at a disposed font.
    /// </summary>
    public void Clear() {
        for(int index = fonts.length() - 1 ; index >= 0 ; index--) {
            fonts.GetAt(index).Dispose();
        }
        fonts.clear();
        currentFont = null;
    }

    /// <summary>
    /// Appends the new font, so it always sits at GetCount() - 1. The callers below depend on that
    /// position when they set currentFontIndex. The owner supplies the value stored in x3YcQ.
    /// </summary>
    public PdfFont Add() {
        PdfFont font = new PdfFont(this);
        fonts.@add(font);
        font.x3YcQ = owner.XiWbq();
        return font;
    }

    /// <summary>
    /// Linear search that returns the first match, or -1 if none. The name is compared without
    /// regard to case, the style goes through PdfUtil.CompareFontStyles together with two of the
    /// font's fields, and the charset must be equal.
    /// </summary>
    public int IndexOf(string p_strFontName, int p_FontStyle, int p_FontCharSet) {
        int result = -1;
        for(int index = 0 ; index < GetCount() ; index++) {
            PdfFont font = GetFont(index);
            if(zyuZ.CompareNoCase(p_strFontName, font.x1YcQ) == 0 &&
                    PdfUtil.CompareFontStyles(font.x8YcQ, p_FontStyle, font.xRYcQ, font.xQYcQ) &&
                    font.xWYcQ == p_FontCharSet) {
                result = index;
                break;
            }
        }
        return result;
    }

    /// <summary>
    /// Fills a font that is not one of the standard set: x5YcQ is false, xb3Q gets the escaped name
    /// and x1YcQ the raw name that IndexOf compares against.
    /// </summary>
    private static void SetPPDFFontInfo(PdfFont pFF, string fontName, int fontStyles, int charSet, int cjkFont) {
        pFF.x5YcQ = false;
        pFF.xb3Q = PdfUtil.EscapeNameObject(fontName);
        pFF.x1YcQ = fontName;
        pFF.xXYcQ = true;
        pFF.x8YcQ = fontStyles;
        pFF.xWYcQ = charSet;
        pFF.xZYcQ = cjkFont;
    }

    /// <summary>
    /// Finds or creates the entry for charset 65534 with style 0, set up as in CheckFont's 65534
    /// branch, without changing currentFont. It returns false when the font has no xQYcQ or when
    /// XgXbq reports true on it.
    /// </summary>
    public bool CheckEmbedGlyph(string p_strFontName) {
        int index = IndexOf(p_strFontName, 0, 65534);
        PdfFont font;
        if(index != -1) {
            font = GetFont(index);
        }
        else {
            font = Add();
            SetPPDFFontInfo(font, p_strFontName, 0, 65534, 5);
            // The count includes the font just added, because its x5YcQ is already false. Example:
            // with F0 and TT1 in the list, the new font is the second with x5YcQ false and becomes
            // "IT2". The "IT", "CJK" and "TT" prefixes all share this one count.
            int count = 0;
            index = 0;
            for( ; index < GetCount() ; index++) {
                if(!GetFont(index).x5YcQ) {
                    count++;
                }
            }
            font.x2YcQ = "IT" + zyuZ.valueOf(count);
            font.XMXbq();
        }
        if(font.xQYcQ == null || font.xQYcQ.XgXbq()) {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Selects the font for a name, style and charset and makes it current. Every path calls XmXbq
    /// on the chosen font before it returns, whether the font was found or just created.
    /// </summary>
    public void CheckFont(string p_strFontName, int p_FontStyles, int p_nontCharSet) {
        int index, count;
        PdfFont font;
        int baseFontNumber;
        string fullName = "";
        string pdfName = "";
        // Charset 1 is folded into 0, so both values look up and share the same entries.
        if(p_nontCharSet == 1) {
            p_nontCharSet = 0;
        }
        // Charset 65534 keeps the caller's name and style and gets an "IT" resource name. None of
        // the aliasing or standard-font mapping below applies to it.
        if(p_nontCharSet == 65534) {
            index = IndexOf(p_strFontName, p_FontStyles, p_nontCharSet);
            if(index != -1) {
                currentFont = GetFont(index);
                currentFontIndex = index;
            }
            else {
                font = Add();
                SetPPDFFontInfo(font, p_strFontName, p_FontStyles, p_nontCharSet, 5);
                count = 0;
                index = 0;
                for( ; index < GetCount() ; index++) {
                    if(!GetFont(index).x5YcQ) {
                        count++;
                    }
                }
                font.x2YcQ = "IT" + zyuZ.valueOf(count);
                currentFont = font;
                currentFontIndex = GetCount() - 1;
                GetFont(currentFontIndex).XMXbq();
            }
            currentFont.XmXbq();
            return;
        }
        // The branches for 129, 128, 134 and 136 are the same apart from the last value passed to
        // SetPPDFFontInfo (1, 2, 4 and 3) and the "CJK" prefix.
        if(p_nontCharSet == 129) {
            index = IndexOf(p_strFontName, p_FontStyles, p_nontCharSet);
            if(index != -1) {
                currentFont = GetFont(index);
                currentFontIndex = index;
            }
            else {
                font = Add();
                SetPPDFFontInfo(font, p_strFontName, p_FontStyles, p_nontCharSet, 1);
                count = 0;
                index = 0;
                for( ; index < GetCount() ; index++) {
                    if(!GetFont(index).x5YcQ) {
                        count++;
                    }
                }
                font.x2YcQ = "CJK" + zyuZ.valueOf(count);
                currentFont = font;
                currentFontIndex = GetCount() - 1;
                GetFont(currentFontIndex).XMXbq();
            }
            currentFont.XmXbq();
            return;
        }
        if(p_nontCharSet == 128) {
            index = IndexOf(p_strFontName, p_FontStyles, p_nontCharSet);
            if(index != -1) {
                currentFont = GetFont(index);
                currentFontIndex = index;
            }
            else {
                font = Add();
                SetPPDFFontInfo(font, p_strFontName, p_FontStyles, p_nontCharSet, 2);
                count = 0;
                index = 0;
                for( ; index < GetCount() ; index++) {
                    if(!GetFont(index).x5YcQ) {
                        count++;
                    }
                }
                font.x2YcQ = "CJK" + zyuZ.valueOf(count);
                currentFont = font;
                currentFontIndex = GetCount() - 1;
                GetFont(currentFontIndex).XMXbq();
            }
            currentFont.XmXbq();
            return;
        }
        if(p_nontCharSet == 134) {
            index = IndexOf(p_strFontName, p_FontStyles, p_nontCharSet);
            if(index != -1) {
                currentFont = GetFont(index);
                currentFontIndex = index;
            }
            else {
                font = Add();
                SetPPDFFontInfo(font, p_strFontName, p_FontStyles, p_nontCharSet, 4);
                count = 0;
                index = 0;
                for( ; index < GetCount() ; index++) {
                    if(!GetFont(index).x5YcQ) {
                        count++;
                    }
                }
                font.x2YcQ = "CJK" + zyuZ.valueOf(count);
                currentFont = font;
                currentFontIndex = GetCount() - 1;
                GetFont(currentFontIndex).XMXbq();
            }
            currentFont.XmXbq();
            return;
        }
        if(p_nontCharSet == 136) {
            index = IndexOf(p_strFontName, p_FontStyles, p_nontCharSet);
            if(index != -1) {
                currentFont = GetFont(index);
                currentFontIndex = index;
            }
            else {
                font = Add();
                SetPPDFFontInfo(font, p_strFontName, p_FontStyles, p_nontCharSet, 3);
                count = 0;
                index = 0;
                for( ; index < GetCount() ; index++) {
                    if(!GetFont(index).x5YcQ) {
                        count++;
                    }
                }
                font.x2YcQ = "CJK" + zyuZ.valueOf(count);
                currentFont = font;
                currentFontIndex = GetCount() - 1;
                GetFont(currentFontIndex).XMXbq();
            }
            currentFont.XmXbq();
            return;
        }
        // Both branches assign the alias, so Arial becomes Helvetica for every charset that
        // reaches this point. The same holds for the two name checks below.
        if(zyuZ.CompareNoCase(p_strFontName, "ARIAL") == 0) {
            if(p_nontCharSet == 0) {
                p_strFontName = "Helvetica";
            }
            else {
                try {
                    index = 0;
                    if(index == 0) {
                        p_strFontName = "Helvetica";
                    }
                }
                catch(System.Exception) {
                }
            }
        }
        if(zyuZ.CompareNoCase(p_strFontName, "COURIER NEW") == 0) {
            if(p_nontCharSet == 0) {
                p_strFontName = "Courier";
            }
            else {
                try {
                    index = 0;
                    if(index == 0) {
                        p_strFontName = "Courier";
                    }
                }
                catch(System.Exception) {
                }
            }
        }
        if(zyuZ.CompareNoCase(p_strFontName, "TIMES NEW ROMAN") == 0) {
            if(p_nontCharSet == 0) {
                p_strFontName = "Times";
            }
            else {
                try {
                    index = 0;
                    if(index == 0) {
                        p_strFontName = "Times";
                    }
                }
                catch(System.Exception) {
                }
            }
        }
        // Bits 4 and 8 are cleared, so requests that differ only in those bits share one entry.
        // The standard-name choice below still reads bits 1 and 2 from p_FontStyles.
        int charSet;
        int styles = p_FontStyles;
        styles &= ~4;
        styles &= ~8;
        charSet = p_nontCharSet;
        baseFontNumber = -1;
        // The fixed numbers run plain, bold, oblique or italic, then bold with oblique or italic:
        // 0 to 3 for Helvetica, 4 to 7 for Times, 8 to 11 for Courier, 12 for Symbol and 13 for
        // ZapfDingbats. A value of -1 means the name is not a standard font.
        if(zyuZ.CompareNoCase(p_strFontName, "HELVETICA") == 0) {
            if((p_FontStyles & 1) != 0 && (p_FontStyles & 2) != 0) {
                pdfName = "Helvetica-BoldOblique";
                baseFontNumber = 3;
            }
            else if((p_FontStyles & 1) != 0) {
                pdfName = "Helvetica-Bold";
                baseFontNumber = 1;
            }
            else if((p_FontStyles & 2) != 0) {
                pdfName = "Helvetica-Oblique";
                baseFontNumber = 2;
            }
            else {
                pdfName = "Helvetica";
                baseFontNumber = 0;
            }
        }
        if(zyuZ.CompareNoCase(p_strFontName, "TIMES") == 0) {
            if((p_FontStyles & 1) != 0 && (p_FontStyles & 2) != 0) {
                pdfName = "Times-BoldItalic";
                baseFontNumber = 7;
            }
            else if((p_FontStyles & 1) != 0) {
                pdfName = "Times-Bold";
                baseFontNumber = 5;
            }
            else if((p_FontStyles & 2) != 0) {
                pdfName = "Times-Italic";
                baseFontNumber = 6;
            }
            else {
                pdfName = "Times-Roman";
                baseFontNumber = 4;
            }
        }
        if(zyuZ.CompareNoCase(p_strFontName, "COURIER") == 0) {
            if((p_FontStyles & 1) != 0 && (p_FontStyles & 2) != 0) {
                pdfName = "Courier-BoldOblique";
                baseFontNumber = 11;
            }
            else if((p_FontStyles & 1) != 0) {
                pdfName = "Courier-Bold";
                baseFontNumber = 9;
            }
            else if((p_FontStyles & 2) != 0) {
                pdfName = "Courier-Oblique";
                baseFontNumber = 10;
            }
            else {
                pdfName = "Courier";
                baseFontNumber = 8;
            }
        }
        if(zyuZ.CompareNoCase(p_strFontName, "SYMBOL") == 0) {
            pdfName = "Symbol";
            baseFontNumber = 12;
        }
        if(zyuZ.CompareNoCase(p_strFontName, "ZAPFDINGBATS") == 0) {
            pdfName = "ZapfDingbats";
            baseFontNumber = 13;
        }
        // Standard fonts are always looked up with charset 0 and under their full PDF name, which
        // is also stored in x1YcQ, so later lookups find them. x4YcQ holds the number plus one (1
        // to 14), and the resource name uses the number itself, so Times-Bold becomes "F5". No
        // XMXbq call is made here, unlike the other creation paths.
        if(baseFontNumber != -1) {
            charSet = 0;
            index = IndexOf(pdfName, styles, charSet);
            if(index != -1) {
                currentFont = GetFont(index);
                currentFontIndex = index;
            }
            else {
                font = Add();
                font.x5YcQ = true;
                font.xb3Q = pdfName;
                font.x1YcQ = pdfName;
                font.x4YcQ = baseFontNumber + 1;
                font.x8YcQ = styles;
                font.x2YcQ = "F" + zyuZ.valueOf(baseFontNumber);
                currentFont = font;
                currentFontIndex = fonts.size() - 1;
            }
            currentFont.XmXbq();
            return;
        }
        // Builds the name stored in xb3Q. For example, "Verdana" with styles 3 gives
        // "Verdana,BoldItalic". The lookup still uses the name without the suffix, because IndexOf
        // compares x1YcQ, which holds that name.
        fullName = p_strFontName;
        string styleSuffix = "";
        if((styles & 1) != 0) {
            styleSuffix += "Bold";
        }
        if((styles & 2) != 0) {
            styleSuffix += "Italic";
        }
        if(JavaStringMethods.length(styleSuffix) > 0) {
            fullName += ',' + styleSuffix;
        }
        pdfName = PdfUtil.EscapeNameObject(fullName);
        index = IndexOf(p_strFontName, styles, charSet);
        if(index != -1) {
            currentFont = GetFont(index);
            currentFontIndex = index;
        }
        else {
            font = Add();
            font.x5YcQ = false;
            font.xb3Q = pdfName;
            font.x1YcQ = p_strFontName;
            font.x8YcQ = styles;
            font.xWYcQ = charSet;
            count = 0;
            index = 0;
            for( ; index < GetCount() ; index++) {
                if(!GetFont(index).x5YcQ) {
                    count++;
                }
            }
            // Any other font is given "TT" plus the shared count of fonts with x5YcQ false.
            font.x2YcQ = "TT" + zyuZ.valueOf(count);
            currentFont = font;
            currentFontIndex = GetCount() - 1;
            GetFont(currentFontIndex).XMXbq();
        }
        currentFont.XmXbq();
    }

    public int GetCount() {
        return fonts.size();
    }

    public PdfFont GetFont(int p_nIndex) {
        return fonts.get(p_nIndex);
    }

    /// <summary>
    /// Returns the font chosen by the last CheckFont call, or null before the first call and after
    /// Clear.
    /// </summary>
    public PdfFont XVXbq() {
        return currentFont;
    }

    /// <summary>
    /// Returns the index paired with XVXbq's font. Clear does not reset it.
    /// </summary>
    public int XZpq() {
        return currentFontIndex;
    }
}
