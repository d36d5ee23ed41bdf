/*
 * Formats numbers as text from a pattern of up to three ';'-separated sections (positive,
 * negative, zero), and parses text back to a double using the same affixes and multipliers. A
 * pattern holds digit marks, grouping and decimal marks, literal or quoted prefix and suffix text,
 * percent or per mille, and optional leading ceil_, floor_, thousand/ and decimal/ options.
 * applyPattern resets everything through init and stores a prefix, suffix, digit limits,
 * multiplier and thousands scale for each section. Each format overload picks a section by the
 * value's sign, copies its limits into shared working fields and loads digitList.
 * appendNativeDigits then writes the digits from those fields.
 */
using System;

/// <summary>
/// One instance keeps the settings of its last applyPattern call, and every format call rewrites
/// the working limit fields. Settings from one call stay in those fields until the next call.
/// </summary>
internal class FormatDigitsNumber {
	public const char ZERO_DIGIT = '0';
	public const char DIGIT = '#';
	public const char DECIMAL_POINT = '.';
	public const char MINUS_SIGN = '-';
	public const char GROUPING_SEPARATOR = ',';
	public const char EXPONENT = 'E';
	public const char PATTERN_SEPARATOR = ';';
	public const char PERCENT = '%';
	public const char FULLWIDTH_PERCENT = '％';
	public const char PER_MILLE = '‰';
	public const char QUOTE = '\'';
	public const char BACKSLASH = '\\';
	public const int DOUBLE_INTEGER_DIGITS = 1 << 8 | 0x35;
	public const int DOUBLE_FRACTION_DIGITS = 1 << 8 | 0x54;
	public const int CONST_ZERO = 0;
	public const int CONST_TWO = 2;
	public const int CONST_TWO_B = 2;
	/// <summary>
	/// Set false by both init and applyPattern. When true, appendNativeDigits writes the decimal
	/// separator even when no fraction digits follow.
	/// </summary>
	private bool bDecimalSeparatorAlwaysShown;
	private bool bGroupingUsed;
	/// <summary>
	/// Digits per group. appendNativeDigits writes a separator after a digit when the count of
	/// integer digits still to come, minus one, is a multiple of this value.
	/// </summary>
	private int nGroupingSize;
	/// <summary>
	/// Working limits read by appendNativeDigits. Each format call overwrites them from the
	/// Positive, Negative or Zero set that matches the sign of the value.
	/// </summary>
	private int nMaxFractionDigits;
	private int nMinFractionDigits;
	private int nMaxIntegerDigits;
	private int nMinIntegerDigits;
	private int nMultiplier;
	/// <summary>
	/// Per-section limits filled by applyPattern through the setters, which keep each minimum no
	/// greater than its maximum.
	/// </summary>
	private int nMaxFractionDigitsPositive;
	private int nMinFractionDigitsPositive;
	private int nMaxIntegerDigitsPositive;
	private int nMinIntegerDigitsPositive;
	private int nMultiplierPositive;
	private int nMaxFractionDigitsNegative;
	private int nMinFractionDigitsNegative;
	private int nMaxIntegerDigitsNegative;
	private int nMinIntegerDigitsNegative;
	private int nMultiplierNegative;
	private int nMaxFractionDigitsZero;
	private int nMinFractionDigitsZero;
	private int nMaxIntegerDigitsZero;
	private int nMinIntegerDigitsZero;
	private int nMultiplierZero;
	private bool bReservedFlag;
	private int nReservedValue;
	private bool bReservedFlag2;
	private DigitList digitList;
	private string strNaN;
	private string strInfinity;
	private string negativePrefix;
	private string negativeSuffix;
	private string positivePrefix;
	private string positiveSuffix;
	/// <summary>
	/// Number of grouping separators after the last integer digit of a section. Format divides the
	/// absolute value by 1000 to this power, so under "#,##0," the value 1234567 becomes 1234.567
	/// before zyuZ._round.
	/// </summary>
	private int nPositiveScale;
	private int nNegativeScale;
	/// <summary>
	/// Set to 1 by a ceil_ option and -1 by a floor_ option, otherwise 0. Passed to digitList.set
	/// by the overloads that take no nRound argument.
	/// </summary>
	private int nRoundMode;
	private string zeroPrefix;
	private string zeroSuffix;
	/// <summary>
	/// Single characters taken from the thousand/ and decimal/ options. If left empty, they are
	/// filled from OZXmlUtil on the first appendNativeDigits or parse call and then kept.
	/// </summary>
	private string strGroupingSeparator;
	private string strDecimalSeparator;
	/// <summary>
	/// True while a section holds no digit characters. Format then writes only that section's
	/// prefix and suffix, so a value can come out as pure text.
	/// </summary>
	private bool bPositiveWithoutDigits;
	private bool bNegativeWithoutDigits;
	private bool bZeroWithoutDigits;

	/// <summary>
	/// The default pattern has a negative section whose prefix is "-". Its affixes therefore differ
	/// from the positive ones, and no extra minus is added after parsing.
	/// </summary>
	public FormatDigitsNumber() {
		String s = "#,##0.###;-#,##0.###";
		applyPattern(s);
	}

	public FormatDigitsNumber(String strPattern) {
		applyPattern(strPattern);
	}

	/// <summary>
	/// Restores every setting to its default. applyPattern calls this first, so nothing from an
	/// earlier pattern survives.
	/// </summary>
	void init() {
		bDecimalSeparatorAlwaysShown = false;
		bGroupingUsed = true;
		nGroupingSize = 3;
		nMaxFractionDigits = 3;
		nMinFractionDigits = 0;
		nMaxIntegerDigits = 40;
		nMinIntegerDigits = 1;
		nMultiplier = 1;
		nMaxFractionDigitsPositive = nMaxFractionDigits;
		nMinFractionDigitsPositive = nMinFractionDigits;
		nMaxIntegerDigitsPositive = nMaxIntegerDigits;
		nMinIntegerDigitsPositive = nMinIntegerDigits;
		nMultiplierPositive = nMultiplier;
		nMaxFractionDigitsNegative = nMaxFractionDigits;
		nMinFractionDigitsNegative = nMinFractionDigits;
		nMaxIntegerDigitsNegative = nMaxIntegerDigits;
		nMinIntegerDigitsNegative = nMinIntegerDigits;
		nMultiplierNegative = nMultiplier;
		nMaxFractionDigitsZero = nMaxFractionDigits;
		nMinFractionDigitsZero = nMinFractionDigits;
		nMaxIntegerDigitsZero = nMaxIntegerDigits;
		nMinIntegerDigitsZero = nMinIntegerDigits;
		nMultiplierZero = nMultiplier;
		bReservedFlag = false;
		nReservedValue = 0;
		bReservedFlag2 = false;
		// strInfinity is written for infinite doubles and matched by parse. NaN is formatted as a
		// literal "NaN", while parse matches strNaN.
		strInfinity = "∞";
		strNaN = "NaN";
		negativePrefix = "-";
		negativeSuffix = "";
		positivePrefix = "";
		positiveSuffix = "";
		zeroPrefix = "";
		zeroSuffix = "";
		nPositiveScale = 0;
		nNegativeScale = 0;
		digitList = new DigitList();
		nRoundMode = 0;
		strGroupingSeparator = "";
		strDecimalSeparator = "";

		bPositiveWithoutDigits = true;
		bNegativeWithoutDigits = true;
		bZeroWithoutDigits = true;
	}

