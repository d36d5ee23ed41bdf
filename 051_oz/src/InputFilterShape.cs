/*
 * Filters text typed into an input component. InputFilterShape is an identity base with an
 * allow-empty flag. NumberFilterShape turns raw keystroke text into a formatted number, turns
 * formatted text back into a plain number string, and checks text against its rules. All settings
 * live in the property map xmKbQ; resolveAffixes cleans the prefix and suffix of number characters
 * and caches them until either is set again. applyFilter and toNumberString share the same
 * digit-collection pass. Only applyFilter inserts thousands separators, writes the decimal
 * character from OZXmlUtil.XUZq(), wraps the affixes and moves the caret; toNumberString writes
 * '.' so toNumber can parse the result.
 */
using System;
using System.Text;
using common.io;
using oz.client.util;

/// <summary>
/// Every hook here is an identity or always-valid default, so a subclass overrides only the steps
/// it changes.
/// </summary>
internal class InputFilterShape : OZInputFilter
{

    public InputFilterShape(OZContainer p)
        : base(p)
    {
        // Empty text is accepted by default: NumberFilterShape.applyFilter then returns it
        // untouched and toNumber yields NaN instead of formatting it as "0".
        setAllowEmpty(true);
    }

    /**
     * 입력과 비우기가 일어난 경우에만 발생한다.
     * 초기화때와 코드에 의해 값이 변경된 경우에는 발생하지 않는다.
     * @param text
     * @param caret
     * @return
     */
    public virtual string applyFilter(string text, ref int ref_caret)
    {
        // The base filter returns the text unchanged and never moves the caret.
        return text;
    }


    /**
     * applyFilter된 text를 실제 값으로 변환한다.
     * 수식에서와 저장에서 불려진다.
     * @param text
     * @return
     */
    public virtual string decode(string text)
    {
        return text;
    }


    /**
     * 오류인 경우 -1, rule에 맞지 않는 경우 (0) 리턴
     * @param text
     * @return
     */
    public virtual int checkValid(string text)
    {
        // Every text counts as valid here; 1 is the same success code NumberFilterShape.checkValid
        // returns.
        return 1;
    }

    public void setAllowEmpty(bool b)
    {
        // Like every setter in this document, the flag is written by assigning the result of
        // PutBool back to xmKbQ.
        xmKbQ = xmKbQ.PutBool(xnJbQ, b);
    }

    public bool isAllowEmpty()
    {
        return xmKbQ.GetBool(xnJbQ);
    }
}

/// <summary>
/// Keeps only digits, one decimal character and, when allowed, a sign. It caps the decimal digits
/// at the max precision and pads them to the min precision, then adds grouping and affixes for
/// display.
/// </summary>
internal class NumberFilterShape : InputFilterShape
{

    /// <summary>
    /// Prefix and suffix with digits, the decimal character and '-' removed; these are the strings
    /// applyFilter wraps around the number and checkValid strips off.
    /// </summary>
    private string numberPrefix;
    private string numberSuffix;
    /// <summary>
    /// True once resolveAffixes has built the two fields; setPrefix and setSuffix set it back to
    /// false so the next call rebuilds them.
    /// </summary>
    private bool affixesResolved;

    /**
     * 생성자
     * @param p
     */
    public NumberFilterShape(OZContainer p)
        : base(p)
    {
        numberPrefix = "";
        numberSuffix = "";
        affixesResolved = false;
        // The defaults make an unsigned, integer-only filter with no grouping, no affixes and no
        // range. NaN max and min mean no bound, since checkValid compares only against a bound
        // that is not NaN.
        setType(301);
        setUseThousansSeparator(false);
        setUseNegativeSign(false);
        setMinPrecision(0);
        setMaxPrecision(0);
        setMax(double.NaN);
        setMin(double.NaN);
        setPrefix("");
        setSuffix("");
    }

    //-------------------------------------------- NumberFilterShape implementation

