/*
 * Turns a raw value plus a pattern string into display text, and turns text back into a number,
 * for report text components. The pattern's prefix picks the handling: "date_", "D_" and "d_"
 * format as dates through DateFormatter, "mask_" goes through MaskFormat, "@" plus a
 * three-character code goes to parsePattern's unit scaling, and anything else is a
 * FormatDigitsNumber number pattern. getFormatText_Label is the main entry point; it reports
 * failure through its ref flags and returns the caption unchanged. convertDate is the fallback the
 * date branches use when the raw text is neither a key in zfBZ.XKrcq() nor numeric. getParseValue
 * reverses the date prefixes of getFormatText, including the factor of 1000 for "D_".
 */
using System;

using valnolin.client;

namespace oz.client.util {
    class OZFormat {
        /// <summary>
        /// Reads the pattern, caption, unformatted value, time zone and compatibility flag from the
        /// component and hands them to the full overload below.
        /// </summary>
        public static string getFormatText_Label(TextComponent f, ref bool isError, ref Exception ex, bool is128BitFloating) {
            return getFormatText_Label(f.getPattern(), f.getCaption(), f.getValueNoFormat(),
                    f.getTimeZone(), f.getFomatCompatibility(), ref isError, ref ex, is128BitFloating);
        }

        /// <summary>
        /// Formats noformat_cpation under numberPattern and returns the text. On any failure it
        /// sets isError and returns caption unchanged. ex stays null for known format failures
        /// (unusable date, rejected mask, bad number pattern) and holds the exception only when one
        /// escapes to the outer catch.
        /// </summary>
        public static string getFormatText_Label(String numberPattern, String caption, String noformat_cpation, TimeZone timezone,
                bool bFomatCompatibility, ref bool isError, ref Exception ex, bool is128BitFloating) {
            isError = false;
            ex = null;
            // The pattern test comes first, so a missing, empty, "STRING" or "@" pattern returns
            // the caption as is, even when the caption is "null data". Only once a real pattern
            // exists does an empty or "null data" caption become "".
            if (numberPattern == null || numberPattern.Equals("") || numberPattern.Equals("STRING") || numberPattern.Equals("@")) {
                return caption;
            } else if (JavaStringMethods.length(caption) == 0 || JavaStringMethods.equals(caption, "null data")) {
                return "";
            }

            String npattern = numberPattern;
            // The lowercased copy is used only for the "date_" test, so "DATE_" also matches. "D_"
            // and "d_" below are tested on the original text because their case decides which
            // branch runs.
            npattern = npattern.ToLower();
            try {
                if (npattern.IndexOf("date_") == 0) {
                    // The date pattern is cut from the original, not the lowercased, text so its
                    // letters keep their case.
                    String p = numberPattern.Substring(5);
                    zfBZ d;
                    // The raw text is first looked up as a key in zfBZ.XKrcq(). A hit builds the
                    // zfBZ from the mapped value without any numeric parse.
                    if (zfBZ.XKrcq().containsKey(noformat_cpation)) {
                        d = new zfBZ(zfBZ.XKrcq().get(noformat_cpation));
                    } else {
                        try {
                            // A numeric string is truncated to long and used as is, with no
                            // scaling, unlike the "D_" branch.
                            long n = (long)zyuZ._tcstod(noformat_cpation);
                            d = new zfBZ(n);
                        } catch (SystemException) {
                            // Only SystemException from the numeric parse leads here. The text is
                            // then tried against the fixed layouts in convertDate.
                            d = convertDate(noformat_cpation, timezone);
                        }
                    }

                    // convertDate returns null when no layout fits. The caption is then shown
                    // unformatted and the error is flagged without an exception.
                    if (d == null) {
                        isError = true;
                        ex = null;
                        return caption;
                    }
                    DateFormatter sd = new DateFormatter();
                    sd.setTimeZone(timezone);
                    sd.setTime(d);
                    return sd.format(p);
                } else if (numberPattern.IndexOf("D_") == 0) {
                    String p = numberPattern.Substring(2);
                    DateFormatter sd = new DateFormatter();
                    sd.setTimeZone(timezone);

                    zfBZ date;
                    if (zfBZ.XKrcq().containsKey(noformat_cpation)) {
                        date = new zfBZ(zfBZ.XKrcq().get(noformat_cpation));
                        sd.setTime(date);
                        return sd.format(p);
                    } else {
                        long n;
                        try {
                            n = (long)zyuZ._tcstod(noformat_cpation);
                        } catch (SystemException) {
                            // A non-numeric value skips the scaling entirely. Text parsed by
                            // convertDate is used as a full date.
                            date = convertDate(noformat_cpation, timezone);
                            if (date != null) {
                                sd.setTime(date);
                                return sd.format(p);
                            } else {
                                isError = true;
                                ex = null;
                                return caption;
                            }
                        }
                        zfBZ d = new zfBZ(n * 1000);
                        sd.setTime(d);
                        return sd.format(p);
                    }

                } else if (numberPattern.IndexOf("d_") == 0) {
                    String p = numberPattern.Substring(2);
                    DateFormatter sd = new DateFormatter();
                    sd.setTimeZone(timezone);

                    zfBZ date;
                    if (zfBZ.XKrcq().containsKey(noformat_cpation)) {
                        date = new zfBZ(zfBZ.XKrcq().get(noformat_cpation));
                        sd.setTime(date);
                        return sd.format(p);
                    } else {
                        long n;
                        try {
                            n = (long)zyuZ._tcstod(noformat_cpation);
                        } catch (SystemException) {
                            date = convertDate(noformat_cpation, timezone);
                            if (date != null) {
                                sd.setTime(date);
                                return sd.format(p);
                            } else {
                                isError = true;
                                ex = null;
                                return caption;
                            }
                        }
                        zfBZ d = new zfBZ(n);
                        sd.setTime(d);
                        return sd.format(p);
                    }

                } else if (numberPattern.IndexOf("mask_") == 0) {
                    String p = numberPattern.Substring(5);
                    MaskFormat mf = new MaskFormat();
                    // applyPattern reports a bad mask by returning false rather than throwing.
                    // That case is turned into a flagged error that returns the caption.
                    bool ret = mf.applyPattern(p);
                    if (!ret) {
                        isError = true;
                        ex = null;
                        return caption;
                    }

                    return mf.format(noformat_cpation);
                } else {
                    decimal d;
                    // The decimal path is taken only when the flag is set, the text parses as an
                    // invariant-culture decimal, and its string form is longer than 14 characters.
                    // For example, "123456789012345.67" (18 characters) goes this way. Shorter
                    // values fall through to the double path below, so long values are formatted
                    // from decimal rather than through double.
                    if (is128BitFloating && decimal.TryParse(noformat_cpation, System.Globalization.NumberStyles.Number,
                                System.Globalization.NumberFormatInfo.InvariantInfo, out d) && d.ToString().Length > 14) {
                        // An "@" pattern carries a three-character type code after the "@". If
                        // zyuZ.substr does not yield exactly three characters, the result is "",
                        // not the caption.
                        if (numberPattern.IndexOf("@") == 0) {
                            String got = zyuZ.substr(numberPattern, 1, 3);
                            if (JavaStringMethods.length(got) != 3) {
                                return "";
                            }

                            // The number pattern proper starts at index 5, so index 4 is skipped.
                            // For "@121_#,##0" the part passed on is "#,##0".
                            String salpattern = numberPattern.Substring(5);
                            return parsePattern(got, salpattern, d);
                        } else {
                            String spattern = numberPattern;
                            FormatDigitsNumber df = new FormatDigitsNumber();
                            try {
                                // This decimal branch calls applyPattern without
                                // bFomatCompatibility, unlike the double branch below.
                                df.applyPattern(spattern);
                            } catch (Exception e2) {
                                ViewerException.printStackTrace_Debug(e2);
                                isError = true;
                                ex = null;
                                return caption;
                            }

                            return df.format(d);
                        }
                    }

                    // Every value not handled by the decimal path is converted by zyuZ.ToNumber
                    // and formatted as a double.
                    double dd = zyuZ.ToNumber(noformat_cpation);
                    if (numberPattern.IndexOf("@") == 0) {
                        String got = zyuZ.substr(numberPattern, 1, 3);
                        if (JavaStringMethods.length(got) != 3) {
                            return "";
                        }

                        String salpattern = numberPattern.Substring(5);
                        return parsePattern(got, salpattern, dd);
                    } else {
                        String spattern = numberPattern;
                        FormatDigitsNumber df = new FormatDigitsNumber();
                        try {
                            // A pattern FormatDigitsNumber rejects is logged and flagged with ex
                            // left null. The same failure in the outer catch would set ex instead.
                            df.applyPattern(spattern, bFomatCompatibility);
                        } catch (Exception e2) {
                            ViewerException.printStackTrace_Debug(e2);
                            isError = true;
                            ex = null;
                            return caption;
                        }

                        return df.format(dd);
                    }
                }
            } catch (Exception e1) {
                ViewerException.printStackTrace_Debug(e1);
                isError = true;
                ex = e1;
                return caption;
            }
        }