	public bool applyPattern(String pattern) {
		return applyPattern(pattern, false);
	}

	/// <summary>
	/// Returns false only when a '#' follows a '0' in an integer part, and any fields set up to
	/// that point stay as they are. bFomatCompatibility changes only how the minus sign is added at
	/// the end.
	/// </summary>
	public bool applyPattern(String pattern, bool bFomatCompatibility) {
		init();
		nRoundMode = 0;
		strGroupingSeparator = "";
		strDecimalSeparator = "";
		// Options may come in any order and may repeat, and each one is stripped from the front.
		// thousand/ and decimal/ take the single character after the slash and also drop the
		// character after that, so the rest starts at index 11 or 10.
		while (true) {
			if (pattern.IndexOf("ceil_") == 0) {
				nRoundMode = 1;
				pattern = pattern.Substring(5);
			} else if (pattern.IndexOf("floor_") == 0) {
				nRoundMode = -1;
				pattern = pattern.Substring(6);
			} else if (pattern.IndexOf("thousand/") == 0) {
				strGroupingSeparator = JavaStringMethods.substring(pattern, 9, 10);
				pattern = pattern.Substring(11);
			} else if (pattern.IndexOf("decimal/") == 0) {
				strDecimalSeparator = JavaStringMethods.substring(pattern, 8, 9);
				pattern = pattern.Substring(10);
			} else {
				break;
			}
		}

		String strPattern = pattern;

		int nPos = 0;
		bool bNegativeFound = false;
		bool bGrouping = false;
		// Build a pattern sub_string
		System.Text.StringBuilder prefixBuffer;
		System.Text.StringBuilder suffixBuffer;
		char digitCount = '\0';
		char zeroDigitCount = '\0';
		char fractionDigitCount = '\0';
		char fractionZeroCount = '\0';
		int multiplier = 1;
		bool bInQuote = false;
		bool bDecimalFound = false;
		char groupingSize = '\0';
		char Zero = '0';
		char groupingSeparator = ',';
		char radixSeparator = '.';
		char wildcard = '%';
		char permillSeparator = '‰';
		char digit = '#';
		char patternSeparator = ';';
		char fullwidthPercentage = '％';
		bool bFirstBracketClosed = false;
		int positiveEnd = 0;
		int negativeEnd = 0;
		int groupingScale = 0;
		// Sections are read in the order positive (section 2), negative, then zero, and
		// bNegativeFound tells the last two apart. The loop stops once the text is used up, so a
		// one-section pattern fills only section 2.
		for (int section = 2; section >= 0 && nPos < JavaStringMethods.length(strPattern); section--) {
			groupingScale = 0;
			prefixBuffer = new System.Text.StringBuilder();
			suffixBuffer = new System.Text.StringBuilder();
			digitCount = '\0';
			zeroDigitCount = '\0';
			fractionDigitCount = '\0';
			fractionZeroCount = '\0';
			multiplier = 1;
			bInQuote = false;
			bDecimalFound = false;
			groupingSize = '\0';
			Zero = '0';
			groupingSeparator = ',';
			radixSeparator = '.';
			wildcard = '%';
			permillSeparator = '‰';
			digit = '#';
			patternSeparator = ';';
			fullwidthPercentage = '％';
			bFirstBracketClosed = false;

			// nPos is shared across sections, so each section resumes just after the ';' that
			// closed the previous one.
			for (; nPos < JavaStringMethods.length(strPattern); nPos++) {
				char ch = JavaStringMethods.charAt(strPattern, nPos);
				// Quoted text is literal. It goes to the prefix until a digit mark has been seen
				// and to the suffix afterwards. An empty quote pair only toggles the state and
				// writes nothing.
				if (bInQuote) {
					if (ch == '\'') {
						bInQuote = false;
					} else if (digitCount <= 0) {
						prefixBuffer.Append(zyuZ.substr(strPattern, nPos, 1));
					} else {
						suffixBuffer.Append(zyuZ.substr(strPattern, nPos, 1));
					}
					continue;
				}
				if (ch == '\'') {
					bInQuote = true;
					continue;
				}
				// A ';' ends the section. bFirstBracketClosed records that the section ended this
				// way rather than at the end of the text.
				if (ch == patternSeparator) {
					nPos++;
					bFirstBracketClosed = true;
					break;
				}
				if (!bDecimalFound) {
					// A '#' after a '0' in the integer part rejects the whole pattern, so "0#"
					// fails while "#0" is accepted.
					if (ch == digit) {
						digitCount++;
						if (zeroDigitCount > 0) {
							return false;
						}
						// A digit clears groupingScale, so only separators after the last integer
						// digit count toward the thousands scale.
						groupingScale = 0;
						// groupingSize counts the digits since the last separator. bGrouping is
						// declared outside the section loop, so once any section has had a
						// separator, later sections count their digits too.
						if (bGrouping) {
							groupingSize++;
						}
						continue;
					}
					if (ch == Zero) {
						zeroDigitCount++;
						digitCount++;
						groupingScale = 0;
						if (bGrouping) {
							groupingSize++;
						}
						continue;
					}
					// Each separator raises groupingScale and restarts groupingSize, so "#,##0"
					// ends with a group size of 3.
					if (ch == groupingSeparator) {
						groupingScale++;
						bGrouping = true;
						groupingSize = '\0';
						continue;
					}
					if (ch == radixSeparator) {
						if (bDecimalFound) {
							return false;
						}
						bDecimalFound = true;
						groupingScale = 0;
						continue;
					}
					// After a digit, any other character ends the integer part: later '#' and '0'
					// count as fraction digits, and the character itself goes to the suffix.
					// Before any digit, the character, even '%', is prefix text and sets no
					// multiplier.
					if (digitCount > 0) {
						if (bDecimalFound) {
							return false;
						}

						bDecimalFound = true;
						// Either percent sign is stored as the ASCII "%" and multiplies by 100, so
						// under "0%" the value 0.25 is formatted from 25.
						if (ch == wildcard || ch == fullwidthPercentage) {
							suffixBuffer.Append("%");
							multiplier = 100;
							continue;
						}
						if (ch == permillSeparator) {
							suffixBuffer.Append(permillSeparator);
							multiplier = 1000;
							continue;
						}
						{
							suffixBuffer.Append(zyuZ.substr(strPattern, nPos, 1));
							continue;
						}
					} else {
						prefixBuffer.Append(zyuZ.substr(strPattern, nPos, 1));
						continue;
					}
				}
				// After the decimal point, '#' counts as an optional fraction digit and '0' as a
				// required one. For example, "#,##0.00#" gives at least 2 and at most 3 fraction
				// digits, and one required integer digit.
				if (ch == digit) {
					fractionDigitCount++;
					continue;
				}
				if (ch == Zero) {
					fractionZeroCount++;
					fractionDigitCount++;
					continue;
				}
				if (ch == wildcard || ch == fullwidthPercentage) {
					suffixBuffer.Append("%");
					multiplier = 100;
					continue;
				}
				if (ch == permillSeparator) {
					suffixBuffer.Append(permillSeparator);
					multiplier = 1000;
					continue;
				} else {
					suffixBuffer.Append(zyuZ.substr(strPattern, nPos, 1));
					continue;
				}
			}
			// The positive section also seeds the negative and zero settings. A pattern without
			// those sections therefore formats every sign with the same affixes, limits,
			// multiplier and scale.
			if (section == 2) {
				nPositiveScale = groupingScale;
				nNegativeScale = groupingScale;

				positivePrefix = JavaStringMethods.toString(prefixBuffer);
				positiveSuffix = JavaStringMethods.toString(suffixBuffer);

				negativePrefix = positivePrefix;
				negativeSuffix = positiveSuffix;

				zeroPrefix = positivePrefix;
				zeroSuffix = positiveSuffix;


				// Integer digits are capped at 127. The maximum is set before the minimum, so a
				// count of '0' marks above 127 raises the cap instead of being cut.
				setMaxIntegerDigits_Positive(127);
				setMinIntegerDigits_Positive((int)(zeroDigitCount));
				setMaxFractionDigits_Positive((int)(fractionDigitCount));
				setMinFractionDigits_Positive((int)(fractionZeroCount));
				nMultiplierPositive = multiplier;

				setMaxIntegerDigits_Negative(127);
				setMinIntegerDigits_Negative((int)(zeroDigitCount));
				setMaxFractionDigits_Negative((int)(fractionDigitCount));
				setMinFractionDigits_Negative((int)(fractionZeroCount));
				nMultiplierNegative = multiplier;

				setMaxIntegerDigits_Zero(127);
				setMinIntegerDigits_Zero((int)(zeroDigitCount));
				setMaxFractionDigits_Zero((int)(fractionDigitCount));
				setMinFractionDigits_Zero((int)(fractionZeroCount));
				nMultiplierZero = multiplier;


				positiveEnd = nPos;

				// This condition is false only when the pattern starts with ';' (nPos is then 1).
				// In that case grouping, the decimal-point flag and the without-digits flags keep
				// their init values.
				if ((bFirstBracketClosed && nPos > 1) || !bFirstBracketClosed) {
					bGroupingUsed = bGrouping;
				}
				if ((bFirstBracketClosed && nPos > 1) || !bFirstBracketClosed) {
					bDecimalSeparatorAlwaysShown = false;
				}

				if ((bFirstBracketClosed && nPos > 1) || !bFirstBracketClosed) {
					// A separator with no digit after it, as in "#,##0,", leaves groupingSize at
					// 0, so the size falls back to 3.
					nGroupingSize = groupingSize;
					if (nGroupingSize < 1) {
						nGroupingSize = 3;
					}
				}

				// Digits in the positive section clear the without-digits flag for all three
				// signs. Later negative and zero sections set their own flag again.
				if (((bFirstBracketClosed && nPos > 1) || !bFirstBracketClosed) && digitCount > 0) {
					bPositiveWithoutDigits = false;
					bNegativeWithoutDigits = false;
					bZeroWithoutDigits = false;
				}

				// For "0;" the trailing ';' clears the negative affixes and sets the negative
				// multiplier to 0. Those affixes then equal the empty positive ones and no
				// negative section was read, so the step after the loop still puts "-" in front.
				if (nPos >= JavaStringMethods.length(strPattern)) {
					if (bFirstBracketClosed) {
						negativePrefix = "";
						negativeSuffix = "";
						setMinIntegerDigits_Negative(0);
						setMaxFractionDigits_Negative(0);
						setMinFractionDigits_Negative(0);
						nMultiplierNegative = 0;
					}
				}
			}
			else if (bNegativeFound) {
				// The zero section keeps no thousands scale, because a zero value is never
				// divided.
				zeroPrefix = JavaStringMethods.toString(prefixBuffer);
				zeroSuffix = JavaStringMethods.toString(suffixBuffer);

				setMaxIntegerDigits_Zero(127);
				setMinIntegerDigits_Zero((int)(zeroDigitCount));
				setMaxFractionDigits_Zero((int)(fractionDigitCount));
				setMinFractionDigits_Zero((int)(fractionZeroCount));
				nMultiplierZero = multiplier;

				// negativeEnd is nPos after the negative section. A zero section that read any
				// character takes its flag from whether it held digits, and an empty one counts as
				// having none.
				if (negativeEnd + 1 < nPos) {
					bZeroWithoutDigits = digitCount <= 0;
				} else if (!bFirstBracketClosed && negativeEnd < nPos) {
					bZeroWithoutDigits = digitCount <= 0;
				} else {
					bZeroWithoutDigits = true;
				}
			} else {
				// negative section
				nNegativeScale = groupingScale;
				// The negative section gets its own scale, affixes, limits and multiplier,
				// replacing those copied from the positive section.
				negativePrefix = JavaStringMethods.toString(prefixBuffer);
				negativeSuffix = JavaStringMethods.toString(suffixBuffer);

				setMaxIntegerDigits_Negative(127);
				setMinIntegerDigits_Negative((int)(zeroDigitCount));
				setMaxFractionDigits_Negative((int)(fractionDigitCount));
				setMinFractionDigits_Negative((int)(fractionZeroCount));
				nMultiplierNegative = multiplier;

				bNegativeFound = true;
				negativeEnd = nPos;

				// Same test as for the zero section, measured from positiveEnd, so an empty
				// negative section writes no digits.
				if (positiveEnd + 1 < nPos) {
					bNegativeWithoutDigits = digitCount <= 0;
				} else if (!bFirstBracketClosed && positiveEnd < nPos) {
					bNegativeWithoutDigits = digitCount <= 0;
				} else {
					bNegativeWithoutDigits = true;
				}

				// A ';' ending the text right after the negative section, as in "0;-0;", gives
				// zero values empty affixes and no digits, so 0 is formatted as an empty string.
				if (nPos >= JavaStringMethods.length(strPattern)) {
					if (bFirstBracketClosed) {
						zeroPrefix = "";
						zeroSuffix = "";
						setMinIntegerDigits_Zero(0);
						setMaxFractionDigits_Zero(0);
						setMinFractionDigits_Zero(0);
						nMultiplierZero = 0;
						bZeroWithoutDigits = true;
					}
				}
			}
		}
		// In compatibility mode a minus is prepended when there is no negative section or when it
		// repeats the positive affixes. Otherwise only repeated affixes with no negative section
		// get one. Under "0;0", -5 gives "-5" in compatibility mode and "5" otherwise.
		if (bFomatCompatibility) {
			if (!bNegativeFound || (JavaStringMethods.equals(negativePrefix, positivePrefix) && JavaStringMethods.equals(negativeSuffix, positiveSuffix))) {
				negativeSuffix = positiveSuffix;
				negativePrefix = "-" + negativePrefix;
			}
		} else if (JavaStringMethods.equals(negativePrefix, positivePrefix) && JavaStringMethods.equals(negativeSuffix, positiveSuffix)) {
			negativeSuffix = positiveSuffix;
			if (!bNegativeFound) {
				negativePrefix = "-" + negativePrefix;
			}
		}

		return true;
	}