    /**
     * prefix, postfix을 결정한다.
     */
    private void resolveAffixes()
    {
        // The loops run once per prefix or suffix change; later calls return at once.
        if (!affixesResolved)
        {
            affixesResolved = true;
            char c = JavaStringMethods.charAt(OZXmlUtil.XUZq(), 0);
            char cv;
            string pfx = getPrefix();
            string psf = getSuffix();
            TextBuilder buf = new TextBuilder();
            int i;

            // Comment : toNumberString에 쓰지 않는 문자를 제거한다.
            // Comment : constructor를 위한 최적화(중복호출방지) - 실제호출량이 많지 않음.
            for (i = 0; i < JavaStringMethods.length(pfx); i++)
            {
                cv = JavaStringMethods.charAt(pfx, i);
                // Digits, the decimal character and '-' are left out because applyFilter re-reads
                // its own output, affixes included, on the next keystroke, and a digit left in the
                // prefix would be taken into the number. With '.' as the decimal character, a
                // prefix "No.1 " becomes "No ".
                if (cv < '0' || cv > '9')
                {
                    if (cv != c && cv != '-') buf.writeChar(cv);
                }
            }
            numberPrefix = buf.XJnq();


            buf.XKgq();
            for (i = 0; i < JavaStringMethods.length(psf); i++)
            {
                cv = JavaStringMethods.charAt(psf, i);
                if (cv < '0' || cv > '9')
                {
                    if (cv != c && cv != '-') buf.writeChar(cv);
                }
            }
            numberSuffix = buf.XJnq();
        }
    }

