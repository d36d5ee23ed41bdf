/*
 * Lays out, wraps, measures and draws the text lines of a label on a device context. refreshLines
 * splits the caption at newlines into an OZLabelLine list. It expands tabs through tabConvert and
 * breaks long lines through process_line_s and applyLineBreakRules. paintLabel sizes that list
 * with getTotalWidth, getTotalHeight and getClipLineNum, places each line by rotation, stretch
 * mode, alignment and indent, and draws it through paintEffect. The Exponent methods do the same
 * for one exponent caption string, and the autoSizeOffSet methods turn the measured totals into a
 * label size. Two static character sets set through SetNo and SetNoLineEnd steer line breaking.
 */
using System;
using System.Text;
using UniString = JavaStringMethods;
using DeviceContext = OZCDC;
using LabelModel = ILabel;
using DoubleSize = OZSize;
using SplitUtil = StringUtil;

namespace oz.client.util {
    /// <summary>
    /// Every member is static, so the two line-break character sets held here are shared by all
    /// labels wrapped in the process.
    /// </summary>
    class LabelDraw {
        private const float ROOT2 = 1.41421f;

        public const int DEFAULT_LINE_GAP_ADVANCE = 10;
        public const int DEFAULT_HORIZONTAL_MARGIN = 0;

        /// <summary>
        /// Replaces the set of characters that may not open a wrapped line. applyLineBreakRules
        /// only tests membership with IndexOf, so the order of the characters in the string does
        /// not matter.
        /// </summary>
        public static void SetNo(string no) {
            LabelDraw.NO_ = no;
        }

        public static string GetNo() {
            return NO_;
        }

        /// <summary>
        /// Replaces the set of characters that may not close a wrapped line. When the previous line
        /// ends with one of them, applyLineBreakRules moves characters from its end onto the next
        /// line.
        /// </summary>
        public static void SetNoLineEnd(string noLineEnd) {
            LabelDraw.NO_LineEnd = noLineEnd;
        }

        public static string GetNoLineEnd() {
            return NO_LineEnd;
        }

        /// <summary>
        /// Both sets are static and are read on every wrap. A value set while laying out one label
        /// stays in force for all later wrapping until a setter changes it.
        /// </summary>
        private static string NO_ = "";
        private static string NO_LineEnd = "";

        /// <summary>
        /// These are the whitespace characters that process_line_s treats as break positions. A
        /// line may be cut just after any of them. With word-wrap type bit 2, one of these
        /// characters never triggers an overflow cut itself.
        /// </summary>
        private const string Label_Delim = " \t\n\r\f"; // 줄바꿈 기준 문자

        /// <summary>
        /// tabConvert measures this single space to size the padding it inserts for each tab.
        /// </summary>
        private const string SPACE_CHAR = " ";