	/// <summary>
	/// Goes through the double overload, so the result equals that of format((double)i).
	/// </summary>
	public String format(int i) {
		return format((double)(i));
	}

	/// <summary>
	/// Writes the prefix, digits and suffix of the section chosen by the sign of d. A negative
	/// value is made positive, so the sign comes only from negativePrefix. -0.0 compares equal to
	/// 0.0 and uses the zero section, and NaN writes "NaN" without affixes.
	/// </summary>
	public String format(double d) {
		TextBuilder stringbuffer = new TextBuilder();
		NumberFieldPosition fieldposition = new NumberFieldPosition();
		fieldposition.xohdQ = fieldposition.xnhdQ = 0;
		const double double0 = 0.0;
		double scaled;
		if (double.IsNaN(d)) {
			stringbuffer.write("NaN");
		} else {
			double newDouble = d;
			bool bRoundApplied = false;
			if (newDouble > double0) {
				stringbuffer.write(positivePrefix);
				// These shared fields are what appendNativeDigits reads, so they must be set
				// before the digits are written.
				nMaxFractionDigits = nMaxFractionDigitsPositive;
				nMinFractionDigits = nMinFractionDigitsPositive;
				nMaxIntegerDigits = nMaxIntegerDigitsPositive;
				nMinIntegerDigits = nMinIntegerDigitsPositive;
				nMultiplier = nMultiplierPositive;
				bRoundApplied = bPositiveWithoutDigits;

				// Example: with nPositiveScale 2, the value 5000000 is divided by 1000000 to give
				// 5, then rounded by zyuZ._round.
				if (nPositiveScale > 0) {
					scaled = d / Math.Pow(1000, nPositiveScale);
					d = zyuZ._round(scaled);
				}
			} else if (newDouble == double0) {
				stringbuffer.write(zeroPrefix);
				nMaxFractionDigits = nMaxFractionDigitsZero;
				nMinFractionDigits = nMinFractionDigitsZero;
				nMaxIntegerDigits = nMaxIntegerDigitsZero;
				nMinIntegerDigits = nMinIntegerDigitsZero;
				nMultiplier = nMultiplierZero;
				bRoundApplied = bZeroWithoutDigits;
			} else {
				stringbuffer.write(negativePrefix);
				nMaxFractionDigits = nMaxFractionDigitsNegative;
				nMinFractionDigits = nMinFractionDigitsNegative;
				nMaxIntegerDigits = nMaxIntegerDigitsNegative;
				nMinIntegerDigits = nMinIntegerDigitsNegative;
				nMultiplier = nMultiplierNegative;
				bRoundApplied = bNegativeWithoutDigits;
				d = -d;

				if (nNegativeScale > 0) {
					scaled = d / Math.Pow(1000, nNegativeScale);
					d = zyuZ._round(scaled);
				}
			}
			// Infinity is tested after the sign flip, so negative infinity writes negativePrefix
			// followed by strInfinity.
			if (double.IsInfinity(d)) {
				stringbuffer.write(strInfinity);
			} else {
				// The multiplier is applied after the thousands division, so a percent pattern
				// scales the already divided value.
				if (nMultiplier != 1) {
					d *= (double)nMultiplier;
				}
				digitList.set(d, nMaxFractionDigits, nRoundMode);
				// A section without digit marks skips the digits here and leaves only its affixes.
				if (!bRoundApplied) {
					appendNativeDigits(stringbuffer, fieldposition);
				}
			}
			// The suffix is chosen from the original value in newDouble, so a value scaled or
			// rounded down to zero still gets the suffix of its sign.
			if (newDouble > double0) {
				stringbuffer.write(positiveSuffix);
			} else if (newDouble == double0) {
				stringbuffer.write(zeroSuffix);
			} else {
				//For removing de negative sign of -0
				if (zyuZ.CompareNoCase(stringbuffer.XJnq(), "-0") == 0) {
					stringbuffer.XKgq();
					stringbuffer.writeChar('0');
				}
				stringbuffer.write(negativeSuffix);
			}
		}
		return stringbuffer.XJnq();

	}