    /**
     * 입력에 따라 삭제, 변환을 호출한다.
     * @param text java.lang.String
     * @param caret int[]
     * @return java.lang.String
     */
    public override string applyFilter(string text, ref int ref_caret)
    {
        //----------------------------------------------- 빈 값인 경우에는 체리금지.
        if (zyuZ.IsEmpty(text) && isAllowEmpty())
        {
            // When empty text is not allowed it falls through, and the empty-buffer branch below
            // rebuilds it as "0" (plus a decimal character and zeros when a min precision is set).
            return text;
        }

        //----------------------------------------------- 환경 변수 리셋
        char thousand = JavaStringMethods.charAt(OZXmlUtil.XWZq(), 0);
        char @decimal = JavaStringMethods.charAt(OZXmlUtil.XUZq(), 0);
        bool thousandSep = this.isUseThousandsSeparator();
        bool minus = this.isUseNegativeSign();
        int minpr = this.getMinPrecision();
        int maxpr = this.getMaxPrecision();
        // Negative precisions count as 0, and the min precision is never larger than the max: min
        // 3 with max 2 becomes min 2.
        if (minpr < 0) minpr = 0;
        if (maxpr < 0) maxpr = 0;
        if (minpr >= maxpr) minpr = maxpr;


        resolveAffixes();

        //----------------------------------------------- 변수 초기화
        char c;
        // The caller's caret is copied and is written back only when the text actually changes.
        int caret = ref_caret;
        int cacheCaret = caret; // apply필터에 의한 변경을 여기에 차곡차곡 적용해준다.
        TextBuilder buf = new TextBuilder();
        string intPart = "";
        // startIntPart is the text index of the first '-', or -1 when none was typed; startDecPart
        // is the index in buf where the decimal character was written, or -1.
        int startIntPart = -1;
        int startDecPart = -1;

        //----------------------------------------------- 변환 수행
        for (int i = 0; i < JavaStringMethods.length(text); i++)
        { // start from 0
            //----------------------------------------------- 문자가져오기
            c = JavaStringMethods.charAt(text, i);

            //----------------------------------------------- 0-9
            if ((c >= '0' && c <= '9'))
            {
                // 소수점 기관에서는 입력되는 숫자의 자릿수를 제한할 수 있다.
                if (!(c == '0' && buf.size() == 0))
                    if (!(startDecPart >= 0 && (buf.size() - startDecPart > maxpr)))
                    {
                        // A digit is skipped when it is a leading zero (buf still empty) or when
                        // buf already holds maxpr digits after the decimal character. A skipped
                        // digit falls through to the caret step at the loop's end, which moves the
                        // caret left if the digit was before it. With maxpr 2, "1.234" keeps
                        // "1.23": at the '4', buf.size() 4 minus startDecPart 1 is 3, which is
                        // more than 2.
                        buf.writeChar(c);
                        continue;
                    }
            }

            //----------------------------------------------- -
            else if (minus && c == '-')
            {
                // Only the first '-' position is kept, and the sign itself is not written to buf;
                // the sign step adds it back in front, so "1-2" becomes "-12". Without the
                // negative sign allowed, '-' is dropped like any other non-number character.
                if (startIntPart < 0) startIntPart = i;
            }

            //----------------------------------------------- decimal
            else if (c == @decimal)
            {
                // Only the first decimal character splits the number; any later one falls through
                // and is dropped.
                if (startDecPart < 0)
                {

                    // 자연의 10진수( 0.2 ) 같은 경우는 0이 없어 들어오지 않을 수 잇다.
                    if (buf.size() <= 0)
                    {
                        // A leading decimal character gets a '0' in front, so ".5" becomes "0.5",
                        // and the caret moves right by one when the mark was at or before it.
                        buf.writeChar('0');
                        if (i <= caret) cacheCaret++;
                    }
                    // startDecPart is where the decimal character sits in buf, so the fraction
                    // digits start at startDecPart + 1 and the digit limit above counts from here.
                    startDecPart = buf.size();
                    intPart = buf.XJnq();
                    buf.writeChar(c);
                    continue;
                }
            }

            //------------------------------------------ 숫자가 아닌 경우  :------ 커서의 이전에 숫자가 아닌 무효의 스트링이 있는 경우
            // 입력한 숫자 좌측에 입력한 non-numeber가 있는 경우 숫자로 커서를 옮긴다.
            if (i < caret) cacheCaret--;
        }

        //------------------------------------------ 보정
        if (startDecPart < 0) intPart = buf.XJnq();

        //------------------------------------------ 천단위 기호 수행
        if (thousandSep && JavaStringMethods.length(intPart) > 0)
        {
            int len = JavaStringMethods.length(intPart);
            while (len > 3)
            {
                // Inserts a separator (shown here as ',') before every group of three digits from
                // the right. "1234567" has len 7, giving "1234,567" with len 4, then "1,234,567"
                // with len 1, where the loop stops. Substring(len - 3) carries along the
                // separators already inserted.
                intPart = JavaStringMethods.substring(intPart, 0, len - 3) + thousand + intPart.Substring(len - 3);
                len -= 3;
                // A caret at or right of the new separator moves one place right so it stays after
                // the same digit.
                if (cacheCaret >= len) cacheCaret++;
            }
        }

        //------------------------------------------ 기본 숫자 수행
        if (startDecPart < 0)
        {
            buf.XKgq();
            if (JavaStringMethods.length(intPart) > 0)
            {
                buf.write(intPart);
                if (minpr > 0)
                {
                    buf.writeChar(@decimal);
                    for (int k = 0; k < minpr; k++)
                    {
                        buf.writeChar('0'); // 만일 31500에서 315.random으로 지우면 315.00으로만든다.
                    }
                }
            }
        }
        else
        {
            if (maxpr < 1)
            {
                buf.XKgq();
                buf.write(intPart);  // 만일 31500에서 315.인 경우 31500으로 만든다.
            }
            else
            {
                string decPart;
                if (startDecPart >= buf.size()) decPart = "";
                else decPart = buf.XJnq().Substring(startDecPart + 1);
                while (JavaStringMethods.length(decPart) < minpr) decPart = decPart + "0";
                buf.XKgq();
                buf.write(intPart);
                buf.writeChar(@decimal);
                buf.write(decPart);
            }
        }

        //------------------------------------------ 부호 수행
        if (buf.size() > 0)
        {  // zero is necessary
            // The sign is added only when at least one digit or decimal character survived.
            if (startIntPart >= 0)
            {
                intPart = buf.XJnq();
                buf.XKgq();
                buf.writeChar('-');
                buf.write(intPart);
                // The caret moves right for the added '-' when it lies at or after the position
                // where the '-' was typed, counted together with the prefix length.
                if (caret + JavaStringMethods.length(numberPrefix) >= startIntPart) cacheCaret++;
            }
        }
        else
        {
            // No digits survived, so the result is "0", or "-0" when a '-' was typed, with the
            // caret just after it.
            cacheCaret = 1;
            if (startIntPart >= 0)
            {
                buf.writeChar('-');
                cacheCaret++;
            }
            buf.writeChar('0');

            // With a min precision, zeros are added until buf is minpr + 2 long; with minpr 2 that
            // gives "0.00". A '-' takes one of those places, so "-0.0" gets one more '0' and
            // becomes "-0.00".
            if (minpr > 0)
            {
                buf.writeChar(@decimal);
                while (buf.size() < minpr + 2) buf.writeChar('0');
                if (startIntPart >= 0) buf.writeChar('0');
            }
        }

        //------------------------------------------ 철자 수행
        string result = numberPrefix + buf.XJnq() + numberSuffix;

        //------------------------------------------ 숫자가 안만들어진 경우에 대해
        if (JavaStringMethods.equals(text, result)) return text;
        // The caret is kept within the number, then shifted by the prefix length, so it never
        // lands inside the suffix.
        if (cacheCaret > buf.size()) cacheCaret = buf.size();
        ref_caret = JavaStringMethods.length(numberPrefix) + cacheCaret;
        return result;
    }