        /// <summary>
        /// Formats a number that is already numeric. The prefix rules match getFormatText_Label,
        /// except that prefixes are case-sensitive, "mask_" is not recognised, and there is no
        /// try/catch, so formatter exceptions reach the caller.
        /// </summary>
        public static String getFormatText(String numberPattern, double number, TimeZone t) {
            String spattern;
            zfBZ date;
            DateFormatter sd;
            if (numberPattern.IndexOf("date_") == 0) {
                spattern = numberPattern.Substring(5);
                date = new zfBZ((long)number);
                sd = new DateFormatter();
                sd.setTimeZone(t);
                sd.setTime(date);
                return sd.format(spattern);
            } else if (numberPattern.IndexOf("D_") == 0) {
                spattern = numberPattern.Substring(2);
                // The cast applies before the multiplication, so fractional seconds are dropped
                // before scaling: 1.9 becomes 1 and then 1000.
                date = new zfBZ((long)number * 1000);
                sd = new DateFormatter();
                sd.setTimeZone(t);
                sd.setTime(date);
                return sd.format(spattern);
            } else if (numberPattern.IndexOf("d_") == 0) {
                spattern = numberPattern.Substring(2);
                date = new zfBZ((long)number);
                sd = new DateFormatter();
                sd.setTimeZone(t);
                sd.setTime(date);
                return sd.format(spattern);
            } else if (numberPattern.IndexOf("@") == 0) {
                String got = zyuZ.substr(numberPattern, 1, 3);
                if (JavaStringMethods.length(got) != 3) {
                    return "";
                }

                spattern = numberPattern.Substring(5);
                return parsePattern(got, spattern, number);
            } else {
                spattern = numberPattern;
                FormatDigitsNumber df = new FormatDigitsNumber();
                df.applyPattern(spattern);
                return df.format(number);
            }
        }