	/// <summary>
	/// Same flow as the double overload, but without NaN or infinity checks, since decimal cannot
	/// hold those values. The thousands scale is computed through double and cast back, so it has
	/// only double precision.
	/// </summary>
	public String format(decimal d) {
		TextBuilder stringbuffer = new TextBuilder();
		NumberFieldPosition fieldposition = new NumberFieldPosition();
		fieldposition.xohdQ = fieldposition.xnhdQ = 0;
		decimal decimal0 = decimal.Zero;
		double scaled;
		decimal newDouble = d;
		bool bRoundApplied = false;
		if (newDouble > decimal0) {
			stringbuffer.write(positivePrefix);
			nMaxFractionDigits = nMaxFractionDigitsPositive;
			nMinFractionDigits = nMinFractionDigitsPositive;
			nMaxIntegerDigits = nMaxIntegerDigitsPositive;
			nMinIntegerDigits = nMinIntegerDigitsPositive;
			nMultiplier = nMultiplierPositive;
			bRoundApplied = bPositiveWithoutDigits;

			if (nPositiveScale > 0) {
				scaled = (double)d / Math.Pow(1000, nPositiveScale);
				d = (decimal)zyuZ._round(scaled);
			}
		} else if (newDouble == decimal0) {
			stringbuffer.write(zeroPrefix);
			nMaxFractionDigits = nMaxFractionDigitsZero;
			nMinFractionDigits = nMinFractionDigitsZero;
			nMaxIntegerDigits = nMaxIntegerDigitsZero;
			nMinIntegerDigits = nMinIntegerDigitsZero;
			nMultiplier = nMultiplierZero;
			bRoundApplied = bZeroWithoutDigits;
		} else {
			stringbuffer.write(negativePrefix);
			nMaxFractionDigits = nMaxFractionDigitsNegative;
			nMinFractionDigits = nMinFractionDigitsNegative;
			nMaxIntegerDigits = nMaxIntegerDigitsNegative;
			nMinIntegerDigits = nMinIntegerDigitsNegative;
			nMultiplier = nMultiplierNegative;
			bRoundApplied = bNegativeWithoutDigits;
			d = -d;

			if (nNegativeScale > 0) {
				scaled = (double)d / Math.Pow(1000, nNegativeScale);
				d = (decimal)zyuZ._round(scaled);
			}
		}
		if (nMultiplier != 1) {
			d *= (decimal)nMultiplier;
		}
		digitList.set(d, nMaxFractionDigits, nRoundMode);
		if (!bRoundApplied) {
			appendNativeDigits(stringbuffer, fieldposition);
		}
		if (newDouble > decimal0) {
			stringbuffer.write(positiveSuffix);
		} else if (newDouble == decimal0) {
			stringbuffer.write(zeroSuffix);
		} else {
			//For removing de negative sign of -0
			if (zyuZ.CompareNoCase(stringbuffer.XJnq(), "-0") == 0) {
				stringbuffer.XKgq();
				stringbuffer.writeChar('0');
			}
			stringbuffer.write(negativeSuffix);
		}

		return stringbuffer.XJnq();
	}