    /**
     * filter가 적용된 상태의 text를
     * double값으로 변환한다.
     * @param text
     * @return
     */
    public double toNumber(string text)
    {
        // Allowed empty text has no numeric value and yields NaN. Any other text, including empty
        // text when empty is not allowed, is normalized first, so that last case parses "0".
        if (zyuZ.IsEmpty(text) && isAllowEmpty())
        {
            return double.NaN;
        }
        else
        {
            text = toNumberString(text);
            try
            {
                // If zyuZ._tcstod throws, NaN is returned instead.
                return zyuZ._tcstod(text);
            }
            catch (Exception)
            {
                return double.NaN;
            }
        }
    }


    /**
     * 숫자로 입력된 데이터 text에 Filter를 적용한 숫자 문자열을 리턴한다.
     * 내부적으로 Double로 변환해 주기 쉬운 형태로 출력한다.
     * (ex: 1,234,566.7898765 => 1234566.7898765)
     * decode함수에 의해서 불려진다.
     * @param text
     * @return
     */
    private string toNumberString(string text)
    {
        //----------------------------------------------- 환경 변수 리셋
        char thousand = JavaStringMethods.charAt(OZXmlUtil.XWZq(), 0);
        // The decimal character is only read to split the input. The output always uses '.', so
        // the result parses as a double whatever decimal character is configured.
        char @decimal = JavaStringMethods.charAt(OZXmlUtil.XUZq(), 0);
        bool minus = this.isUseNegativeSign();
        int minpr = this.getMinPrecision();
        int maxpr = this.getMaxPrecision();
        if (minpr < 0) minpr = 0;
        if (maxpr < 0) maxpr = 0;
        if (minpr >= maxpr) minpr = maxpr;

        //----------------------------------------------- 변수 초기화
        char c;
        TextBuilder buf = new TextBuilder();
        string intPart = "";
        int startIntPart = -1;
        int startDecPart = -1;


        // This is the same pass as in applyFilter without caret tracking. Leading zeros, extra
        // decimal characters, thousands separators and affix characters are dropped, and decimal
        // digits past maxpr are cut, not rounded: with maxpr 2, "1.239" gives "1.23".
        for (int i = 0; i < JavaStringMethods.length(text); i++)
        {
            c = JavaStringMethods.charAt(text, i);
            if ((c >= '0' && c <= '9'))
            {
                // 소수점 기관에서는 입력되는 숫자의 자릿수를 제한할 수 있다.
                if (!(c == '0' && buf.size() == 0))
                    if (!(startDecPart >= 0 && (buf.size() - startDecPart > maxpr)))
                        buf.writeChar(c);
            }
            else if (minus && c == '-')
            {
                if (startIntPart < 0)
                {
                    startIntPart = i;
                }
            }
            else if (c == @decimal)
            {
                if (startDecPart < 0)
                {
                    if (buf.size() <= 0) buf.writeChar('0');
                    startDecPart = buf.size();
                    intPart = buf.XJnq();
                    buf.writeChar(c);
                }
            }
        }

        //------------------------------------------ 보정
        if (startDecPart < 0) intPart = buf.XJnq();

        if (startDecPart < 0)
        {
            buf.XKgq();
            if (JavaStringMethods.length(intPart) > 0)
            {
                buf.write(intPart);
                if (minpr > 0)
                {
                    buf.writeChar('.');
                    for (int k = 0; k < minpr; k++)
                    {
                        buf.writeChar('0'); // 만일 31500에서 315.random으로 지우면 315.00으로만든다.
                    }
                }
            }
        }
        else
        {
            if (maxpr < 1)
            {
                buf.XKgq();
                buf.write(intPart);  // 만일 31500에서 315.인 경우 31500으로 만든다.
            }
            else
            {
                string decPart;
                if (startDecPart >= buf.size()) decPart = "";
                else decPart = buf.XJnq().Substring(startDecPart + 1);
                while (JavaStringMethods.length(decPart) < minpr) decPart = decPart + "0";
                buf.XKgq();
                buf.write(intPart);
                buf.writeChar('.');
                buf.write(decPart);
            }
        }

        //------------------------------------------ 부호 수행
        if (buf.size() > 0)
        {  // zero is necessary
            if (startIntPart >= 0)
            {
                intPart = buf.XJnq();
                buf.XKgq();
                buf.writeChar('-');
                buf.write(intPart);
            }
        }
        else
        {
            // Input with no digits at all gives "0" or "-0", padded with '.' and zeros the same
            // way as in applyFilter.
            if (startIntPart >= 0) buf.writeChar('-');
            buf.writeChar('0');

            if (minpr > 0)
            {
                buf.writeChar('.');
                while (buf.size() < minpr + 2) buf.writeChar('0');
                if (startIntPart >= 0) buf.writeChar('0');
            }
        }
        //----------------------------------------------------
        return buf.XJnq();
    }

