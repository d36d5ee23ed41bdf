/*
 * Renders text, pens, brushes and path shapes through calls on xkQ, with caller coordinates passed
 * through convertX, convertY and convert first. drawInclineString places each character of a
 * rotated string along the baseline angle by one of three routes: bidirectional runs, shaped glyph
 * output when font embedding is enabled, or plain per-character CharOutEx calls. SelectPen and
 * SelectBrush swap in a pen or brush, push its stroke or fill settings to xkQ and return the
 * previous one so callers can restore it; the arc-outline and inside-frame shape methods rely on
 * that pairing. The gradient methods fill with one or two linear gradients between GStateSave and
 * GStateRestore, the polygon variant clipping to the polygon first.
 */
using System;

partial class PdfSurface : OZCDC {

	/// <summary>
	/// Each character is placed at X/Y plus advance along the direction (cosA, -sinA). advance is
	/// rebuilt for every character, not summed, from a measured width, a spacing term, a
	/// proportional share of the width gap and, when justifying, a share of delta_justify.
	/// Characters are emitted one at a time, never as a whole string, so spacing and justification
	/// can move each one. rad is in degrees; negative angles anchor the start with maxWidth instead
	/// of the text length.
	/// </summary>
	private void drawInclineString(string str, double x, double y, double spacing, bool printAndSymbol,
                                           double maxWidth, double rad, double justifySize, int nAdjust, double textWidth)
    {
		int      i;
		int      length = JavaStringMethods.length(str);
		if (length <= 0) return;

		// The start point is moved by XLvq() and then by the rotation terms below. For rad >= 0
		// the y shift uses justifySize when positive, otherwise the unjustified length defSpacing
		// + spacing*(length-1), multiplied by sin(theta).
		y -= XLvq();
		char   c;
		char[] c_sentence = str.ToCharArray();
		double defSpacing = textWidth;
		double theta = rad * System.Math.PI / 180.0; /* degree -> rad */

		if (rad >= 0.0) {
			x += XLvq() * System.Math.Sin(theta);
			y += ((justifySize > 0.0) ? justifySize : (defSpacing + spacing * (length - 1))) * System.Math.Sin(theta) +
              		                    XLvq() * System.Math.Cos(theta);
		} else {
			x += (XLvq() - maxWidth) * System.Math.Sin(theta);
			y += XLvq() * System.Math.Cos(theta);
		}

		double cosA = System.Math.Cos(theta);
		double sinA = System.Math.Sin(theta);
		double X = convertX(x);
		double Y = convertY(y);
		double charHeight = 0.0;

		double advance = 0.0;
		double startY = Y;
		double startX = X;
		double	adjustX = 0.0;
		double	adjustY = 0.0;

		// adjustX and adjustY are used only by the final plain loop, for non-ASCII characters
		// drawn at rad + 90. They scale XLvq() and XNvq() by xC2Q.getWidth()/100 and rotate the
		// pair by theta.
		if (xd3Q) {
			adjustX = convert(XLvq() * xC2Q.getWidth() / 100.0 * cosA + XNvq() * xC2Q.getWidth() / 100.0 * sinA);
			adjustY = convert(XNvq() * xC2Q.getWidth() / 100.0 * cosA - XLvq() * xC2Q.getWidth() / 100.0 * sinA);
		}

		double   delta_justify = 0.0;
		int      nMainSpaceCount = 0;
		bool    isBidi = false;
		// Spaces are counted over the whole string so justification can split delta_justify evenly
		// across them. isBidi latches once any character falls in the listed ranges, after which
		// the range test is skipped.
		for (int k=0; k < length; k++) {
			c = c_sentence[k];
			if (c == ' ') nMainSpaceCount++;

			if (!isBidi) {
				if ((((1424 <= c) && (c <= 2047)) || ((64285 <= c) && (c <= 65021)) ||((65136 <= c) && (c <= 65276)))) { //Arabic, hebrew, rtl mark, narrow no break space(SQUARE HIJRI IJ)
					isBidi = true;
				}
			}
		}

		// delta_justify is the room left after the natural width and the letter spacing. Example:
		// justifySize 120, defSpacing 100, spacing 2 and length 6 give 120-100-10 = 10, so with
		// two spaces each one pushes every later character 5 further.
		if (0.0 < justifySize) {
			delta_justify = justifySize - defSpacing - spacing * (length -1);
		} else {
			// With the count at zero, every later 0 < nMainSpaceCount test is false, so no
			// justification term is added and the division by nMainSpaceCount is never reached.
			nMainSpaceCount = 0;
		}

		// Because advance is recomputed rather than accumulated, widths[i] serves as the distance
		// from the start of the string to the end of character i, and widths[length-1] as the full
		// measured width.
		int[] widths = new int[str.Length];

		if (xJ2Q || xg3Q == xH2Q) {
			OZGetTextExtentExPoint(xK2Q, str, widths);
		} else {
			OZGetTextExtentExPoint(xj3Q, str, widths);
		}

		double def;

		// On the second branch charHeight holds the gap between defSpacing and the measured width.
		// Each character later adds charHeight*advance/def, spreading that gap in proportion to
		// how far along the string it sits. Example: def 100 and convert(defSpacing) 110 give
		// charHeight 10, so a character at advance 50 moves 5 more. On the first branch the term
		// is zero.
		if (xJ2Q || xg3Q == xH2Q) {
			def = convert(defSpacing);
			charHeight = 0.0;
		} else {
			def = convert(widths[(str.Length) - 1] * 72.0f/ xg3Q);
			charHeight = convert(defSpacing) - def;
		}

		// Glyph shaping through makeGlyphs happens only when this is true; when xd3Q is set, the
		// plain character path is forced.
		bool enableEmbeddingFont = xl3Q && xC3Q != null && !xd3Q;
		bool asAPI = oz.api.OZReportAPI.isAPI();

		int main_count = 0;
		// The run-based path runs only for text that contains a listed character, has more than
		// one character, and is right-to-left or mixed. Otherwise control falls through to the
		// embedding or plain path in logical order.
		if (isBidi == true) {
			oz.client.cdc.OZBidi ozBidi;
			ozBidi = new oz.client.cdc.OZBidi(str);
			if (widths != null && length > 1) {
				if (ozBidi.isRightToLeft() || ozBidi.isMixed()) {

					int[] convWidths = new int[widths.Length];
					bidi_pre_process(str, ozBidi, widths, convWidths);
					int totalSpaceCount = 0;
					int bidi_cnt ;
					for (bidi_cnt= 0; bidi_cnt < ozBidi.getRunCount(); bidi_cnt++) {
						int runStart = ozBidi.getRunStart(bidi_cnt);
						int runLimit = ozBidi.getRunLimit(bidi_cnt);
						// Even embedding levels are left-to-right runs. In a right-to-left run the
						// spacing factor reduces to length - i, which places logical character 0
						// farthest along. For one run over the whole string, character 0 gets
						// spacing*length and the last character gets spacing*1.
						bool isLTR = ((ozBidi.getRunLevel(bidi_cnt) % 2) == 0);

						// A left-to-right run adds its spaces to totalSpaceCount before drawing,
						// and main_count restarts at the number of trailing spaces in the run.
						// Right-to-left runs start main_count at zero and add their spaces to
						// totalSpaceCount only after they are drawn.
						if (isLTR == true) {
							main_count = 0;
							for (i = runStart; i < runLimit; i ++) {
								c = c_sentence[i];
								if (c == ' ') {
									main_count++;
								}
							}

							totalSpaceCount += main_count;

							int j;
							for (j = 0; (runLimit - runStart) > j; j ++) {
								if ((c_sentence[runLimit - 1 - j] != ' ') == true) {
									break;
								}
							}

							main_count = j;
						} else {
							main_count = 0;
						}

						int weight;

						if (enableEmbeddingFont == true) {
							xkQ.SetFontWidth(xC2Q.getWidth());
							bool embedded = asAPI || xkQ.CheckFontEmbed(xb3Q);

							string key = "";
							nint old = checkFontStyle();
							nint embFont = System.IntPtr.Zero;
							int offset_gm = runStart;

							IntArray         glyphs 	= new IntArray();
						    IntArray         xOffsets	= new IntArray();
						    IntArray         yOffsets	= new IntArray();

						    int          glyphCount = 0;
						    int          glyphInd = 0;
							for(i = runStart; i < runLimit; i++ ) {
								c = c_sentence[i];
								weight = convWidths[i];
								if (xJ2Q || xg3Q == xH2Q) {
									advance = convert(weight * 72.0f/ xH2Q);
								} else {
									advance = convert(weight * 72.0f/ xg3Q);
								}
								if (0 < nMainSpaceCount) {
									// The justification share is measured back from the full
									// delta_justify, minus a fraction based on totalSpaceCount and
									// main_count. In a single right-to-left run, character 0 gets
									// all of delta_justify and each space passed removes
									// delta_justify/nMainSpaceCount, mirroring the left-to-right
									// case.
									advance +=
										convert((spacing * (length - runStart + (isLTR == true ? i - runLimit : runStart - i)))) +
										charHeight * advance / def + convert((delta_justify - delta_justify *
										                                     (totalSpaceCount - (isLTR == true ? 1 : -1) * main_count) /
										                                     nMainSpaceCount));
								} else {
									advance += convert(spacing * (length - runStart + (isLTR == true ? i - runLimit : runStart - i))) +
										charHeight * advance / def;
								}
								startY = Y - advance * sinA;
								startX = X + advance * cosA;

								// makeGlyphs refills glyphs, xOffsets and yOffsets and updates
								// offset_gm by ref. It is called again only once i reaches that
								// value; until then, characters are drawn from the arrays it
								// filled.
								if (offset_gm <= i) {
									makeGlyphs(glyphs, xOffsets, yOffsets, c_sentence, i, runLimit, c, asAPI, isLTR, embedded, ref key, ref embFont, ref offset_gm);
									glyphCount = glyphs.GetCount();
									glyphInd = 0;
								}

								if (c == ' ') {
									main_count++;
								}

								// As the masks show, each glyph entry carries a position value in
								// its high 16 bits and a glyph id in its low 16 bits.
								// Right-to-left runs read the arrays from the end. Glyphs that
								// share basec are drawn at the same pen position, and an empty
								// array falls back to CharOutEx.
								if (glyphs.IsEmpty() == false) {
									int basec = 0;
									if (glyphInd < glyphCount)
										basec = (int)((glyphs[isLTR == true ? glyphInd : (glyphCount - glyphInd - 1)] >> 16) & 0xffff);
									int base_i = glyphInd;
									while (glyphInd < glyphCount) {
										int glyphOffset = xOffsets[isLTR == true ? glyphInd : (glyphCount - glyphInd - 1)];
										// tx is seeded with the y coordinate and ty with the x,
										// and GlyphOut and GlyphOutMulti receive (ty, tx), so x
										// comes first. The x offset moves along the baseline
										// direction and the y offset moves perpendicular to it.
										double tx = startY;
										double ty = startX;
										if (glyphOffset != 0) {
											if (xJ2Q || xg3Q == xH2Q) {
												tx -= convert(glyphOffset * 72.0 / xH2Q) * sinA;
												ty += convert(glyphOffset * 72.0 / xH2Q) * cosA;
											}else{
												tx -= convert(glyphOffset * 72.0 / xg3Q) * sinA;
												ty += convert(glyphOffset * 72.0 / xg3Q) * cosA;
											}
										}
										glyphOffset = yOffsets[isLTR == true ? glyphInd : (glyphCount - glyphInd - 1)];
										if (glyphOffset != 0) {
											if (xJ2Q || xg3Q == xH2Q) {
												tx -= convert(glyphOffset * 72.0 / xH2Q) * cosA;
												ty -= convert(glyphOffset * 72.0 / xH2Q) * sinA;
											}else{
												tx -= convert(glyphOffset * 72.0 / xg3Q) * cosA;
												ty -= convert(glyphOffset * 72.0 / xg3Q) * sinA;
											}
										}
										// Entries whose low half is 0xfffe or above are never
										// drawn themselves. A drawable glyph followed by such
										// entries is emitted once through GlyphOutMulti with c
										// plus one following character per extra entry, while
										// still inside the run; right-to-left text is reversed
										// first.
										int gm = glyphs[isLTR == true ? glyphInd: (glyphCount - glyphInd - 1)] & 0xffff;
										if (gm < 0xfffe) {
											int tmp = (isLTR == true ? glyphInd : (glyphCount - glyphInd - 1)) + 1;
											if (tmp < glyphCount && (glyphs[tmp] & 0xffff) >= 0xfffe &&
												(isLTR == true ? (i + glyphInd - base_i + 1 < runLimit) : (i + glyphInd - base_i - 1 >= 0))) {
												 TextBuilder    ucs = new TextBuilder();
												 ucs.writeChar(c);
												 ucs.writeChar((char) c_sentence[isLTR == true ? (i + glyphInd - base_i + 1)  : (i + glyphInd - base_i - 1)]);
												 int range = 2;
												 tmp = (isLTR == true ? glyphInd : (glyphCount - glyphInd - 1)) + range;
												 while (tmp < glyphCount &&
													 (glyphs[tmp] & 0xffff) >= 0xfffe &&
													 (isLTR == true ? (i + glyphInd - base_i + range < runLimit) : (i + glyphInd - base_i - range >= 0) )
													) {
													 ucs.writeChar((char) c_sentence[isLTR == true ? (i + glyphInd - base_i + range)  : (i + glyphInd - base_i - range)]);
													 tmp++;
													 range++;
												 }
												 if (isLTR == true) {
												 	xkQ.GlyphOutMulti(ty, tx, rad, gm, ucs.XJnq());
												 } else {
												 	xkQ.GlyphOutMulti(ty, tx, rad, gm, zyuZ.MakeReverse(ucs.XJnq()));
												 }
											} else {
												xkQ.GlyphOut(ty, tx, rad, gm & 0xffff, c);
											}
										}

										glyphInd++;

										if (glyphInd >= glyphCount) break;

										// If the next glyph keeps basec, drawing continues at the
										// same position with c moved to the matching character.
										// Otherwise i jumps by the high-half difference minus one,
										// and the for loop's i++ completes the step. Example:
										// basec 3 and a next high half of 5 advance i by 2,
										// skipping the character the cluster already covered.
										if (((glyphs[isLTR == true ? glyphInd : (glyphCount - glyphInd - 1)] >> 16) & 0xffff) == basec) {
											if (i + glyphInd - base_i < runLimit)
												c = c_sentence[i + glyphInd - base_i];
										} else {
											i = i + ((glyphs[isLTR == true ? glyphInd : (glyphCount - glyphInd - 1)] >> 16) & 0xffff) - basec - 1;
											break;
										}
									}
								} else {
									CharOutEx(startX, startY, rad, c, false);
								}
							}

							// SelectObject puts back the object that checkFontStyle returned and
							// hands back the one it replaced, which is then deleted. The handle
							// makeGlyphs left in embFont is deleted after that, so both are
							// released once per run.
							if (old != System.IntPtr.Zero) {
								if (xJ2Q || xg3Q == xH2Q){
									old = SelectObject(xK2Q, old);
								} else {
									old = SelectObject(xj3Q, old);
								}
								if (old != System.IntPtr.Zero)
									DeleteObject(old);
							}

							if (embFont != System.IntPtr.Zero) {
								DeleteObject(embFont);
							}
							if (isLTR == false)
								totalSpaceCount += main_count;
							continue;
						} else {
							for(i = runStart; i < runLimit; i ++) {
								c = c_sentence[i];
								weight = convWidths[i];
								if (xJ2Q || xg3Q == xH2Q) {
									advance = convert(weight * 72.0f/ xH2Q);
								} else {
									advance = convert(weight * 72.0f/ xg3Q);
								}
								if (0 < nMainSpaceCount) {
									advance +=
										convert((spacing * (length - runStart + (isLTR == true ? i - runLimit: runStart - i)))) +
										charHeight * advance / def + convert((delta_justify - delta_justify *
									                                         (totalSpaceCount - (isLTR == true ? 1 : -1) * main_count) /
									                                         nMainSpaceCount));
								} else {
									advance += convert(spacing * (length - runStart + (isLTR == true ? i - runLimit: runStart - i))) +
										charHeight * advance / def;
								}

								startY = Y - advance * sinA;
								startX = X + advance * cosA;
								CharOutEx(startX, startY, rad, c, false);

								if (c == ' ') {
									main_count++;
								}
							}

							if (isLTR == false)
								totalSpaceCount += main_count;
							continue;
						}
					}
					// After all runs the method returns, so the logical-order paths below do not
					// draw the text a second time.
					return;
				}
			}
		}

		if (enableEmbeddingFont == true) {
			xkQ.SetFontWidth(xC2Q.getWidth());
			bool embedded = asAPI || xkQ.CheckFontEmbed(xb3Q);

			string key = "";
			nint old = checkFontStyle();
			nint embFont = System.IntPtr.Zero;

			int offset_gm = 0;
			IntArray         glyphs 	= new IntArray();
			IntArray         xOffsets	= new IntArray();
			IntArray         yOffsets	= new IntArray();
			int          weight = 0;
			int          glyphCount = 0;
			int          glyphInd = 0;
			for(i = 0; i < length; i ++ ) {
				c = c_sentence[i];
				// weight keeps widths[i-1], the distance to the end of the previous character, so
				// character 0 sits at advance 0 and character i at the end of character i-1.
				if (0 < i) {
					weight = widths[i - 1];
				}
				if (xJ2Q || xg3Q == xH2Q) {
					advance = convert(weight * 72.0f/ xH2Q);
				} else {
					advance = convert(weight * 72.0f/ xg3Q);
				}

				// Here main_count covers only spaces before i, since it is incremented after the
				// position is set. With two spaces, a character after the first one gets half of
				// delta_justify.
				if (0 < nMainSpaceCount) {
					advance += convert(spacing * i) + charHeight * advance / def + convert(delta_justify * main_count / nMainSpaceCount);
				} else {
					advance += convert(spacing * i) + charHeight * advance / def;
				}


				startY = Y - advance * sinA;
				startX = X + advance * cosA;

				// Shaping on this path always treats the text as left-to-right and uses the whole
				// string as the run limit.
				if (offset_gm <= i) {
					 makeGlyphs(glyphs, xOffsets, yOffsets, c_sentence, i, length, c, asAPI, true, embedded, ref key, ref embFont, ref offset_gm);
					 glyphCount = glyphs.GetCount();
					 glyphInd = 0;
				}

				if (c == ' ') {
					main_count++;
				}

				if (glyphs.IsEmpty() == false) {
					int basec = 0;
					if (glyphInd < glyphCount)
						basec = (int)((glyphs[glyphInd] >> 16) & 0xffff);
					int base_i = glyphInd;
					while (glyphInd < glyphCount) {
						int glyphOffset = xOffsets[glyphInd];

						double tx = startY;
						double ty = startX;
						if (glyphOffset != 0) {
							if (xJ2Q || xg3Q == xH2Q) {
								tx -= convert(glyphOffset * 72.0 / xH2Q) * sinA;
								ty += convert(glyphOffset * 72.0 / xH2Q) * cosA;
							}else{
								tx -= convert(glyphOffset * 72.0 / xg3Q) * sinA;
								ty += convert(glyphOffset * 72.0 / xg3Q) * cosA;
							}
						}
						glyphOffset = yOffsets[glyphInd];
						if (glyphOffset != 0) {
							if (xJ2Q || xg3Q == xH2Q) {
								tx -= convert(glyphOffset * 72.0 / xH2Q) * cosA;
								ty -= convert(glyphOffset * 72.0 / xH2Q) * sinA;
							}else{
								tx -= convert(glyphOffset * 72.0 / xg3Q) * cosA;
								ty -= convert(glyphOffset * 72.0 / xg3Q) * sinA;
							}
						}

						int gm = glyphs[glyphInd] & 0xffff;
						// This follows the same multi-character rule as the run-based path, with
						// the arrays read front to back.
						if (gm < 0xfffe) {
							int tmp = glyphInd + 1;
							if (tmp < glyphCount && (glyphs[tmp] & 0xffff) >= 0xfffe && i + glyphInd - base_i + 1 < length) {
								 TextBuilder    ucs = new TextBuilder();
								 ucs.writeChar(c);
								 ucs.writeChar((char) c_sentence[i + glyphInd - base_i + 1]);
								 int range = 2;
								 tmp = glyphInd + range;
								 while (tmp < glyphCount &&
									 (glyphs[tmp] & 0xffff) >= 0xfffe &&
									 (i + glyphInd - base_i + range < length)
								 ) {
									 ucs.writeChar((char) c_sentence[i + glyphInd - base_i + range]);
									 tmp++;
									 range++;
								 }
								 xkQ.GlyphOutMulti(ty, tx, rad, gm, ucs.XJnq());
							} else {
								xkQ.GlyphOut(ty, tx, rad, gm & 0xffff, c);
							}
						}

						glyphInd++;
						if (glyphInd >= glyphCount) break;

						if (((glyphs[glyphInd] >> 16) & 0xffff) == basec) {
							if (i + glyphInd - base_i < length)
								c = c_sentence[i + glyphInd - base_i];
						} else {
							i = i + ((glyphs[glyphInd] >> 16) & 0xffff) - basec - 1;
							break;
						}
					}
				} else {
					CharOutEx(startX, startY, rad, c, false);
				}
			}

			if (old != System.IntPtr.Zero) {
				if (xJ2Q || xg3Q == xH2Q) {
					old = SelectObject(xK2Q, old);
				} else {
					old = SelectObject(xj3Q, old);
				}
				if (old != System.IntPtr.Zero)
					DeleteObject(old);
			}

			if (embFont != System.IntPtr.Zero) {
				DeleteObject(embFont);
			}

			return;
		}
		// On the plain path the first character is drawn at the start point, and then the position
		// of the next one is computed from widths[i]. The last character therefore needs no
		// following position.
		for (i = 0; i < length; i ++) {
			c = c_sentence[i];

			// When xd3Q is set, only ASCII characters keep normal placement. Others are shifted by
			// adjustX/adjustY, turned a further 90 degrees and drawn with CharOutEx's last flag
			// set.
			if (!xd3Q || zyuZ._istascii(c)) {
				CharOutEx(startX, startY, rad, c, false);
			} else {
				CharOutEx(startX + adjustX, startY + adjustY, rad + 90, c, true);
			}
			if (c == ' ') main_count++;

			if (i < (length - 1)) {
				if(widths != null) {
					if (xJ2Q || xg3Q == xH2Q) {
						advance = convert(widths[i] * 72.0f/ xH2Q);
					}else{
						advance = convert(widths[i] * 72.0f/ xg3Q);
					}
				}  else {
					 advance =  OZPDFGetTextExtentWidth(str, 0, i + 2) - OZPDFGetTextExtentWidth(str, i + 1, 1);
				}

				if (0 < nMainSpaceCount) {
					// Here spacing*(i+1) and main_count cover characters 0..i, which matches the
					// index of the next character.
					advance += convert(spacing * (i + 1)) + charHeight * advance / def + convert(delta_justify * main_count / nMainSpaceCount);
				} else {
					advance += convert(spacing * (i + 1)) + charHeight * advance / def;
				}
				startY = Y - advance * sinA;
				startX = X + advance * cosA;
			}
		}
    }