        /// <summary>
        /// Inverse of getFormatText for the date prefixes only: it parses text with the date
        /// pattern and returns the zfBZ time, or NaN when parsing fails or the prefix is not a date
        /// prefix.
        /// </summary>
        public static double getParseValue(String numberPattern, String number, TimeZone t) {
            String spattern;
            zfBZ dateT = null;
            if (numberPattern.IndexOf("date_") == 0) {
                spattern = numberPattern.Substring(5);
                dateT = new zfBZ();
                DateFormatter sd = new DateFormatter();
                sd.setTimeZone(t);
                // parse gets dateT by ref and can replace it. A null left behind means the text
                // did not match the pattern.
                sd.parse(ref dateT, number, spattern);
                if (dateT != null) {
                    return dateT.getTime();
                } else {
                    return Double.NaN;
                }
            } else if (numberPattern.IndexOf("D_") == 0) {
                spattern = numberPattern.Substring(2);
                dateT = new zfBZ();
                DateFormatter sd = new DateFormatter();
                sd.setTimeZone(t);
                sd.parse(ref dateT, number, spattern);
                if (dateT != null) {
                    // Dividing by 1000 mirrors the multiplication by 1000 that "D_" applies when
                    // formatting, giving the value back in the same units.
                    return dateT.getTime() / 1000L;
                } else {
                    return Double.NaN;
                }
            } else if (numberPattern.IndexOf("d_") == 0) {
                spattern = numberPattern.Substring(2);
                dateT = new zfBZ();
                DateFormatter sd = new DateFormatter();
                sd.setTimeZone(t);
                sd.parse(ref dateT, number, spattern);
                if (dateT != null) {
                    return dateT.getTime();
                } else {
                    return Double.NaN;
                }
            } else {
                // Plain number patterns and "@" patterns are not parsed here. Callers get NaN for
                // them just as for a failed date.
                return Double.NaN;
            }
        }