	/// <summary>
	/// Integer variant. digitList.set receives only the value, so no fraction limit or rounding
	/// mode is passed, and the multiplier uses long arithmetic.
	/// </summary>
	public String format(long l) {
		TextBuilder stringbuffer = new TextBuilder();
		NumberFieldPosition fieldposition = new NumberFieldPosition();
		fieldposition.xohdQ = fieldposition.xnhdQ = 0;
		long long0 = 0L;
		double scaled;
		if (double.IsNaN(l)) {
			stringbuffer.write("NaN");
		} else {
			long newLng = l;
			bool bRoundApplied = false;
			if (newLng > long0) {
				stringbuffer.write(positivePrefix);
				nMaxFractionDigits = nMaxFractionDigitsPositive;
				nMinFractionDigits = nMinFractionDigitsPositive;
				nMaxIntegerDigits = nMaxIntegerDigitsPositive;
				nMinIntegerDigits = nMinIntegerDigitsPositive;
				nMultiplier = nMultiplierPositive;
				bRoundApplied = bPositiveWithoutDigits;

				if (nPositiveScale > 0) {
					// The division runs in double, and the result of zyuZ._round is cast back to
					// long.
					scaled = (double)(l / Math.Pow(1000, nPositiveScale));
					l = (long)(zyuZ._round(scaled));
				}
			} else if (newLng == long0) {
				stringbuffer.write(zeroPrefix);
				nMaxFractionDigits = nMaxFractionDigitsZero;
				nMinFractionDigits = nMinFractionDigitsZero;
				nMaxIntegerDigits = nMaxIntegerDigitsZero;
				nMinIntegerDigits = nMinIntegerDigitsZero;
				nMultiplier = nMultiplierZero;
				bRoundApplied = bZeroWithoutDigits;
			} else {
				stringbuffer.write(negativePrefix);
				nMaxFractionDigits = nMaxFractionDigitsNegative;
				nMinFractionDigits = nMinFractionDigitsNegative;
				nMaxIntegerDigits = nMaxIntegerDigitsNegative;
				nMinIntegerDigits = nMinIntegerDigitsNegative;
				nMultiplier = nMultiplierNegative;
				bRoundApplied = bNegativeWithoutDigits;
				l = -l;

				if (nNegativeScale > 0) {
					scaled = (double)l / Math.Pow(1000, nNegativeScale);
					l = (long)(zyuZ._round(scaled));
				}
			}
			if (double.IsInfinity(l)) {
				stringbuffer.write(strInfinity);
			} else {
				if (nMultiplier != 1) {
					l *= nMultiplier;
				}
				digitList.set(l);

				if (!bRoundApplied) {
					appendNativeDigits(stringbuffer, fieldposition);
				}
			}
			if (newLng > long0) {
				stringbuffer.write(positiveSuffix);
			} else if (newLng == long0) {
				stringbuffer.write(zeroSuffix);
			} else {
				//For removing de negative sign of -0
				if (zyuZ.CompareNoCase(stringbuffer.XJnq(), "-0") == 0) {
					stringbuffer.XKgq();
					stringbuffer.writeChar('0');
				}
				stringbuffer.write(negativeSuffix);
			}
		}
		return stringbuffer.XJnq();
	}