	public override LinePen SelectPen(LinePen pen)
	{
		// The previous pen is returned as it was, so callers can pass it back to SelectPen to
		// restore it. A null pen clears xy3Q and sends no stroke settings to xkQ.
		LinePen oldPen = xv3Q;
		xv3Q = pen;
		if (xv3Q != null) {
			LinePen m_pPen = xv3Q;
			double ddd = (double)(m_pPen.XGCq());
			xkQ.SetLineWidth(ddd);
			int tmpClr = m_pPen.X4qq();
			xkQ.SetRGBColorStroke(zyuZ.GetRValue2(tmpClr),
								zyuZ.GetGValue2(tmpClr),
								zyuZ.GetBValue2(tmpClr));

			// Alpha 0..255 maps to 0..1, so 128 gives about 0.502. Xzpbq() selects cap and join
			// style 1; otherwise both are set to 0.
			xkQ.SetTransparencyStroke(m_pPen.X3qq() / 255.0f);
			if (m_pPen.Xzpbq() == true) {
				xkQ.SetLineCap(1); //round
				xkQ.SetLineJoin(1); //round
			} else {
				xkQ.SetLineCap(0);
				xkQ.SetLineJoin(0);
			}
			xy3Q = true;
		} else {
			xy3Q = false;
		}
		return oldPen;
	}