        /// <summary>
        /// Formats the time value dt directly, but only for a "date_" pattern (any case) and only
        /// when dt is non-zero. In every other case the component's own value is formatted through
        /// getFormatText_Label.
        /// </summary>
        public static String getDatePattern(TextComponent f, long dt, ref bool isError, ref Exception ex, bool is128BitFloating) {
            isError = false;

            // A zero dt is taken as no time supplied, so the component's stored value is formatted
            // instead.
            if (dt == 0) {
                return getFormatText_Label(f, ref isError, ref ex, is128BitFloating);
            }

            String curpattern = f.getPattern();
            String npattern = curpattern;
            npattern = npattern.ToLower();

            try {
                String spattern;
                zfBZ date;
                DateFormatter sd;
                String ret;

                // Only "date_" is matched here. "D_", "d_", "mask_" and number patterns all go
                // back to getFormatText_Label, so dt is ignored for them.
                if (npattern.IndexOf("date_") == 0) {
                    spattern = curpattern.Substring(5);
                    date = new zfBZ(dt);
                    sd = new DateFormatter();
                    sd.setTimeZone(f.getTimeZone());
                    sd.setTime(date);
                    ret = sd.format(spattern);
                } else {
                    return getFormatText_Label(f, ref isError, ref ex, is128BitFloating);
                }

                return ret;
            } catch (OZReportException e1) {
                isError = true;
                ex = e1;
                return f.getCaption();
            }
        }