	/// <summary>
	/// Same as format(double), except that the rounding mode comes from nRound instead of the
	/// pattern. A non-empty append string is written just before the positive or negative suffix,
	/// and zero values never get it.
	/// </summary>
	public String format(double d, string append, int nRound) {
		TextBuilder stringbuffer = new TextBuilder();
		NumberFieldPosition fieldposition = new NumberFieldPosition();
		fieldposition.xohdQ = fieldposition.xnhdQ = 0;
		double double0 = 0.0;
		double scaled;
		if (double.IsNaN(d)) {
			stringbuffer.write("NaN");
		} else {
			double newDouble = d;
			bool bRoundApplied = false;
			if (newDouble > double0) {
				stringbuffer.write(positivePrefix);
				nMaxFractionDigits = nMaxFractionDigitsPositive;
				nMinFractionDigits = nMinFractionDigitsPositive;
				nMaxIntegerDigits = nMaxIntegerDigitsPositive;
				nMinIntegerDigits = nMinIntegerDigitsPositive;
				nMultiplier = nMultiplierPositive;
				bRoundApplied = bPositiveWithoutDigits;

				if (nPositiveScale > 0) {
					scaled = (double)(d / Math.Pow(1000, nPositiveScale));
					d = (double)(zyuZ._round(scaled));
				}
			} else if (newDouble == double0) {
				stringbuffer.write(zeroPrefix);
				nMaxFractionDigits = nMaxFractionDigitsZero;
				nMinFractionDigits = nMinFractionDigitsZero;
				nMaxIntegerDigits = nMaxIntegerDigitsZero;
				nMinIntegerDigits = nMinIntegerDigitsZero;
				nMultiplier = nMultiplierZero;
				bRoundApplied = bZeroWithoutDigits;
			} else {
				stringbuffer.write(negativePrefix);
				nMaxFractionDigits = nMaxFractionDigitsNegative;
				nMinFractionDigits = nMinFractionDigitsNegative;
				nMaxIntegerDigits = nMaxIntegerDigitsNegative;
				nMinIntegerDigits = nMinIntegerDigitsNegative;
				nMultiplier = nMultiplierNegative;
				bRoundApplied = bNegativeWithoutDigits;
				d = -d;

				if (nNegativeScale > 0) {
					scaled = d / Math.Pow(1000, nNegativeScale);
					d = zyuZ._round(scaled);
				}
			}
			if (double.IsInfinity(d)) {
				stringbuffer.write(strInfinity);
			} else {
				if (nMultiplier != 1) {
					d *= nMultiplier;
				}
				digitList.set(d, nMaxFractionDigits, nRound);

				if (!bRoundApplied) {
					appendNativeDigits(stringbuffer, fieldposition);
				}
			}
			if (newDouble > double0) {
				if (JavaStringMethods.length(append) > 0)
					stringbuffer.write(append);
				stringbuffer.write(positiveSuffix);
			} else if (newDouble == double0) {
				stringbuffer.write(zeroSuffix);
			} else {
				//For removing de negative sign of -0
				if (zyuZ.CompareNoCase(stringbuffer.XJnq(), "-0") == 0) {
					stringbuffer.XKgq();
					stringbuffer.writeChar('0');
				}
				if (JavaStringMethods.length(append) > 0)
					stringbuffer.write(append);
				stringbuffer.write(negativeSuffix);
			}
		}
		return stringbuffer.XJnq();
	}

	/// <summary>
	/// Decimal counterpart of format(double, string, int), with the same rounding argument and the
	/// same place for append.
	/// </summary>
	public String format(decimal d, string append, int nRound) {
		TextBuilder stringbuffer = new TextBuilder();
		NumberFieldPosition fieldposition = new NumberFieldPosition();
		fieldposition.xohdQ = fieldposition.xnhdQ = 0;
		decimal decimal0 = decimal.Zero;
		double scaled;
		decimal newDouble = d;
		bool bRoundApplied = false;
		if (newDouble > decimal0) {
			stringbuffer.write(positivePrefix);
			nMaxFractionDigits = nMaxFractionDigitsPositive;
			nMinFractionDigits = nMinFractionDigitsPositive;
			nMaxIntegerDigits = nMaxIntegerDigitsPositive;
			nMinIntegerDigits = nMinIntegerDigitsPositive;
			nMultiplier = nMultiplierPositive;
			bRoundApplied = bPositiveWithoutDigits;
			if (nPositiveScale > 0) {
				scaled = (double)d / Math.Pow(1000, nPositiveScale);
				d = (decimal)(zyuZ._round(scaled));
			}
		} else if (newDouble == decimal0) {
			stringbuffer.write(zeroPrefix);
			nMaxFractionDigits = nMaxFractionDigitsZero;
			nMinFractionDigits = nMinFractionDigitsZero;
			nMaxIntegerDigits = nMaxIntegerDigitsZero;
			nMinIntegerDigits = nMinIntegerDigitsZero;
			nMultiplier = nMultiplierZero;
			bRoundApplied = bZeroWithoutDigits;
		} else {
			stringbuffer.write(negativePrefix);
			nMaxFractionDigits = nMaxFractionDigitsNegative;
			nMinFractionDigits = nMinFractionDigitsNegative;
			nMaxIntegerDigits = nMaxIntegerDigitsNegative;
			nMinIntegerDigits = nMinIntegerDigitsNegative;
			nMultiplier = nMultiplierNegative;
			bRoundApplied = bNegativeWithoutDigits;
			d = -d;
			if (nNegativeScale > 0) {
				scaled = (double)d / Math.Pow(1000, nNegativeScale);
				d = (decimal)zyuZ._round(scaled);
			}
		}
		if (nMultiplier != 1) {
			d *= (decimal)nMultiplier;
		}
		digitList.set(d, nMaxFractionDigits, nRound);
		if (!bRoundApplied) {
			appendNativeDigits(stringbuffer, fieldposition);
		}
		if (newDouble > decimal0) {
			if (JavaStringMethods.length(append) > 0)
				stringbuffer.write(append);
			stringbuffer.write(positiveSuffix);
		} else if (newDouble == decimal0) {
			stringbuffer.write(zeroSuffix);
		} else {
			//For removing de negative sign of -0
			if (zyuZ.CompareNoCase(stringbuffer.XJnq(), "-0") == 0) {
				stringbuffer.XKgq();
				stringbuffer.writeChar('0');
			}
			if (JavaStringMethods.length(append) > 0)
				stringbuffer.write(append);
			stringbuffer.write(negativeSuffix);
		}

		return stringbuffer.XJnq();
	}