	public override bool QuadTo_SkipRound(double x1,double y1,double x2,double y2)
	{
      // Both points are converted like every other path coordinate, and the call always reports
      // true.
      xkQ.QuadTo(convertX(x1), convertY(y1), convertX(x2), convertY(y2));
	  return true;
	}

    public override bool CurveTo_SkipRound(double x1,double y1,double x2,double y2,double x3,double y3)
	{
    	xkQ.CubicTo(convertX(x1), convertY(y1), convertX(x2), convertY(y2), convertX(x3), convertY(y3));
		return true;
	}

  public override FillBrush SelectBrush(FillBrush brush)
  {
  	// This mirrors SelectPen for fills: the packed color is split into components, alpha is scaled
  	// from 0..255, and xx3Q records whether a brush is active.
  	FillBrush oldBrush = xw3Q;
  	xw3Q = brush;
  	if (xw3Q != null) {
  		int tmpClr = xw3Q.X4qq();
  		xkQ.SetRGBColorFill(zyuZ.GetRValue2(tmpClr), zyuZ.GetGValue2(tmpClr), zyuZ.GetBValue2(tmpClr));
  		xkQ.SetTransparency(xw3Q.X3qq() / 255.0);
  		xx3Q = true;
  	} else {
  		xx3Q = false;
  	}
  	return oldBrush;
  }


