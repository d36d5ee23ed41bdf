/*
 * Keeps an ordered list of text lines and answers selection questions over them: painting a
 * selected range, mapping a point to a (line, character) pair, pulling out the selected text, and
 * exporting each line's layout as JSON. A range is given as start line and character plus end line
 * and character. A negative line index means from the first line or to the last line, and a
 * backward range is swapped so the work always runs from the lower line to the higher. The
 * IntPoint pairs from findTextLineIndex and findEndTextLineIndex are the (line, character) values
 * that paintTextLines and getSelectedText take. Hit tests run from the last line to the first, so
 * where lines overlap, the one added later wins.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;
using TextLine = OZTextLine;
using Device = OZCanvasDC;
using Point = oz.@internal.OZPoint;
using Rect = oz.@internal.OZRect;
using JsonText = oz.viewer.util.OZCJson;
using ColorUtils = SvgSurface;

    class TextLines : TextLineListener
    {
        /// <summary>
        /// A line's position in this list is the line number used in every IntPoint and range
        /// argument.
        /// </summary>
        OZList<TextLine> m_lines = new OZList<TextLine>();

        public TextLines()
        {
        }

        public void dispose() {
            clearAll();
        }

        public void addTextLine(TextLine pLine) {
            this.m_lines.Add(pLine);
        }

        public void clearAll() {
            this.m_lines.RemoveAll();
        }

        /// <summary>
        /// A range outside the list paints nothing; an end character of -1 means paint to the end
        /// of that line.
        /// </summary>
        public void paintTextLines(Device pDC, int nStart_Line, int nStart_Char,int nEnd_Line, int nEnd_Char) {
            int count = this.m_lines.GetCount();
            if (count < 1) return;
            // A negative start line means start at character 0 of the first line.
            if (nStart_Line < 0) {
                nStart_Line = 0;
                nStart_Char = 0;
            } else if (nStart_Line >= count) return;
            // A negative end line extends the range to the end of the last line.
            if (nEnd_Line < 0) {
                nEnd_Line = count - 1;
                nEnd_Char = -1;
            } else if (nEnd_Line >= count) return;

            int nStart, nEnd,nStart_char,nEnd_char;
            TextLine pLine;
            if (nStart_Line < nEnd_Line) {
                nStart = nStart_Line;
                nStart_char = nStart_Char;
                nEnd = nEnd_Line;
                nEnd_char = nEnd_Char;
            } else if (nStart_Line > nEnd_Line) {
                nStart = nEnd_Line;
                nStart_char = nEnd_Char;
                nEnd = nStart_Line;
                nEnd_char = nStart_Char;
            } else {
                // On a single line the two characters are ordered with min and max, so a backward
                // drag inside one line paints the same span.
                pLine = this.m_lines.GetAt(nStart_Line);
                if (nEnd_Char < 0) {
                    pLine.paint(pDC, nStart_Char, -1);
                } else {
                    pLine.paint(pDC, Math.Min(nStart_Char, nEnd_Char),Math.Max(nStart_Char, nEnd_Char));
                }
                return;
            }
            
            // The first line is painted from its start character to its end, middle lines are
            // painted whole, and the last line is painted from 0 to the end character.
            pLine = this.m_lines.GetAt(nStart);
            pLine.paint(pDC, nStart_char,-1);
            for (int i = nStart + 1; i < nEnd; i++) {
                TextLine pNextLine=this.m_lines.GetAt(i);
                pNextLine.paint(pDC,0, -1);
            }
            pLine = this.m_lines.GetAt(nEnd);
            pLine.paint(pDC, 0, nEnd_char);

        }

        /// <summary>
        /// Returns (-1, -1) when no line contains the point.
        /// </summary>
        public IntPoint findTextLineIndex(Point pt) {
            int count = this.m_lines.GetCount();
            for (int i = count - 1; i >= 0; i--) {
                TextLine pLine = this.m_lines.GetAt(i);
                int pos = pLine.checkPoint(pt);
                if (pos >= 0) {
                    return new IntPoint(i, pos);
                }
            }
            return new IntPoint(-1, -1);
        }

        /// <summary>
        /// Finds where a selection that is anchored at line pivot, character pivotChar, should end.
        /// A direct hit on any line wins first. Otherwise _direction true checks the lines after
        /// the pivot with checkRect, and false checks the lines before it. The last fallback is the
        /// pivot line itself.
        /// </summary>
        public IntPoint findEndTextLineIndex(Rect checkRect, Point pt,int pivot,int pivotChar,bool _direction) {
            int count = this.m_lines.GetCount();
            TextLine pLine;
            int pos;

            for (int i = count - 1; i >= 0; i--) {
                pLine = this.m_lines.GetAt(i);
                pos = pLine.checkPoint(pt);
                if (pos >= 0) {
                    return new IntPoint(i, pos);
                }
            }

            int startLine = pivot;

            if (_direction) {
                for (int i = count-1; i > startLine; i--) {
                    pLine = this.m_lines.GetAt(i);
                    pos = pLine.checkRect(checkRect, _direction);
                    if (pos >= 0) {
                        return new IntPoint(i, pos);
                    }
                }

                // Forward fallback: a hit before pivotChar is ignored and (pivot, -1) is returned,
                // and -1 as an end character means the end of the line.
                if (pivot >= 0 &&pivot<count) {
                    pLine = this.m_lines.GetAt(pivot);
                    pos = pLine.checkPoint(pt);
                    if (pos >= 0&&pos>=pivotChar) {
                        return new IntPoint(pivot, pos);
                    }
                    return new IntPoint(pivot, -1);
                }
            } else {
                // Clamping keeps the backward loop inside the list when the pivot lies past the
                // last line.
                if (startLine >= count)
                    startLine = count - 1;
                for (int i = 0; i < startLine; i++) {
                    pLine = this.m_lines.GetAt(i);
                    pos = pLine.checkRect(checkRect, _direction);
                    if (pos >= 0) {
                        return new IntPoint(i, pos);
                    }
                }

                // Backward fallback: only a hit at or before pivotChar counts; otherwise the
                // selection ends at character 0 of the pivot line.
                if (pivot >= 0 && pivot < count) {
                    pLine = this.m_lines.GetAt(pivot);
                    pos = pLine.checkPoint(pt);
                    if (pos >= 0 && pos <= pivotChar) {
                        return new IntPoint(pivot, pos);
                    }
                    return new IntPoint(pivot, 0);
                }
            }


            return new IntPoint(-1, -1);
        }

        public double getTextLineRad(int i) {
            TextLine pLine = this.m_lines.GetAt(i);
            return pLine.getRad();
        }

        /// <summary>
        /// Mirrors paintTextLines but returns text. Its range rules, including the clamping and the
        /// swap, are the same.
        /// </summary>
        public string getSelectedText(int nStart_Line, int nStart_Char, int nEnd_Line, int nEnd_Char) {
            StringBuilder sbRet = new StringBuilder();
            int count = this.m_lines.GetCount();
            if (count < 1) return "";
            if (nStart_Line < 0) {
                nStart_Line = 0;
                nStart_Char = 0;
            } else if (nStart_Line >= count) return "";
            if (nEnd_Line < 0) {
                nEnd_Line = count - 1;
                nEnd_Char = -1;
            } else if (nEnd_Line >= count) return "";

            int nStart, nEnd, nStart_char, nEnd_char;
            TextLine pLine;
            string pText;
            if (nStart_Line < nEnd_Line) {
                nStart = nStart_Line;
                nStart_char = nStart_Char;
                nEnd = nEnd_Line;
                nEnd_char = nEnd_Char;
            } else if (nStart_Line > nEnd_Line) {
                nStart = nEnd_Line;
                nStart_char = nEnd_Char;
                nEnd = nStart_Line;
                nEnd_char = nStart_Char;
            } else {
                pLine = this.m_lines.GetAt(nStart_Line);
                pText = pLine.GetText();
                if (nEnd_Char < 0) {
                    sbRet.Append(pText.Substring(nStart_Char));
                } else {
                    // The end character is inclusive: characters 2 and 5 give Substring(2, 4),
                    // which covers characters 2 to 5.
                    sbRet.Append(pText.Substring(Math.Min(nStart_Char, nEnd_Char), Math.Max(nStart_Char, nEnd_Char) + 1 - Math.Min(nStart_Char, nEnd_Char)));
                }
                return sbRet.ToString();
            }

            pLine = this.m_lines.GetAt(nStart);
            pText = pLine.GetText();

            // The angle and center of the line just added decide how the next line is joined.
            double rad = pLine.getRad();
            Point pt = pLine.GetCenter();

            sbRet.Append(pText.Substring(nStart_char));
            for (int i = nStart + 1; i <= nEnd; i++) {
                TextLine pNextLine = this.m_lines.GetAt(i);
                pText = pNextLine.GetText();
                // Lines with the same angle, or both vertical at ±90, are joined with a space when
                // CheckSameLine says they share a row, and with CRLF when they don't. A change of
                // angle always starts a new line and becomes the angle to compare against.
                if (rad == pNextLine.getRad() ||
                    (Math.Abs(rad) == 90 && Math.Abs(rad) == Math.Abs(pNextLine.getRad()))
                ) {
                    if (pNextLine.CheckSameLine(pt)) {
                        sbRet.Append(" ");
                    } else {
                        sbRet.Append("\r\n");
                    }
                } else {
                    rad = pNextLine.getRad();
                    sbRet.Append("\r\n");
                }
                pt = pNextLine.GetCenter();
                if (i < nEnd) {
                    sbRet.Append(pText);
                } else {
                    // The last line is cut after its end character, inclusive, or kept whole when
                    // the end character is negative.
                    sbRet.Append(pText.Substring(0, (nEnd_char < 0)?pText.Length:(nEnd_char+1)));
                }
            }
            return sbRet.ToString();
        }

        public string getDbClkSelectedText(int nStartLine) {
            int count = this.m_lines.GetCount();
            // An index past the last line gives an empty string; otherwise the whole text of that
            // line is returned.
            if (count <= nStartLine) {
                return "";
            }
            TextLine pLine = this.m_lines.GetAt(nStartLine);
            return pLine.GetText();
        }

        /// <summary>
        /// Builds a JSON array with one object per line. "top" is the line's y minus the ascent, so it is
        /// the top of the glyph box rather than the baseline. "width" is the last character
        /// position plus 1; for example, a last position of 99 gives a width of 100.
        /// </summary>
        public string toJsonString() {
            int cnt = this.m_lines.GetCount();
            if (cnt == 0) {
                return "[]";
            }
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < cnt;i++ ) {
                TextLine pLine = this.m_lines.GetAt(i);
                // A comma goes before each object except the first; the opening bracket is added
                // only at the end, so this length test sees only object text.
                if (sb.Length > 0) {
                    sb.Append(",");
                }
                sb.Append("{\"text\":");
                // ConvertString wraps the text in quotes and escapes quotes, backslashes and
                // control characters.
                sb.Append(JsonText.ConvertString(pLine.text));

                sb.Append(",\"left\":");
                sb.Append(((float)pLine.x));

                sb.Append(",\"top\":");
                sb.Append(((float)pLine.y - pLine.ascent));

                sb.Append(",\"width\":");
                sb.Append(((float)pLine.charPositions[pLine.text.Length-1]+1));

                sb.Append(",\"height\":");
                sb.Append(((float)pLine.textSize));

                sb.Append(",\"font_name\":");
                sb.Append(JsonText.ConvertString(pLine.ozFont.getName()));

                sb.Append(",\"font_bold\":");
                sb.Append(pLine.ozFont.XmDq() == true ? "true" : "false");

                sb.Append(",\"font_italic\":");
                sb.Append(pLine.ozFont.XnDq() == true ? "true" : "false");

                sb.Append(",\"font_underline\":");
                // A single XkDq value sets both flags: 1 makes font_underline true, 2 or more
                // makes font_strikeout true, so both are never true at once.
                sb.Append((pLine.ozFont.XkDq() == 1) == true ? "true" : "false");

                sb.Append(",\"font_strikeout\":");
                sb.Append((pLine.ozFont.XkDq() >= 2) == true ? "true" : "false");
                
                sb.Append(",\"font_size\":");
                // The cast to int truncates the size, so 10.5 is written as 10.
                sb.Append((int)pLine.ozFont.getSize());

                sb.Append(",\"font_color\":");
                sb.Append("\"");
                // The color is written inside quotes as a JSON string; convertColor's output is
                // not passed through ConvertString.
                sb.Append(ColorUtils.convertColor(pLine.color));
                sb.Append("\"");

                sb.Append("}");

            }

            sb.Append("]");

            // The opening bracket is added here so that the comma check above only ever counted
            // written objects.
            return "[" + sb.ToString();
        }
    }