        /// <summary>
        /// Applies a three-character type code to a number. The first character must be '1'; the
        /// second picks the style; the third enables the style ('1' or '2') and, for the scaled
        /// styles, picks the ndigit passed to format: -1 for '1', 0 for '2'. Codes that match no
        /// branch end in plain formatting with numberPattern.
        /// </summary>
        public static string parsePattern(string type, string numberPattern, double number) {
            if (JavaStringMethods.charAt(type, 0) == '1') {
                if (JavaStringMethods.charAt(type, 1) == '1') {
                    // Code "111" blanks out zero. Any other number under a "11x" code falls
                    // through to plain formatting.
                    if (JavaStringMethods.charAt(type, 2) == '1' && number == 0) {
                        return "";
                    }
                } else if (JavaStringMethods.charAt(type, 1) == '2') {
                    // Second character '2' scales by powers of 1000 and passes the letter label
                    // paired with each divisor to format. The scaled value keeps its sign, because
                    // only the comparison uses the absolute value.
                    if (JavaStringMethods.charAt(type, 2) == '1' || JavaStringMethods.charAt(type, 2) == '2') {
                        FormatDigitsNumber df = new FormatDigitsNumber();
                        df.applyPattern(numberPattern);
                        double dd = Math.Abs(number);
                        int ndigit = -1;
                        if (JavaStringMethods.charAt(type, 2) == '2') {
                            ndigit = 0;
                        }

                        // The thresholds are tried largest first, so the first one reached wins.
                        // For example, -2500000 under code "121" has dd 2500000 ≥ 1000000, giving
                        // format(-2.5, "M", -1).
                        if (dd >= 1.0E24) {
                            return JavaStringMethods.toString(df.format(number / 1.0E24, "Y", ndigit));
                        } else if (dd >= 1.0E21) {
                            return JavaStringMethods.toString(df.format(number / 1.0E21, "Z", ndigit));
                        } else if (dd >= 1.0E18) {
                            return JavaStringMethods.toString(df.format(number / 1.0E18, "E", ndigit));
                        } else if (dd >= 1.0E15) {
                            return JavaStringMethods.toString(df.format(number / 1.0E15, "P", ndigit));
                        } else if (dd >= 1.0E12) {
                            return JavaStringMethods.toString(df.format(number / 1.0E12, "T", ndigit));
                        } else if (dd >= 1.0E9) {
                            return JavaStringMethods.toString(df.format(number / 1.0E9, "G", ndigit));
                        } else if (dd >= 1000000) {
                            return JavaStringMethods.toString(df.format(number / 1000000.0, "M", ndigit));
                        } else if (dd >= 1000) {
                            return JavaStringMethods.toString(df.format(number / 1000.0, "K", ndigit));
                        }

                        // Values with magnitude under 1000 are formatted with the pattern and no
                        // label.
                        return df.format(number);
                    }
                } else if (JavaStringMethods.charAt(type, 1) == '3') {
                    // Second character '3' steps by factors of 10^4 (10^4, 10^8 up to 10^24) with
                    // the label paired with each divisor. For example, 350000 gives format(35,
                    // "만", ndigit).
                    if (JavaStringMethods.charAt(type, 2) == '1' || JavaStringMethods.charAt(type, 2) == '2') {
                        FormatDigitsNumber df = new FormatDigitsNumber();
                        df.applyPattern(numberPattern);
                        double dd = Math.Abs(number);
                        int ndigit = -1;
                        if (JavaStringMethods.charAt(type, 2) == '2') {
                            ndigit = 0;
                        }

                        if (dd >= 1.0E24) {
                            return JavaStringMethods.toString(df.format(number / 1.0E24, "자", ndigit));
                        } else if (dd >= 1.0E20) {
                            return JavaStringMethods.toString(df.format(number / 1.0E20, "해", ndigit));
                        } else if (dd >= 1.0E16) {
                            return JavaStringMethods.toString(df.format(number / 1.0E16, "경", ndigit));
                        } else if (dd >= 1.0E12) {
                            return JavaStringMethods.toString(df.format(number / 1.0E12, "조", ndigit));
                        } else if (dd >= 1.0E8) {
                            return JavaStringMethods.toString(df.format(number / 1.0E8, "억", ndigit));
                        } else if (dd >= 10000) {
                            return JavaStringMethods.toString(df.format(number / 10000.0, "만", ndigit));
                        }

                        return df.format(number);
                    }
                } else if (JavaStringMethods.charAt(type, 1) == '4') {
                    // Code "141" bypasses numberPattern and uses zyuZ._toString on the value.
                    if (JavaStringMethods.charAt(type, 2) == '1') {
                        return zyuZ._toString(number);
                    }
                } else if (JavaStringMethods.charAt(type, 1) == '5') {
                    // Second character '5' scales by successive powers of 1024 with byte labels,
                    // from "KB" at 1024 up to "YB". Unlike the other scaled styles, its results
                    // are returned without JavaStringMethods.toString.
                    if (JavaStringMethods.charAt(type, 2) == '1' || JavaStringMethods.charAt(type, 2) == '2') {
                        FormatDigitsNumber df = new FormatDigitsNumber();
                        df.applyPattern(numberPattern);
                        double dd = Math.Abs(number);
                        int ndigit = -1;
                        if (JavaStringMethods.charAt(type, 2) == '2') {
                            ndigit = 0;
                        }

                        // For example, 3145728 is below every threshold down to 1048576, so it is
                        // formatted as format(3.0, "MB", ndigit).
                        if (dd >= 1.2089258196146292E24) {
                            return df.format(number / 1.2089258196146292E24, "YB", ndigit);
                        } else if (dd >= 1.1805916207174113E21) {
                            return df.format(number / 1.1805916207174113E21, "ZB", ndigit);
                        } else if (dd >= 1.152921504606847E18) {
                            return df.format(number / 1.152921504606847E18, "EB", ndigit);
                        } else if (dd >= 1.125899906842624E15) {
                            return df.format(number / 1.125899906842624E15, "PB", ndigit);
                        } else if (dd >= 1.099511627776E12) {
                            return df.format(number / 1.099511627776E12, "TB", ndigit);
                        } else if (dd >= 1.073741824E9) {
                            return df.format(number / 1.073741824E9, "GB", ndigit);
                        } else if (dd >= 1048576) {
                            return df.format(number / 1048576.0, "MB", ndigit);
                        } else if (dd >= 1024) {
                            return df.format(number / 1024.0, "KB", ndigit);
                        }

                        // Below 1024 the label "B" is used, and ndigit is always -1 here
                        // regardless of the third character.
                        return df.format(number, "B", -1);
                    }
                }

            }

            // Fallback for every code that matched no branch, and for "11x" with a non-zero
            // number.
            FormatDigitsNumber df2 = new FormatDigitsNumber();
            df2.applyPattern(numberPattern);
            return df2.format(number);
        }