  public override  void  MoveTo(double x, double y)
  {
  	xkQ.MoveTo(convertX(x), convertY(y));
  }


  public override  void  LineTo(double x, double y)
  {
		 xkQ.LineTo(convertX(x), convertY(y));
  }


  public override  void  MoveTo_SkipRound(double x, double y)
  {
  	xkQ.MoveTo(convertX(x), convertY(y));
  }

  public override void  LineTo_SkipRound(double x, double y)
  {
  	xkQ.LineTo(convertX(x), convertY(y));
  }



 private void roundRect(double x, double y, double width, double height, double arcWidth, double arcHeight)
 {
		// arcWidth and arcHeight are the full width and height of each corner's ellipse. They are
		// clamped to the rectangle so opposite corners can at most meet: width 10 with arcWidth 20
		// gives arcWidth 10 and no straight edge between those corners.
		if (width < arcWidth)
			arcWidth = width;
		if (height < arcHeight)
			arcHeight = height;

		// The outline starts at the end of a corner arc on the y edge and goes round through four
		// 90-degree arcs joined by straight edges, then closes.
		xkQ.MoveTo(convertX(x + arcWidth/2), convertY(y));
		xkQ.ArcTo(convertX(x), convertY(y), convertX(x + arcWidth), convertY(y + arcHeight), 90, 180, true);
		xkQ.LineTo(convertX(x), convertY(y + height - arcHeight/2));
		xkQ.ArcTo(convertX(x), convertY(y + height - arcHeight), convertX(x + arcWidth), convertY(y + height), 180, 270, true);
		xkQ.LineTo(convertX(x + width - arcWidth/2), convertY(y + height));
		xkQ.ArcTo(convertX(x + width - arcWidth), convertY(y + height - arcHeight), convertX(x + width), convertY(y + height), 270, 360, true);
		xkQ.LineTo(convertX(x + width), convertY(y + arcHeight/2));
		xkQ.ArcTo(convertX(x + width - arcWidth), convertY(y), convertX(x + width), convertY(y + arcHeight), 0, 90, true);
		xkQ.LineTo(convertX(x + arcWidth/2), convertY(y));

		xkQ.ClosePath();
 }