    /**
     *
     * @param text
     * @return
     */
    public override string decode(string text)
    {
        // Empty text is returned as is whatever the allow-empty setting, so it decodes to an empty
        // value rather than "0".
        if (zyuZ.IsEmpty(text))
        {
            return text;
        }
        else
        {
            return toNumberString(text);
        }
    }


    /**
     * 오류인 경우 -1, rule에 맞지 않는 경우 (0) 리턴
     * @param text
     * @return
     */
    public override int checkValid(string text)
    {
        // Empty text is the only case that returns 0; every rule failure below returns -1, and a
        // text passing all checks returns 1.
        if (zyuZ.IsEmpty(text))
        {
            return 0;
        }

        resolveAffixes();

        //------------------------------------------ prefix, postfix 제거
        if (JavaStringMethods.length(numberPrefix) > 0)
        {
            // The cleaned prefix must start the text and the cleaned suffix must end it; both are
            // cut off before the characters are checked.
            if (text.IndexOf(numberPrefix) != 0) return -1;
            else text = text.Substring(JavaStringMethods.length(numberPrefix));
        }

        if (JavaStringMethods.length(numberSuffix) > 0)
        {
            if (!text.EndsWith(numberSuffix, StringComparison.Ordinal)) return -1;
            else text = JavaStringMethods.substring(text, 0, JavaStringMethods.length(text) - JavaStringMethods.length(numberSuffix));
        }

        char thousand = JavaStringMethods.charAt(OZXmlUtil.XWZq(), 0);
        char @decimal = JavaStringMethods.charAt(OZXmlUtil.XUZq(), 0);
        bool thousandSep = this.isUseThousandsSeparator();
        bool minus = this.isUseNegativeSign();
        int minpr = this.getMinPrecision();
        int maxpr = this.getMaxPrecision();
        if (minpr < 0) minpr = 0;
        if (maxpr < 0) maxpr = 0;
        if (minpr >= maxpr) minpr = maxpr;

        char c;
        TextBuilder intPart = new TextBuilder();
        TextBuilder decPart = new TextBuilder();
        // True while the integer part is being read; the first decimal character switches it to
        // false.
        bool divPart = true;

        for (int i = 0; i < JavaStringMethods.length(text); i++)
        {
            c = JavaStringMethods.charAt(text, i);

            if (c >= '0' && c <= '9')
            {
                if (divPart) intPart.writeChar(c);
                else decPart.writeChar(c);
            }
            else if (c == '-')
            {
                // A '-' is not stored, and when negative signs are allowed it passes at any
                // position.
                if (!minus)
                {
                    return -1;
                }
            }
            else if (c == @decimal)
            {
                // A decimal character is rejected outright when no decimal digits are allowed.
                if (maxpr < 1)
                {
                    return -1;
                }
                divPart = false;
            }
            else if (c == thousand)
            {
                if (!thousandSep)
                {
                    return -1;
                }
                // Separators are kept in intPart so their positions can be checked below; a
                // separator after the decimal character is invalid.
                if (divPart) intPart.writeChar(c);
                else
                {
                    return -1;
                }
            }
            else
            {
                // Any other character, such as a letter or a space, makes the text invalid.
                return -1;
            }
        }

        //---------------------------------------- 정밀도 체크
        if (decPart.size() > maxpr)
        {
            // The count of decimal digits must lie between the clamped minpr and maxpr: with min 2
            // and max 4, "3.5" and "3" fail while "3.50" passes.
            return -1;
        }
        else if (decPart.size() < minpr)
        {
            return -1;
        }

        //------------------------------------------ 정수부분 체크
        if (intPart.size() < 1)
        {
            // At least one integer digit is required, so ".5" and a lone "-" are invalid.
            return -1;
        }
        else
        {
            if (thousandSep)
            {
                // Reading from the right, every fourth character (k = 3, 7, 11…) must be a
                // separator and no other may be. "1,234,567" passes and "12,34" fails at k = 2.
                // "1234" fails because k = 3 is a digit, so separators are required once enabled.
                int k = 0;
                for (int i = intPart.size() - 1; i >= 0; i--, k++)
                {
                    c = intPart.getChar(i);
                    if (k % 4 == 3)
                    {
                        if (c != thousand) return -1;
                    }
                    else
                    {
                        if (c == thousand) return -1;
                    }
                }
            }
        }

        //------------------------------------------------- Number Min/Max check
        double maxVal = getMax();
        double minVal = getMin();
        if (!double.IsNaN(maxVal) || !double.IsNaN(minVal))
        {
            // The range check runs only when a max or min is set, and the text here no longer
            // holds the affixes.
            double lval = toNumber(text);
            if (!double.IsNaN(maxVal) && lval > maxVal) return -1;
            if (!double.IsNaN(minVal) && lval < minVal) return -1;
        }

        return 1;
    }