	/// <summary>
	/// Writes the integer and fraction digits from digitList. xjhdQ is read as the decimal point
	/// position and xkhdQ as the digit count. Separators left empty by the pattern are filled on
	/// first use from OZXmlUtil and then kept.
	/// </summary>
	public void appendNativeDigits(TextBuilder stringbuffer, NumberFieldPosition fieldposition) {
		if (zyuZ.IsEmpty(strGroupingSeparator)) {
			strGroupingSeparator = OZXmlUtil.XWZq();
		}
		if (zyuZ.IsEmpty(strDecimalSeparator)) {
			strDecimalSeparator = OZXmlUtil.XUZq();
		}
		// digitEnd is the decimal point position, so the integer part holds digitEnd digits before
		// padding or trimming.
		int digitEnd = digitList.xjhdQ;
		// When xwsQ is 0, the buffer sizes before and after the integer digits are stored in xohdQ
		// and xnhdQ. When it is 1, the sizes around the fraction digits are stored instead.
		if (fieldposition.xwsQ == 0) {
			fieldposition.xohdQ = stringbuffer.size();
		}
		int digitStart = 0;
		// Integer width is the available count clamped to the maximum, then raised to the minimum.
		// Digits "5" with the point at 1 and a minimum of 3 give width 3, written as "005".
		int digitCount = Math.Max(nMinIntegerDigits, Math.Min(digitEnd - digitStart, nMaxIntegerDigits));
		char zeroChar = '0';
		// zeroOffset is 0, so each xlhdQ entry is written as its own character code. parse stores
		// the digit characters themselves, since ch - 48 + 48 equals ch.
		int zeroOffset = zeroChar - 48;
		for (int pos = digitCount; pos > 0; --pos) {
			// Positions left of the first digit, and positions past the stored digits when the
			// point lies beyond them (for example 1200 held as 1,2 with the point at 4), are
			// written as '0'.
			if (pos > digitEnd - digitStart || digitEnd - pos >= digitList.xkhdQ) {
				stringbuffer.writeChar('0');
			} else {
				stringbuffer.writeChar((char)(digitList.xlhdQ[digitEnd - pos] + zeroOffset));
			}
			if (bGroupingUsed && nGroupingSize == 0) {
				throw new OZReportException("divide by zero !");
			}
			// With 7 integer digits and a group size of 3, separators follow positions 7 and 4,
			// giving 1,234,567. Position 1 never gets one.
			if (bGroupingUsed && (pos - 1) % nGroupingSize == 0 && pos != 1) {
				stringbuffer.write(strGroupingSeparator);
			}
		}
		if (fieldposition.xwsQ == 0) {
			fieldposition.xnhdQ = stringbuffer.size();
		}
		digitStart = digitEnd;
		digitEnd = digitList.xkhdQ;
		// Fraction width is the count of digits after the point clamped to the maximum, then
		// raised to the minimum, and missing digits are padded with '0'. Digits 1,5 with the point
		// at 1 under "0.00" give 1.50.
		digitCount = Math.Max(nMinFractionDigits, Math.Min(digitEnd - digitStart, nMaxFractionDigits));
		// The separator appears only when fraction digits are written or the always-shown flag is
		// set.
		if (bDecimalSeparatorAlwaysShown || digitCount > 0) {
			stringbuffer.write(strDecimalSeparator);
			if (fieldposition.xwsQ == 1) {
				fieldposition.xohdQ = stringbuffer.size();
			}
			for (int index = 0; index < digitCount; ++index) {
				if (index >= digitEnd - digitStart) {
					stringbuffer.writeChar('0');
				} else {
					stringbuffer.writeChar((char)(digitList.xlhdQ[digitStart + index] + zeroOffset));
				}
			}
			if (fieldposition.xwsQ == 1) {
				fieldposition.xnhdQ = stringbuffer.size();
			}
		}
	}

	/// <summary>
	/// Each setter clamps negative input to 0, then moves the paired bound so the minimum never
	/// exceeds the maximum: setting the minimum raises the maximum, and setting the maximum lowers
	/// the minimum. With a maximum of 3, setMinFractionDigits_Positive(5) makes both 5.
	/// </summary>
	public void setMinIntegerDigits_Positive(int nValue) {
		nMinIntegerDigitsPositive = nValue > 0 ? nValue : 0;
		nMaxIntegerDigitsPositive = nMinIntegerDigitsPositive > nMaxIntegerDigitsPositive ? nMinIntegerDigitsPositive : nMaxIntegerDigitsPositive;
	}
	public void setMaxIntegerDigits_Positive(int nValue) {
		nMaxIntegerDigitsPositive = nValue > 0 ? nValue : 0;
		nMinIntegerDigitsPositive = nMinIntegerDigitsPositive > nMaxIntegerDigitsPositive ? nMaxIntegerDigitsPositive : nMinIntegerDigitsPositive;
	}
	public void setMinFractionDigits_Positive(int nValue) {
		nMinFractionDigitsPositive = nValue > 0 ? nValue : 0;
		nMaxFractionDigitsPositive = nMinFractionDigitsPositive > nMaxFractionDigitsPositive ? nMinFractionDigitsPositive : nMaxFractionDigitsPositive;
	}
	public void setMaxFractionDigits_Positive(int nValue) {
		nMaxFractionDigitsPositive = nValue > 0 ? nValue : 0;
		nMinFractionDigitsPositive = nMinFractionDigitsPositive > nMaxFractionDigitsPositive ? nMaxFractionDigitsPositive : nMinFractionDigitsPositive;
	}


	/// <summary>
	/// The same clamping and pairing, applied to the negative section's limits.
	/// </summary>
	public void setMinIntegerDigits_Negative(int nValue) {
		nMinIntegerDigitsNegative = nValue > 0 ? nValue : 0;
		nMaxIntegerDigitsNegative = nMinIntegerDigitsNegative > nMaxIntegerDigitsNegative ? nMinIntegerDigitsNegative : nMaxIntegerDigitsNegative;
	}
	public void setMaxIntegerDigits_Negative(int nValue) {
		nMaxIntegerDigitsNegative = nValue > 0 ? nValue : 0;
		nMinIntegerDigitsNegative = nMinIntegerDigitsNegative > nMaxIntegerDigitsNegative ? nMaxIntegerDigitsNegative : nMinIntegerDigitsNegative;
	}
	public void setMinFractionDigits_Negative(int nValue) {
		nMinFractionDigitsNegative = nValue > 0 ? nValue : 0;
		nMaxFractionDigitsNegative = nMinFractionDigitsNegative > nMaxFractionDigitsNegative ? nMinFractionDigitsNegative : nMaxFractionDigitsNegative;
	}
	public void setMaxFractionDigits_Negative(int nValue) {
		nMaxFractionDigitsNegative = nValue > 0 ? nValue : 0;
		nMinFractionDigitsNegative = nMinFractionDigitsNegative > nMaxFractionDigitsNegative ? nMaxFractionDigitsNegative : nMinFractionDigitsNegative;
	}


	/// <summary>
	/// The same clamping and pairing, applied to the zero section's limits.
	/// </summary>
	public void setMinIntegerDigits_Zero(int nValue) {
		nMinIntegerDigitsZero = nValue > 0 ? nValue : 0;
		nMaxIntegerDigitsZero = nMinIntegerDigitsZero > nMaxIntegerDigitsZero ? nMinIntegerDigitsZero : nMaxIntegerDigitsZero;
	}
	public void setMaxIntegerDigits_Zero(int nValue) {
		nMaxIntegerDigitsZero = nValue > 0 ? nValue : 0;
		nMinIntegerDigitsZero = nMinIntegerDigitsZero > nMaxIntegerDigitsZero ? nMaxIntegerDigitsZero : nMinIntegerDigitsZero;
	}
	public void setMinFractionDigits_Zero(int nValue) {
		nMinFractionDigitsZero = nValue > 0 ? nValue : 0;
		nMaxFractionDigitsZero = nMinFractionDigitsZero > nMaxFractionDigitsZero ? nMinFractionDigitsZero : nMaxFractionDigitsZero;
	}
	public void setMaxFractionDigits_Zero(int nValue) {
		nMaxFractionDigitsZero = nValue > 0 ? nValue : 0;
		nMinFractionDigitsZero = nMinFractionDigitsZero > nMaxFractionDigitsZero ? nMaxFractionDigitsZero : nMinFractionDigitsZero;
	}