	/// <summary>
	/// Fills a band between two copies of the elliptical arc, the second shifted by thick in y
	/// rather than inward, so the band's depth is vertical. A point at angle a is (cx + cos(a)*rx,
	/// cy - sin(a)*ry); angles go from degrees to radians for those points and back to degrees for
	/// ArcTo. Example: s 0 and arcLength 90 start at (cx + rx, cy) and end at (cx, cy - ry).
	/// </summary>
	public override void drawArc(double left, double top, double right, double bottom, int s, int arcLength, double thick, int c, int alpha)
    {
		//thick=0일경우 skip
		if(thick <= 0) return;
		int tmpClr = c;
		xkQ.GStateSave();
		xkQ.SetRGBColorFill(zyuZ.GetRValue2(tmpClr), zyuZ.GetGValue2(tmpClr), zyuZ.GetBValue2(tmpClr));
		xkQ.SetTransparency(1.0 * alpha / 255);
		double start = 1.0 * s * System.Math.PI / 180.0;
		double arc = 1.0 * arcLength * System.Math.PI / 180.0;
		double end = start + arc;
		xkQ.MoveTo(convertX(((left + right) / 2) + System.Math.Cos(start) * (right - left) / 2),
				convertY(((top +  bottom) / 2) - System.Math.Sin(start) * (bottom - top) / 2));
		xkQ.ArcTo(convertX(left), convertY(top), convertX(right), convertY(bottom), start * 180.0 / System.Math.PI, end * 180.0 / System.Math.PI, true);
		xkQ.LineTo(convertX(((left + right) / 2) + System.Math.Cos(end) * (right - left) / 2),
				convertY(((top +  bottom) / 2) - System.Math.Sin(end) * (bottom - top) / 2));
		xkQ.LineTo(convertX(((left + right) / 2) + System.Math.Cos(end) * (right - left) / 2),
				convertY(((top +  bottom) / 2) + thick - System.Math.Sin(end) * (bottom - top) / 2));
		// The second arc is traced from end back to start with the last argument false, so the
		// outline runs round the band in one direction before ClosePath.
		xkQ.ArcTo(convertX(left), convertY(top + thick), convertX(right), convertY(bottom + thick), end * 180.0 / System.Math.PI, start * 180.0 / System.Math.PI, false);
		xkQ.LineTo(convertX(((left + right) / 2) + System.Math.Cos(start) * (right - left) / 2),
				convertY(((top +  bottom) / 2) - System.Math.Sin(start) * (bottom - top) / 2));
		xkQ.ClosePath();
		xkQ.Fill();
		xkQ.GStateRestore();
	}