    /**
     * thousand seperator로 ,(콤마)를 shape에 표시할 지에 대한 여부 (true가 표시)
     * @param b
     */
    public void setUseThousansSeparator(bool b)
    {
        xmKbQ = xmKbQ.PutBool(xbJbQ, b);
    }

    public bool isUseThousandsSeparator()
    {
        return xmKbQ.GetBool(xbJbQ);
    }


    /**
     * 마이너스(-) 사인 사용에 대한 설정
     * @param b
     */
    public void setUseNegativeSign(bool b)
    {
        xmKbQ = xmKbQ.PutBool(xcJbQ, b);
    }

    public bool isUseNegativeSign()
    {
        return xmKbQ.GetBool(xcJbQ);
    }

    /**
     * 최소 소수점 자리수
     * @param i
     */
    public void setMinPrecision(int i)
    {
        xmKbQ = xmKbQ.PutInt(xdJbQ, i);
    }

    public int getMinPrecision()
    {
        return xmKbQ.GetInt(xdJbQ);
    }

    /**
     * 최대 소수점 자리수
     * @param i
     */
    public void setMaxPrecision(int i)
    {
        xmKbQ = xmKbQ.PutInt(xeJbQ, i);
    }

    public int getMaxPrecision()
    {
        return xmKbQ.GetInt(xeJbQ);
    }

    /**
     * Number최대가
     * @param i
     */
    public void setMax(double i)
    {
        xmKbQ = xmKbQ.PutDouble(xfJbQ, i);
    }

    public double getMax()
    {
        return xmKbQ.GetDouble(xfJbQ);
    }

    /**
     * Number최소값
     * @param i
     */
    public void setMin(double i)
    {
        xmKbQ = xmKbQ.PutDouble(xgJbQ, i);
    }

    public double getMin()
    {
        return xmKbQ.GetDouble(xgJbQ);
    }

    /**
     * 접두문
     * @param s
     */
    public void setPrefix(string s)
    {
        // Clearing the flag makes the next resolveAffixes call rebuild numberPrefix and
        // numberSuffix from the new value.
        affixesResolved = false;
        xmKbQ = xmKbQ.PutString(xhJbQ, s);
    }

    public string getPrefix()
    {
        return xmKbQ.GetString(xhJbQ);
    }

    /**
     * 접미문
     * @param s
     */
    public void setSuffix(string s)
    {
        // Same reset as setPrefix, here for numberSuffix.
        affixesResolved = false;
        xmKbQ = xmKbQ.PutString(xiJbQ, s);
    }

    public string getSuffix()
    {
        return xmKbQ.GetString(xiJbQ);
    }
}