	public void release() {
	}

// Take one string (string s) and try to match it with the patterns defined (NaN, prefixes, suffixes...).
// If match, return the double equivalent.
	public double parse(String s, ref bool bParsed) {
		if (zyuZ.IsEmpty(strGroupingSeparator)) {
			strGroupingSeparator = OZXmlUtil.XWZq();
		}
		if (zyuZ.IsEmpty(strDecimalSeparator)) {
			strDecimalSeparator = OZXmlUtil.XUZq();
		}
		int nPos = 0;
		// strNaN is checked before any prefix, so it parses even when the positive prefix is not
		// empty.
		if (zyuZ.regionMatche(s, nPos, strNaN)) {
			bParsed = true;
			return double.NaN;
		}
		// Both prefixes can match, as with an empty positive prefix and "-" for "-12". The longer
		// prefix wins, and equal lengths leave both for the suffix to decide.
		bool bPositive = zyuZ.regionMatche(s, nPos, positivePrefix);
		bool bNegative = zyuZ.regionMatche(s, nPos, negativePrefix);
		if (bPositive) {
			if (bNegative) {
				if (JavaStringMethods.length(positivePrefix) > JavaStringMethods.length(negativePrefix)) {
					bNegative = false;
				} else if (JavaStringMethods.length(positivePrefix) < JavaStringMethods.length(negativePrefix)) {
					bPositive = false;
				}
			}
		}
		if (bPositive) {
			nPos += JavaStringMethods.length(positivePrefix);
		} else if (bNegative) {
			nPos += JavaStringMethods.length(negativePrefix);
		} else {
			bParsed = false;
			return double.NaN;
		}
		double d = double.NaN;
		// An infinity symbol after the prefix gives positive infinity, which is negated later for
		// the negative side. xjhdQ is set to the text position here.
		if (zyuZ.regionMatche(s, nPos, strInfinity)) {
			nPos += JavaStringMethods.length(strInfinity);
			digitList.xjhdQ = nPos;
			d = double.PositiveInfinity;
		} else {
			// xkhdQ counts the stored digits, and xjhdQ stays -1 until a digit follows the decimal
			// separator. decimalAt holds the digit count at the moment the separator was read.
			digitList.xkhdQ = 0;
			digitList.xjhdQ = -1;
			int lastSeparatorPos = -1;
			int decimalAt = -1;
			bool bZeroSeen = false;

			// loop to collect the integer and decimal digits
			// 963,969.22
			for (; nPos < JavaStringMethods.length(s); ++nPos) {
				char ch = JavaStringMethods.charAt(s, nPos);
				if ('0' < ch && ch <= '9') {
					lastSeparatorPos = -1;
					digitList.xjhdQ = decimalAt;
					digitList.append(ch - 48 + 48);

					continue;
				}
				// Zeros before any stored digit and before a decimal separator are dropped, so
				// "007" stores only 7. They still record that a number was present.
				if (ch == '0') {
					bZeroSeen = true;
					if (digitList.xkhdQ != 0 || decimalAt != -1) {
						lastSeparatorPos = -1;
						digitList.xjhdQ = decimalAt;
						if (digitList.xkhdQ != 0 || decimalAt != -1) {
							digitList.append(ch - 48 + 48);
						}
					}
					continue;
				}
				// Once a fraction digit has been stored, any non-digit ends the number, so
				// separators are accepted only before it.
				if (digitList.xjhdQ >= 0) {
					break;
				}
				if (ch == JavaStringMethods.charAt(strDecimalSeparator, 0)) {
					lastSeparatorPos = nPos;
					decimalAt = digitList.xkhdQ;
					continue;
				}
				// Grouping separators are skipped without checking their spacing, and only while
				// the pattern uses grouping. With grouping off they end the number.
				if (ch == JavaStringMethods.charAt(strGroupingSeparator, 0) && bGroupingUsed) {
					lastSeparatorPos = nPos;

					continue;
				} else {
					break;
				}
			}
			if (lastSeparatorPos != -1)// trailing separator case
			{
				// Suffix matching then starts at that separator instead of after it.
				nPos = lastSeparatorPos;
			}
			//For decimals without ceros before decimal radix, Ex=1
			if (digitList.xjhdQ == -1) {
				// Example: "963,969" stores 6 digits and gets the point at 6. "963,969.22" already
				// has xjhdQ at 6 from its fraction digits.
				digitList.xjhdQ = digitList.xkhdQ;
			}
			// No digits at all makes the parse fail; only zeros read give 0.
			if (digitList.xkhdQ == 0) {
				if (!bZeroSeen) {
					bParsed = false;
					return double.NaN;
				}
				d = 0.0;
			} else {
				d = digitList.getDouble();
			}
		}
		// Each side still in play must also find its suffix at nPos. If both do, the longer suffix
		// wins and equal lengths fail, so "5" under "0;0" without compatibility mode is not
		// parsed.
		if (bPositive) {
			bPositive = zyuZ.regionMatche(s, nPos, positiveSuffix);
		}
		if (bNegative) {
			bNegative = zyuZ.regionMatche(s, nPos, negativeSuffix);
		}
		if (!bPositive && !bNegative) {
			bParsed = false;
			return double.NaN;
		}
		if (bPositive) {
			if (bNegative) {
				if (JavaStringMethods.length(positiveSuffix) > JavaStringMethods.length(negativeSuffix)) {
					bNegative = false;
				} else if (JavaStringMethods.length(positiveSuffix) < JavaStringMethods.length(negativeSuffix)) {
					bPositive = false;
				} else {
					bParsed = false;
					return double.NaN;
				}
			}
		}
		if (bPositive == bNegative) {
			bParsed = false;
			return double.NaN;
		}
		// The multiplier is undone by division, so "25%" under "0%" gives 0.25. The negative side
		// is negated after dividing.
		if (bPositive) {
			if (nMultiplierPositive != 1) {
				d /= (double)nMultiplierPositive;
			}
		} else {
			if (nMultiplierNegative != 1) {
				d /= (double)nMultiplierNegative;
			}
			d = -d;
		}
		bParsed = true;
		return d;
	}
}