    public override void DrawArcOutLine(double left, double top, double right, double bottom, int s, int arcLength, double thick, int c)
    {
		//thick=0일경우 skip
		if(thick <= 0) return;
		// Traces the same band as drawArc but strokes it with a width-1 pen. If pen creation
		// fails, it returns before any selection changes. The brush is deselected while stroking,
		// and both brush and pen are restored afterwards.
		LinePen pen = CreateInsideFramePen(1, c);
		if (pen == null) return ;
		FillBrush brush = SelectBrush(null);
		LinePen oPen = SelectPen(pen);
		double start = 1.0 * s * System.Math.PI / 180.0;
		double arc = 1.0 * arcLength * System.Math.PI / 180.0;
		double end = start + arc;
		xkQ.MoveTo(convertX(((left + right) / 2) + System.Math.Cos(start) * (right - left) / 2),
				convertY(((top +  bottom) / 2) - System.Math.Sin(start) * (bottom - top) / 2));
		xkQ.ArcTo(convertX(left), convertY(top), convertX(right), convertY(bottom), start * 180.0 / System.Math.PI, end * 180.0 / System.Math.PI, true);
		xkQ.LineTo(convertX(((left + right) / 2) + System.Math.Cos(end) * (right - left) / 2),	convertY(((top +  bottom) / 2) - System.Math.Sin(end) * (bottom - top) / 2));
		xkQ.LineTo(convertX(((left + right) / 2) + System.Math.Cos(end) * (right - left) / 2), convertY(((top +  bottom) / 2) + thick - System.Math.Sin(end) * (bottom - top) / 2));
		xkQ.ArcTo(convertX(left), convertY(top + thick), convertX(right), convertY(bottom + thick), end * 180.0 / System.Math.PI, start * 180.0 / System.Math.PI, false);
		xkQ.LineTo(convertX(((left + right) / 2) + System.Math.Cos(start) * (right - left) / 2), convertY(((top +  bottom) / 2) - System.Math.Sin(start) * (bottom - top) / 2));
		xkQ.ClosePath();
		xkQ.Stroke();
		SelectBrush(brush);
		SelectPen(oPen);
	}