        /// <summary>
        /// Draws a prepared caption list inside the label box at (x, y) after removing the margins.
        /// A nonzero getInclined() selects the slanted layout; otherwise getStretch() picks one of
        /// three layouts. Modes 1 and 6 stack lines vertically, mode 2 lays lines out as columns
        /// sized by their widest character, and modes 3 to 5 lay lines out as columns one line
        /// advance wide. For each line the method trims wrap edges when enabled, measures once into
        /// t_size, offsets by alignment and indent, then calls paintEffect. With bClipLine only the
        /// lines counted by getClipLineNum are drawn.
        /// </summary>
        public static void paintLabel(DeviceContext pDC, double x, double y, LabelModel label,
            OZList<OZLabelLine> captions, bool bClipLine,
            double margin_l, double margin_t,
            double margin_r, double margin_b) {
            OZLabelLine caption;

            double pX = 0.0;    // 출력 X
            double pY = 0.0;    // 출력 Y

            // In stretch modes 1 and 6 this is the vertical step added to or taken from pY for
            // each line. In modes 2 to 5 it is the horizontal step between columns.
            double pOffX = 0.0; // 다음 출력 X Offset

            int length = captions.GetCount();
            // An empty list draws nothing. Returning here also keeps the length - 1 factors used
            // below from turning negative.
            if (length < 1) return;

            // The line advance is the size of one line across its reading direction: the height of
            // a line in modes 1 and 6, and the width of a column in modes 3 to 5. The ascent is
            // added once to each top position, so the y handed to the drawing calls sits one
            // ascent below the top of the slot.
            double X_Advance = pDC.GetLineAdvance();
            double Y_Advance = pDC.GetAscent();

            // These give the inner box after margins. For example, a width of 100 with left and
            // right margins of 5 gives x1 = x + 5 and pW = 90.
            double x1 = x + margin_l;
            double y1 = y + margin_t;
            double pW = label.getWidth() - margin_l - margin_r;		// Margin 적용 폭
            double pH = label.getHeight() - margin_t - margin_b;		// Margin 적용 높이

            // Line간 스페이싱
            double spacing = label.getSpacing();
            // This is the character spacing actually passed to paintEffect. It starts at the label
            // spacing, and the distribute branches overwrite it with a wider per-gap value when
            // the text can be spread.
            double _spacingTmp = spacing;
            // 콤마(,) 분리 여부
            bool printAndSymbol = label.isAndSymbol();
            // 세로 정렬
            int vertAlign = label.getVertAlign();
            // 가로 정렬
            int horzAlign = label.getHorzAlign();
            // Effect
            int effect = label.getEffect();
            // length_ holds the character count of the current line after trimming. t_size holds
            // its measured width, with -1 meaning not measured yet.
            int length_ = 0;
            string String;
            double t_size = -1;
            // Clipping replaces the line count with the number of lines that fit the inner box.
            // getClipLineNum returns between 1 and the list size, so at least one line is still
            // drawn.
            if (bClipLine) {
                length = getClipLineNum(pDC, label, captions, margin_l, margin_t, margin_r, margin_b);
            }

            // This is the extra gap placed between consecutive lines on top of the line advance.
            double wrapSpaceTmp = label.getWrapSpace();
            // 	H Stretch
            bool H_Stretch = label.getH_Stretch();
            // 	V Stretch
            bool V_Stretch = label.getV_Stretch();

            // Every isPreWordWraped test below applies a positive indent to a line that does not
            // follow a wrap, and a negative indent to a line that does. Each layout clamps the
            // indent's magnitude before use. The wrap state starts from the label and is then
            // replaced after each line by that caption's wordwrap flag.
            double textIndent = label.getTextIndent();
            // 이전라인의 WW중 여부 
            bool isPreWordWraped = label.isPreWordWraped();
            // This is the anchor hint handed to paintEffect as nAdjust. The branches set 1 where
            // text starts at the left or top anchor, 0 where it is centred, and -1 where it is
            // anchored at the far end.
            int X_Opt = 1;

            double W, H, LineW, LineH;

            int nRotation = label.getInclined();  // 캡션 반시계방향 회전 각도
            int wordWrapType = label.getWordWrapType();
            // The stretch mode picks the unrotated layout below. A value outside 1 to 6 leaves the
            // unrotated branch without drawing anything.
            int nStretch = label.getStretch();

            // 영문인 경우 Word Wrap 방식에 opt 추가.
            bool opt = false;
            // Bit 2 of the word-wrap type turns on trimming of the whitespace at the edges where a
            // line was wrapped.
            if ((wordWrapType & 2) != 0) {
                opt = true;
            }

            // Without rotation, justified alignment (value 4) on the axis the text runs along also
            // turns trimming on. That axis is the horizontal alignment for modes 1 and 6 and the
            // vertical alignment for modes 2 to 5.
            if (nRotation == 0) {
                switch (nStretch) {
                    case 1:
                    case 6:
                        if (horzAlign == 4) opt = true;
                        break;
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                        if (vertAlign == 4) opt = true;
                        break;
                }
            }

            // This is the slanted layout. sina keeps its sign here, so gap, the horizontal
            // distance between neighbouring lines, is negative for negative angles. For 30 degrees
            // with a line advance of 12 and a wrap space of 3, gap = 15 / 0.5 = 30.
            if (nRotation != 0) {
                double sina = System.Math.Sin(nRotation * Math.PI / 180.0);
                double cosa = System.Math.Cos(nRotation * Math.PI / 180.0);
                double abSina = System.Math.Abs(sina);
                double gap = (wrapSpaceTmp + X_Advance) / sina;

                // This is the length available along the slanted baseline: the inner height less
                // the line advance's vertical share, divided by abs(sin). With pH 100, advance 12
                // and 90 degrees it is 100. An indent of 150 is then clamped to 100, and -150 to
                // -100.
                double TextHeight = (pH - pDC.GetLineAdvance() * cosa) / abSina;
                textIndent = textIndent > 0 ? Math.Min(TextHeight, textIndent) : -Math.Min(TextHeight, -textIndent);

                double W3;
                // W3 is the vertical extent of the slanted block over the drawn lines. At 45
                // degrees or less the horizontal alignment sets X_Opt; above 45 degrees the
                // vertical alignment sets it, per the checks on sina_le_45.
                W3 = getTotalHeight(pDC, label, captions, margin_t, margin_b, length);
                bool sina_le_45 = Math.Abs(nRotation) <= 45;

                // This places the top of the block. Alignment 0 centres W3 in pH, 1 uses the top,
                // and 2 uses the bottom. Alignments 3 and 4 pick the bottom for positive angles
                // and the top for negative ones.
                switch (vertAlign) {
                    case 0:
                        if (!sina_le_45) X_Opt = 0;
                        pY = y1 + ((pH - W3)) / 2.0;
                        break;
                    case 1:
                        if (!sina_le_45) {
                            if (nRotation > 0)
                                X_Opt = -1;
                            else
                                X_Opt = 1;
                        }
                        pY = y1;
                        break;
                    case 2:
                        if (!sina_le_45) {
                            if (nRotation > 0)
                                X_Opt = 1;
                            else
                                X_Opt = -1;
                        }
                        pY = y1 + (pH - W3);
                        break;
                    case 3:
                    case 4:
                        if (!sina_le_45) X_Opt = 1;
                        if (nRotation > 0) {
                            pY = y1 + (pH - W3);
                        } else {
                            pY = y1;
                        }
                        break;
                }

                pY += Y_Advance;

                // Justified horizontal alignment is mapped to left for positive angles and to
                // right for negative ones. The switches below handle only the values 0, 1 and 2.
                switch (horzAlign) {
                    case 3:
                    case 4:
                        if (nRotation > 0)
                            horzAlign = 1;
                        else
                            horzAlign = 2;
                        break;
                    default:
                        break;
                }

                // all average
                double aa = 0;
                // aa is set only for centre and right alignment. It is the baseline length
                // matching W3, computed as (W3 - advance * cos) / abs(sin); with W3 60, advance 12
                // and 90 degrees, aa is 60.
                switch (horzAlign) {
                    case 1:
                        if (sina_le_45) X_Opt = 1;
                        pX = x1;
                        break;
                    case 0:
                        if (sina_le_45) X_Opt = 0;
                        aa = W3;
                        aa = (aa - X_Advance * cosa) / abSina;
                        // For centre alignment, the start is taken from the middle of the inner
                        // width widened by getTotalWidth. It then steps back by the horizontal
                        // span of a full-length line plus the horizontal room taken by the other
                        // lines' gaps.
                        pX = x1 + ((pW + getTotalWidth(pDC, label, captions, margin_t, margin_b, length)) / 2) - ((aa * cosa) + (X_Advance * abSina) + ((length - 1) * (X_Advance + label.getWrapSpace()) / abSina));
                        break;
                    case 2:
                        if (sina_le_45) X_Opt = -1;
                        aa = W3;
                        aa = (aa - X_Advance * cosa) / abSina;
                        // For right alignment, the same span is placed so that it ends at the
                        // right inner edge x1 + pW.
                        pX = x1 + (pW - ((aa * cosa) + (X_Advance * abSina) + ((length - 1) * (X_Advance + label.getWrapSpace()) / abSina)));
                        break;
                }

                // This picks the end the walk starts from. A positive angle without V_Stretch, or
                // a negative angle with it, starts length - 1 gaps to the right and steps left by
                // abs(gap); the other two combinations start at pX and step right. For example,
                // with gap 30 and three lines the starts are pX + 60, then pX + 30, then pX.
                if (nRotation > 0) {
                    if (!V_Stretch) {
                        pX += gap * (length - 1);
                    }
                } else {
                    if (V_Stretch) {
                        pX -= gap * (length - 1);
                    }
                }

                // refreshLines stores lines last-first when V_Stretch is off. Reading from the end
                // here therefore visits them in caption order either way.
                for (int i = 0; i < length; ++i) {
                    if (V_Stretch) {
                        caption = (OZLabelLine)captions.get(i);
                    } else {
                        caption = (OZLabelLine)captions.get(captions.GetCount() - 1 - i);
                    }

                    String = caption.text;
                    double pOffX1 = 0;
                    double pOffY1 = 0;
                    // Bug Fix : 만일 Word WRap을 하면 Left Trim된 문자열로 출력 및 사이즈 계산
                    if (opt) {
                        // This trims the whitespace left at wrap edges: the start of this line
                        // after a wrap, and its end before a wrap. When H_Stretch is off,
                        // refreshLines stored the text reversed, so TrimRight and TrimLeft swap
                        // roles to reach the same logical edges.
                        if (isPreWordWraped) {
                            if (H_Stretch) {
                                String = StringUtil.TrimLeft(String);
                            } else {
                                String = StringUtil.TrimRight(String);
                            }
                        }
                        if (caption.wordwrap) {
                            if (H_Stretch) {
                                String = StringUtil.TrimRight(String);
                            } else {
                                String = StringUtil.TrimLeft(String);
                            }
                        }
                    }
                    // The trimmed line is measured once and the result is cached in
                    // caption.t_size, so later paints reuse the value instead of calling
                    // GetUniExtent again.
                    length_ = UniString.length(String);
                    t_size = (caption.t_size >= 0) ? caption.t_size : pDC.GetUniExtent(String);
                    caption.t_size = t_size;

                    // This is the width along the baseline including inter-character spacing. For
                    // example, t_size 40 with 5 characters and spacing 2 gives 48.
                    double wX = t_size + spacing * (length_ - 1);

                    // 좌표 결정
                    double pExtX = wX;
                    // The indent lengthens the line's footprint. A non-wrapped line with indent 10
                    // grows by 10. A continuation line with indent -10 also grows by 10, because
                    // the negative value is subtracted.
                    if (isPreWordWraped && textIndent < 0)
                        pExtX -= textIndent;
                    else if ((!isPreWordWraped) && textIndent > 0)
                        pExtX += textIndent;

                    // Centre and right alignment slide the line along the slanted baseline by half
                    // or all of the room left, (aa - pExtX). That shift is split into an x part
                    // through cos and a y part through -sin.
                    switch (horzAlign) {
                        case 0:
                            pOffX1 += ((aa - pExtX) / 2) * cosa;
                            pOffY1 -= ((aa - pExtX) / 2) * sina;
                            break;
                        case 2:
                            pOffX1 += ((aa - pExtX)) * cosa;
                            pOffY1 -= ((aa - pExtX)) * sina;
                            break;
                        default:
                            break;
                    }

                    // For positive angles, the line is converted to its vertical extent and pushed
                    // down so it ends at the bottom of the W3 block; the indent then shifts only
                    // x. For negative angles, the indent moves the start along the baseline in
                    // both x and y.
                    if (nRotation > 0) {
                        pExtX = pExtX * abSina + X_Advance * cosa;
                        pOffY1 += W3 - pExtX;
                        if (isPreWordWraped && textIndent < 0)
                            pOffX1 -= textIndent * cosa;
                        else if ((!isPreWordWraped) && textIndent > 0)
                            pOffX1 += textIndent * cosa;
                    } else {
                        if (isPreWordWraped && textIndent < 0) {
                            pOffX1 -= textIndent * cosa;
                            pOffY1 += textIndent * sina;
                        } else if ((!isPreWordWraped) && textIndent > 0) {
                            pOffX1 += textIndent * cosa;
                            pOffY1 -= textIndent * sina;
                        }
                    }

                    // An empty line draws nothing but still uses its slot, because the step below
                    // runs regardless.
                    if (length_ > 0) {
                        paintEffect(pDC, nRotation, pX + pOffX1, pY + pOffY1,
                            label, effect, String, _spacingTmp, 1,
                            printAndSymbol, X_Advance, 0.0, X_Opt, t_size);
                    }

                    if (V_Stretch) {
                        pX += gap;
                    } else {
                        pX -= gap;
                    }

                    // The next line's trimming and indent depend on whether this line wrapped.
                    isPreWordWraped = caption.wordwrap;
                }
            } else {
                // Bit 64 of XKvq() selects fractional placement. When that bit is clear, centred
                // and justified positions are truncated to whole units with (int).
                bool fractionalPos = (pDC.XKvq() & 64) != 0;

                switch (nStretch) {
                    case 1:
                    case 6:
                        // In modes 1 and 6, lines step vertically by the wrap space plus the line
                        // advance, for example 3 + 12 = 15. The indent's magnitude is clamped to
                        // the inner width just below.
                        pOffX = wrapSpaceTmp + X_Advance;

                        // 가로줄채우기는 최소단위로 출력한다.
                        textIndent = textIndent > 0 ? Math.Min(pW, textIndent) : -Math.Min(pW, -textIndent);

                        // This places the top of the block. When centring without fractional
                        // placement, half the descent and half the free height are each truncated:
                        // descent 3, pH 100 and total height 45 give y1 + 1 + 27.
                        switch (vertAlign) {
                            case 0:
                                if (fractionalPos) {
                                    pY = y1 + ((pH - getTotalHeight(pDC, label, captions, margin_t, margin_b, length)) / 2.0);
                                } else {
                                    pY = y1 + (int)(pDC.GetDescent() / 2.0) + (int)((pH - getTotalHeight(pDC, label, captions, margin_t, margin_b, length)) / 2.0);
                                }
                                break;
                            case 1:
                                pY = y1;
                                break;
                            case 2:
                                pY = y1 + (pH - getTotalHeight(pDC, label, captions, margin_t, margin_b, length));
                                break;
                            case 3:
                            case 4:
                                // For vertical justification with two or more lines, the block
                                // starts at the top and the step stretches so the last line ends
                                // at the bottom. For pH 100, three lines, advance 12 and wrap
                                // space 3, the total is 42 and the step is (100 - 42 + 6) / 2 + 12
                                // = 44. If the step would be smaller than normal, the normal step
                                // is kept and the block is centred. A single line is centred too.
                                if (length > 1) {
                                    pY = y1;
                                    pOffX = (pH - getTotalHeight(pDC, label, captions, margin_t, margin_b, length) + (wrapSpaceTmp * (length - 1))) / (length - 1) + X_Advance;
                                    if (pOffX >= (wrapSpaceTmp + X_Advance)) break;
                                    pOffX = (wrapSpaceTmp + X_Advance);
                                }
                                if (fractionalPos) {
                                    pY = y1 + ((pH - getTotalHeight(pDC, label, captions, margin_t, margin_b, length)) / 2.0);
                                } else {
                                    pY = y1 + (int)(pDC.GetDescent() / 2.0) + (int)((pH - getTotalHeight(pDC, label, captions, margin_t, margin_b, length)) / 2.0);
                                }
                                break;
                        }

                        pY = pY + Y_Advance;

                        // Without V_Stretch the walk starts at the lowest slot and moves up by
                        // pOffX for each line. With V_Stretch it starts at the top and moves down.
                        if (!V_Stretch) pY += pOffX * (length - 1);

                        for (int i = 0; i < length; ++i) {
                            if (V_Stretch) {
                                caption = (OZLabelLine)captions.get(i);
                            } else {
                                caption = (OZLabelLine)captions.get(captions.GetCount() - 1 - i);
                            }
                            String = caption.text;

                            // This is the width left for this line after the indent. With pW 90, a
                            // first line with indent 10 and a continuation line with indent -10
                            // both get 80.
                            if (isPreWordWraped && textIndent < 0) {
                                LineW = pW + textIndent;
                            } else if ((!isPreWordWraped) && textIndent > 0) {
                                LineW = pW - textIndent;
                            } else {
                                LineW = pW;
                            }

                            // Bug Fix : 만일 Word WRap을 하면 Left Trim된 문자열로 출력 및 사이즈 계산
                            if (opt) {
                                // The same wrap-edge trimming as in the slanted branch, keyed on
                                // H_Stretch because modes 1 and 6 reverse text when H_Stretch is
                                // off.
                                if (isPreWordWraped) {
                                    if (H_Stretch) {
                                        String = StringUtil.TrimLeft(String);
                                    } else {
                                        String = StringUtil.TrimRight(String);
                                    }
                                }
                                if (caption.wordwrap) {
                                    if (H_Stretch) {
                                        String = StringUtil.TrimRight(String);
                                    } else {
                                        String = StringUtil.TrimLeft(String);
                                    }
                                }
                            }
                            length_ = UniString.length(String);
                            t_size = (caption.t_size >= 0) ? caption.t_size : pDC.GetUniExtent(String);
                            caption.t_size = t_size;
                            // This places the line horizontally within LineW. Alignment 0 centres
                            // it, 1 starts it at x1, 2 ends it at x1 + LineW, 3 spreads its
                            // characters, and 4 justifies it.
                            switch (horzAlign) {
                                case 0:
                                    X_Opt = 0;
                                    W = t_size + spacing * (length_ - 1);
                                    if (fractionalPos) pX = x1 + (LineW - W) / 2.0;
                                    else pX = x1 + (int)((LineW - W) / 2.0);
                                    break;
                                case 1:
                                    X_Opt = 1;
                                    pX = x1 + 0.0;
                                    break;
                                case 4:
                                    // Under justification, wrapped lines start at x1 and are later
                                    // given LineW as justifySize. Unwrapped lines start at x1 when
                                    // H_Stretch is on, and end at x1 + LineW when it is off.
                                    if (H_Stretch || caption.wordwrap) {
                                        X_Opt = 1;
                                        pX = x1 + 0.0;
                                    } else {
                                        X_Opt = -1;
                                        W = t_size + spacing * (length_ - 1);
                                        pX = x1 + LineW - W - 0.0;
                                    }
                                    break;
                                case 2:
                                    X_Opt = -1;
                                    W = t_size + spacing * (length_ - 1);
                                    pX = x1 + LineW - W - 0.0;
                                    break;
                                case 3:
                                    X_Opt = 0;
                                    // To distribute, a line with two or more characters shares the
                                    // free width between its gaps. For example, LineW 80, t_size
                                    // 50 and 4 characters give spacing 10, starting at x1. If that
                                    // is below the label spacing, the label spacing is kept and
                                    // the line is centred.
                                    if (length_ > 1) {
                                        pX = x1 + 0.0;
                                        _spacingTmp = (LineW - t_size - 0.0) / (length_ - 1);
                                        if (_spacingTmp >= spacing) break;
                                        _spacingTmp = spacing;
                                    }
                                    W = t_size + spacing * (length_ - 1);
                                    if (fractionalPos) pX = x1 + (LineW - W) / 2.0;
                                    else pX = x1 + (int)((LineW - W) / 2.0);
                                    break;
                            }

                            // The indent moves the start only when H_Stretch is on. With it off,
                            // the narrower LineW already moves right-anchored text in from the
                            // right edge.
                            if (H_Stretch) {
                                if (isPreWordWraped && textIndent < 0)
                                    pX -= textIndent;
                                else if ((!isPreWordWraped) && textIndent > 0)
                                    pX += textIndent;
                            }

                            // justifySize is LineW only for wrapped lines under alignment 4, and 0
                            // otherwise.
                            if (length_ > 0) {
                                paintEffect(pDC, 0, pX, pY, label, effect, String, _spacingTmp,
                                    nStretch, printAndSymbol, X_Advance, (caption.wordwrap && horzAlign == 4) ? LineW : 0, X_Opt, t_size);
                            }

                            if (V_Stretch) {
                                pY += pOffX;
                            } else {
                                pY -= pOffX;
                            }

                            isPreWordWraped = caption.wordwrap;
                        }
                        break;
                    // In mode 2 each line is a column as wide as its widest character. Columns are
                    // separated by the wrap space plus a fixed 10 units, not by the line advance.
                    case 2: {
                            textIndent = textIndent > 0 ? Math.Min(pH, textIndent) : -Math.Min(pH, -textIndent);

                            // Column widths are kept in list order. For example, widths 20, 24 and
                            // 18 with wrap space 2 give a total of 62 + 2 * 12 = 86.
                            double[] p_Width = new double[length];
                            double p_WidthTotal = 0;

                            for (int i = 0; i < length; i++) {
                                caption = captions.GetAt(i);
                                p_Width[i] = pDC.GetTextMaxCharWidth(caption.text);
                                p_WidthTotal += p_Width[i];
                            }

                            pOffX = wrapSpaceTmp + 10.0;

                            // p_WidthTotal now spans every column and gap, and the switch below
                            // places that span horizontally.
                            p_WidthTotal += (pOffX * (length - 1));

                            // Caption 출력 기준 및 시작 위치 계산
                            switch (horzAlign) {
                                case 0:
                                    X_Opt = 0;
                                    if (fractionalPos) pX = x1 + (pW - p_WidthTotal) / 2.0;
                                    else pX = x1 + (int)((pW - p_WidthTotal) / 2.0);
                                    break;
                                case 1:
                                    X_Opt = 1;
                                    pX = x1;
                                    break;
                                case 2:
                                    X_Opt = -1;
                                    pX = x1 + (pW - p_WidthTotal);
                                    break;
                                case 3:
                                case 4:
                                    X_Opt = 0;
                                    // For justification, the free width is shared between the
                                    // gaps. With pW 120 and a total of 86 over three columns, each
                                    // gap becomes (120 - 86 + 24) / 2 = 29. If that would be
                                    // smaller than the normal gap, the normal gap is kept and the
                                    // block is centred.
                                    if (length > 1) {
                                        pX = x1;
                                        pOffX = (pW - p_WidthTotal + (wrapSpaceTmp + 10.0) * (length - 1)) / (length - 1);
                                        if (pOffX >= wrapSpaceTmp + 10.0) break;
                                        pOffX = wrapSpaceTmp + 10.0;
                                    }
                                    if (fractionalPos) pX = x1 + (pW - p_WidthTotal) / 2.0;
                                    else pX = x1 + (int)((pW - p_WidthTotal) / 2.0);
                                    break;
                            }

                            // 좌측 정렬 이외는 매번 전체 길이를 계산한다.
                            if (!H_Stretch)
                                for (int i = 1; i < length; i++) {
                                    // Without H_Stretch the walk starts at the last column and
                                    // moves left, so pX is first pushed past every column but the
                                    // first. Widths 20, 24 and 18 with gap 12 move it by 36 + 30 =
                                    // 66.
                                    pX += pOffX + p_Width[i];
                                }

                            // Columns are visited so that the p_Width index used for drawing and
                            // stepping matches the caption read: p_Width[i] going forward, and
                            // p_Width[length - 1 - i] going backward.
                            for (int i = 0; i < length; ++i) {
                                if (H_Stretch) {
                                    caption = captions.GetAt(i);
                                } else {
                                    caption = captions.GetAt(captions.GetCount() - 1 - i);
                                }

                                String = caption.text;
                                length_ = UniString.length(String);
                                // Each column restarts at the top baseline.
                                pY = y1 + Y_Advance;

                                // This is the height left for this column after the indent,
                                // computed the way LineW is for horizontal lines.
                                if (isPreWordWraped && textIndent < 0) {
                                    LineH = pH + textIndent;
                                } else if ((!isPreWordWraped) && textIndent > 0) {
                                    LineH = pH - textIndent;
                                } else {
                                    LineH = pH;
                                }

                                // Wrap-edge trimming here is keyed on V_Stretch, because in modes
                                // 2 to 5 refreshLines reverses the text when V_Stretch is off.
                                if (opt) {
                                    if (isPreWordWraped) {
                                        if (V_Stretch) {
                                            String = StringUtil.TrimLeft(String);
                                        } else {
                                            String = StringUtil.TrimRight(String);
                                        }
                                    }
                                    if (caption.wordwrap) {
                                        if (V_Stretch) {
                                            String = StringUtil.TrimRight(String);
                                        } else {
                                            String = StringUtil.TrimLeft(String);
                                        }
                                    }
                                }
                                length_ = UniString.length(String);

                                // Column height is estimated, not measured: 3/4 of the integer
                                // line advance per character, plus spacing, plus a quarter
                                // advance. Integer arithmetic truncates, so advance 16.7 with 5
                                // characters and spacing 1 gives 12 * 5 + 4 + 4 = 68.
                                switch (vertAlign) {
                                    case 0:
                                        // 줄 output 길이
                                        H = ((int)X_Advance * 3 / 4 * length_) + (spacing * (length_ - 1)) + ((int)X_Advance / 4);
                                        if (fractionalPos) pY += (LineH - H) / 2.0;
                                        else pY += (int)((LineH - H) / 2.0);
                                        break;
                                    // Under justification, only an unwrapped column with V_Stretch
                                    // off is pushed to the bottom; all other columns stay at the
                                    // top.
                                    case 4:
                                        if (!V_Stretch && !caption.wordwrap) {
                                            H = ((int)X_Advance * 3 / 4 * length_) + (spacing * (length_ - 1)) + ((int)X_Advance / 4);
                                            pY += LineH - H;
                                        }
                                        break;
                                    case 2:
                                        H = ((int)X_Advance * 3 / 4 * length_) + (spacing * (length_ - 1)) + ((int)X_Advance / 4);
                                        pY += LineH - H;
                                        break;
                                    // This spreads the characters down the column. LineH 100,
                                    // advance 16 and 5 characters give (100 - 60 - 4) / 4 = 9 per
                                    // gap, which is kept only if it is not below the label
                                    // spacing.
                                    case 3:
                                        if (length_ > 1) {
                                            _spacingTmp = (LineH - (int)X_Advance * 3 / 4 * length_ - (int)X_Advance / 4) / (length_ - 1);
                                            if (_spacingTmp >= spacing) break;
                                            _spacingTmp = spacing;
                                        }
                                        H = ((int)X_Advance * 3 / 4 * length_) + (spacing * (length_ - 1)) + ((int)X_Advance / 4);
                                        if (fractionalPos) pY += (LineH - H) / 2.0;
                                        else pY += (int)((LineH - H) / 2.0);
                                        break;
                                }

                                // As in modes 1 and 6, the indent moves the start only when
                                // V_Stretch is on.
                                if (V_Stretch) {
                                    if (isPreWordWraped && textIndent < 0)
                                        pY -= textIndent;
                                    else if ((!isPreWordWraped) && textIndent > 0)
                                        pY += textIndent;
                                }

                                // maxWidth is this column's own width, picked with the same index
                                // rule as the step below.
                                if (length_ > 0) {
                                    paintEffect(pDC, 0, pX, pY, label, effect, String, _spacingTmp,
                                        nStretch, printAndSymbol, H_Stretch ? p_Width[i] : p_Width[length - 1 - i], (caption.wordwrap && vertAlign == 4) ? LineH : 0, X_Opt, t_size);
                                }

                                // Stepping left subtracts the gap and the width of the column just
                                // drawn. With widths 20, 24 and 18 and gap 12, the starts run 66,
                                // 36, 0 from the initial pX.
                                if (H_Stretch) {
                                    pX += pOffX + p_Width[i];
                                } else {
                                    pX -= pOffX + p_Width[length - 1 - i];
                                }

                                isPreWordWraped = caption.wordwrap;
                            }
                        }
                        break;
                    case 3:
                    case 4:
                    // Modes 3 to 5 lay out columns one line advance wide that step across x. Mode
                    // 5 reverses the text, and through dir it also flips the sign of the anchor
                    // hint.
                    case 5: {
                            bool reversed = nStretch == 5;
                            int dir = reversed ? -1 : 1;

                            textIndent = textIndent > 0 ? Math.Min(pH, textIndent) : -Math.Min(pH, -textIndent);
                            pOffX = wrapSpaceTmp + X_Advance;

                            // This places the block horizontally; getTotalWidth gives its width as
                            // advance * n + wrap space * (n - 1). For justification with pW 100,
                            // three columns, advance 12 and wrap space 3, the total is 42 and the
                            // step is (100 - 42 + 6) / 2 + 12 = 44.
                            switch (horzAlign) {
                                case 0:
                                    if (fractionalPos) pX = x1 + (pW - getTotalWidth(pDC, label, captions, margin_t, margin_b, length)) / 2.0;
                                    else pX = x1 + (int)((pW - getTotalWidth(pDC, label, captions, margin_t, margin_b, length)) / 2.0);
                                    break;
                                case 1:
                                    pX = x1;
                                    break;
                                case 2:
                                    pX = x1 + (pW - getTotalWidth(pDC, label, captions, margin_t, margin_b, length));
                                    break;
                                case 3:
                                case 4:
                                    if (length > 1) {
                                        pX = x1;
                                        pOffX = (pW - getTotalWidth(pDC, label, captions, margin_t, margin_b, length) + (wrapSpaceTmp * (length - 1))) / (length - 1) + X_Advance;
                                        if (pOffX >= (wrapSpaceTmp + X_Advance)) break;
                                        pOffX = (wrapSpaceTmp + X_Advance);
                                    }
                                    if (fractionalPos) pX = x1 + (pW - getTotalWidth(pDC, label, captions, margin_t, margin_b, length)) / 2.0;
                                    else pX = x1 + (int)((pW - getTotalWidth(pDC, label, captions, margin_t, margin_b, length)) / 2.0);
                                    break;
                            }

                            // Without H_Stretch the walk starts at the rightmost column and moves
                            // left.
                            if (!H_Stretch) {
                                pX += pOffX * (length - 1);
                            }

                            for (int i = 0; i < length; ++i) {
                                if (H_Stretch) {
                                    caption = captions.GetAt(i);
                                } else {
                                    caption = captions.GetAt(captions.GetCount() - 1 - i);
                                }
                                String = caption.text;

                                pY = y1 + Y_Advance;

                                if (isPreWordWraped && textIndent < 0) {
                                    LineH = pH + textIndent;
                                } else if ((!isPreWordWraped) && textIndent > 0) {
                                    LineH = pH - textIndent;
                                } else {
                                    LineH = pH;
                                }

                                if (opt) {
                                    // Bug Fix : 만일 Word WRap을 하면 Left Trim된 문자열로 출력 및 사이즈 계산
                                    if (isPreWordWraped) {
                                        if (V_Stretch) {
                                            String = StringUtil.TrimLeft(String);
                                        } else {
                                            String = StringUtil.TrimRight(String);
                                        }
                                    }
                                    if (caption.wordwrap) {
                                        if (V_Stretch) {
                                            String = StringUtil.TrimRight(String);
                                        } else {
                                            String = StringUtil.TrimLeft(String);
                                        }
                                    }
                                }

                                length_ = UniString.length(String);
                                // Mode 5 measures the reversed string, the same way getTotalHeight
                                // measures mode 5 lines.
                                string measured = reversed ? StringUtil.MakeReverse(String) : String;
                                t_size = (caption.t_size >= 0) ? caption.t_size : pDC.GetUniExtent(measured);
                                caption.t_size = t_size;

                                // This places the text vertically within LineH. dir makes mode 5
                                // mirror the anchor sign, so top-aligned text in mode 5 gets X_Opt
                                // -1.
                                switch (vertAlign) {
                                    case 0:
                                        X_Opt = 0;
                                        H = t_size + spacing * (length_ - 1);
                                        if (fractionalPos) pY += (LineH - H) / 2.0;
                                        else pY += (int)((LineH - H) / 2.0);
                                        break;
                                    case 1:
                                        X_Opt = dir;
                                        break;
                                    // Under justification, wrapped columns and every column under
                                    // V_Stretch keep the top anchor. An unwrapped column with
                                    // V_Stretch off is placed so it ends at the bottom.
                                    case 4:
                                        if (V_Stretch || caption.wordwrap) {
                                            X_Opt = dir;
                                        } else {
                                            X_Opt = -dir;
                                            H = t_size + spacing * (length_ - 1);
                                            pY += LineH - H;
                                        }
                                        break;
                                    case 2:
                                        X_Opt = -dir;
                                        H = t_size + spacing * (length_ - 1);
                                        pY += LineH - H;
                                        break;
                                    // To distribute, LineH 100, t_size 60 and 5 characters give
                                    // (100 - 60) / 4 = 10 per gap.
                                    case 3:
                                        X_Opt = 0;
                                        if (length_ > 1) {
                                            _spacingTmp = (LineH - t_size) / (length_ - 1);
                                            if (_spacingTmp >= spacing) break;
                                            _spacingTmp = spacing;
                                        }
                                        H = t_size + spacing * (length_ - 1);
                                        if (fractionalPos) pY += (LineH - H) / 2.0;
                                        else pY += (int)((LineH - H) / 2.0);
                                        break;
                                }

                                if (V_Stretch) {
                                    if (isPreWordWraped && textIndent < 0)
                                        pY -= textIndent;
                                    else if ((!isPreWordWraped) && textIndent > 0)
                                        pY += textIndent;
                                }

                                // justifySize is LineH only for wrapped columns under vertical
                                // alignment 4, and 0 otherwise.
                                if (length_ > 0) {
                                    paintEffect(pDC, 0, pX, pY, label, effect, String, _spacingTmp,
                                        nStretch, printAndSymbol, X_Advance, (caption.wordwrap && vertAlign == 4) ? LineH : 0, X_Opt, t_size);
                                }

                                if (H_Stretch) {
                                    pX += pOffX;
                                } else {
                                    pX -= pOffX;
                                }

                                isPreWordWraped = caption.wordwrap;
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Draws a single exponent caption string with the same alignment, stretch and effect rules
        /// as paintLabel, but with no wrapping, indent or trimming. GetUniExtent_Exponent supplies
        /// both the width and, through its ref argument, the character count. A flag passed to it
        /// chooses reversed measurement. Each branch draws once and returns, and an unknown stretch
        /// mode draws nothing.
        /// </summary>
        public static void paintExponentLabel(DeviceContext pDC, double x, double y, LabelModel label,
            String strExponentCaption,
            double margin_l, double margin_t,
            double margin_r, double margin_b) {

            double pX = 0.0;    // 출력 X
            double pY = 0.0;    // 출력 Y

            double X_Advance = pDC.GetLineAdvance();
            double Y_Advance = pDC.GetAscent();

            double x1 = x + margin_l;
            double y1 = y + margin_t;
            double pW = label.getWidth() - margin_l - margin_r;		// Margin 적용 폭
            double pH = label.getHeight() - margin_t - margin_b;		// Margin 적용 높이

            // Line간 스페이싱
            double spacing = label.getSpacing();
            double _spacingTmp = spacing;
            // 세로 정렬
            int vertAlign = label.getVertAlign();
            // 가로 정렬
            int horzAlign = label.getHorzAlign();
            // Effect
            int effect = label.getEffect();

            // 콤마(,) 분리 여부
            bool bAndSymbol = label.isAndSymbol();

            // H Stretch
            bool H_Stretch = label.getH_Stretch();
            // V Stretch
            bool V_Stretch = label.getV_Stretch();

            double W, H;

            int length_;

            int nRotation = label.getInclined();  // 캡션 반시계방향 회전 각도

            if (nRotation != 0) {
                double sina = System.Math.Sin(nRotation * Math.PI / 180.0);
                double cosa = System.Math.Cos(nRotation * Math.PI / 180.0);
                double abSina = System.Math.Abs(sina);

                // This is the vertical extent of the slanted caption from getTotalHeight_Exponent.
                // No X_Opt is computed here, because paintEffect_Exponent takes no anchor
                // argument.
                double TextHeight = getTotalHeight_Exponent(pDC, label, strExponentCaption);

                switch (vertAlign) {
                    case 0:
                        pY = y1 + ((pH - TextHeight)) / 2.0;
                        break;
                    case 1:
                        pY = y1;
                        break;
                    case 2:
                        pY = y1 + (pH - TextHeight);
                        break;
                    case 3:
                    case 4:
                        if (nRotation > 0) {
                            pY = y1 + (pH - TextHeight);
                        } else {
                            pY = y1;
                        }
                        break;
                }

                pY += Y_Advance;

                // As in paintLabel, justification maps to left for positive angles and to right
                // for negative ones.
                switch (horzAlign) {
                    case 3:
                    case 4:
                        if (nRotation > 0)
                            horzAlign = 1;
                        else
                            horzAlign = 2;
                        break;
                    default:
                        break;
                }

                // aa converts the vertical extent back to a baseline length for centre and right
                // alignment. The centre formula has no inter-line term because there is only one
                // line.
                double aa = 0;
                switch (horzAlign) {
                    case 1:
                        pX = x1;
                        break;
                    case 0:
                        aa = TextHeight;
                        aa = (aa - X_Advance * cosa) / abSina;
                        pX = x1 + ((pW + getTotalWidth_Exponent(pDC, label, strExponentCaption)) / 2) - ((aa * cosa) + (X_Advance * abSina));
                        break;
                    case 2:
                        aa = TextHeight;
                        aa = (aa - X_Advance * cosa) / abSina;
                        pX = x1 + (pW - ((aa * cosa) + (X_Advance * abSina)));
                        break;
                }

                double pOffX1 = 0;
                double pOffY1 = 0;

                length_ = 0;

                // This is the width along the baseline, measured reversed when H_Stretch is off,
                // plus the spacing between the characters counted into length_.
                double t_size = pDC.GetUniExtent_Exponent(strExponentCaption, !H_Stretch, ref length_);

                t_size += spacing * (length_ - 1);

                switch (horzAlign) {
                    case 0:
                        pOffX1 += ((aa - t_size) / 2) * cosa;
                        pOffY1 -= ((aa - t_size) / 2) * sina;
                        break;
                    case 2:
                        pOffX1 += ((aa - t_size)) * cosa;
                        pOffY1 -= ((aa - t_size)) * sina;
                        break;
                    default:
                        break;
                }

                // For positive angles the caption is pushed down so its far end meets the bottom
                // of TextHeight.
                if (nRotation > 0) {
                    t_size = t_size * abSina + X_Advance * cosa;
                    pOffY1 += TextHeight - t_size;
                }

                paintEffect_Exponent(pDC, nRotation, pX + pOffX1, pY + pOffY1,
                    label, effect, strExponentCaption, !H_Stretch, _spacingTmp, 1,
                    bAndSymbol, X_Advance);

                return;
            }

            int nStretch = label.getStretch();
            // As in paintLabel, bit 64 of XKvq() keeps fractional positions.
            bool fractionalPos = (pDC.XKvq() & 64) != 0;

            switch (nStretch) {
                case 1:
                case 6:
                    // Alignments 3 and 4 centre the one line the same way as alignment 0.
                    switch (vertAlign) {
                        case 0:
                        case 3:
                        case 4:
                            if (fractionalPos) {
                                pY = y1 + (pH - getTotalHeight_Exponent(pDC, label, strExponentCaption)) / 2.0;
                            } else {
                                pY = y1 + (int)(pDC.GetDescent() / 2.0) + (int)((pH - getTotalHeight_Exponent(pDC, label, strExponentCaption)) / 2.0);
                            }
                            break;
                        case 1:
                            pY = y1;
                            break;
                        case 2:
                            pY = y1 + (pH - getTotalHeight_Exponent(pDC, label, strExponentCaption));
                            break;
                    }

                    pY = pY + Y_Advance;

                    // This places the text horizontally. Alignment 4 starts at x1 like alignment
                    // 1, and alignment 3 spreads the characters. For example, pW 100, a measured
                    // width of 60 and 5 characters give (100 - 60) / 4 = 10 per gap, used when it
                    // is not below the label spacing.
                    switch (horzAlign) {
                        case 0:
                            length_ = 0;
                            W = pDC.GetUniExtent_Exponent(strExponentCaption, !H_Stretch, ref length_);
                            W += spacing * (length_ - 1);
                            if (fractionalPos) pX = x1 + (pW - W) / 2.0;
                            else pX = x1 + (int)((pW - W) / 2.0);
                            break;
                        case 1:
                        case 4:
                            pX = x1 + 0.0;
                            break;
                        case 2:
                            length_ = 0;
                            W = pDC.GetUniExtent_Exponent(strExponentCaption, !H_Stretch, ref length_);
                            W += spacing * (length_ - 1);
                            pX = x1 + pW - W - 0.0;
                            break;
                        case 3:
                            length_ = 0;
                            W = pDC.GetUniExtent_Exponent(strExponentCaption, !H_Stretch, ref length_);
                            if (length_ > 1) {
                                pX = x1 + 0.0;
                                _spacingTmp = (pW - W - 0.0) / (length_ - 1);
                                if (_spacingTmp >= spacing) break;
                                _spacingTmp = spacing;
                            }
                            W += spacing * (length_ - 1);
                            if (fractionalPos) pX = x1 + (pW - W) / 2.0;
                            else pX = x1 + (int)((pW - W) / 2.0);
                            break;
                    }

                    paintEffect_Exponent(pDC, 0, pX, pY, label, effect, strExponentCaption, !H_Stretch,
                        _spacingTmp, nStretch, bAndSymbol, X_Advance);
                    return;
                // Mode 2 draws a single column as wide as its widest character. Alignments 1 and 2
                // both place it against the right inner edge, while 0, 3 and 4 centre it.
                case 2: {
                        W = pDC.GetTextMaxCharWidth(strExponentCaption);

                        switch (horzAlign) {
                            case 0:
                            case 3:
                            case 4:
                                if (fractionalPos) pX = x1 + (pW - W) / 2.0;
                                else pX = x1 + (int)((pW - W) / 2.0);
                                break;
                            case 1:
                            case 2:
                                pX = x1 + (pW - W);
                                break;
                        }

                        // The character count from GetCharLenth_Exponent feeds the same estimated
                        // column height as paintLabel's mode 2: 3/4 of the integer advance per
                        // character, plus spacing, plus a quarter advance.
                        length_ = pDC.GetCharLenth_Exponent(strExponentCaption);
                        pY = y1 + Y_Advance;

                        switch (vertAlign) {
                            case 0:
                                H = (int)X_Advance * 3 / 4 * length_ + spacing * (length_ - 1) + (int)X_Advance / 4;
                                if (fractionalPos) pY += (pH - H) / 2.0;
                                else pY += (int)((pH - H) / 2.0);
                                break;
                            case 2:
                                H = (int)X_Advance * 3 / 4 * length_ + spacing * (length_ - 1) + (int)X_Advance / 4;
                                pY += pH - H;
                                break;
                            case 3:
                                if (length_ > 1) {
                                    _spacingTmp = (pH - (int)X_Advance * 3 / 4 * length_ - (int)X_Advance / 4) / (length_ - 1);
                                    if (_spacingTmp >= spacing) break;
                                    _spacingTmp = spacing;
                                }
                                H = (int)X_Advance * 3 / 4 * length_ + spacing * (length_ - 1) + (int)X_Advance / 4;
                                if (fractionalPos) pY += (pH - H) / 2.0;
                                else pY += (int)((pH - H) / 2.0);
                                break;
                        }

                        // Column drawing passes !V_Stretch as the reverse flag and the column
                        // width W as maxWidth.
                        paintEffect_Exponent(pDC, 0, pX, pY, label, effect, strExponentCaption, !V_Stretch,
                            _spacingTmp, nStretch, bAndSymbol, W);
                        return;
                    }
                case 3:
                case 4:
                case 5: {
                        // Mode 5 reverses when V_Stretch is on, and modes 3 and 4 reverse when it
                        // is off. The same flag is used for measuring and for drawing.
                        bool bReverse = nStretch == 5 ? V_Stretch : !V_Stretch;

                        // Horizontally, alignments 0, 3 and 4 centre the single column, 1 starts
                        // it at x1, and 2 ends it at the right edge.
                        switch (horzAlign) {
                            case 0:
                            case 3:
                            case 4:
                                if (fractionalPos) pX = x1 + (pW - getTotalWidth_Exponent(pDC, label, strExponentCaption)) / 2.0;
                                else pX = x1 + (int)((pW - getTotalWidth_Exponent(pDC, label, strExponentCaption)) / 2.0);
                                break;
                            case 1:
                                pX = x1;
                                break;
                            case 2:
                                pX = x1 + (pW - getTotalWidth_Exponent(pDC, label, strExponentCaption));
                                break;
                        }

                        pY = y1 + Y_Advance;

                        // Vertically, alignments 1 and 4 keep the top. Alignment 3 spreads the
                        // characters; for example, pH 100, height 60 and 5 characters give 10 per
                        // gap.
                        switch (vertAlign) {
                            case 0:
                                length_ = 0;
                                H = pDC.GetUniExtent_Exponent(strExponentCaption, bReverse, ref length_);
                                H += spacing * (length_ - 1);
                                if (fractionalPos) pY += (pH - H) / 2.0;
                                else pY += (int)((pH - H) / 2.0);
                                break;
                            case 2:
                                length_ = 0;
                                H = pDC.GetUniExtent_Exponent(strExponentCaption, bReverse, ref length_);
                                H += spacing * (length_ - 1);
                                pY += pH - H;
                                break;
                            case 3:
                                length_ = 0;
                                H = pDC.GetUniExtent_Exponent(strExponentCaption, bReverse, ref length_);
                                if (length_ > 1) {
                                    _spacingTmp = (pH - H) / (length_ - 1);
                                    if (_spacingTmp >= spacing) break;
                                    _spacingTmp = spacing;
                                }
                                H += spacing * (length_ - 1);
                                if (fractionalPos) pY += (pH - H) / 2.0;
                                else pY += (int)((pH - H) / 2.0);
                                break;
                        }

                        paintEffect_Exponent(pDC, 0, pX, pY, label, effect, strExponentCaption, bReverse,
                            _spacingTmp, nStretch, bAndSymbol, X_Advance);
                        return;
                    }
                default:
                    return;
            }
        }

        /// <summary>
        /// Draws one line with a text effect by calling DrawString2 one or more times at small
        /// offsets with temporarily changed colours; all arguments except the position are passed
        /// through unchanged. Effect 1 draws plainly, and 2 and 3 add a grey copy offset by (2, 2).
        /// Effects 4 and 5 add four diagonal one-unit copies, and 6 draws the text and then a band
        /// of pen strokes. Effect 7 draws five stepped lighter and darker pairs. Any other value
        /// draws nothing.
        /// </summary>
        public static void paintEffect(DeviceContext pDC, int nRotation, double x, double y, LabelModel label, int effect, String String, double spacing, int type, bool printAndSymbol,
            double maxWidth, double justifySize, int nAdjust, double textWidth) {
            int Orgin_TextColor, Orgin_TextLineColor;
            TextLineListener PenTextLine2D;

            switch (effect) {
                case 1:
                    pDC.DrawString2(nRotation, x, y, String, spacing, type, printAndSymbol,
                        maxWidth, justifySize, nAdjust, textWidth);
                    break;
                case 2:  //그림자효과
                    // For the shadow, the method remembers the line colour, switches the text to
                    // dark grey (50, 50, 50) and detaches the text-line listener, keeping what
                    // each setter returns. The listener and colours are put back before the final
                    // pass, so only the copy at (x + 2, y + 2) uses the grey and runs without a
                    // listener.
                    Orgin_TextLineColor = pDC.GetTextLineColor();
                    Orgin_TextColor = pDC.SetTextColor(StringUtil.RGB(50, 50, 50));
                    PenTextLine2D = pDC.SetTextLineListener(null);
                    pDC.DrawString2(nRotation, x + 2, y + 2, String, spacing, type, printAndSymbol,
                        maxWidth, justifySize, nAdjust, textWidth);
                    pDC.SetTextLineListener(PenTextLine2D);
                    pDC.SetTextColor(Orgin_TextColor);
                    pDC.SetTextLineColor(Orgin_TextLineColor);
                    pDC.DrawString2(nRotation, x, y, String, spacing, type, printAndSymbol,
                        maxWidth, justifySize, nAdjust, textWidth);
                    break;
                case 3: //엠보싱효과
                    // This follows the same sequence as the shadow, but the copy at (x + 2, y + 2)
                    // is light grey (220, 220, 220).
                    Orgin_TextLineColor = pDC.GetTextLineColor();
                    Orgin_TextColor = pDC.SetTextColor(StringUtil.RGB(220, 220, 220));
                    PenTextLine2D = pDC.SetTextLineListener(null);
                    pDC.DrawString2(nRotation, x + 2, y + 2, String, spacing, type, printAndSymbol,
                        maxWidth, justifySize, nAdjust, textWidth);
                    pDC.SetTextLineListener(PenTextLine2D);
                    pDC.SetTextColor(Orgin_TextColor);
                    pDC.SetTextLineColor(Orgin_TextLineColor);
                    pDC.DrawString2(nRotation, x, y, String, spacing, type, printAndSymbol,
                        maxWidth, justifySize, nAdjust, textWidth);
                    break;
                case 4: //네온텍스트
                    // Each channel of the text and line colours is inverted for the four halo
                    // copies, so (200, 30, 0) becomes (55, 225, 255). Orgin_TextColor is
                    // reassigned from SetTextColor's return value, so that returned colour is the
                    // one restored before the final centred pass.
                    Orgin_TextLineColor = pDC.GetTextLineColor();
                    Orgin_TextColor = pDC.GetTextColor();
                    Orgin_TextColor = pDC.SetTextColor(StringUtil.RGB(255 - StringUtil.GetRValue(Orgin_TextColor), 255 - StringUtil.GetGValue(Orgin_TextColor), 255 - StringUtil.GetBValue(Orgin_TextColor)));
                    pDC.SetTextLineColor(StringUtil.RGB(255 - StringUtil.GetRValue(Orgin_TextLineColor), 255 - StringUtil.GetGValue(Orgin_TextLineColor), 255 - StringUtil.GetBValue(Orgin_TextLineColor)));
                    PenTextLine2D = pDC.SetTextLineListener(null);
                    pDC.DrawString2(nRotation, x - 1, y - 1, String, spacing, type, printAndSymbol,
                        maxWidth, justifySize, nAdjust, textWidth);
                    pDC.DrawString2(nRotation, x - 1, y + 1, String, spacing, type, printAndSymbol,
                        maxWidth, justifySize, nAdjust, textWidth);
                    pDC.DrawString2(nRotation, x + 1, y - 1, String, spacing, type, printAndSymbol,
                        maxWidth, justifySize, nAdjust, textWidth);
                    pDC.DrawString2(nRotation, x + 1, y + 1, String, spacing, type, printAndSymbol,
                        maxWidth, justifySize, nAdjust, textWidth);
                    pDC.SetTextLineListener(PenTextLine2D);
                    pDC.SetTextColor(Orgin_TextColor);
                    pDC.SetTextLineColor(Orgin_TextLineColor);
                    pDC.DrawString2(nRotation, x, y, String, spacing, type, printAndSymbol,
                        maxWidth, justifySize, nAdjust, textWidth);
                    break;
                case 5: //외곽선
                    // For the outline, four diagonal one-unit copies are drawn in the current text
                    // colour with no listener, then the centred copy in the label's fill colour.
                    // The text colour and line colour are restored afterwards.
                    Orgin_TextLineColor = pDC.GetTextLineColor();
                    PenTextLine2D = pDC.SetTextLineListener(null);
                    pDC.DrawString2(nRotation, x - 1, y - 1, String, spacing, type, printAndSymbol,
                        maxWidth, justifySize, nAdjust, textWidth);
                    pDC.DrawString2(nRotation, x - 1, y + 1, String, spacing, type, printAndSymbol,
                        maxWidth, justifySize, nAdjust, textWidth);
                    pDC.DrawString2(nRotation, x + 1, y - 1, String, spacing, type, printAndSymbol,
                        maxWidth, justifySize, nAdjust, textWidth);
                    pDC.DrawString2(nRotation, x + 1, y + 1, String, spacing, type, printAndSymbol,
                        maxWidth, justifySize, nAdjust, textWidth);
                    pDC.SetTextLineListener(PenTextLine2D);
                    Orgin_TextColor = pDC.SetTextColor(label.getFillColor());
                    pDC.DrawString2(nRotation, x, y, String, spacing, type, printAndSymbol,
                        maxWidth, justifySize, nAdjust, textWidth);
                    pDC.SetTextColor(Orgin_TextColor);
                    pDC.SetTextLineColor(Orgin_TextLineColor);
                    break;
                case 6: { //언더라인
                        pDC.DrawString2(nRotation, x, y, String, spacing, type, printAndSymbol,
                            maxWidth, justifySize, nAdjust, textWidth);
                        LinePen pPen = pDC.CreateLinePen(1.0, label.getFillColor());
                        // If no pen is created, only the text is drawn and the brush and pen
                        // selection are left untouched.
                        if (pPen == null) {
                            return;
                        }
                        // The previous brush and pen are kept here and selected back after
                        // EndPath.
                        FillBrush poldBrush = pDC.SelectBrush(null);
                        LinePen poldPen = pDC.SelectPen(pPen);
                        pDC.BeginPath();
                        double X_Advance;
                        double Width;
                        int j;
                        // Slanted strokes follow the rotated baseline. Each stroke is Width long
                        // and is projected with cos and abs(sin), and successive strokes move 3
                        // units across the line.
                        if (nRotation != 0) {
                            X_Advance = pDC.GetLineAdvance();
                            double Y_Advance = pDC.GetAscent();
                            double sina = Math.Abs(System.Math.Sin(nRotation * Math.PI / 180.0));
                            double cosa = System.Math.Cos(nRotation * Math.PI / 180.0);
                            // The stroke length is the text width plus the spacing between
                            // characters.
                            Width = textWidth + spacing * (String.Length - 1);
                            if (nRotation > 0) {
                                for (j = 0; j < X_Advance; j += 3) {
                                    pDC.MoveTo(x + X_Advance * sina - j * sina,
                                        y - Y_Advance + (Width) * sina + X_Advance * cosa - (j * cosa));
                                    pDC.LineTo(x + (Width) * cosa + X_Advance * sina - j * sina,
                                        y - Y_Advance + X_Advance * cosa - (j * cosa));
                                }
                            } else {
                                for (j = 0; j < X_Advance; j += 3) {
                                    pDC.MoveTo(x + j * sina,
                                        y - Y_Advance + X_Advance * cosa - (j * cosa));
                                    pDC.LineTo(x + (Width) * cosa + (j * sina),
                                        y - Y_Advance + X_Advance * cosa + (Width) * sina - (j * cosa));
                                }
                            }
                        } else {
                            // Unrotated strokes depend on the stretch mode passed as type. Modes 1
                            // and 6 get horizontal strokes, mode 2 gets one short band per
                            // character, and modes 3 to 5 get vertical strokes.
                            switch (type) {
                                case 1:
                                case 6: {
                                        X_Advance = pDC.GetLineAdvance();
                                        double offY = pDC.GetDescent();
                                        Width = textWidth + spacing * (UniString.length(String) - 1);
                                        // Horizontal strokes sit at y + descent - j and span the
                                        // text width plus spacing.
                                        for (j = 0; j < X_Advance; j += 3) {
                                            pDC.MoveTo(x, y + offY - j);
                                            pDC.LineTo(x + Width, y + offY - j);
                                        }
                                        break;
                                    }
                                case 2: {
                                        X_Advance = pDC.GetLineAdvance();
                                        double offY = pDC.GetDescent();
                                        // Mode 2 steps down one estimated character height per
                                        // character, which is 3/4 of the integer advance plus
                                        // spacing. Each band is as wide as the measured character.
                                        double offsetY = (int)X_Advance * 3 / 4 + spacing;
                                        Width = 0;
                                        double pY = y;
                                        for (int i = 0; i < UniString.length(String); i++) {
                                            Width = pDC.GetUniExtent(StringUtil.substr(String, i, 1));
                                            for (j = 0; j < X_Advance; j += 3) {
                                                pDC.MoveTo(x, pY + offY - j);
                                                pDC.LineTo(x + Width, pY + offY - j);
                                            }
                                            pY += offsetY;
                                        }
                                        break;
                                    }
                                case 3:
                                case 4:
                                case 5: {
                                        X_Advance = pDC.GetLineAdvance();
                                        Width = textWidth + spacing * (UniString.length(String) - 1);
                                        double offY = pDC.GetAscent();
                                        // Vertical strokes start at y - ascent and run Width along
                                        // y, stepping 3 units in x.
                                        double t1 = y - offY;
                                        for (j = 0; j < X_Advance; j += 3) {
                                            pDC.MoveTo(x + j, t1);
                                            pDC.LineTo(x + j, t1 + Width);
                                        }
                                        break;
                                    }
                            }
                        }

                        pDC.EndPath();
                        pDC.SelectBrush(poldBrush);
                        pDC.SelectPen(poldPen);
                        break;
                    }
                case 7: {
                        Orgin_TextLineColor = pDC.GetTextLineColor();
                        Orgin_TextColor = pDC.GetTextColor();
                        // For the relief effect, lighter and darker variants of the current
                        // colours are drawn in five passes. For j = 0 to 4, the lighter copy goes
                        // at (x + j, y - 1 + j) and the darker copy at (x + j - 1, y + j). The
                        // original colours are then drawn at (x + 5, y + 5).
                        int Orgin_TextColorLighter = StringUtil.brighter(Orgin_TextColor);
                        int Orgin_TextLineColorLighter = StringUtil.brighter(Orgin_TextLineColor);
                        int Orgin_TextColorDark = StringUtil.darker(Orgin_TextColor);
                        int Orgin_TextLineColorDark = StringUtil.darker(Orgin_TextLineColor);
                        Orgin_TextColor = pDC.SetTextColor(Orgin_TextColorLighter);
                        PenTextLine2D = pDC.SetTextLineListener(null);
                        for (int j = 0; j < 5; j++) {
                            pDC.SetTextColor(Orgin_TextColorLighter);
                            pDC.SetTextLineColor(Orgin_TextLineColorLighter);
                            pDC.DrawString2(nRotation, x + j, y - 1 + j, String, spacing, type, printAndSymbol,
                                maxWidth, justifySize, nAdjust, textWidth);
                            pDC.SetTextColor(Orgin_TextColorDark);
                            pDC.SetTextLineColor(Orgin_TextLineColorDark);
                            pDC.DrawString2(nRotation, x + j - 1, y + j, String, spacing, type, printAndSymbol,
                                maxWidth, justifySize, nAdjust, textWidth);
                        }
                        pDC.SetTextLineListener(PenTextLine2D);
                        pDC.SetTextColor(Orgin_TextColor);
                        pDC.SetTextLineColor(Orgin_TextLineColor);
                        pDC.DrawString2(nRotation, x + 5, y + 5, String, spacing, type, printAndSymbol,
                            maxWidth, justifySize, nAdjust, textWidth);
                        break;
                    }
                default:
                    break;
            }
        }

        // exponent

        public static void paintEffect_Exponent(DeviceContext pDC, int nRotation, double x, double y, LabelModel label, int effect, String String, bool bReverse, double spacing, int type, bool printAndSymbol,
            double maxWidth) {
            // Applies the same effects as paintEffect to an exponent caption, drawn with
            // DrawString_Exponent and its bReverse flag. The colour, listener and offset sequences
            // follow paintEffect case by case; the underline is the case that measures its widths
            // differently.
            int Orgin_TextColor, Orgin_TextLineColor;
            TextLineListener PenTextLine2D;

            switch (effect) {
                case 1:
                    pDC.DrawString_Exponent(nRotation, x, y, String, bReverse, spacing, type, printAndSymbol,
                        maxWidth);
                    break;
                case 2:  // 그림자효과
                    Orgin_TextLineColor = pDC.GetTextLineColor();
                    Orgin_TextColor = pDC.SetTextColor(StringUtil.RGB(50, 50, 50));
                    PenTextLine2D = pDC.SetTextLineListener(null);
                    pDC.DrawString_Exponent(nRotation, x + 2, y + 2, String, bReverse, spacing, type, printAndSymbol,
                        maxWidth);
                    pDC.SetTextLineListener(PenTextLine2D);
                    pDC.SetTextColor(Orgin_TextColor);
                    pDC.SetTextLineColor(Orgin_TextLineColor);
                    pDC.DrawString_Exponent(nRotation, x, y, String, bReverse, spacing, type, printAndSymbol,
                        maxWidth);
                    break;
                case 3: // 엠보싱효과
                    Orgin_TextLineColor = pDC.GetTextLineColor();
                    Orgin_TextColor = pDC.SetTextColor(StringUtil.RGB(220, 220, 220));
                    PenTextLine2D = pDC.SetTextLineListener(null);
                    pDC.DrawString_Exponent(nRotation, x + 2, y + 2, String, bReverse, spacing, type, printAndSymbol,
                        maxWidth);
                    pDC.SetTextLineListener(PenTextLine2D);
                    pDC.SetTextColor(Orgin_TextColor);
                    pDC.SetTextLineColor(Orgin_TextLineColor);
                    pDC.DrawString_Exponent(nRotation, x, y, String, bReverse, spacing, type, printAndSymbol,
                        maxWidth);
                    break;
                case 4: // 네온텍스트
                    Orgin_TextLineColor = pDC.GetTextLineColor();

                    Orgin_TextColor = pDC.GetTextColor();
                    Orgin_TextColor = pDC.SetTextColor(StringUtil.RGB(255 - StringUtil.GetRValue(Orgin_TextColor), 255 - StringUtil.GetGValue(Orgin_TextColor), 255 - StringUtil.GetBValue(Orgin_TextColor)));
                    PenTextLine2D = pDC.SetTextLineListener(null);
                    pDC.SetTextLineColor(StringUtil.RGB(255 - StringUtil.GetRValue(Orgin_TextLineColor), 255 - StringUtil.GetGValue(Orgin_TextLineColor), 255 - StringUtil.GetBValue(Orgin_TextLineColor)));
                    pDC.DrawString_Exponent(nRotation, x - 1, y - 1, String, bReverse, spacing, type, printAndSymbol,
                        maxWidth);
                    pDC.DrawString_Exponent(nRotation, x - 1, y + 1, String, bReverse, spacing, type, printAndSymbol,
                        maxWidth);
                    pDC.DrawString_Exponent(nRotation, x + 1, y - 1, String, bReverse, spacing, type, printAndSymbol,
                        maxWidth);
                    pDC.DrawString_Exponent(nRotation, x + 1, y + 1, String, bReverse, spacing, type, printAndSymbol,
                        maxWidth);
                    pDC.SetTextLineListener(PenTextLine2D);
                    pDC.SetTextColor(Orgin_TextColor);
                    pDC.SetTextLineColor(Orgin_TextLineColor);
                    pDC.DrawString_Exponent(nRotation, x, y, String, bReverse, spacing, type, printAndSymbol,
                        maxWidth);
                    break;
                case 5: // 외곽선
                    Orgin_TextLineColor = pDC.GetTextLineColor();
                    PenTextLine2D = pDC.SetTextLineListener(null);
                    pDC.DrawString_Exponent(nRotation, x - 1, y - 1, String, bReverse, spacing, type, printAndSymbol,
                        maxWidth);
                    pDC.DrawString_Exponent(nRotation, x - 1, y + 1, String, bReverse, spacing, type, printAndSymbol,
                        maxWidth);
                    pDC.DrawString_Exponent(nRotation, x + 1, y - 1, String, bReverse, spacing, type, printAndSymbol,
                        maxWidth);
                    pDC.DrawString_Exponent(nRotation, x + 1, y + 1, String, bReverse, spacing, type, printAndSymbol,
                        maxWidth);
                    pDC.SetTextLineListener(PenTextLine2D);
                    Orgin_TextColor = pDC.SetTextColor(label.getFillColor());
                    pDC.DrawString_Exponent(nRotation, x, y, String, bReverse, spacing, type, printAndSymbol,
                        maxWidth);
                    pDC.SetTextColor(Orgin_TextColor);
                    pDC.SetTextLineColor(Orgin_TextLineColor);
                    break;
                case 6: { // 언더라인
                        pDC.DrawString_Exponent(nRotation, x, y, String, bReverse, spacing, type, printAndSymbol,
                            maxWidth);
                        LinePen pPen = pDC.CreateLinePen(1.0, label.getFillColor());
                        if (pPen == null) {
                            return;
                        }
                        FillBrush poldBrush = pDC.SelectBrush(null);
                        LinePen poldPen = pDC.SelectPen(pPen);
                        pDC.BeginPath();

                        double X_Advance;
                        double Width = 0.0d;
                        int j;
                        if (nRotation != 0) {
                            X_Advance = pDC.GetLineAdvance();
                            double Y_Advance = pDC.GetAscent();
                            double sina = Math.Abs(System.Math.Sin(nRotation * Math.PI / 180.0));
                            double cosa = System.Math.Cos(nRotation * Math.PI / 180.0);
                            int length_ = 0;
                            Width = pDC.GetUniExtent_Exponent(String, false, ref length_) + spacing * (length_ - 1);
                            if (nRotation > 0) {
                                for (j = 0; j < X_Advance; j += 3) {
                                    pDC.MoveTo(x + X_Advance * sina - j * sina,
                                        y - Y_Advance + (Width) * sina + X_Advance * cosa - (j * cosa));
                                    pDC.LineTo(x + (Width) * cosa + X_Advance * sina - j * sina,
                                        y - Y_Advance + X_Advance * cosa - (j * cosa));
                                }
                            } else {
                                for (j = 0; j < X_Advance; j += 3) {
                                    pDC.MoveTo(x + j * sina,
                                        y - Y_Advance + X_Advance * cosa - (j * cosa));
                                    pDC.LineTo(x + (Width) * cosa + (j * sina),
                                        y - Y_Advance + X_Advance * cosa + (Width) * sina - (j * cosa));
                                }
                            }
                        } else {
                            // Underline widths come from GetUniExtent_Exponent. Modes 1, 3, 4 and
                            // 6 and the slanted case measure unreversed, while mode 5 measures
                            // reversed.
                            switch (type) {
                                case 1:
                                case 6: {
                                        X_Advance = pDC.GetLineAdvance();
                                        double offY = pDC.GetDescent();
                                        int length_ = 0;
                                        Width = pDC.GetUniExtent_Exponent(String, false, ref length_) + spacing * (length_ - 1);
                                        for (j = 0; j < X_Advance; j += 3) {
                                            pDC.MoveTo(x, y + offY - j);
                                            pDC.LineTo(x + Width, y + offY - j);
                                        }
                                        break;
                                    }
                                case 2: {
                                        X_Advance = pDC.GetLineAdvance();
                                        double offY = pDC.GetDescent();
                                        double offsetY = (int)X_Advance * 3 / 4 + spacing;
                                        Width = 0;
                                        double pY = y;
                                        for (int i = 0; i < UniString.length(String); i++) {
                                            Width = pDC.GetUniExtent(StringUtil.substr(String, i, 1));
                                            for (j = 0; j < X_Advance; j += 3) {
                                                pDC.MoveTo(x, pY + offY - j);
                                                pDC.LineTo(x + Width, pY + offY - j);
                                            }
                                            pY += offsetY;
                                        }
                                        break;
                                    }
                                case 3:
                                case 4: {
                                        X_Advance = pDC.GetLineAdvance();
                                        int length_ = 0;
                                        Width = pDC.GetUniExtent_Exponent(String, false, ref length_) + spacing * (length_ - 1);
                                        double offY1 = pDC.GetAscent();
                                        double t1 = y - offY1;
                                        for (j = 0; j < X_Advance; j += 3) {
                                            pDC.MoveTo(x + j, t1);
                                            pDC.LineTo(x + j, t1 + Width);
                                        }
                                        break;
                                    }
                                case 5: {
                                        X_Advance = pDC.GetLineAdvance();
                                        int length_ = 0;
                                        Width = pDC.GetUniExtent_Exponent(String, true, ref length_) + spacing * (length_ - 1);
                                        double offY2 = pDC.GetAscent();
                                        double t2 = y - offY2;
                                        for (j = 0; j < X_Advance; j += 3) {
                                            pDC.MoveTo(x + j, t2);
                                            pDC.LineTo(x + j, t2 + Width);
                                        }
                                        break;
                                    }
                            }
                        }

                        pDC.EndPath();
                        pDC.SelectBrush(poldBrush);
                        pDC.SelectPen(poldPen);
                        break;
                    }
                case 7: {
                        Orgin_TextLineColor = pDC.GetTextLineColor();
                        Orgin_TextColor = pDC.GetTextColor();
                        int Orgin_TextColorLighter = StringUtil.brighter(Orgin_TextColor);
                        int Orgin_TextLineColorLighter = StringUtil.brighter(Orgin_TextLineColor);
                        int Orgin_TextColorDark = StringUtil.darker(Orgin_TextColor);
                        int Orgin_TextLineColorDark = StringUtil.darker(Orgin_TextLineColor);
                        Orgin_TextColor = pDC.SetTextColor(Orgin_TextColorLighter);
                        PenTextLine2D = pDC.SetTextLineListener(null);
                        for (int j = 0; j < 5; j++) {
                            pDC.SetTextColor(Orgin_TextColorLighter);
                            pDC.SetTextLineColor(Orgin_TextLineColorLighter);
                            pDC.DrawString_Exponent(nRotation, x + j, y - 1 + j, String, bReverse, spacing, type, printAndSymbol,
                                maxWidth);
                            pDC.SetTextColor(Orgin_TextColorDark);
                            pDC.SetTextLineColor(Orgin_TextLineColorDark);
                            pDC.DrawString_Exponent(nRotation, x + j - 1, y + j, String, bReverse, spacing, type, printAndSymbol,
                                maxWidth);
                        }
                        pDC.SetTextLineListener(PenTextLine2D);
                        pDC.SetTextColor(Orgin_TextColor);
                        pDC.SetTextLineColor(Orgin_TextLineColor);
                        pDC.DrawString_Exponent(nRotation, x + 5, y + 5, String, bReverse, spacing, type, printAndSymbol,
                            maxWidth);
                        break;
                    }

                default:
                    break;
            }
        }

        /// <summary>
        /// Computes the label size needed for its caption lines, with bits of at choosing what
        /// changes. Bit 1 allows the width to change and bit 2 the height; bits 16 and 32 let them
        /// shrink to the text as well as grow. With width 100, margins of 5 each and text 120 wide,
        /// the width becomes 130. With text 60 wide the width stays 100, unless bit 16 is set,
        /// which gives 70.
        /// </summary>
        public static DoubleSize autoSizeOffSet_Label(DeviceContext pDC, LabelModel label, OZList<OZLabelLine> captions, int at,
            double margin_l, double margin_t, double margin_r, double margin_b) {
            DoubleSize ws = new DoubleSize(label.getWidth(), label.getHeight());

            int stretch = label.getStretch();
            bool wordWrap = label.isWordWrap();

            // For unrotated modes 1 and 6, word wrap skips the width change. In every other case
            // word wrap skips the height change instead.
            if (label.getInclined() == 0 && (stretch == 1 || stretch == 6)) {
                if (!wordWrap && (at & 1) != 0) {
                    double t = getTotalWidth(pDC, label, captions, margin_t, margin_b) + margin_l + margin_r;
                    double tw = t - label.getWidth();
                    if ((at & 16) == 0) {
                        if (tw > 0)
                            ws.Width = t;
                        else ws.Width = label.getWidth();
                    } else
                        ws.Width = t;
                }

                if ((at & 2) != 0) {
                    double t = getTotalHeight(pDC, label, captions, margin_t, margin_b) + margin_t + margin_b;
                    double th = t - label.getHeight();

                    if ((at & 32) == 0) {
                        if (th > 0)
                            ws.Height = t;
                        else ws.Height = label.getHeight();
                    } else
                        ws.Height = t;
                }
            } else {
                if ((at & 1) != 0) {
                    double t = getTotalWidth(pDC, label, captions, margin_t, margin_b) + margin_l + margin_r;
                    double tw = t - label.getWidth();
                    if ((at & 16) == 0) {
                        if (tw > 0)
                            ws.Width = t;
                        else ws.Width = label.getWidth();
                    } else
                        ws.Width = t;
                }

                if (!wordWrap && (at & 2) != 0) {
                    double t = getTotalHeight(pDC, label, captions, margin_t, margin_b) + margin_t + margin_b;
                    double th = t - label.getHeight();

                    if ((at & 32) == 0) {
                        if (th > 0)
                            ws.Height = t;
                        else ws.Height = label.getHeight();
                    } else
                        ws.Height = t;
                }
            }
            return ws;
        }

        /// <summary>
        /// This is the exponent version, with the same bit rules but no word-wrap exception.
        /// </summary>
        public static DoubleSize autoSizeOffSet_ExponentLabel(DeviceContext pDC, LabelModel label, String strExponentCaption, int at,
            double margin_l, double margin_t, double margin_r, double margin_b) {
            DoubleSize ws = new DoubleSize(label.getWidth(), label.getHeight());

            if ((at & 1) != 0) {
                double t = getTotalWidth_Exponent(pDC, label, strExponentCaption) + margin_l + margin_r;
                double tw = t - label.getWidth();
                if ((at & 16) == 0) {
                    if (tw > 0)
                        ws.Width = t;
                    else ws.Width = label.getWidth();
                } else
                    ws.Width = t;
            }

            if ((at & 2) != 0) {
                double t = getTotalHeight_Exponent(pDC, label, strExponentCaption) + margin_t + margin_b;
                double th = t - label.getHeight();

                if ((at & 32) == 0) {
                    if (th > 0)
                        ws.Height = t;
                    else ws.Height = label.getHeight();
                } else
                    ws.Height = t;
            }

            return ws;
        }

        /// <summary>
        /// Fills captions from the label caption. Each newline-separated piece becomes one line, or
        /// several when word wrap is on, with tabs expanded and text reversed when the relevant
        /// direction flag is off. Lines are added to whatever captions already holds, at the end or
        /// the front depending on the direction flags, and paintLabel reads them back in the
        /// matching order.
        /// </summary>
        public static void refreshLines(DeviceContext pDC, LabelModel label, OZList<OZLabelLine> captions, int tabCount,
            double margin_l, double margin_t, double margin_r, double margin_b) {
            double _spacing = label.getSpacing();
            bool h_stretch = label.getH_Stretch();
            // Splitting at newlines happens before wrapping, so each piece starts a paragraph
            // whose wrap state is reset after it.
            string[] lines = SplitUtil.split("\n", label.getCaption());

            double pW;		// Margin 적용 폭
            double pH;	// Margin 적용 높이
            int nStretch = label.getStretch();
            int nRotation = label.getInclined();

            // Slanted labels are always built like mode 1, matching the single slanted layout in
            // paintLabel.
            if (nRotation != 0)
                nStretch = 1;

            bool wordWrap = label.isWordWrap();
            bool V_Stretch = label.getV_Stretch();

            // WORDWRAP 아닌경우 캡션 리스트 채우기
            if (!wordWrap) {
                string s;
                // Without wrap, mode 1 and 6 lines are reversed when h_stretch is off and are
                // appended only when V_Stretch is on. Modes 2 to 5 use the opposite pair of flags.
                switch (nStretch) {
                    case 1:
                    case 6:
                        for (int i = 0; i < lines.Length; i++) {
                            s = lines[i];
                            if (!h_stretch) {
                                s = StringUtil.MakeReverse(s);
                            }
                            // Tabs are expanded after the reversal, on the text as it will be
                            // stored.
                            s = tabConvert(pDC, s, nStretch, tabCount, _spacing);
                            if (V_Stretch) {
                                captions.Add(new OZLabelLine(s));
                            } else {
                                captions.InsertAt(0, new OZLabelLine(s));
                            }
                        }
                        break;
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                        for (int i = 0; i < lines.Length; i++) {
                            s = lines[i];
                            if (!V_Stretch) {
                                s = StringUtil.MakeReverse(s);
                            }
                            s = tabConvert(pDC, s, nStretch, tabCount, _spacing);
                            if (h_stretch) {
                                captions.Add(new OZLabelLine(s));
                            } else {
                                captions.InsertAt(0, new OZLabelLine(s));
                            }
                        }
                        break;
                    default:
                        break;
                }
                return;
                // WORDWRAP인 경우 캡션 리스트 채우기
            } else {
                int wordWrapType = label.getWordWrapType();

                double textIndent = label.getTextIndent();

                // 이전라인의 WW중 여부 
                bool isPreWordWraped = label.isPreWordWraped();

                switch (nStretch) {
                    case 1:
                    case 6: {
                            // For slanted text, the available line length is the baseline length,
                            // computed from the inner height as paintLabel computes it.
                            if (nRotation != 0) {
                                double height = label.getHeight() - margin_t - margin_b;

                                double sina = System.Math.Abs(System.Math.Sin(nRotation * Math.PI / 180.0));
                                double cosa = System.Math.Cos(nRotation * Math.PI / 180.0);

                                pW = (height - pDC.GetLineAdvance() * cosa) / sina;
                            } else {
                                pW = label.getWidth() - margin_l - margin_r;
                            }

                            // 라인폭보다 크지는 않게.
                            textIndent = textIndent > 0 ? Math.Min(pW, textIndent) : -Math.Min(pW, -textIndent);

                            int i;
                            string uniStr;
                            string tmp;
                            for (i = 0; i < lines.Length; i++) {
                                uniStr = lines[i];
                                tmp = uniStr;
                                // An empty piece becomes one empty line and resets the wrap state,
                                // so the next piece is treated as the start of a paragraph.
                                if (UniString.length(tmp) == 0) {
                                    if (V_Stretch) {
                                        captions.Add(new OZLabelLine(lines[i]));
                                    } else {
                                        captions.InsertAt(0, new OZLabelLine(lines[i]));
                                    }
                                    isPreWordWraped = false;
                                    continue;
                                }

                                // Horizontal lines are wrapped to pW. They are appended when
                                // V_Stretch is on and reversed when h_stretch is off.
                                process_line(pDC, tmp, captions, pW, tabCount,
                                    V_Stretch, !h_stretch, nStretch, _spacing, wordWrapType, textIndent, isPreWordWraped);
                                isPreWordWraped = false; // Line Feed 후 textIndent 원래로 되돌림
                            }
                        }
                        break;
                    case 2:
                        pH = label.getHeight() - margin_t - margin_b;	// Margin 적용 높이
                        // 라인폭보다 크지는 않게.
                        textIndent = textIndent > 0 ? Math.Min(pH, textIndent) : -Math.Min(pH, -textIndent);

                        int length_ = (int)pDC.GetLineAdvance();
                        for (int i = 0; i < lines.Length; i++) {
                            string line = lines[i];
                            string tmp = line;

                            length_ = UniString.length(tmp);
                            if (length_ == 0) {
                                if (h_stretch) {
                                    captions.Add(new OZLabelLine(lines[i]));
                                } else {
                                    captions.InsertAt(0, new OZLabelLine(lines[i]));
                                }
                                isPreWordWraped = false;
                                continue;
                            }

                            // Columns are wrapped to the inner height with the flags swapped: they
                            // are appended when h_stretch is on and reversed when V_Stretch is
                            // off.
                            process_line(pDC, tmp, captions, pH, tabCount,
                                h_stretch, !V_Stretch, nStretch, _spacing, wordWrapType, textIndent, isPreWordWraped);
                            isPreWordWraped = false; // Line Feed 후 textIndent 원래로 되돌림
                        }
                        break;
                    case 3:
                    case 4:
                    case 5:
                        pH = label.getHeight() - margin_t - margin_b;	// Margin 적용 높이
                        // 라인폭보다 크지는 않게.
                        textIndent = textIndent > 0 ? Math.Min(pH, textIndent) : -Math.Min(pH, -textIndent);

                        for (int i = 0; i < lines.Length; i++) {
                            string line = lines[i];
                            string tmp = line;

                            if (UniString.length(tmp) == 0) {
                                if (h_stretch) {
                                    captions.Add(new OZLabelLine(lines[i]));
                                } else {
                                    captions.InsertAt(0, new OZLabelLine(lines[i]));
                                }
                                isPreWordWraped = false;
                                continue;
                            }

                            process_line(pDC, tmp, captions, pH, tabCount,
                                h_stretch, !V_Stretch, nStretch, _spacing, wordWrapType, textIndent, isPreWordWraped);
                            isPreWordWraped = false; // Line Feed 후 textIndent 원래로 되돌림
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Returns the total height over every line; -1 means no clipping.
        /// </summary>
        public static double getTotalHeight(DeviceContext pDC, LabelModel label, OZList<OZLabelLine> captions,
            double margin_t, double margin_b) {
            return getTotalHeight(pDC, label, captions, margin_t, margin_b, -1);
        }

        /// <summary>
        /// Measures the block height for the first nClipedLine lines in drawing order, or for all
        /// lines when it is negative. Slanted and column modes return the tallest single line.
        /// Modes 1 and 6 return the line advance times the count plus a wrap space between lines;
        /// for example, 3 lines with advance 12 and wrap space 3 give 42.
        /// </summary>
        public static double getTotalHeight(DeviceContext pDC, LabelModel label, OZList<OZLabelLine> captions,
            double margin_t, double margin_b, Int32 nClipedLine) {
            double X_Advance = pDC.GetLineAdvance();
            double pH;
            double LineH;
            int length_;

            int captionsLength = captions.GetCount();

            if (nClipedLine >= 0)
                captionsLength = nClipedLine;

            double rtn = 0;
            string str;
            int nRotation = label.getInclined();  // 캡션 반시계방향 회전 각도

            if (nRotation != 0) {
                double sina = System.Math.Abs(Math.Sin(nRotation * Math.PI / 180.0));
                double cosa = Math.Cos(nRotation * Math.PI / 180.0);

                double spacing = label.getSpacing();

                // 세로 stretch 이면 Reverse해서 출력한다.
                bool V_Stretch = label.getV_Stretch();
                bool isPreWordWraped = label.isPreWordWraped();
                double textIndent = label.getTextIndent();      // LF에 대한 text 들여쓰기 폭

                for (int i = 0; i < captionsLength; ++i) {
                    OZLabelLine caption;
                    if (V_Stretch) {
                        caption = captions.GetAt(i);
                    } else {
                        caption = captions.GetAt(captions.GetCount() - 1 - i);
                    }
                    length_ = UniString.length(caption.text);

                    LineH = (pDC.GetUniExtent(caption.text) + (spacing * (length_ - 1)));

                    // Text Indent
                    if (isPreWordWraped && textIndent < 0)
                        LineH -= textIndent;
                    else if ((!isPreWordWraped) && textIndent > 0)
                        LineH += textIndent;

                    LineH = LineH * sina + X_Advance * cosa;
                    rtn = Math.Max(rtn, LineH);
                    isPreWordWraped = caption.wordwrap;
                }
            } else {
                int nStretch = label.getStretch();

                switch (nStretch) {
                    case 1:
                    case 6:
                        rtn = X_Advance * captionsLength + label.getWrapSpace() * (captionsLength - 1);
                        break;
                    // Mode 2 uses the same estimated column height as paintLabel and clamps the
                    // indent to pH in the same way.
                    case 2: {
                            int length_F = (int)X_Advance;
                            double spacing = label.getSpacing();

                            bool H_Stretch = label.getH_Stretch();
                            bool isPreWordWraped = label.isPreWordWraped();
                            double textIndent = label.getTextIndent();      // LF에 대한 text 들여쓰기 폭

                            pH = label.getHeight() - margin_t - margin_b;
                            textIndent = textIndent > 0 ? Math.Min(pH, textIndent) : -Math.Min(pH, -textIndent);

                            for (int i = 0; i < captionsLength; ++i) {
                                OZLabelLine caption;
                                if (H_Stretch) {
                                    caption = captions.GetAt(i);
                                } else {
                                    caption = captions.GetAt(captions.GetCount() - 1 - i);
                                }
                                str = caption.text;

                                length_ = UniString.length(str);
                                // 줄 output 길이
                                LineH = (length_F * 3 / 4 * length_) + (spacing * (length_ - 1)) + (length_F / 4);

                                // Text Indent
                                if (isPreWordWraped && textIndent < 0)
                                    LineH -= textIndent;
                                else if ((!isPreWordWraped) && textIndent > 0)
                                    LineH += textIndent;

                                rtn = Math.Max(rtn, LineH);
                                isPreWordWraped = caption.wordwrap;
                            }
                        }
                        break;
                    case 3:
                    case 4:
                    // Modes 3 to 5 measure each line, reversed for mode 5, and add the indent as
                    // the other branches do.
                    case 5: {
                            double spacing = label.getSpacing();
                            bool H_Stretch = label.getH_Stretch();
                            bool isPreWordWraped = label.isPreWordWraped();
                            double textIndent = label.getTextIndent();      // LF에 대한 text 들여쓰기 폭

                            for (int i = 0; i < captionsLength; ++i) {
                                OZLabelLine caption;
                                if (H_Stretch) {
                                    caption = captions.GetAt(i);
                                } else {
                                    caption = captions.GetAt(captions.GetCount() - 1 - i);
                                }
                                str = caption.text;
                                if (nStretch == 5) {
                                    str = StringUtil.MakeReverse(str);
                                }
                                LineH = (pDC.GetUniExtent(str) + (spacing * (UniString.length(caption.text) - 1)));

                                // Text Indent
                                if (isPreWordWraped && textIndent < 0)
                                    LineH -= textIndent;
                                else if ((!isPreWordWraped) && textIndent > 0)
                                    LineH += textIndent;

                                rtn = Math.Max(rtn, LineH);
                                isPreWordWraped = caption.wordwrap;
                            }
                        }
                        break;
                }
            }

            return rtn;
        }


        public static double getTotalWidth(DeviceContext pDC, LabelModel label, OZList<OZLabelLine> captions,
            double margin_t, double margin_b) {
            return getTotalWidth(pDC, label, captions, margin_t, margin_b, -1);
        }


        /// <summary>
        /// Measures the block width for the first nClipedLine lines, or for all lines when it is
        /// negative. Unrotated mode 1 and 6 give the widest line with spacing and indent, and mode
        /// 2 gives the sum of column widths plus gaps of wrap space + 10. Modes 3 to 5 give the
        /// advance times the count plus the wrap spaces. Slanted blocks give the horizontal span
        /// from the left-most start to the right-most end under the current alignment.
        /// </summary>
        public static double getTotalWidth(DeviceContext pDC, LabelModel label, OZList<OZLabelLine> captions,
            double margin_t, double margin_b, Int32 nClipedLine) {
            double X_Advance = pDC.GetLineAdvance();
            int captionsLength = captions.GetCount();

            if (nClipedLine >= 0)
                captionsLength = nClipedLine;

            // 캡션 전체 폭
            double rtn = 0;
            double LineW;

            int nRotation = label.getInclined();  // 캡션 반시계방향 회전 각도
            if (nRotation != 0) {
                double sina = System.Math.Abs(Math.Sin(nRotation * Math.PI / 180.0));
                double cosa = Math.Cos(nRotation * Math.PI / 180.0);

                double spacing = label.getSpacing();

                // 세로 stretch 이면 Reverse해서 출력한다.
                bool V_Stretch = label.getV_Stretch();
                bool isPreWordWraped = label.isPreWordWraped();
                double textIndent = label.getTextIndent();      // LF에 대한 text 들여쓰기


                // min holds the baseline length matching the block height and is computed on first
                // use, with -1 meaning not yet computed. max collects the smallest left start; it
                // begins at double.MaxValue so any measured line lowers it.
                double min = -1, max = double.MaxValue;

                // As in paintLabel, justification maps to left or right by the sign of the angle,
                // so the width matches the drawn layout.
                int horzAlign = label.getHorzAlign();
                switch (horzAlign) {
                    case 3:
                    case 4:
                        if (nRotation > 0)
                            horzAlign = 1;
                        else
                            horzAlign = 2;
                        break;
                    default:
                        break;
                }

                for (int i = 0; i < captionsLength; ++i) {
                    OZLabelLine caption;
                    if (V_Stretch) {
                        caption = captions.GetAt(i);
                    } else {
                        caption = captions.GetAt(captions.GetCount() - 1 - i);
                    }

                    LineW = (pDC.GetUniExtent(caption.text) + (spacing * (UniString.length(caption.text) - 1)));

                    // Text Indent
                    if (isPreWordWraped && textIndent < 0)
                        LineW -= textIndent;
                    else if ((!isPreWordWraped) && textIndent > 0)
                        LineW += textIndent;

                    switch (horzAlign) {
                        // For centre alignment, rtn tracks the furthest right end of a centred
                        // line, shifted by i line steps for positive angles or by the remaining
                        // steps for negative ones. max tracks the nearest left start, and the span
                        // is the difference between the two.
                        case 0:
                            if (min < 0) {
                                min = getTotalHeight(pDC, label, captions, margin_t, margin_b, nClipedLine);
                                min = (min - X_Advance * cosa) / sina;
                            }
                            double lineLen = LineW;
                            if (nRotation > 0) {
                                LineW = ((min + LineW) / 2) * cosa + X_Advance * sina + (i * (X_Advance + label.getWrapSpace()) / sina);
                            } else {
                                LineW = ((min + LineW) / 2) * cosa + X_Advance * sina + ((captionsLength - i - 1) * (X_Advance + label.getWrapSpace()) / sina);
                            }
                            rtn = Math.Max(rtn, LineW);

                            if (nRotation > 0) {
                                LineW = ((min - lineLen) / 2) * cosa + (i * (X_Advance + label.getWrapSpace()) / sina);
                            } else {
                                LineW = ((min - lineLen) / 2) * cosa + ((captionsLength - i - 1) * (X_Advance + label.getWrapSpace()) / sina);
                            }
                            max = Math.Min(max, LineW);
                            break;
                        // For left alignment, lines start at the block edge, so only the furthest
                        // right end matters.
                        case 1:
                            if (nRotation > 0) {
                                LineW = (LineW) * cosa + X_Advance * sina + i * (X_Advance + label.getWrapSpace()) / sina;
                            } else {
                                LineW = (LineW) * cosa + X_Advance * sina + (captionsLength - i - 1) * (X_Advance + label.getWrapSpace()) / sina;
                            }
                            rtn = Math.Max(rtn, LineW);
                            break;
                        // For right alignment, each line's left start is (min - length) * cos plus
                        // its step offset. The final span runs from the smallest start to the
                        // right end of a full-length line after all steps.
                        case 2:
                            if (min < 0) {
                                min = getTotalHeight(pDC, label, captions, margin_t, margin_b, nClipedLine);
                                min = (min - X_Advance * cosa) / sina;
                            }
                            if (nRotation > 0) {
                                LineW = (min - LineW) * cosa + i * (X_Advance + label.getWrapSpace()) / sina;
                            } else {
                                LineW = (min - LineW) * cosa + (captionsLength - i - 1) * (X_Advance + label.getWrapSpace()) / sina;
                            }
                            max = Math.Min(max, LineW);
                            break;
                    }
                    isPreWordWraped = caption.wordwrap;

                }

                switch (horzAlign) {
                    case 0:
                        // If max is still double.MaxValue, no line was measured and the width is
                        // 0.
                        if (max == double.MaxValue) {
                            rtn = 0;
                        } else
                            rtn = rtn - max;
                        break;
                    case 2:
                        if (max == double.MaxValue) {
                            rtn = 0;
                        } else
                            rtn = min * cosa + X_Advance * sina + (captionsLength - 1) * (X_Advance + label.getWrapSpace()) / sina - max;
                        break;
                }


            } else {
                int nStretch = label.getStretch();
                switch (nStretch) {
                    case 1:
                    case 6: {
                            double spacing = label.getSpacing();
                            // 세로 stretch 이면 Reverse함.
                            bool V_Stretch = label.getV_Stretch();
                            bool isPreWordWraped = label.isPreWordWraped();
                            double textIndent = label.getTextIndent();      // LF에 대한 text 들여쓰기 폭
                            for (int i = 0; i < captionsLength; ++i) {
                                OZLabelLine caption;
                                if (V_Stretch) {
                                    caption = captions.GetAt(i);
                                } else {
                                    caption = captions.GetAt(captions.GetCount() - 1 - i);
                                }
                                LineW = (pDC.GetUniExtent(caption.text) + (spacing * (UniString.length(caption.text) - 1)));

                                // Text Indent
                                if (isPreWordWraped && textIndent < 0)
                                    LineW -= textIndent;
                                else if ((!isPreWordWraped) && textIndent > 0)
                                    LineW += textIndent;

                                rtn = Math.Max(rtn, LineW);
                                isPreWordWraped = caption.wordwrap;
                            }

                        }
                        break;
                    case 2:
                        LineW = 0.0d;
                        for (int i = 0; i < captionsLength; ++i) {
                            LineW += pDC.GetTextMaxCharWidth(captions.GetAt(i).text);
                        }
                        // The gaps use wrap space + 10, the same fixed column gap paintLabel uses
                        // in mode 2.
                        LineW += ((label.getWrapSpace() + 10.0d) * (captionsLength - 1));
                        rtn = LineW;
                        break;
                    case 3:
                    case 4:
                    case 5:
                        rtn = X_Advance * captionsLength + label.getWrapSpace() * (captionsLength - 1);
                        break;
                }
            }
            return rtn;
        }

        /// <summary>
        /// Returns the height of the exponent caption. A slanted caption gives its measured length
        /// * abs(sin) + advance * cos, and modes 1 and 6 give one line advance. Mode 2 gives the
        /// estimated column height, and modes 3 to 5 give the measured length with spacing, using
        /// the same reverse flag as paintExponentLabel.
        /// </summary>
        public static double getTotalHeight_Exponent(DeviceContext pDC, LabelModel label, String strExponentCaption) {
            double rtn = 0;

            double X_Advance = pDC.GetLineAdvance();

            int nRotation = label.getInclined();  // 캡션 반시계방향 회전 각도
            if (nRotation != 0) {
                double sina = System.Math.Abs(Math.Sin(nRotation * Math.PI / 180.0));
                double cosa = Math.Cos(nRotation * Math.PI / 180.0);

                double spacing = label.getSpacing();

                bool H_Stretch = label.getH_Stretch();

                int length_ = 0;

                rtn = pDC.GetUniExtent_Exponent(strExponentCaption, !H_Stretch, ref length_);

                rtn += spacing * (length_ - 1);

                rtn = rtn * sina + X_Advance * cosa;
            } else {
                int nStretch = label.getStretch();
                switch (nStretch) {
                    case 1:
                    case 6:
                        rtn = X_Advance;
                        break;
                    case 2: {
                            int length_F = (int)X_Advance;
                            double spacing = label.getSpacing();

                            int length_ = pDC.GetCharLenth_Exponent(strExponentCaption);

                            rtn = (length_F * 3 / 4 * length_) + (spacing * (length_ - 1)) + (length_F / 4);
                        }
                        break;
                    case 3:
                    case 4:
                    case 5: {
                            double spacing = label.getSpacing();
                            // 세로 stretch 이면 Reverse함.
                            bool V_Stretch = label.getV_Stretch();

                            int length_ = 0;

                            rtn = pDC.GetUniExtent_Exponent(strExponentCaption, nStretch == 5 ? V_Stretch : !V_Stretch, ref length_);

                            rtn += spacing * (length_ - 1);
                        }
                        break;
                }
            }
            return rtn;

        }


        /// <summary>
        /// Returns the width of the exponent caption. A slanted caption gives its length * cos +
        /// advance * abs(sin), and modes 1 and 6 give the measured width with spacing. Mode 2 gives
        /// the widest character, and modes 3 to 5 give one line advance.
        /// </summary>
        public static double getTotalWidth_Exponent(DeviceContext pDC, LabelModel label, String strExponentCaption) {
            double X_Advance = pDC.GetLineAdvance();

            double rtn = 0;

            int nRotation = label.getInclined();  // 캡션 반시계방향 회전 각도
            if (nRotation != 0) {
                double sina = System.Math.Abs(Math.Sin(nRotation * Math.PI / 180.0));
                double cosa = Math.Cos(nRotation * Math.PI / 180.0);

                double spacing = label.getSpacing();

                bool H_Stretch = label.getH_Stretch();

                int length_ = 0;

                rtn = pDC.GetUniExtent_Exponent(strExponentCaption, !H_Stretch, ref length_);

                rtn += spacing * (length_ - 1);

                rtn = rtn * cosa + X_Advance * sina;
            } else {
                int nStretch = label.getStretch();
                switch (nStretch) {
                    case 1:
                    case 6: {
                            double spacing = label.getSpacing();
                            bool H_Stretch = label.getH_Stretch();

                            int length_ = 0;

                            rtn = pDC.GetUniExtent_Exponent(strExponentCaption, !H_Stretch, ref length_);

                            rtn += spacing * (length_ - 1);
                            break;
                        }
                    case 2:
                        rtn = pDC.GetTextMaxCharWidth(strExponentCaption);
                        break;
                    case 3:
                    case 4:
                    case 5: {
                            rtn = X_Advance;
                            break;
                        }
                }
            }
            return rtn;
        }


        /// <summary>
        /// Counts how many lines fit in value, starting at line idx. The slanted case and modes 1
        /// and 3 to 6 divide by the line pitch and truncate, so only whole lines count; mode 2 adds
        /// real column widths. If the advance plus the wrap space is 0, every line is counted.
        /// </summary>
        public static int getLineNum(DeviceContext pDC, int idx, double value, LabelModel label, OZList<OZLabelLine> captions) {
            // 단위 측정 PDC
            double X_Advance = pDC.GetLineAdvance();
            int rtn = 0;

            double wrapSpace = label.getWrapSpace();
            int nRotation = label.getInclined();  // 캡션 반시계방향 회전 각도
            if (nRotation != 0) {
                double sina = System.Math.Abs(Math.Sin(nRotation * Math.PI / 180.0));

                // In the slanted case the count is (value - advance * abs(sin)) * abs(sin) /
                // pitch. For example, value 100, advance 12 and wrap space 3 at 90 degrees give 88
                // / 15, which truncates to 5.
                if (X_Advance + wrapSpace == 0)
                    rtn = captions.GetCount();
                else
                    rtn = (int)((value - X_Advance * sina) * sina / (X_Advance + wrapSpace));
            } else {
                int nStretch = label.getStretch();
                switch (nStretch) {
                    case 1:
                    case 6:
                    case 3:
                    case 4:
                    case 5: {
                            // Dividing value + wrap space by the pitch counts lines with a wrap
                            // space between each. For example, value 100, advance 12 and wrap
                            // space 3 give 103 / 15 = 6; six lines need 87 and seven need 102.
                            if (X_Advance + wrapSpace == 0)
                                rtn = captions.GetCount();
                            else
                                rtn = (int)((value + wrapSpace) / (X_Advance + wrapSpace));
                            break;
                        }
                    // Mode 2 adds column widths, with a gap of wrap space + 10 between them, until
                    // value is reached or the list ends; a column that overshoots is not counted.
                    // For example, widths 20, 24 and 18 with wrap space 2 and value 50 give 20,
                    // then 56, so 1 is returned.
                    case 2: {
                            if (idx >= captions.GetCount())
                                return 0;

                            double tmp = 0;
                            bool H_Stretch = label.getH_Stretch();
                            OZLabelLine c;
                            if (H_Stretch) {
                                while (tmp < value) {
                                    if (tmp != 0) {
                                        tmp += (double)wrapSpace + 10;
                                    }
                                    c = captions.GetAt(idx + rtn);
                                    tmp += pDC.GetTextMaxCharWidth(c.text);
                                    rtn++;
                                    if (idx + rtn == captions.GetCount())
                                        break;
                                }
                            } else {
                                while (tmp < value) {
                                    if (tmp != 0) {
                                        tmp += (double)wrapSpace + 10;
                                    }
                                    // Without H_Stretch, columns are taken from the end of the
                                    // list, matching paintLabel's reading order.
                                    c = captions.GetAt(captions.GetCount() - idx - rtn - 1);
                                    tmp += pDC.GetTextMaxCharWidth(c.text);
                                    rtn++;
                                    if (idx + rtn == captions.GetCount())
                                        break;
                                }
                            }
                            if (tmp > value)
                                return rtn - 1;

                            break;
                        }
                }
            }
            return rtn;
        }

        /// <summary>
        /// Counts the lines paintLabel draws when clipping. It rounds up, so a partly visible line
        /// counts. The result is kept between 1 and the list size, and an empty list gives 0.
        /// </summary>
        public static int getClipLineNum(DeviceContext pDC, LabelModel label, OZList<OZLabelLine> captions,
            double margin_l, double margin_t, double margin_r, double margin_b) {
            int rtn = captions.GetCount();
            if (rtn < 1) return 0;

            double pW = label.getWidth() - margin_l - margin_r;		// Margin 적용 폭
            double pH = label.getHeight() - margin_t - margin_b;	// Margin 적용 높이

            // 단위 측정 PDC
            double X_Advance = pDC.GetLineAdvance();

            double wrapSpace = label.getWrapSpace();
            int nRotation = label.getInclined();  // 캡션 반시계방향 회전 각도
            if (nRotation != 0) {
                double sina = Math.Abs(Math.Sin(nRotation * Math.PI / 180.0));

                // Slanted labels use the inner width. For example, pW 100, advance 12 and wrap
                // space 3 at 90 degrees give ceiling(88 / 15) = 6.
                if (X_Advance + wrapSpace == 0)
                    rtn = captions.GetCount();
                else
                    rtn = (int)Math.Ceiling((pW - X_Advance * sina) * sina / (X_Advance + wrapSpace));
            } else {
                int nStretch = label.getStretch();

                switch (nStretch) {
                    case 1:
                    case 6: {
                            // Modes 1 and 6 use ceiling((pH + wrap space) / pitch). For example,
                            // pH 100 gives ceiling(103 / 15) = 7, which is later capped at the
                            // line count.
                            if (X_Advance + wrapSpace == 0)
                                rtn = captions.GetCount();
                            else
                                rtn = (int)Math.Ceiling((pH + wrapSpace) / (X_Advance + wrapSpace));
                            break;
                        }
                    case 3:
                    case 4:
                    case 5: {
                            if (X_Advance + wrapSpace == 0)
                                rtn = captions.GetCount();
                            else
                                rtn = (int)Math.Ceiling((pW + wrapSpace) / (X_Advance + wrapSpace));
                            break;
                        }
                    // Mode 2 counts columns until the running width reaches pW, including the
                    // column that crosses it. Widths 20, 24 and 18 with wrap space 2 and pW 50
                    // give 20, then 32 + 24 = 56, so 2. If the widths never reach pW, the full
                    // count stays.
                    case 2: {
                            double tmp = 0.0;
                            bool H_Stretch = label.getH_Stretch();
                            OZLabelLine c;
                            for (int i = 0; i < captions.GetCount(); i++) {
                                if (H_Stretch) {
                                    c = captions.GetAt(i);
                                } else {
                                    c = captions.GetAt(captions.GetCount() - 1 - i);
                                }
                                tmp += pDC.GetTextMaxCharWidth(c.text);
                                if (tmp >= pW) {
                                    rtn = i + 1;
                                    break;
                                } else
                                    tmp += (double)wrapSpace + 10;
                            }
                            break;
                        }
                }
            }
            if (rtn < 1)
                return 1;
            return Math.Min(rtn, captions.GetCount());
        }

        /// <summary>
        /// Wraps one source line with no start offset and with isLastWhite set.
        /// </summary>
        private static void process_line(DeviceContext pDC, String uniStr,
            OZList<OZLabelLine> captions, double W, Int32 tabCount, bool addLast,
            bool reverse, int stretch, double spacing, int wordWrapType,
            double text_indent, bool prev_wrap) {
            process_line_s(pDC, uniStr, captions, W, (double)0, tabCount, addLast, reverse, stretch, spacing, wordWrapType, true,
                text_indent, prev_wrap);
        }

        /// <summary>
        /// Splits one source line into caption lines no wider than W. A line that is empty, or
        /// under 50 characters and narrower than W after offX and the applicable indent, is added
        /// whole without the wrapped flag. Otherwise characters are scanned one by one, measuring
        /// from the current line start. On overflow the line is cut after the last break position,
        /// before the overflowing character, or after a single character; it is then added with
        /// wordwrap true and adjusted by applyLineBreakRules. The last piece added has its wrapped
        /// flag cleared.
        /// </summary>
        public static void process_line_s(DeviceContext pDC, String uniStr,
            OZList<OZLabelLine> captions, double W, double offX, Int32 tabCount, bool addLast,
            bool reverse, int stretch, double spacing, int wordWrapType,
            bool isLastWhite, double text_indent, bool prev_wrap) {

            // 널이거나 캡션길이가 전체 캡션사이즈가 50이 안넘고 줄길이가 넘지 않으면
            if (UniString.length(uniStr) == 0 || (UniString.length(uniStr) < 50 && getTabWidth(pDC, uniStr, stretch, tabCount,
                spacing, reverse) + offX + (prev_wrap ? -1d * Math.Min(text_indent, 0) : Math.Max(text_indent, 0)) < W)) {
                // In the fit test above, the indent that counts is the hanging part of a negative
                // indent after a wrap, or a positive indent otherwise; with prev_wrap and indent
                // -8, it adds 8.
                if (addLast) {
                    if (reverse) {
                        captions.Add(new OZLabelLine(StringUtil.MakeReverse(tabConvert(pDC, uniStr, stretch, tabCount, spacing))));
                    } else {
                        captions.Add(new OZLabelLine(tabConvert(pDC, uniStr, stretch, tabCount, spacing)));
                    }
                } else {
                    if (reverse) {
                        captions.InsertAt(0, new OZLabelLine(StringUtil.MakeReverse(tabConvert(pDC, uniStr, stretch, tabCount, spacing))));
                    } else {
                        captions.InsertAt(0, new OZLabelLine(tabConvert(pDC, uniStr, stretch, tabCount, spacing)));
                    }
                }
                return;
            }

            // curIdx is the list size before this source line. It is used to identify the line's
            // first piece for indenting and to keep break-rule backtracking within this line's own
            // pieces.
            int curIdx = captions.GetCount();

            double curLen = 0;						// 해당 캡션의 길이

            // commaIndex is the last position a cut may follow, curStart is the first character of
            // the piece being built, and curPos is the character being added.
            int commaIndex = 0;						// 분리할 기준 문자 위치
            int curStart = 0;						// 별개의 캡션으로 넘길 시점
            int curPos = 0;
            // tmpHead holds the text of the last piece added, which applyLineBreakRules may
            // shorten.
            string tmpHead = "";
            string tmpStr = "";

            // isLastOptWW tells the second break rule that the first rule already removed the new
            // piece and rewound curPos. Word-wrap type bit 2 (optWW) stops whitespace from causing
            // an overflow cut. Bit 4 (ignoreNoDivision) stops characters with any bit of 0xFF00
            // set from being cut points on their own.
            bool isLastOptWW = false;

            // 라인 WW 여부 판단
            bool optWW = (wordWrapType & 2) != 0;

            // Line 단위 WW 여부 판단
            bool ignoreNoDivision = (wordWrapType & 4) != 0;

            // Bit 2 of XKvq() makes a line whose width exactly equals W count as overflowing too.
            bool opt = (pDC.XKvq() & 2) != 0;

            // When mac__OZBeginTextExtent returns true, widths are taken from mac__OZTextExtentW
            // over an index range of uniStr whenever tab expansion leaves the piece unchanged.
            // EndTextExtent runs after the loop in either case.
            bool bPrintExtent_Accuracy = pDC.mac__OZBeginTextExtent(uniStr);

            while (true) {
                isLastOptWW = false;

                int ch = UniString.charAt(uniStr, curPos);

                if (bPrintExtent_Accuracy) {
                    String src = StringUtil.substr(uniStr, curStart, curPos - curStart + 1);
                    String Temp = tabConvert(pDC, src, stretch, tabCount, spacing);

                    // Modes 1, 3, 4 and 6 measure the stored orientation, reversed when reverse is
                    // set, while mode 5 measures the opposite orientation. Mode 2 uses the
                    // estimated column height.
                    switch (stretch) {
                        case 1:
                        case 3:
                        case 4:
                        case 6: {
                                if (reverse) {
                                    Temp = StringUtil.MakeReverse(Temp);
                                }
                                if (UniString.equals(src, Temp)) {
                                    curLen = pDC.mac__OZTextExtentW(curStart, curPos - curStart + 1) + spacing * (UniString.length(Temp) - 1);
                                } else {
                                    curLen = pDC.GetUniExtent(Temp) + spacing * (UniString.length(Temp) - 1);
                                }
                                break;
                            }
                        case 5: {
                                if (!reverse) {
                                    Temp = StringUtil.MakeReverse(Temp);
                                }
                                if (UniString.equals(src, Temp)) {
                                    curLen = pDC.mac__OZTextExtentW(curStart, curPos - curStart + 1) + spacing * (UniString.length(Temp) - 1);
                                } else {
                                    curLen = pDC.GetUniExtent(Temp) + spacing * (UniString.length(Temp) - 1);
                                }
                                break;
                            }
                        case 2: {
                                Int32 length_F = (int)pDC.GetLineAdvance();
                                curLen = (length_F * 3 / 4 * UniString.length(Temp)) + (spacing * (UniString.length(Temp) - 1)) + length_F / 4;
                                break;
                            }
                        default:
                            break;
                    }
                } else {
                    // Without index-range measurement, getTabWidth measures the piece with the
                    // same orientation rules.
                    curLen = getTabWidth(pDC, StringUtil.substr(uniStr, curStart, curPos - curStart + 1), stretch, tabCount, spacing, reverse);
                }

                // For the very first caption line, the start offset counts toward its length. If
                // even the first character plus offX overflows, an empty wrapped line is added
                // first. The character is then measured again on the next pass, now without the
                // offset because the list is no longer empty.
                if (captions.GetCount() == 0) {
                    if (offX > 0 && curPos == 0 && curLen + offX > W) {
                        captions.Add(new OZLabelLine("", true));
                        continue;
                    }
                    curLen += offX;
                }

                // Text Indent
                if (text_indent > 0) {
                    // A positive indent widens only the first piece of a paragraph, meaning
                    // nothing has been added yet for this line and no wrap came before it.
                    if (captions.GetCount() == curIdx && !prev_wrap)
                        curLen += text_indent;
                } else if (text_indent < 0) {
                    // A negative indent widens every later piece, and the first piece too when the
                    // previous line wrapped; subtracting -8 adds 8.
                    if ((captions.GetCount() > curIdx || prev_wrap))
                        curLen -= text_indent;
                }

                // The current character is recorded as a possible cut point when it is whitespace,
                // or, unless bit 4 is set, when it has any bit of 0xFF00 set. The cut falls just
                // after it.
                if ((!ignoreNoDivision && (ch & 0xff00) != 0)
                    || Label_Delim.IndexOf(UniString.charAt(uniStr, curPos)) > -1)
                    commaIndex = curPos;

                // This is the overflow check. With optWW a whitespace character never triggers it,
                // so trailing spaces may extend past W.
                if ((curLen > W || (opt && curLen == W))
                    && (!optWW || Label_Delim.IndexOf(UniString.charAt(uniStr, curPos)) < 0)) {
                    // The line is cut after the last break position when the overflowing character
                    // is not itself a break position, the break position lies behind it, and that
                    // position follows the piece start. For example, with W 50, 10 units per
                    // character and the text 'ab cdef', overflow happens at 'e' and the last break
                    // is the space, so 'ab ' is cut and scanning resumes at 'c'.
                    if ((ignoreNoDivision || (ch & 0xff00) == 0) && commaIndex != curPos
                        && ((offX > 0 && captions.GetCount() == 0) ? !isLastWhite : curStart < commaIndex)) {
                        // 경계문자까지를 한 라인으로
                        if (offX > 0 && captions.GetCount() == 0) {
                            // For the first caption line with a start offset, the cut goes through
                            // the break position if that position follows the start. Otherwise an
                            // empty piece is emitted and curPos stays at the break position.
                            if (curStart < commaIndex) {
                                tmpStr = StringUtil.substr(uniStr, curStart, commaIndex + 1 - curStart);
                                curPos = commaIndex + 1;
                            } else {
                                tmpStr = "";
                                curPos = commaIndex;
                            }
                        } else {
                            tmpStr = StringUtil.substr(uniStr, curStart, commaIndex + 1 - curStart);
                            curPos = commaIndex + 1;
                        }
                    } else if (curStart < curPos) {
                        // If there is no usable break position, the cut falls just before the
                        // overflowing character.
                        tmpStr = StringUtil.substr(uniStr, curStart, curPos - curStart);
                    } else {
                        // If a single character already overflows, it becomes a line on its own,
                        // so scanning always advances.
                        tmpStr = StringUtil.substr(uniStr, curPos, 1);
                        curPos = curPos + 1;
                    }

                    // addWrappedCaption returns the piece in its stored orientation, which the
                    // break rules inspect. Those rules may remove pieces and move curPos back.
                    tmpStr = addWrappedCaption(pDC, captions, tmpStr, addLast, reverse, stretch, tabCount, spacing);
                    applyLineBreakRules(captions, addLast, reverse, tmpStr, ref tmpHead, ref curPos, ref isLastOptWW, curIdx);

                    // The newest edge piece becomes tmpHead for the next break-rule check, and the
                    // next piece starts where scanning now stands.
                    tmpHead = getEdgeCaptionText(captions, addLast);
                    curStart = curPos;
                } else curPos++;

                // 총 길이보다 커진 경우.
                if (curPos == UniString.length(uniStr)) {
                    // At the end of the text the remainder becomes a final piece. Because curPos
                    // equals the length here, the start index works out to curStart.
                    if (curStart < curPos) {
                        tmpStr = StringUtil.substr(uniStr, UniString.length(uniStr) - curPos + curStart, curPos - curStart);

                        tmpStr = addWrappedCaption(pDC, captions, tmpStr, addLast, reverse, stretch, tabCount, spacing);
                        applyLineBreakRules(captions, addLast, reverse, tmpStr, ref tmpHead, ref curPos, ref isLastOptWW, curIdx);
                    }

                    tmpHead = getEdgeCaptionText(captions, addLast);
                    curStart = curPos;
                    // The break rules can move curPos back, so the loop stops only when the text
                    // is still fully consumed after them.
                    if (curPos == UniString.length(uniStr))
                        break;
                }
            }
            pDC.EndTextExtent();

            // 최종 남은 라인 
            if (captions.GetCount() > curIdx) {
                // The last piece of this source line is rewritten with wordwrap false, at the end
                // or the front of the list depending on addLast.
                if (addLast) {
                    captions.SetAt(captions.GetCount() - 1, new OZLabelLine(captions.GetAt(captions.GetCount() - 1).text, false));
                } else {
                    captions.SetAt(0, new OZLabelLine(captions.GetAt(0).text, false));
                }
            }
        }

        /// <summary>
        /// Adds a wrapped piece with tabs expanded at the end or front of the list, reversing the
        /// stored text when reverse is set. It returns the piece in that same orientation but
        /// without tab expansion.
        /// </summary>
        private static string addWrappedCaption(DeviceContext pDC, OZList<OZLabelLine> captions, string text,
            bool addLast, bool reverse, int stretch, Int32 tabCount, double spacing) {
            if (addLast) {
                if (reverse) {
                    captions.Add(new OZLabelLine(StringUtil.MakeReverse(tabConvert(pDC, text, stretch, tabCount, spacing)), true));
                    text = StringUtil.MakeReverse(text);
                } else {
                    captions.Add(new OZLabelLine(tabConvert(pDC, text, stretch, tabCount, spacing), true));
                }
            } else {
                if (reverse) {
                    captions.InsertAt(0, new OZLabelLine(StringUtil.MakeReverse(tabConvert(pDC, text, stretch, tabCount, spacing)), true));
                    text = StringUtil.MakeReverse(text);
                } else {
                    captions.InsertAt(0, new OZLabelLine(tabConvert(pDC, text, stretch, tabCount, spacing), true));
                }
            }
            return text;
        }

        /// <summary>
        /// Removes the newest piece: the last one when appending, or the first one when inserting
        /// at the front.
        /// </summary>
        private static void removeEdgeCaption(OZList<OZLabelLine> captions, bool addLast) {
            if (addLast) {
                captions.RemoveAt((captions.GetCount() - 1));
            } else {
                captions.RemoveAt(0);
            }
        }

        /// <summary>
        /// Rewrites the newest piece with new text and keeps its wrapped flag set.
        /// </summary>
        private static void replaceEdgeCaption(OZList<OZLabelLine> captions, bool addLast, string text) {
            if (addLast) {
                captions.RemoveAt((captions.GetCount() - 1));
                captions.Add(new OZLabelLine(text, true));
            } else {
                captions.RemoveAt(0);
                captions.InsertAt(0, new OZLabelLine(text, true));
            }
        }

        private static string getEdgeCaptionText(OZList<OZLabelLine> captions, bool addLast) {
            if (addLast) {
                return captions.GetAt(captions.GetCount() - 1).text;
            }
            return captions.GetAt(0).text;
        }

        // 라인 시작/끝 금칙 문자가 있으면 이전 라인의 문자를 다음 라인으로 넘긴다.
        private static void applyLineBreakRules(OZList<OZLabelLine> captions, bool addLast, bool reverse,
            string tmpStr, ref string tmpHead, ref int curPos, ref bool isLastOptWW, int curIdx) {
            // Applies two rules after each cut, rewinding curPos each time so scanning re-reads
            // the moved text. First, if the new piece begins in reading order with a character
            // from NO_ and the previous piece is longer than 2 characters, the new piece is
            // dropped. Characters then move off the end of the previous piece until the moved
            // character is not in NO_ or the piece is shorter than 4. Second, if the previous
            // piece ends with a character from NO_LineEnd, characters move off its end until its
            // new last character is not in NO_LineEnd.
            string no;
            bool found;

            if (UniString.length(tmpStr) > 0
                && ((reverse)
                    ? NO_.IndexOf(UniString.charAt(tmpStr, UniString.length(tmpStr) - 1)) > -1
                    : NO_.IndexOf(UniString.charAt(tmpStr, 0)) > -1)
                && UniString.length(tmpHead) > 2) {
                isLastOptWW = false;

                // Only pieces of the current source line may be changed, so at least one piece
                // must precede the new one since curIdx.
                if (captions.GetCount() > 1 + curIdx) {
                    removeEdgeCaption(captions, addLast);

                    // For example, without reversal, take a previous piece 'abcd' and a new piece
                    // starting with a listed character. 'd' is moved, the previous piece becomes
                    // 'abc', and curPos steps back 1. After the loop curPos steps back by the new
                    // piece's length, so scanning resumes at 'd'.
                    do {
                        if (!reverse) {
                            no = StringUtil.substr(tmpHead, UniString.length(tmpHead) - 1, 1);
                            tmpHead = StringUtil.substr(tmpHead, 0, UniString.length(tmpHead) - 1);
                        } else {
                            no = StringUtil.substr(tmpHead, 0, 1);
                            tmpHead = StringUtil.substr(tmpHead, 1, UniString.length(tmpHead) - 1);
                        }
                        replaceEdgeCaption(captions, addLast, tmpHead);
                        curPos = curPos - 1;

                        found = (reverse)
                            ? (NO_.IndexOf(UniString.charAt(no, UniString.length(no) - 1)) < 0)
                            : (NO_.IndexOf(UniString.charAt(no, 0)) < 0);
                    } while (!found && UniString.length(tmpHead) >= 4);

                    curPos = curPos - UniString.length(tmpStr);
                    // This tells the second rule that the new piece is already gone and curPos
                    // already rewound.
                    isLastOptWW = true;
                }
            }

            // 이번라인의 시점에 경계문자가 있으면 아래라인의 종점과 연결
            if (UniString.length(tmpHead) > 0
                && ((reverse)
                    ? NO_LineEnd.IndexOf(UniString.charAt(tmpHead, 0)) > -1
                    : NO_LineEnd.IndexOf(UniString.charAt(tmpHead, UniString.length(tmpHead) - 1)) > -1)
                && UniString.length(tmpHead) > 2
                && captions.GetCount() > 1 + curIdx) {

                // The second rule drops the new piece unless the first rule already did.
                if (!isLastOptWW) {
                    removeEdgeCaption(captions, addLast);
                }

                do {
                    if (!reverse) {
                        // no is the character that becomes the new last one after trimming, so the
                        // loop stops once the piece no longer ends with a listed character.
                        no = StringUtil.substr(tmpHead, UniString.length(tmpHead) - 2, 1);
                        tmpHead = StringUtil.substr(tmpHead, 0, UniString.length(tmpHead) - 1);
                    } else {
                        no = StringUtil.substr(tmpHead, 1, 1);
                        tmpHead = StringUtil.substr(tmpHead, 1, UniString.length(tmpHead) - 1);
                    }
                    replaceEdgeCaption(captions, addLast, tmpHead);
                    curPos = curPos - 1;

                    found = (reverse)
                        ? (NO_LineEnd.IndexOf(UniString.charAt(no, 0)) < 0)
                        : (NO_LineEnd.IndexOf(UniString.charAt(no, UniString.length(no) - 1)) < 0);
                } while (!found && UniString.length(tmpHead) >= 4);

                // curPos is rewound past the new piece only if the first rule has not already done
                // so.
                if (!isLastOptWW) {
                    curPos = curPos - UniString.length(tmpStr);
                }
            }
        }

        /// <summary>
        /// Returns the width of a piece after tab expansion, in the given orientation. Modes 1, 3,
        /// 4 and 6 are measured, and mode 5 is measured with the text reversed when reverse is off;
        /// mode 2 is estimated from the line advance.
        /// </summary>
        private static double getTabWidth(DeviceContext pDC, String src, int stretch, Int32 tabCount,
            double space, bool reverse) {
            String tmp = tabConvert(pDC, src, stretch, tabCount, space);

            switch (stretch) {
                case 1:
                case 3:
                case 4:
                case 6: {
                        if (reverse) {
                            tmp = StringUtil.MakeReverse(tmp);
                        }

                        return pDC.GetUniExtent(tmp) + space * (UniString.length(tmp) - 1);
                    }
                case 5: {
                        if (!reverse) {
                            tmp = StringUtil.MakeReverse(tmp);
                        }

                        return pDC.GetUniExtent(tmp) + space * (UniString.length(tmp) - 1);
                    }
                case 2: {
                        Int32 length_F = (int)pDC.GetLineAdvance();

                        return (length_F * 3 / 4 * UniString.length(tmp)) + (space * (UniString.length(tmp) - 1)) + length_F / 4;
                    }
            }
            // 여기서는 Size가 유니코드길이에 잘못된 값을 얻어서.. 제대로 채우지 못하므로
            // 차라리 -1로 채워서 그냥 넘어가게 한다.
            return -1;
        }

        /// <summary>
        /// Replaces each tab with spaces up to the next tab stop, where a stop is tabCount space
        /// widths and a space width is the space glyph plus the spacing. Mode 5 text is reversed
        /// before expansion and reversed back afterwards. For example, with space width 5 and
        /// tabCount 4, stops fall every 20. Text 33 wide before a tab reaches stop 40, (40 - 33) /
        /// 5 truncates to 1, and adding 1 gives 2 spaces.
        /// </summary>
        private static String tabConvert(DeviceContext pDC, String src, int stretch, Int32 tabCount, double space) {
            Int32 pos = src.IndexOf('\t', 0);

            // Text without tabs comes back unchanged, including mode 5 text.
            if (pos < 0) {
                return src;
            }

            // 글자열을 반대로 쓰는 처리를 함.
            if (stretch == 5) {
                src = StringUtil.MakeReverse(src);
                pos = src.IndexOf('\t', 0);
            }

            Int32 st = 0;
            int tabW, i;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            sb.Append(StringUtil.substr(src, st, pos - st));

            switch (stretch) {
                case 1:
                case 3:
                case 4:
                case 5:
                case 6: {
                        double tabW5, TEMP;

                        tabW5 = pDC.GetUniExtent(SPACE_CHAR) + space;

                        TEMP = pDC.GetUniExtent(sb.ToString()) + space * (sb.Length - 1);

                        tabW = (Int32)((((Int32)(TEMP / (tabW5 * tabCount)) + 1) * (tabW5 * tabCount) - TEMP) / tabW5) + 1;

                        for (i = 0; i < tabW; i++) {
                            sb.Append(' ');
                        }

                        st = pos + 1;

                        for (; (pos = src.IndexOf('\t', st)) >= 0; st = pos + 1) {
                            sb.Append(StringUtil.substr(src, st, (pos - st)));
                            // Each further tab re-measures everything built so far, including
                            // earlier padding, so the stops stay counted from the start of the
                            // line.
                            TEMP = pDC.GetUniExtent(sb.ToString()) + space * (sb.Length - 1);
                            tabW = (Int32)((((Int32)(TEMP / (tabW5 * tabCount)) + 1) * (tabW5 * tabCount) - TEMP) / tabW5) + 1;
                            for (i = 0; i < tabW; i++) {
                                sb.Append(' ');
                            }
                        }
                        break;
                    }
                case 2: {
                        int length_F;

                        double tabW5, TEMP;

                        length_F = (int)pDC.GetLineAdvance();
                        // Mode 2 uses estimated widths of 3/4 of the integer advance per character
                        // plus spacing, so the stop distance does not depend on the glyphs.
                        tabW5 = length_F * 3 / 4 + space;

                        TEMP = length_F * 3 / 4 * sb.Length + (space * (sb.Length - 1)) + length_F / 4;

                        tabW = (Int32)((((Int32)(TEMP / (tabW5 * tabCount)) + 1) * (tabW5 * tabCount) - TEMP) / tabW5) + 1;

                        for (i = 0; i < tabW; i++) {
                            sb.Append(' ');
                        }

                        st = pos + 1;

                        for (; (pos = src.IndexOf('\t', st)) >= 0; st = pos + 1) {
                            sb.Append(StringUtil.substr(src, st, pos - st));

                            TEMP = length_F * 3 / 4 * sb.Length + (space * (sb.Length - 1)) + length_F / 4;

                            tabW = (int)((((int)(TEMP / (tabW5 * tabCount)) + 1) * (tabW5 * tabCount) - TEMP) / tabW5) + 1;

                            for (i = 0; i < tabW; i++) {
                                sb.Append(' ');
                            }
                        }
                        break;
                    }
            }

            // 남은 좌측 문자열을 출력
            sb.Append(StringUtil.substr(src, st));

            if (stretch == 5) {
                return StringUtil.MakeReverse(sb.ToString());
            }
            return sb.ToString();
        }
    }
}