        /// <summary>
        /// Decimal counterpart of the method above with the same codes, except that second
        /// character '5' has no branch and so reaches the plain formatting at the end. Here an
        /// empty pattern is replaced with a default before that formatting.
        /// </summary>
        public static string parsePattern(string type, string numberPattern, decimal number) {
            if (JavaStringMethods.charAt(type, 0) == '1') {
                if (JavaStringMethods.charAt(type, 1) == '1') {
                    if (JavaStringMethods.charAt(type, 2) == '1' && number == 0) {
                        return "";
                    }
                }
                else if (JavaStringMethods.charAt(type, 1) == '2') {
                    if (JavaStringMethods.charAt(type, 2) == '1' || JavaStringMethods.charAt(type, 2) == '2') {
                        FormatDigitsNumber df = new FormatDigitsNumber();
                        df.applyPattern(numberPattern);
                        decimal dd = Math.Abs(number);
                        int ndigit = -1;
                        if (JavaStringMethods.charAt(type, 2) == '2') {
                            ndigit = 0;
                        }

                        // Each threshold and divisor is built from a double constant through new
                        // decimal(double), so the decimal comparisons and division use those
                        // converted values.
                        if (dd >= new decimal(1.0E24)) {
                        return JavaStringMethods.toString(df.format(number / new decimal(1.0E24), "Y", ndigit));
                        }
                        else if (dd >= new decimal(1.0E21)) {
                        return JavaStringMethods.toString(df.format(number / new decimal(1.0E21), "Z", ndigit));
                        }
                        else if (dd >= new decimal(1.0E18)) {
                        return JavaStringMethods.toString(df.format(number / new decimal(1.0E18), "E", ndigit));
                        }
                        else if (dd >= new decimal(1.0E15)) {
                        return JavaStringMethods.toString(df.format(number / new decimal(1.0E15), "P", ndigit));
                        }
                        else if (dd >= new decimal(1.0E12)) {
                        return JavaStringMethods.toString(df.format(number / new decimal(1.0E12), "T", ndigit));
                        }
                        else if (dd >= new decimal(1.0E9)) {
                        return JavaStringMethods.toString(df.format(number / new decimal(1.0E9), "G", ndigit));
                        }
                        else if (dd >= new decimal(1000000)) {
                        return JavaStringMethods.toString(df.format(number / new decimal(1000000), "M", ndigit));
                        }
                        else if (dd >= new decimal(1000)) {
                        return JavaStringMethods.toString(df.format(number / new decimal(1000), "K", ndigit));
                        }

                        return df.format(number);
                    }
                }
                else if (JavaStringMethods.charAt(type, 1) == '3') {
                    if (JavaStringMethods.charAt(type, 2) == '1' || JavaStringMethods.charAt(type, 2) == '2') {
                        FormatDigitsNumber df = new FormatDigitsNumber();
                        df.applyPattern(numberPattern);
                        decimal dd = Math.Abs(number);
                        int ndigit = -1;
                        if (JavaStringMethods.charAt(type, 2) == '2') {
                            ndigit = 0;
                        }

                        if (dd >= new decimal(1.0E24)) {
                        return JavaStringMethods.toString(df.format(number / new decimal(1.0E24), "자", ndigit));
                        }
                        else if (dd >= new decimal(1.0E20)) {
                        return JavaStringMethods.toString(df.format(number / new decimal(1.0E20), "해", ndigit));
                        }
                        else if (dd >= new decimal(1.0E16)) {
                        return JavaStringMethods.toString(df.format(number / new decimal(1.0E16), "경", ndigit));
                        }
                        else if (dd >= new decimal(1.0E12)) {
                        return JavaStringMethods.toString(df.format(number / new decimal(1.0E12), "조", ndigit));
                        }
                        else if (dd >= new decimal(1.0E8)) {
                        return JavaStringMethods.toString(df.format(number / new decimal(1.0E8), "억", ndigit));
                        }
                        else if (dd >= new decimal(10000)) {
                        return JavaStringMethods.toString(df.format(number / new decimal(10000), "만", ndigit));
                        }

                        return df.format(number);
                    }
                }
                else if (JavaStringMethods.charAt(type, 1) == '4' && JavaStringMethods.charAt(type, 2) == '1') {
                    return zyuZ._toString<decimal>(number);
                }
            }

            // An empty number pattern is replaced with "#,###.###" before the final formatting.
            if (JavaStringMethods.length(numberPattern) == 0) {
                numberPattern = "#,###.###";
            }

            FormatDigitsNumber df2 = new FormatDigitsNumber();
            df2.applyPattern(numberPattern);
            return df2.format(number);
        }