	private bool GradientDraw(double Left, double Top, double Right, double Bottom, int type, int c1, int c2, int alpha) 
    {
		xkQ.GStateSave();
		xkQ.SetTransparency(1.0 * alpha / 255);
		// Components of c1 and c2 are scaled from 0..255 to 0..1 for SetGradientFill. The
		// rectangle arguments are already in converted coordinates.
		double r1 = 1.0 * zyuZ.GetRValue(c1) / 255.0, g1 = 1.0 * zyuZ.GetGValue(c1) / 255.0, b1 = 1.0 * zyuZ.GetBValue(c1) / 255.0;
		double r2 = 1.0 * zyuZ.GetRValue(c2) / 255.0, g2 = 1.0 * zyuZ.GetGValue(c2) / 255.0, b2 = 1.0 * zyuZ.GetBValue(c2) / 255.0;
		// x1/x2 hold vertical bounds and y1/y2 hold horizontal ones, so SetGradientFill receives
		// horizontal values first. The shorter side is extended equally both ways into a square on
		// the longer side, so the diagonal types run corner to corner of that square. Example:
		// width 100 and height 40 give x1 = Top - 30 and x2 = Bottom + 30. minSize is that longer
		// side.
		double x1 = Top, x2 = Bottom;
		double y1 = Left, y2 = Right;
		double width = Right - Left, height = Bottom - Top, minSize = zyuZ.__max(width, height);
		if (width < height) {
			y1 = Left - (height - width) / 2;
			y2 = Right + (height - width) / 2;
		} else if (width > height) {
			x1 = Top - (width - height) / 2;
			x2 = Bottom + (width - height) / 2;
		}
		int FINE_Type_TopToBottom = 1;
		int FINE_Type_TopToBottomMirror = 5;
		int FINE_Type_LeftToRight = 2;
		int FINE_Type_LeftToRightMirror = 6;
		int FINE_Type_LeftTopToRightBottom = 3;
		int FINE_Type_LeftTopToRightBottomMirror = 7;
		int FINE_Type_RightTopToLeftBottom = 4;
		int FINE_Type_RightTopToLeftBottomMirror = 8;

		if (type == FINE_Type_TopToBottom) { 	/* 上→下 */
			xkQ.SetGradientFill(Left, Top, r1, g1, b1, Left, Bottom, r2, g2, b2);
			xkQ.Rectangle(Left, Top, Right, Bottom);
			xkQ.Fill();
		} else if (type == FINE_Type_TopToBottomMirror) { 	/*  上→下→上 */
			// The mirror types first fill the whole rectangle from c1 to c2 at the center, then
			// refill the far half from c2 back to c1, overwriting the first fill there.
			int nID = xkQ.BeginXForm();
			double center = (Top + Bottom) / 2;
			xkQ.SetGradientFill(Left, Top, r1, g1, b1, Left, center, r2, g2, b2);
			xkQ.Rectangle(Left, Top, Right, Bottom);
			xkQ.Fill();
			xkQ.SetGradientFill(Left, center, r2, g2, b2, Left, Bottom, r1, g1, b1);
			xkQ.Rectangle(Left, center, Right, Bottom);
			xkQ.Fill();
			xkQ.EndXForm();
			xkQ.DoXForm(nID);
		} else if (FINE_Type_LeftToRight == type) { 	/* 左→右 */
			xkQ.SetGradientFill(Left, Top, r1, g1, b1, Right, Top, r2, g2, b2);
			xkQ.Rectangle(Left, Top, Right, Bottom);
			xkQ.Fill();
		} else if (FINE_Type_LeftToRightMirror == type) { 	/*  左→右→左 */
			int nID = xkQ.BeginXForm();
			double center = (Left + Right) / 2;
			xkQ.SetGradientFill(Left, Top, r1, g1, b1, center, Top, r2, g2, b2);
			xkQ.Rectangle(Left, Top, Right, Bottom);
			xkQ.Fill();
			xkQ.SetGradientFill(center, Top, r2, g2, b2, Right, Top, r1, g1, b1);
			xkQ.Rectangle(center, Top, Right, Bottom);
			xkQ.Fill();
			xkQ.EndXForm();
			xkQ.DoXForm(nID);
		} else if(type== FINE_Type_LeftTopToRightBottom) {	/* 左上→右下 */
			xkQ.SetGradientFill(y1, x2, r1, g1, b1, y2, x1, r2, g2, b2);
			xkQ.Rectangle(Left, Top, Right, Bottom);
			xkQ.Fill();
		} else if(type == FINE_Type_LeftTopToRightBottomMirror) { /* 左上→右下→左上 */
			// The diagonal mirrors fill the whole rectangle first, then use NewPath to build a
			// four-sided region past the square's midpoint and fill it with the reversed gradient.
			int nID = xkQ.BeginXForm();
			xkQ.Rectangle(Left, Top, Right, Bottom);
			xkQ.SetGradientFill(y1, x2, r1, g1, b1, y1 + minSize / 2, x1 + minSize / 2, r2, g2, b2);
			xkQ.Fill();

			xkQ.NewPath();
			if (width > height) {
				xkQ.MoveTo(Left + (width - height) / 2, Top);
				xkQ.LineTo(Right, Top);
				xkQ.LineTo(Right, Bottom);
				xkQ.LineTo(Right - (width - height) / 2, Bottom);
			} else {
				xkQ.MoveTo(Left, Top);
				xkQ.LineTo(Right, Top);
				xkQ.LineTo(Right, Bottom - (height - width) / 2);
				xkQ.LineTo(Left, Top + (height - width) / 2);
			}
			xkQ.ClosePath();
			xkQ.SetGradientFill(y2 - minSize / 2, x2 - minSize / 2, r2, g2, b2, y2, x1, r1, g1, b1);
			xkQ.Fill();
			xkQ.EndXForm();
			xkQ.DoXForm(nID);
		} else if (FINE_Type_RightTopToLeftBottom == type) {	/* 右上→左下 */
			xkQ.SetGradientFill(y1, x1, r1, g1, b1, y2, x2, r2, g2, b2);
			xkQ.Rectangle(Left, Top, Right, Bottom);
			xkQ.Fill();
		} else if (FINE_Type_RightTopToLeftBottomMirror ==type) { /* 右上→左下→右上 */
			int nID = xkQ.BeginXForm();
			xkQ.Rectangle(Left, Top, Right, Bottom);
			xkQ.SetGradientFill(y1, x1, r1, g1, b1, y2 - minSize / 2, x2 - minSize / 2, r2, g2, b2);
			xkQ.Fill();

			xkQ.NewPath();
			if (width > height) {
				xkQ.MoveTo(Right - (width - height) / 2, Top);
				xkQ.LineTo(Right, Top);
				xkQ.LineTo(Right, Bottom);
				xkQ.LineTo(Left + (width - height) / 2, Bottom);
			} else {
				xkQ.MoveTo(Right, Top + (height - width) / 2);
				xkQ.LineTo(Left, Bottom - (height - width) / 2);
				xkQ.LineTo(Left, Bottom);
				xkQ.LineTo(Right, Bottom);
			}
			xkQ.ClosePath();
			xkQ.SetGradientFill(y2 - minSize / 2, x2 - minSize / 2, r2, g2, b2, y2, x2, r1, g1, b1);
			xkQ.Fill();
			xkQ.EndXForm();
			xkQ.DoXForm(nID);
		}
		// Transparency is set back to 1 before GStateRestore. Any type outside 1..8 draws nothing,
		// and the method still returns true.
		xkQ.SetTransparency(1);
		xkQ.GStateRestore();
		return true;
	}

