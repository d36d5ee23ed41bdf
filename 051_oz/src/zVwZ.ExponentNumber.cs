/*
 * Formats a number as text: mode 0 pushes JavaStringMethods.toString of it, mode 1 passes that
 * text through remove_E first. The mode is checked before the number, and each failure goes
 * through zyuZ.SEND_ERROR and then becomes an empty string when xgbQ.xE8cQ is set or is thrown.
 * remove_E works on the text alone and expects a mantissa of one digit, a point and further
 * digits, optionally signed.
 */
using System;
internal class zVwZ : ReportScriptNode
{
    public zVwZ(OZScriptContext p, int i) : base(p, i) { }
    public zVwZ(int i) : base(i) { }
    public override void interpret()
    {
        jjtGetChild(0).interpret();
        jjtGetChild(1).interpret();
        // obj1 is the mode from the second child, obj2 the number from the first.
        object obj1 = xgbQ.xn8cQ.pop();
        object obj2 = xgbQ.xn8cQ.pop();
        if (obj1 is zwxZ)
        {
            if (obj2 is zvxZ)
            {
                // Mode 1 rewrites exponent notation as plain digits and trims trailing zeros. Mode
                // 0 keeps the JavaStringMethods.toString text as it is.
                if (((zwxZ)obj1).intValue() == 1)
                {
                    xgbQ.xn8cQ.push(remove_E(JavaStringMethods.toString((zvxZ)obj2)));
                    return;
                }
                else
                    if (((zwxZ)obj1).intValue() == 0)
                {
                    xgbQ.xn8cQ.push(JavaStringMethods.toString((zvxZ)obj2));
                    return;
                }
                else
                {
                    OZScriptException invalidArg = new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":strdouble: second arguement must be 0 or 1:" + obj1);
                    zyuZ.SEND_ERROR(invalidArg.getMessage());
                    if (xgbQ.xE8cQ)
                    {
                        xgbQ.xn8cQ.push("");
                        return;
                    }
                    else
                    {
                        throw invalidArg;
                    }
                }
            }
            else
            {
                OZScriptException invalidArg = new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":strdouble: first arguement must be Number:" + obj2);
                zyuZ.SEND_ERROR(invalidArg.getMessage());
                if (xgbQ.xE8cQ)
                {
                    xgbQ.xn8cQ.push("");
                    return;
                }
                else
                {
                    throw invalidArg;
                }
            }
        }
        else
        {
            OZScriptException invalidArg = new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":strdouble: seconde arguement must be int:" + obj1);
            zyuZ.SEND_ERROR(invalidArg.getMessage());
            if (xgbQ.xE8cQ)
            {
                xgbQ.xn8cQ.push("");
                return;
            }
            else
            {
                throw invalidArg;
            }
        }
    }
    public static string remove_E(string s)
    {
        string s1 = "";
        string s2 = "";
        int e_pos = s.IndexOf('E');
        if (e_pos < 0) e_pos = s.IndexOf('e');
        // No exponent: trailing zeros are cut one by one, and reaching the point adds one zero
        // back, so "1.500" becomes "1.5" and "2.000" becomes "2.0".
        if (e_pos < 0)
        {
            // find 0 and trim 
            for (int i = JavaStringMethods.length(s) - 1; i >= 0; i--)
            {
                if (JavaStringMethods.charAt(s, i) == '0')
                {
                    s = JavaStringMethods.substring(s, 0, i);
                }
                else if (JavaStringMethods.charAt(s, i) == '.')
                {
                    s += "0";
                    break;
                }
                else
                {
                    break;
                }
            }
            return s;
        }
        int e_value;
        // A leading '+' on the exponent is skipped; a '-' stays in the text given to zyuZ._tcstoi,
        // so E-3 yields -3.
        if (JavaStringMethods.charAt(s, e_pos + 1) != '+')
            e_value = zyuZ._tcstoi(s.Substring(e_pos + 1));
        else
            e_value = zyuZ._tcstoi(s.Substring(e_pos + 2));
        string s_ret = "";

        // Positive exponent: s_ret first collects the sign and all mantissa digits without the
        // point, then either pads zeros or puts the point back.
        if (e_value > 0)
        {
            s_ret += JavaStringMethods.charAt(s, 0);
            if (JavaStringMethods.charAt(s, 0) == '-')
            {
                s_ret += JavaStringMethods.charAt(s, 1);
                if (e_pos > 3)
                    s_ret += JavaStringMethods.substring(s, 3, e_pos);
            }
            else if (e_pos > 2)
                s_ret += JavaStringMethods.substring(s, 2, e_pos);

            if (JavaStringMethods.charAt(s, 0) == '-')
            {
                // Same as the unsigned case below with one more position for the '-': "-1.25E3"
                // gives "-125" plus one zero, "-1250".
                if (e_value - e_pos + 3 >= 0)
                {
                    for (int i = 0; i < e_value - (e_pos - 3); i++)
                    {
                        s_ret += "0";
                    }
                }
                else
                {
                    s1 = JavaStringMethods.substring(s_ret, 0, e_value + 2);
                    s2 = JavaStringMethods.substring(s_ret, e_value + 2, JavaStringMethods.length(s_ret));
                    s_ret = s1 + "." + s2;
                }
            }
            else
            {
                // The mantissa has e_pos - 2 fraction digits. "1.25E3": e_pos 4, e_value 3, digits
                // "125", 3 - 4 + 2 = 1, so one zero gives "1250". "1.2345E2": 2 - 6 + 2 = -2, so
                // the point goes after e_value + 1 = 3 digits, giving "123.45".
                if (e_value - e_pos + 2 >= 0)
                {
                    for (int i = 0; i < e_value - (e_pos - 2); i++)
                    {
                        s_ret += "0";
                    }
                }
                else
                {
                    s1 = JavaStringMethods.substring(s_ret, 0, e_value + 1);
                    s2 = JavaStringMethods.substring(s_ret, e_value + 1, JavaStringMethods.length(s_ret));
                    s_ret = s1 + "." + s2;
                }
            }
        }
        else
        {
            // Otherwise the result is "0." after any '-', then -e_value - 1 zeros, then the
            // mantissa digits without the point; "1.5E-3" gives "0.00" + "1" + "5" = "0.0015".
            int m_pos = 0;
            if (JavaStringMethods.charAt(s, 0) == '-')
            {
                s_ret += "-";
                m_pos = 1;
            }
            s_ret += "0.";
            for (int i = e_value + 1; i < 0; i++)
            {
                s_ret += "0"; ;
            }
            s_ret += JavaStringMethods.charAt(s, m_pos);
            if (e_pos > m_pos + 2)
            {
                s_ret += JavaStringMethods.substring(s, m_pos + 2, e_pos);
            }
            // Trailing zeros are cut, so "1.0E-2" builds "0.010" and returns "0.01".
            for (int i = JavaStringMethods.length(s_ret) - 1; i >= 0; i--)
            {
                if (JavaStringMethods.charAt(s_ret, i) == '0')
                {
                    s_ret = JavaStringMethods.substring(s_ret, 0, i);
                }
                else
                {
                    break;
                }
            }
        }
        return s_ret;
    }
}