        /// <summary>
        /// Tries a fixed list of layouts against caption in the given time zone and returns the
        /// first zfBZ a layout yields. The date branches of getFormatText_Label treat a null result
        /// as text that cannot be read as a date.
        /// </summary>
        public static zfBZ convertDate(String caption, TimeZone t) {
            DateFormatter sd = new DateFormatter();
            zfBZ dateT = null;

            sd.setTimeZone(t);

            // The date-and-time layouts are tried only when there is a space after the first
            // character and a colon somewhere after that space. Otherwise the date-only layouts
            // run, and then a time-only layout if there is a colon.
            int nlen = caption.IndexOf(' ');
            if (nlen > 0 && caption.IndexOf(':', nlen) > 0) {
                try {
                    // parse can set dateT to null on a failed attempt, so each attempt first
                    // restores a fresh zfBZ before parsing again.
                    if (dateT == null) {
                        dateT = new zfBZ();
                    }

                    // The layouts run from most to least detailed: milliseconds after a colon,
                    // after a dot, a single fraction digit, then seconds, then minutes. The first
                    // attempt that leaves a non-null value decides. Exceptions from an attempt are
                    // swallowed so the next layout still runs.
                    sd.parse(ref dateT, caption, "yyyy-MM-dd HH:mm:ss:SSS");
                    if (dateT != null) {
                        return dateT;
                    }
                } catch (Exception e) {
                }
                try {
                    if (dateT == null) {
                        dateT = new zfBZ();
                    }

                    sd.parse(ref dateT, caption, "yyyy-MM-dd HH:mm:ss.SSS");
                    if (dateT != null) {
                        return dateT;
                    }
                } catch (Exception e) {
                }
                try {
                    if (dateT == null) {
                        dateT = new zfBZ();
                    }

                    sd.parse(ref dateT, caption, "yyyy-MM-dd HH:mm:ss.S");
                    if (dateT != null) {
                        return dateT;
                    }
                } catch (Exception e) {
                }
                try {
                    if (dateT == null) {
                        dateT = new zfBZ();
                    }

                    sd.parse(ref dateT, caption, "yyyy-MM-dd HH:mm:ss");
                    if (dateT != null) {
                        return dateT;
                    }
                } catch (Exception e) {
                }
                try {
                    if (dateT == null) {
                        dateT = new zfBZ();
                    }

                    sd.parse(ref dateT, caption, "yyyy-MM-dd HH:mm");
                    if (dateT != null) {
                        return dateT;
                    }
                } catch (Exception e) {
                }
            } else {
                try {
                    if (dateT == null) {
                        dateT = new zfBZ();
                    }

                    // These date-only layouts are tried in order: ISO-style dashes, then
                    // month-first slashes, then year-first slashes.
                    sd.parse(ref dateT, caption, "yyyy-MM-dd");
                    if (dateT != null) {
                        return dateT;
                    }
                } catch (Exception e) {
                }
                try {
                    if (dateT == null) {
                        dateT = new zfBZ();
                    }

                    sd.parse(ref dateT, caption, "MM/dd/yyyy");
                    if (dateT != null) {
                        return dateT;
                    }
                } catch (Exception e) {
                }
                try {
                    if (dateT == null) {
                        dateT = new zfBZ();
                    }

                    sd.parse(ref dateT, caption, "yyyy/MM/dd");
                    if (dateT != null) {
                        return dateT;
                    }
                } catch (Exception e) {
                }

                // Time-only text is tried only when it contains a colon after its first character.
                // This covers the case where the space test above failed.
                if (caption.IndexOf(':') > 0) {
                    try {
                        if (dateT == null) {
                            dateT = new zfBZ();
                        }

                        sd.parse(ref dateT, caption, "HH:mm:ss");
                        if (dateT != null) {
                            return dateT;
                        }
                    } catch (Exception e) {
                    }
                }
            }

            // Reached when no layout returned early. The value is whatever the last attempt left
            // in dateT.
            return dateT;
        }
    }
}