	public override void Gradient(double x, double y, double cx, double cy, int type, int clr1, int clr2, int alpha) 
    {
		// The far corner is (x + cx, y + cy), converted before GradientDraw, which works in
		// converted coordinates.
		GradientDraw(convertX (x), convertY(y), convertX(x + cx), convertY(y + cy), type, clr1, clr2, alpha);
	}

	public override void GradientInPoly(int type, int clr1, int clr2, int alpha, OZShapePolygon poly)
    {
		// An empty polygon returns before any graphics state is saved.
		if (poly.getSize() < 1) return;

		int nVertex = poly.getSize();

		zajZ[] v = poly.XkJq();
		// The bounding box starts at vertex 0 and grows with every other vertex, in converted
		// coordinates, so it can go straight to GradientDraw.
		double left = convertX(v[0].xT3Q), top = convertY(v[0].xU3Q);
		double right = convertX(v[0].xT3Q), bottom = convertY(v[0].xU3Q);

		xkQ.GStateSave();
		xkQ.MoveTo(convertX(v[0].xT3Q), convertY(v[0].xU3Q));
		for (int k = 1; k < nVertex; k++) {
			double tmpX = convertX(v[k].xT3Q), tmpY = convertY(v[k].xU3Q);
			xkQ.LineTo(tmpX, tmpY);
			left = zyuZ.__min(left, tmpX);
			right = zyuZ.__max(right, tmpX);
			top = zyuZ.__min(top, tmpY);
			bottom = zyuZ.__max(bottom, tmpY);
		}
		v = null;
		// The polygon path becomes the clip, and NewPath then discards it so the gradient's
		// rectangle path starts fresh. GStateRestore at the end pairs with the GStateSave above.
		xkQ.Clip();
		xkQ.NewPath();
		GradientDraw(left, top, right, bottom, type, clr1, clr2, alpha);
		xkQ.GStateRestore();
	}


    public override void  Ellipse(double x1,double y1,double x2,double y2)
    {
        BeginPath();
		xkQ.Ellipse(convertX(x1), convertY(y1), convertX(x2), convertY(y2));
		EndPath();
    }

    public override void  Ellipse_SkipRound(double x1,double y1,double x2,double y2)
	{
        BeginPath();
		xkQ.Ellipse(convertX(x1), convertY(y1), convertX(x2), convertY(y2));
		EndPath();
	}

   public override  void  Ellipse_insideframe(double x1,double y1,double x2,double y2,double t,int clr)
	{
		LinePen oPen, pen = null;

		// A t of zero or less deselects the pen, leaving xy3Q false. A failed pen creation returns
		// before anything is selected or drawn.
		if (t <= 0) {
			oPen = SelectPen(null);
	 	} else {
	 		pen = CreateInsideFramePen (t, clr);
			if (pen == null) return;
			oPen = SelectPen(pen);
		}
		BeginPath();
		// The ellipse is inset by t/2 on every side, so a stroke of width t centered on the path
		// keeps its outer edge on the given box: a box of 0..100 with t 4 traces 2..98.
		xkQ.Ellipse(convertX(x1 + t / 2), convertY(y1 + t / 2), convertX(x2 - t / 2), convertY(y2 - t / 2));
		EndPath();
		SelectPen(oPen);
	}


	public override void  RoundRect(double x1,double y1,double x2,double y2,double x3,double y3)
    {
		BeginPath();
		// x3 and y3 are the full corner ellipse width and height; a zero in either gives a plain
		// rectangle.
		if(x3 == 0 || y3 == 0)
			xkQ.Rectangle(convertX(x1), convertY(y1), convertX(x2), convertY(y2));
		else {
			// d is the width divided by itself, which is 1 for any nonzero width, so corner sizes
			// pass through unchanged.
			double d = (double)(x2 - x1)/(x2-x1);
			roundRect(x1, y1, x2-x1, y2-y1, x3*d, y3*d);
		}
		EndPath();
	}

	public override void  RoundRect_insideframe(double x1,double y1,double x2,double y2,double x3,double y3,double t,int clr)
    {
		LinePen oPen, pen = null;

		if (t <= 0) {
			oPen = SelectPen(null);
	 	} else {
	 		pen = CreateInsideFramePen (t, clr);
			if (pen == null) return;
			oPen = SelectPen(pen);
		}

		BeginPath();
		if (x3 == 0 || y3 == 0)
			xkQ.Rectangle(convertX(x1 + t / 2), convertY(y1 + t / 2), convertX(x2 - t / 2), convertY(y2 - t / 2));
		else {
			// Corner sizes shrink by the same ratio as the inset width: width 100 and t 4 give d
			// 0.96, so x3 20 becomes 19.2. The rectangle itself is inset by t/2 on every side.
			double d = (double) (x2 - x1 - t)/(x2 - x1);
			roundRect(x1 + t / 2, y1 + t / 2, x2 - x1 - t, y2 - y1 - t, x3 * d, y3 * d);
		}
		EndPath();
		SelectPen(oPen);
   }
}
