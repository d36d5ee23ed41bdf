/*
 * Represents one cell format whose settings are packed as bit fields into integers, plus a font
 * index and a number-format index into the owning XlsFormatCollection. Each private setter clears
 * its field's bits and adds the new value; many then recompute flag bits in options: 4096 while
 * alignment bits are set, 8192 while any border style is set, and 16384 while the fill differs
 * from the 8256 colors or has a pattern. Number-format strings are encoded to byte arrays through
 * two static caches, matched against the collection's xM4bQ list, appended when missing, and
 * decoded again by the getters. FromXF8 and ToXF8 copy the packed fields to and from an XfRecord.
 */
using System;
using System.Text;
using java.io;

    /// <summary>
    /// XLS Format used within an Excel Workbook
    /// 
    /// The format stores all information about how the cells within a sheet should be displayed who 
    /// the values appear with different fonts, borders around cells and redered number output.
    /// </summary>
    internal class XlsFormat : zloZ
    {
        /// <summary>
        /// Both fields are readonly and never assigned, so they stay 0. The constructor uses them
        /// as the initial options and borderStyles, so a new format starts with no indent, no flags
        /// and no border styles.
        /// </summary>
        public readonly int xt4bQ;
        public readonly int xu4bQ;

        private string name;
        /// <summary>
        /// Index into the font collection reached through X8rbq; it starts at 0.
        /// </summary>
        private int fontIndex;
        /// <summary>
        /// Position in the collection's xM4bQ list. -1 means no number format, and ToXF8 writes
        /// that case as 0.
        /// </summary>
        private int formatIndex;
        /// <summary>
        /// Bit layout used by the accessors. alignment holds horizontal alignment in bits 0–2, a
        /// format-option bit at 3, vertical alignment in bits 4–6 and rotation from bit 8. options
        /// holds indent in bits 0–3, a format-option bit at 4, the merged bit at 5 and the flags
        /// 4096, 8192 and 16384. backColor mirrors the back color stored in bits 7–13 of
        /// patternColors.
        /// </summary>
        private int protection, alignment, options, borderStyles, borderColors, borderPattern, patternColors, backColor;

        /// <summary>
        /// GetProtection masks to bits 0–1, so this default reads back as 1.
        /// </summary>
        public readonly int xr4bQ = 1;
        /// <summary>
        /// 32 decodes as vertical alignment (32 &amp; 112) &gt;&gt; 4 = 2, with horizontal
        /// alignment 0 and rotation 0.
        /// </summary>
        public readonly int xs4bQ = 32;
        /// <summary>
        /// 8256 is 64 + (64 &lt;&lt; 7): the left and right border colors are both 64 in
        /// borderColors.
        /// </summary>
        public readonly int xv4bQ = 8256;
        /// <summary>
        /// 1056832 is 64 + (64 &lt;&lt; 7) + (64 &lt;&lt; 14): the top, bottom and diagonal border
        /// colors are all 64, with no diagonal style and no fill pattern.
        /// </summary>
        public readonly int xw4bQ = 1056832;
        /// <summary>
        /// 8384 decodes as fore color 8384 &amp; 127 = 64 and back color (8384 &amp; 16256)
        /// &gt;&gt; 7 = 65. It is not the 8256 that the fill color setters compare against.
        /// </summary>
        public readonly int xx4bQ = 8384;

        /// <summary>
        /// The name uses count - 1. If the base constructor has already placed this format in
        /// Collection, the first format is named "Format 0".
        /// </summary>
        public XlsFormat(zkoZ Collection)
            : base(Collection)
        {
            fontIndex = 0;
            protection = xr4bQ;
            alignment = xs4bQ;
            options = xt4bQ;
            borderStyles = xu4bQ;
            borderColors = xv4bQ;
            borderPattern = xw4bQ;
            patternColors = xx4bQ;
            formatIndex = -1;
            backColor = 64;
            SetName("Format " + (Collection.getCount() - 1));
        }

        public void Xpsbq()
        {
            ((XlsFormatCollection)Xptbq()).xL4bQ.RemoveFont(fontIndex);
        }

        /// <summary>
        /// -16 clears bits 0–3 and only the low four bits of Value are added, so indents wrap: 18
        /// is stored as 2.
        /// </summary>
        private void SetIndent(int Value)
        {
            options &= -16;
            options += Value & 15 & 15;
        }

        /// <summary>
        /// Encodes rotation into one byte. 0–90 stay as given; -1 to -90 become 90 + |Value| (-30 →
        /// 120); values below -90 become 180; 91–254 are capped at 90; 255 or more becomes 255. The
        /// byte goes to bit 8 and above of alignment, and bits 0–7 are kept.
        /// </summary>
        private void SetRotation(int Value)
        {
            int A;
            if (Value >= 255)
            {
                A = 255;
            }
            else if (Value > 90)
            {
                A = 90;
            }
            else if (Value < -90)
            {
                A = 180;
            }
            else if (Value < 0)
            {
                A = -Value + 90;
            }
            else
            {
                A = Value;
            }

            alignment = (alignment & 255) + (A << 8);
        }

        /// <summary>
        /// Reverses SetRotation: stored values above 90, other than 255, map back to negatives, so
        /// 120 → -30 and 180 → -90. 255 is returned unchanged.
        /// </summary>
        private int GetRotation()
        {
            int A = alignment >> 8;
            if ((A > 90) && (A != 255))
            {
                A = -(A - 90);
            }

            return A;
        }

        /// <summary>
        /// Combines two bits from different fields: bit 0 of the result is alignment bit 3 and bit
        /// 1 is options bit 4. SetFFormatOptions writes them back to the same positions.
        /// </summary>
        private int GetFormatOptions()
        {
            int A = 0;
            if (((alignment & 8) >> 3) > 0)
            {
                A |= 1;
            }

            if (((options & 16) >> 4) > 0)
            {
                A |= 2;
            }

            return A;

        }

        private int GetHorizAlignment()
        {
            return (alignment & 7);
        }

        private int GetIndent()
        {
            return (options & 15);
        }

        /// <summary>
        /// Only bits 0–1 are reported, although SetProtection stores the whole value.
        /// </summary>
        private int GetProtection()
        {
            return (protection & 3);
        }

        private int GetVertAlignment()
        {
            return ((alignment & 112) >> 4);
        }

        private void SetFFormatOptions(int Value)
        {
            // Clears bit 3 and bit 7 of alignment and bit 4 of options before the flags are
            // added again.
            alignment &= -9;
            alignment &= -129;
            options &= -17;
            // Bit 0 of Value sets alignment bit 3 and bit 1 sets options bit 4; for example, Value
            // 3 adds 8 to alignment and 16 to options.
            if ((1 & Value) == 1)
            {
                alignment += 8;
            }
            if ((2 & Value) == 2)
            {
                options += 16;
            }

            // Recomputes options bit 12 from alignment bit 3 and the horizontal bits only. The
            // alignment setters below also count the vertical bits 4–6.
            if (((alignment & 8) != 0) || ((alignment & 7) != 0))
            {
                options |= 4096;
            }
            else
            {
                options &= -4097;
            }
        }

        /// <summary>
        /// -8 clears bits 0–2 before the value is added. The value is masked only to 16 bits, so it
        /// must be in 0–7 to stay inside its field.
        /// </summary>
        private void SetHorizAlignment(int Value)
        {
            alignment &= -8;
            alignment += Value & 65535;
            // Options bit 12 (4096) is cleared only when alignment bit 3, the horizontal bits and
            // the vertical bits are all zero; otherwise it is set.
            if (((alignment & 8) > 0) | ((alignment & 7) != 0) | ((alignment & 112) != 0))
            {
                options |= 4096;
            }
            else
            {
                options &= -4097;
            }
        }

        /// <summary>
        /// protection becomes exactly Value. GetProtection masks it to the low two bits, so 5 reads
        /// back as 1.
        /// </summary>
        private void SetProtection(int Value)
        {
            protection &= -4;
            protection = Value;
        }

        private void SetVertAlignment(int Value)
        {
            // -113 clears bits 4–6 and Value is shifted into them, so vertical alignment 2 stores
            // 32, the constructor's default.
            alignment &= -113;
            alignment += (Value & 65535) << 4;
            if (((alignment & 8) > 0) | ((alignment & 7) != 0) | ((alignment & 112) != 0))
            {
                options |= 4096;
            }
            else
            {
                options &= -4097;
            }
        }

        private bool GetMerged()
        {
            return (((options & 32) == 32));
        }

        /// <summary>
        /// -33 clears bit 5 first, so setting false after true removes the flag.
        /// </summary>
        private void SetMerged(bool Value)
        {
            options &= -33;
            if (Value)
            {
                options += 32;
            }

        }

        /// <summary>
        /// borderPattern layout: top color in bits 0–6, bottom color in 7–13, diagonal color in
        /// 14–20, diagonal style in 21–24 and fill pattern in 26–31.
        /// </summary>
        private int GetBorderBottomColor()
        {
            return ((borderPattern & 16256) >> 7);
        }

        private int GetBorderBottomStyle()
        {
            return ((borderStyles & 61440) >> 12);
        }

        private int GetBorderDiagColor()
        {
            return ((borderPattern & 2080768) >> 14);
        }

        private int GetBorderDiagLines()
        {
            return ((borderColors & 49152) >> 14);
        }

        private int GetBorderDiagStyle()
        {
            return ((borderPattern & 31457280) >> 21);
        }

        /// <summary>
        /// borderColors layout: left color in bits 0–6, right color in 7–13 and diagonal line flags
        /// in 14–15.
        /// </summary>
        private int GetBorderLeftColor()
        {
            return (borderColors & 127);
        }


        /// <summary>
        /// borderStyles holds four 4-bit styles: left in bits 0–3, right in 4–7, top in 8–11 and
        /// bottom in 12–15.
        /// </summary>
        private int GetBorderLeftStyle()
        {
            return (borderStyles & 15);
        }

        private int GetBorderRightColor()
        {
            return ((borderColors & 16256) >> 7);
        }

        private int GetBorderRightStyle()
        {
            return ((borderStyles & 240) >> 4);
        }

        private int GetBorderTopColor()
        {
            return (borderPattern & 127);
        }

        private int GetBorderTopStyle()
        {
            return ((borderStyles & 3840) >> 8);
        }

        /// <summary>
        /// Returns the separately kept backColor field, not the bits in patternColors.
        /// </summary>
        private int GetFillPatternBackColor()
        {
            return backColor;
        }
        private int GetFillPatternForeColor()
        {
            return (patternColors & 127);
        }

        private int GetFillPatternPattern()
        {
            // 4227858432 masks bits 26–31, and the long is cast back to int before the shift.
            // Pattern 1, stored as 67108864, reads back as 1.
            return unchecked((int)(borderPattern & 4227858432L)) >> 26;
        }

        /// <summary>
        /// -16257 clears bits 7–13. The color setters leave options untouched; only the style
        /// setters recompute the 8192 border flag.
        /// </summary>
        private void SetBorderBottomColor(int Value)
        {
            borderPattern &= -16257;
            borderPattern += Value << 7;
        }

        private void SetBorderBottomStyle(int Value)
        {
            borderStyles &= -61441;
            borderStyles += (Value & 65535) << 12;
            // Options bit 13 (8192) stays set while the whole borderStyles word or the diagonal
            // style bits 21–24 of borderPattern are nonzero. Clearing one side keeps the flag if
            // another side still has a style.
            if ((borderStyles != 0) | ((borderPattern & 31457280) != 0))
            {
                options |= 8192;
            }
            else
            {
                options &= -8193;
            }
        }

        private void SetBorderDiagColor(int Value)
        {
            // -2080769 clears bits 14–20, and Value is added without a mask.
            borderPattern &= -2080769;
            borderPattern += Value << 14;
        }

        private void SetBorderDiagLines(int Value)
        {
            // -49153 clears bits 14–15.
            borderColors &= -49153;
            borderColors += Value << 14;
        }

        private void SetBorderDiagStyle(int Value)
        {
            // -31457281 clears the diagonal style bits 21–24 before the flag check shared with the
            // other style setters.
            borderPattern &= -31457281;
            borderPattern += Value << 21;
            if ((borderStyles != 0) | ((borderPattern & 31457280) != 0))
            {
                options |= 8192;
            }
            else
            {
                options &= -8193;
            }
        }

        private void SetBorderLeftColor(int Value)
        {
            borderColors &= -128;
            borderColors += Value;
        }

        private void SetBorderLeftStyle(int Value)
        {
            // -16 clears bits 0–3 for the left style.
            borderStyles &= -16;
            borderStyles += Value & 65535;
            if ((borderStyles != 0) | ((borderPattern & 31457280) != 0))
            {
                options |= 8192;
            }
            else
            {
                options &= -8193;
            }
        }

        private void SetBorderRightColor(int Value)
        {
            // This is the same clear-then-add step on bits 7–13 of borderColors.
            borderColors &= -16257;
            borderColors += (Value & 65535) << 7;
        }

        private void SetBorderRightStyle(int Value)
        {
            // -241 clears bits 4–7 for the right style.
            borderStyles &= -241;
            borderStyles += (Value & 65535) << 4;
            if ((borderStyles != 0) | ((borderPattern & 31457280) != 0))
            {
                options |= 8192;
            }
            else
            {
                options &= -8193;
            }
        }

        private void SetBorderTopColor(int Value)
        {
            borderPattern &= -128;
            borderPattern += Value;
        }

        private void SetBorderTopStyle(int Value)
        {
            // -3841 clears bits 8–11 for the top style.
            borderStyles &= -3841;
            borderStyles += (Value & 65535) << 8;
            if ((borderStyles != 0) | ((borderPattern & 31457280) != 0))
            {
                options |= 8192;
            }
            else
            {
                options &= -8193;
            }
        }

        /// <summary>
        /// Writes the back color twice: raw into backColor and into bits 7–13 of patternColors.
        /// Options bit 14 (16384) is set unless the color bits equal 8256, which is fore 64 and
        /// back 64. With fore 64 and back 9, 64 + (9 &lt;&lt; 7) = 1216, so the flag is set.
        /// </summary>
        private void SetFillPatternBackColor(int Value)
        {
            backColor = Value;
            patternColors &= -16257;
            patternColors += (Value & 65535) << 7;
            if ((patternColors & 16383) != 8256)
            {
                options |= 16384;
            }
            else
            {
                options &= -16385;
            }
        }

        /// <summary>
        /// Any fore color other than 64 also forces fill pattern 1 and back color 9, overwriting an
        /// earlier back color. A custom back color must therefore be set after the fore color.
        /// </summary>
        private void SetFillPatternForeColor(int Value)
        {
            patternColors &= -128;
            patternColors += Value & 65535;
            if ((patternColors & 16383) != 8256)
            {
                options |= 16384;
            }
            else
            {
                options &= -16385;
            }
            if (Value != 64)
            {
                SetFillPatternPattern(1);
                SetFillPatternBackColor(9);
            }
        }

        /// <summary>
        /// 67108863 keeps bits 0–25 and the shifted value fills bits 26–31; pattern 1 adds
        /// 67108864. Here options bit 14 follows only the pattern: nonzero sets it, and 0 clears it
        /// even when the colors differ from 8256.
        /// </summary>
        private void SetFillPatternPattern(int Value)
        {
            borderPattern &= 67108863;
            borderPattern += unchecked((int)(Value << 26 & 4227858432L));
            if ((Value != 0))
            {
                options |= 16384;
            }
            else
            {
                options &= -16385;
            }
        }

        /// <summary>
        /// Returns "" when formatIndex is -1 or the stored array is empty; otherwise it decodes the
        /// entry after its marker byte.
        /// </summary>
        private string GetWideNumberFormat()
        {
            byte[] A;
            string B = "";
            if (formatIndex < 0)
            {
                B = "";
            }
            else
            {
                A = ((XlsFormatCollection)Xptbq()).xM4bQ.get(formatIndex);
                if (A.Length > 0)
                {
                    // The first byte marks the encoding: 0 for single-byte strings, else UTF-16.
                    // Both branches skip the marker byte.
                    if (A[0] == 0)
                    {
                        byte[] C = new byte[A.Length - 1];
                        Array.Copy(A, 1, C, 0, C.Length);
                        B = zyuZ.MBStringToString(C);
                    }
                    else
                    {
                        try
                        {
                            // The UTF-16 branch decodes the array after the marker byte.
                            B = Encoding.Unicode.GetString(A, 1, A.Length - 1);
                        }
                        catch (UnsupportedEncodingException)
                        {
                        }
                    }
                }
                else
                {
                    B = "";
                }
            }
            return B;
        }

        /// <summary>
        /// The caches are static, shared by every XlsFormat and guarded by locking the map itself.
        /// Entries are keyed by format text and are never removed here.
        /// </summary>
        private static readonly JavaMap<string, byte[]> wideFormatCache = new JavaMap<string, byte[]>();

        private static readonly JavaMap<string, byte[]> formatCache = new JavaMap<string, byte[]>();

        /// <summary>
        /// Encodes a format as marker byte 1 followed by the output of writeWideString. The cached
        /// array itself is returned and ends up stored in xM4bQ lists, so callers must not modify
        /// it.
        /// </summary>
        public static byte[] s_getFormat(string Value)
        {
            lock (wideFormatCache)
            {
                byte[] value;
                if (!wideFormatCache.TryGetValue(Value, out value))
                {
                    ByteArrayOutputStream A = new ByteArrayOutputStream();
                    A.write(1);
                    zyuZ.writeWideString(A, Value);

                    value = A.toByteArray();

                    wideFormatCache.put(Value, value);
                }
                return value;
            }
        }

        /// <summary>
        /// Builds the same encoding as s_getFormat but in its own cache, so the two methods return
        /// separate arrays for equal text. Matching in the collection uses CompareByteArray on
        /// contents.
        /// </summary>
        public static byte[] s_getFormat2(string Value)
        {
            lock (formatCache)
            {
                byte[] value;
                if (!formatCache.TryGetValue(Value, out value))
                {
                    ByteArrayOutputStream A = new ByteArrayOutputStream();
                    A.write(1);
                    zyuZ.writeWideString(A, Value);

                    value = A.toByteArray();

                    formatCache.put(Value, value);
                }
                return value;
            }
        }

        /// <summary>
        /// Null or empty text clears the number format. The scan has no break, so when xM4bQ holds
        /// the same bytes more than once, the last index wins; SetNumberFormat stops at the first.
        /// A miss appends the bytes, which then get index size - 1.
        /// </summary>
        private void SetWideNumberFormat(string Value)
        {
            if ((Value == null) || (Value.Length == 0))
            {
                formatIndex = -1;
            }
            else
            {
                byte[] A = s_getFormat(Value);

                XlsFormatCollection B = (XlsFormatCollection)Xptbq();
                formatIndex = -1;
                for (int i = 0; i < B.xM4bQ.size(); i++)
                {
                    if (zyuZ.CompareByteArray(B.xM4bQ.get(i), A))
                    {
                        formatIndex = i;
                    }
                }
                if (formatIndex < 0)
                {
                    B.xM4bQ.add(A);
                    formatIndex = B.xM4bQ.size() - 1;
                }
            }
        }

        protected void SetName(string Value)
        {
            name = Value;
        }

        /// <summary>
        /// Decodes like GetWideNumberFormat but first copies the bytes after the marker into a new
        /// array. An empty decoded string falls through to the final "".
        /// </summary>
        protected string GetNumberFormat()
        {
            string value1, value2, value;
            if (formatIndex < 0)
            {
                return "";
            }
            else
            {
                byte[] A = ((XlsFormatCollection)Xptbq()).xM4bQ.get(formatIndex);
                if (A.Length > 0)
                {
                    // Leading 0 marks single-byte text, as written by XlsFormatCollection.Xetbq; any other first
                    // byte is skipped and the rest is decoded as UTF-16.
                    if (A[0] == 0)
                    {
                        byte[] B = new byte[A.Length - 1];
                        Array.Copy(A, 1, B, 0, B.Length);
                        value1 = zyuZ.MBStringToString(B);
                        if (value1.Length > 0)
                            return value1;
                    }
                    else
                    {
                        try
                        {
                            byte[] B = new byte[A.Length - 1];
                            Array.Copy(A, 1, B, 0, B.Length);
                            value2 = Encoding.Unicode.GetString(B, 0, B.Length);
                            if (value2.Length > 0)
                                return value2;
                        }
                        catch (UnsupportedEncodingException)
                        {
                        }
                    }
                }
            }

            value = "";
            return value;
        }

        /// <summary>
        /// Entries seeded by XlsFormatCollection.Xetbq start with marker 0, while s_getFormat2
        /// writes 1. Text equal to a seeded default therefore never matches that entry and is
        /// appended instead. With only the 50 seeded entries present, the first new format gets
        /// index 50.
        /// </summary>
        protected void SetNumberFormat(string Value)
        {
            if (JavaStringMethods.length(Value) == 0)
            {
                formatIndex = -1;
            }
            else
            {
                NumberFormatParser FD = new NumberFormatParser();
                FD.setMask(Value);
                FD = null;

                formatIndex = -1;
                int i;


                XlsFormatCollection formats = (XlsFormatCollection)Xptbq();
                byte[] FormatBytes = s_getFormat2(Value);
                for (i = 0; i < formats.xM4bQ.size(); i++)
                {
                    if (zyuZ.CompareByteArray(formats.xM4bQ.get(i), FormatBytes))
                    {
                        formatIndex = i; break;
                    }
                }

                if (formatIndex < 0)
                {
                    formats.xM4bQ.add(FormatBytes);
                    formatIndex = formats.xM4bQ.size() - 1;
                }
            }
        }

        public bool XCrbq()
        {
            return false;
        }

        /// <summary>
        /// Compares the nine fields that ToXF8 writes. name and backColor are not part of equality,
        /// so formats with different names still compare equal.
        /// </summary>
        public bool Equal(XlsFormat F)
        {
            return ((fontIndex == F.fontIndex) && (formatIndex == F.formatIndex) && (protection == F.protection) && (alignment == F.alignment) && (options == F.options) && (borderStyles == F.borderStyles) && (borderColors == F.borderColors) && (borderPattern == F.borderPattern) && (patternColors == F.patternColors));
        }

        /// <summary>
        /// Copies the record fields in constructor order and rebuilds backColor from bits 7–13 of
        /// patternColors; for example, 8384 yields 65.
        /// </summary>
        public void FromXF8(XfRecord P)
        {
            fontIndex = P.xhecQ;
            formatIndex = P.x3scQ;
            protection = P.xfucQ;
            alignment = P.xgucQ;
            options = P.xhucQ;
            borderStyles = P.xiucQ;
            borderColors = P.xjucQ;
            borderPattern = P.xkucQ;
            patternColors = P.xlucQ;
            backColor = ((patternColors & 16256) >> 7) & 127;
        }

        /// <summary>
        /// A missing number format (-1) is written as index 0. name and backColor are not written,
        /// because the back color travels inside patternColors.
        /// </summary>
        public void ToXF8(XfRecord P)
        {
            P.xhecQ = fontIndex;
            if (formatIndex >= 0)
            {
                P.x3scQ = formatIndex;
            }
            else
            {
                P.x3scQ = 0;
            }

            P.xfucQ = protection;
            P.xgucQ = alignment;
            P.xhucQ = options;
            P.xiucQ = borderStyles;
            P.xjucQ = borderColors;
            P.xkucQ = borderPattern;
            P.xlucQ = patternColors;
        }

        /// <summary>
        /// This is the font collection held by the enclosing XlsFormatCollection, and fontIndex
        /// refers into it.
        /// </summary>
        public XlsFontCollection X8rbq()
        {
            return ((XlsFormatCollection)Xptbq()).xL4bQ;
        }

        public bool Xesbq()
        {
            return GetMerged();
        }

        public void setMerged(bool value)
        {
            SetMerged(value);
        }

        /// <summary>
        /// Returns the raw index, -1 when no number format is set, unlike ToXF8, which writes 0.
        /// </summary>
        public int Xhsbq()
        {
            return formatIndex;
        }

        /// <summary>
        /// Xnsbq and Xgsbq decode the same stored bytes. The two setters differ only in which cache
        /// they use and which duplicate they pick.
        /// </summary>
        public string Xnsbq()
        {
            return GetWideNumberFormat();
        }

        public void setWideNumberFormat(string value)
        {
            SetWideNumberFormat(value);
        }

        public string getName()
        {
            return name;
        }

        public void setName(string value)
        {
            SetName(value);
        }

        public int Xisbq()
        {
            return GetProtection();
        }

        public void setProtection(int value)
        {
            SetProtection(value);
        }

        public int Xbsbq()
        {
            return GetHorizAlignment();
        }

        public void setHorizAlignment(int value)
        {
            SetHorizAlignment(value);
        }

        public int Xlsbq()
        {
            return GetVertAlignment();
        }

        public void setVertAlignment(int value)
        {
            SetVertAlignment(value);
        }

        public int Xdsbq()
        {
            return GetIndent();
        }

        public void setIndent(int value)
        {
            SetIndent(value);
        }

        public int Xksbq()
        {
            return GetRotation();
        }

        public void setRotation(int value)
        {
            SetRotation(value);
        }

        public int X9rbq()
        {
            return GetFormatOptions();
        }

        public void setFormatOptions(int value)
        {
            SetFFormatOptions(value);
        }

        public int X7rbq()
        {
            return fontIndex;
        }

        public void setFontIndex(int value)
        {
            fontIndex = value;
        }

        public int X3rbq()
        {
            return GetFillPatternForeColor();
        }

        /// <summary>
        /// A fore color other than 64 also resets the pattern and the back color, so set the back
        /// color afterwards.
        /// </summary>
        public void setFillPatternForeColor(int value)
        {
            SetFillPatternForeColor(value);
        }

        public int X1rbq()
        {
            return GetFillPatternBackColor();
        }

        public void setFillPatternBackColor(int value)
        {
            SetFillPatternBackColor(value);
        }

        public int X5rbq()
        {
            return GetFillPatternPattern();
        }

        public void setFillPatternPattern(int value)
        {
            SetFillPatternPattern(value);
        }

        public string Xgsbq()
        {
            return GetNumberFormat();
        }

        public void setNumberFormat(string value)
        {
            SetNumberFormat(value);
        }

        public int XWrbq()
        {
            return GetBorderTopColor();
        }

        public void setBorderTopColor(int value)
        {
            SetBorderTopColor(value);
        }

        public int XYrbq()
        {
            return GetBorderTopStyle();
        }

        public void setBorderTopStyle(int value)
        {
            SetBorderTopStyle(value);
        }

        public int XOrbq()
        {
            return GetBorderLeftColor();
        }

        public void setBorderLeftColor(int value)
        {
            SetBorderLeftColor(value);
        }

        public int XQrbq()
        {
            return GetBorderLeftStyle();
        }

        public void setBorderLeftStyle(int value)
        {
            SetBorderLeftStyle(value);
        }

        public int XSrbq()
        {
            return GetBorderRightColor();
        }

        public void setBorderRightColor(int value)
        {
            SetBorderRightColor(value);
        }

        public int XUrbq()
        {
            return GetBorderRightStyle();
        }

        public void setBorderRightStyle(int value)
        {
            SetBorderRightStyle(value);
        }

        public int XErbq()
        {
            return GetBorderBottomColor();
        }

        public void setBorderBottomColor(int value)
        {
            SetBorderBottomColor(value);
        }

        public int XGrbq()
        {
            return GetBorderBottomStyle();
        }

        public void setBorderBottomStyle(int value)
        {
            SetBorderBottomStyle(value);
        }

        public int XIrbq()
        {
            return GetBorderDiagColor();
        }

        public void setBorderDiagColor(int value)
        {
            SetBorderDiagColor(value);
        }

        public int XMrbq()
        {
            return GetBorderDiagStyle();
        }

        public void setBorderDiagStyle(int value)
        {
            SetBorderDiagStyle(value);
        }

        public int XKrbq()
        {
            return GetBorderDiagLines();
        }

        /// <summary>
        /// The diagonal line flags take two bits, 14–15 of borderColors.
        /// </summary>
        public void setBorderDiagLines(int value)
        {
            SetBorderDiagLines(value);
        }

    }
