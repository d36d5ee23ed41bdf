/*
 * Implements built-in commands of a report script interpreter as tree nodes. Each node's interpret
 * method first evaluates its child argument nodes, which leave their values on the shared operand
 * stack xgbQ.xn8cQ, and then pops those values in reverse order. Each command checks the popped
 * types and throws OZScriptException at the node's position xlQ, xe8cQ when a type is wrong. Valid
 * values go to state reached through xgbQ: the current component xgbQ.xzcbQ or its link option, a
 * global table, report options or fields of xgbQ, while getchar, setchar and convertCharCode push
 * a string result back. zPwZ also has static helpers that turn #RRGGBB and $R,G,B color text into
 * a number before an attribute is set.
 */
using System;

/// <summary>
/// Holds an integer and a string, with no behaviour of its own.
/// </summary>
class zixZ
{
    public int xZ3Q;
    public string xH7cQ;

    /// <summary>
    /// Sets xH7cQ explicitly to an empty string, so it is not null right after construction.
    /// </summary>
    public zixZ()
    {
        xZ3Q = 0;
        xH7cQ = "";
    }
}
/// <summary>
/// Sets one browser option on the current component's existing link option. The option name comes
/// from xsKQ on the node and the value from the single argument.
/// </summary>
class zwwZ : ReportScriptNode
{
    /// <summary>
    /// Neither constructor sets this option name, so it holds whatever was assigned after
    /// construction, or null.
    /// </summary>
    public string xsKQ;
    public zwwZ(OZScriptContext p, int i) : base(p, i) { }
    public zwwZ(int i) : base(i) { }
    public override void interpret()
    {
        // Evaluating the child leaves the argument on top of xgbQ.xn8cQ, ready for the pop below.
        jjtGetChild(0).interpret();

        object value = xgbQ.xn8cQ.pop();
        string value2;
        // Any non-string value, including null, is rejected before the link option is touched.
        if (value is string)
        {
            value2 = JavaStringMethods.toString((string)value);
        }
        else
        {
            throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":setLinkOption: second argument must be string");
        }
        // _getLinkOpt can return null, and then the option is dropped with no error, unlike the
        // commands that call makeLinkOpt.
        OZLinkOption linkOpt = xgbQ.xzcbQ._getLinkOpt();
        if (linkOpt != null)
        {
            linkOpt.setBrowserOption(xsKQ, value2);
        }
    }

}
/// <summary>
/// Pops one value of any type, with no type check, and stores it in xgbQ.xC8cQ, replacing the
/// previous value; nothing is pushed back.
/// </summary>
class zAwZ : ReportScriptNode
{
    public zAwZ(OZScriptContext p, int i) : base(p, i) { }
    public zAwZ(int i) : base(i) { }
    public override void interpret()
    {
        jjtGetChild(0).interpret();

        object value = xgbQ.xn8cQ.pop();
        xgbQ.xC8cQ = value;
    }

}
/// <summary>
/// setglobal: stores a string value under a string name in the xKedQ table of the object returned
/// by ViewerContext.XkSbq().
/// </summary>
class zBwZ : ReportScriptNode
{
    public zBwZ(OZScriptContext p, int i) : base(p, i) { }
    public zBwZ(int i) : base(i) { }
    public override void interpret()
    {

        jjtGetChild(0).interpret();
        jjtGetChild(1).interpret();

        // The value child was evaluated last, so it comes off the stack first and the name second.
        object value = xgbQ.xn8cQ.pop();
        object name = xgbQ.xn8cQ.pop();
        if ((name is string) && (value is string))
        {
            // The key is built as xgbQ.xk8cQ + name, so the same script name used with different
            // xk8cQ values ends up under different keys.
            ViewerContext.XkSbq().xKedQ.put(xgbQ.xk8cQ + name, (string)value);
        }
        else
        {
            // Both arguments must be strings, and the message carries both popped values so either
            // offender is visible.
            throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":setglobal: arguments must be string: ", name, " ", value);
        }
    }

}
/// <summary>
/// setLinkEvent: binds an event name to a function name on a link option of type 97 obtained
/// through makeLinkOpt.
/// </summary>
class zCwZ : ReportScriptNode
{
    public zCwZ(OZScriptContext p, int i) : base(p, i) { }
    public zCwZ(int i) : base(i) { }
    public override void interpret()
    {
        jjtGetChild(0).interpret();
        jjtGetChild(1).interpret();

        // Reverse pop order: value2 is the second argument (the function name) and value1 the
        // first (the event name).
        object value2 = xgbQ.xn8cQ.pop();
        object value1 = xgbQ.xn8cQ.pop();

        string event_name;
        if (value1 is string)
        {
            event_name = JavaStringMethods.toString((string)value1);
        }
        else
        {
            throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":setLinkEvent: first argument must be string");
        }
        string event_function_name;
        if (value2 is string)
        {
            event_function_name = JavaStringMethods.toString((string)value2);
        }
        else
        {
            throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":setLinkEvent: second argument must be string");
        }

        // Both arguments are validated before makeLinkOpt runs, so a bad argument throws without
        // creating or changing a link option. The result is used without a null check.
        OZLinkOption linkOpt = xgbQ.xzcbQ.makeLinkOpt(97 /*TYPE_EVENTNAME*/);
        linkOpt.setLinkEvent(event_name, event_function_name);
    }

}
/// <summary>
/// setLinkExecute: same two-string pattern as setLinkEvent, but it requests link option type 65 and
/// hands the strings to setLinkExecute.
/// </summary>
class zDwZ : ReportScriptNode
{
    public zDwZ(OZScriptContext p, int i) : base(p, i) { }
    public zDwZ(int i) : base(i) { }
    public override void interpret()
    {
        jjtGetChild(0).interpret();
        jjtGetChild(1).interpret();

        object value2 = xgbQ.xn8cQ.pop();
        object value1 = xgbQ.xn8cQ.pop();

        string event_exec;
        if (value1 is string)
        {
            event_exec = JavaStringMethods.toString((string)value1);
        }
        else
        {
            throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":setLinkExecute: first argument must be string");
        }
        string event_param;
        if (value2 is string)
        {
            event_param = JavaStringMethods.toString((string)value2);
        }
        else
        {
            throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":setLinkExecute: second argument must be string");
        }

        OZLinkOption linkOpt = xgbQ.xzcbQ.makeLinkOpt(65 /*TYPE_EVENTFUNCTION*/);
        linkOpt.setLinkExecute(event_exec, event_param);
    }

}
/// <summary>
/// setLinkOption: sets a named option on the existing link option. Here both name and value come
/// from script arguments, unlike zwwZ, where the name is fixed on the node.
/// </summary>
class zEwZ : ReportScriptNode
{
    public zEwZ(OZScriptContext p, int i) : base(p, i) { }
    public zEwZ(int i) : base(i) { }
    public override void interpret()
    {
        jjtGetChild(0).interpret();
        jjtGetChild(1).interpret();

        object value2 = xgbQ.xn8cQ.pop();
        object value1 = xgbQ.xn8cQ.pop();
        string name;
        if (value1 is string)
        {
            name = JavaStringMethods.toString((string)value1);
        }
        else
        {
            throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":setLinkOption: first argument must be string");
        }
        string value;
        if (value2 is string)
        {
            value = JavaStringMethods.toString((string)value2);
        }
        else
        {
            throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":setLinkOption: second argument must be string");
        }
        // A null link option means the call is skipped without any error, so the script keeps
        // running.
        OZLinkOption linkOpt = xgbQ.xzcbQ._getLinkOpt();
        if (linkOpt != null)
        {
            linkOpt.setLinkOption(name, value);
        }
    }

}
/// <summary>
/// setLinkParam: adds a name/value parameter to the existing link option, with the same null-skip
/// rule as setLinkOption.
/// </summary>
class zFwZ : ReportScriptNode
{
    public zFwZ(OZScriptContext p, int i) : base(p, i) { }
    public zFwZ(int i) : base(i) { }
    public override void interpret()
    {
        jjtGetChild(0).interpret();
        jjtGetChild(1).interpret();

        object value2 = xgbQ.xn8cQ.pop();
        object value1 = xgbQ.xn8cQ.pop();

        string name;
        if (value1 is string)
        {
            name = JavaStringMethods.toString((string)value1);
        }
        else
        {
            throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":setLinkParam: first argument must be string");
        }
        string value;
        if (value2 is string)
        {
            value = JavaStringMethods.toString((string)value2);
        }
        else
        {
            throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":setLinkParam: second argument must be string");
        }
        OZLinkOption linkOpt = xgbQ.xzcbQ._getLinkOpt();
        if (linkOpt != null)
        {
            linkOpt.setLinkParam(name, value);
        }
    }

}
/// <summary>
/// setLinkPostURL: takes three string arguments, url, data and target, for a link option of type
/// 18.
/// </summary>
class zGwZ : ReportScriptNode
{
    public zGwZ(OZScriptContext p, int i) : base(p, i) { }
    public zGwZ(int i) : base(i) { }
    public override void interpret()
    {
        jjtGetChild(0).interpret();
        jjtGetChild(1).interpret();
        jjtGetChild(2).interpret();

        // Three pops in reverse order: value3 is the target, value2 the data and value1 the url.
        object value3 = xgbQ.xn8cQ.pop();
        object value2 = xgbQ.xn8cQ.pop();
        object value1 = xgbQ.xn8cQ.pop();

        string url;
        if (value1 is string)
        {
            url = JavaStringMethods.toString((string)value1);
        }
        else
        {
            throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":setLinkPostURL: first argument must be string");
        }
        string data;
        if (value2 is string)
        {
            data = JavaStringMethods.toString((string)value2);
        }
        else
        {
            throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":setLinkPostURL: last argument must be string");
        }
        string target;
        if (value3 is string)
        {
            target = JavaStringMethods.toString((string)value3);
        }
        else
        {
            throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":setLinkPostURL: last argument must be string");
        }

        OZLinkOption linkOpt = xgbQ.xzcbQ.makeLinkOpt(18 /*TYPE_URL_OPTION*/);
        linkOpt.setLinkPostURL(url, data, target);
    }

}
/// <summary>
/// setLinkRepository: passes a class name and a source name to a link option of type 129.
/// </summary>
class zHwZ : ReportScriptNode
{
    public zHwZ(OZScriptContext p, int i) : base(p, i) { }
    public zHwZ(int i) : base(i) { }
    public override void interpret()
    {
        jjtGetChild(0).interpret();
        jjtGetChild(1).interpret();

        object value2 = xgbQ.xn8cQ.pop();
        object value1 = xgbQ.xn8cQ.pop();

        string class_name;
        if (value1 is string)
        {
            class_name = JavaStringMethods.toString((string)value1);
        }
        else
        {
            throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":setLinkRepository: first argument must be string");
        }
        string source_name;
        if (value2 is string)
        {
            source_name = JavaStringMethods.toString((string)value2);
        }
        else
        {
            throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":setLinkRepository: second argument must be string");
        }

        OZLinkOption linkOpt = xgbQ.xzcbQ.makeLinkOpt(129 /*TYPE_REP*/);
        linkOpt.setLinkRepository(class_name, source_name);
    }

}
/// <summary>
/// setLinkServer: passes a server name, a port and a servlet name to a link option of type 1. The
/// port is the only argument that must be a number.
/// </summary>
class zIwZ : ReportScriptNode
{
    public zIwZ(OZScriptContext p, int i) : base(p, i) { }
    public zIwZ(int i) : base(i) { }
    public override void interpret()
    {
        jjtGetChild(0).interpret();
        jjtGetChild(1).interpret();
        jjtGetChild(2).interpret();

        object value3 = xgbQ.xn8cQ.pop();
        object value2 = xgbQ.xn8cQ.pop();
        object value1 = xgbQ.xn8cQ.pop();

        string server_name;
        if (value1 is string)
        {
            server_name = JavaStringMethods.toString((string)value1);
        }
        else
        {
            throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":setLinkServer: first argument must be string");
        }
        int port;
        // The port must already be a zwxZ value and is read with intValue. A string such as "8080"
        // is rejected rather than parsed.
        if (value2 is zwxZ)
        {
            port = ((zwxZ)value2).intValue();
        }
        else
        {
            throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":setLinkServer: second argument must be integer type");
        }
        string servlet_name;
        if (value3 is string)
        {
            servlet_name = JavaStringMethods.toString((string)value3);
        }
        else
        {
            throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":setLinkServer: last argument must be string");
        }

        OZLinkOption linkOpt = xgbQ.xzcbQ.makeLinkOpt(1 /*TYPE_SERVER*/);
        linkOpt.setLinkServer(server_name, port, servlet_name);
    }

}
/// <summary>
/// setLinkServlet: like setLinkServer but without a port. It uses the same link option type 1 and
/// calls setLinkServlet.
/// </summary>
class zJwZ : ReportScriptNode
{
    public zJwZ(OZScriptContext p, int i) : base(p, i) { }
    public zJwZ(int i) : base(i) { }
    public override void interpret()
    {
        jjtGetChild(0).interpret();
        jjtGetChild(1).interpret();

        object value2 = xgbQ.xn8cQ.pop();
        object value1 = xgbQ.xn8cQ.pop();

        string server_name;
        if (value1 is string)
        {
            server_name = JavaStringMethods.toString((string)value1);
        }
        else
        {
            throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":setLinkServlet: first argument must be string");
        }
        string servlet_name;
        if (value2 is string)
        {
            servlet_name = JavaStringMethods.toString((string)value2);
        }
        else
        {
            throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":setLinkServlet: last argument must be string");
        }

        OZLinkOption linkOpt = xgbQ.xzcbQ.makeLinkOpt(1 /*TYPE_SERVER*/);
        linkOpt.setLinkServlet(server_name, servlet_name);
    }

}
/// <summary>
/// Takes one string, a table of contents name, and passes it to setLinkToc on a link option of type
/// 33.
/// </summary>
class zKwZ : ReportScriptNode
{
    public zKwZ(OZScriptContext p, int i) : base(p, i) { }
    public zKwZ(int i) : base(i) { }
    public override void interpret()
    {
        jjtGetChild(0).interpret();

        object value1 = xgbQ.xn8cQ.pop();

        string toc_name;
        if (value1 is string)
        {
            toc_name = JavaStringMethods.toString((string)value1);
        }
        else
        {
            throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":setLinkURL: first argument must be string");
        }

        OZLinkOption linkOpt = xgbQ.xzcbQ.makeLinkOpt(33 /*TYPE_URL_TOC*/);
        linkOpt.setLinkToc(toc_name);
    }

}
/// <summary>
/// Passes a URL and a target string to setLinkURL on a link option of type 17.
/// </summary>
class zLwZ : ReportScriptNode
{
    public zLwZ(OZScriptContext p, int i) : base(p, i) { }
    public zLwZ(int i) : base(i) { }
    public override void interpret()
    {
        jjtGetChild(0).interpret();
        jjtGetChild(1).interpret();

        object value2 = xgbQ.xn8cQ.pop();
        object value1 = xgbQ.xn8cQ.pop();

        string url;
        if (value1 is string)
        {
            url = JavaStringMethods.toString((string)value1);
        }
        else
        {
            throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":setLinkURL: first argument must be string");
        }
        string target;
        if (value2 is string)
        {
            target = JavaStringMethods.toString((string)value2);
        }
        else
        {
            throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":setLinkURL: last argument must be string");
        }

        OZLinkOption linkOpt = xgbQ.xzcbQ.makeLinkOpt(17 /*TYPE_URL_GOTO*/);
        linkOpt.setLinkURL(url, target);
    }

}
/// <summary>
/// setmyself: takes no arguments and has the current component, as a LabelComponent, run Xxdbq.
/// Exceptions from it are mapped to script errors by their type.
/// </summary>
class zMwZ : ReportScriptNode
{
    public zMwZ(OZScriptContext p, int i) : base(p, i) { }
    public zMwZ(int i) : base(i) { }
    public override void interpret()
    {

        try
        {
            // The cast is inside the try, so an item that is not a LabelComponent ends in the generic
            // "Unknown Exception" error.
            LabelComponent comp = (LabelComponent)xgbQ.xzcbQ;
            comp.Xxdbq();
        }
        catch (OZDataBindException ex)
        {
            // A data binding failure keeps its own text from GetErrorMessageSuper, prefixed with
            // xgbQ.xqQ and the command name.
            throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":setmyself: " + ex.GetErrorMessageSuper());
        }
        catch (OZNullFieldException)
        {
            // A OZNullFieldException is not turned into a script error. The caption is cleared only when the owner
            // is a line, append-line, append-column, column or cross item whose XXKq() returns
            // true; otherwise nothing happens.
            if (xgbQ.xzcbQ.getOwner() != null)
            {
                // Type 14 is cast to OZBand and the others to OZBand. Each type test must stay before
                // its cast, because && skips the cast when the type does not match.
                if ((xgbQ.xzcbQ.getOwner().getType() == 4 /* TYPE_LINEITEM */ && ((OZBand)xgbQ.xzcbQ.getOwner()).XXKq())
                    || (xgbQ.xzcbQ.getOwner().getType() == 75 /* TYPE_APPENDLINEITEM */ && ((OZBand)xgbQ.xzcbQ.getOwner()).XXKq())
                    || (xgbQ.xzcbQ.getOwner().getType() == 76 /* TYPE_APPENDCOLUMNTITEM */ && ((OZBand)xgbQ.xzcbQ.getOwner()).XXKq())
                    || (xgbQ.xzcbQ.getOwner().getType() == 21 /* TYPE_COLUMNITEM */ && ((OZBand)xgbQ.xzcbQ.getOwner()).XXKq())
                    || (xgbQ.xzcbQ.getOwner().getType() == 14 /* TYPE_CROSSITEM */ && ((OZBand)xgbQ.xzcbQ.getOwner()).XXKq()))
                {
                    ((LabelComponent)xgbQ.xzcbQ).setCaption("");
                }
            }
        }
        catch (System.Exception)
        {
            // Every other exception becomes one fixed message, so its own details are not carried
            // into the script error.
            throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":setmyself: Unknown Exception.");
        }
    }

}
/// <summary>
/// setQueryString: stores a string argument in xgbQ.xD8cQ, replacing any earlier value.
/// </summary>
class zNwZ : ReportScriptNode
{
    public zNwZ(OZScriptContext p, int i) : base(p, i) { }
    public zNwZ(int i) : base(i) { }
    public override void interpret()
    {
        jjtGetChild(0).interpret();

        object value = xgbQ.xn8cQ.pop();
        if (value is string)
        {
            // The raw string is stored without JavaStringMethods.toString, unlike the link commands.
            xgbQ.xD8cQ = (string)value;
            return;
        }
        else
        {
            throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":setQueryString: argument must be string.");
        }
    }

}
/// <summary>
/// setprop: passes the report option named by xsKQ on the node, together with the string argument,
/// to xgbQ.xmjbQ.setReportOptions.
/// </summary>
class zOwZ : ReportScriptNode
{
    /// <summary>
    /// The option name is fixed on the node; neither constructor sets it.
    /// </summary>
    public string xsKQ;
    public zOwZ(OZScriptContext p, int i) : base(p, i) { }
    public zOwZ(int i) : base(i) { }
    public override void interpret()
    {
        jjtGetChild(0).interpret();

        object value = xgbQ.xn8cQ.pop();
        if ((value is string))
        {
            xgbQ.xmjbQ.setReportOptions(xsKQ, (string)value);
        }
        else
        {
            throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":setprop: arguments must be string");
        }
    }

}
/// <summary>
/// setattr/setuserattr: sets the attribute named by xv7cQ on the current component to the string
/// argument. When the attribute name contains "color", #RRGGBB or $R,G,B text is first rewritten
/// into a number.
/// </summary>
class zPwZ : ReportScriptNode
{
    /// <summary>
    /// Attribute name fixed on the node. A lower-cased copy is used only for the color test, and
    /// setattr receives this field as it is.
    /// </summary>
    public string xv7cQ;
    public zPwZ(OZScriptContext p, int i) : base(p, i) { }
    public zPwZ(int i) : base(i) { }

    /// <summary>
    /// Maps one hex digit, upper or lower case, to 0 to 15. Any other character is reported through
    /// zyuZ.SEND_ERROR and yields 0 instead of throwing, so "#G00000" gives red 0*16+0 with no
    /// script error.
    /// </summary>
    public static int hex2int(char c)
    {
        switch (c)
        {
            case '0':
                return 0;
            case '1':
                return 1;
            case '2':
                return 2;
            case '3':
                return 3;
            case '4':
                return 4;
            case '5':
                return 5;
            case '6':
                return 6;
            case '7':
                return 7;
            case '8':
                return 8;
            case '9':
                return 9;
            case 'A':
            case 'a':
                return 10;
            case 'B':
            case 'b':
                return 11;
            case 'C':
            case 'c':
                return 12;
            case 'D':
            case 'd':
                return 13;
            case 'E':
            case 'e':
                return 14;
            case 'F':
            case 'f':
                return 15;
        }
        zyuZ.SEND_ERROR("hex2int: setattr(\"color\", ...). invalid hex chracter:[" + c + "]");
        return 0;
    }

    /// <summary>
    /// Turns color text into zyuZ.RGB(red, green, blue). Null or empty text, or a first character
    /// other than # or $, throws OZScriptException at the given line and column.
    /// </summary>
    public static int getcolor(OZCBaseComponent comp, int line, int column, string value)
    {
        if (value == null || JavaStringMethods.length(value) == 0)
        {
            throw new OZScriptException(line, column, 2, comp.XCYq() + ":setattr(\"fgcolor\",...) : illigal color string: " + value);
        }

        int color;
        switch (JavaStringMethods.charAt(value, 0))
        {
            // Characters 1 to 6 are read as three two-digit hex pairs, and anything after index 6
            // is ignored. Example: "#1A2B3C" gives red 1*16+10=26, green 2*16+11=43 and blue
            // 3*16+12=60.
            case '#':
                // string #RRGGBB
                color = zyuZ.RGB(hex2int(JavaStringMethods.charAt(value, 1)) * 16 + hex2int(JavaStringMethods.charAt(value, 2)),/* red */
                                     hex2int(JavaStringMethods.charAt(value, 3)) * 16 + hex2int(JavaStringMethods.charAt(value, 4)),/* green */
                                     hex2int(JavaStringMethods.charAt(value, 5)) * 16 + hex2int(JavaStringMethods.charAt(value, 6))); /* blue */
                break;
            case '$':
                // integer string $R,G,B
                int red, green, blue;
                int index;
                int index2;
                // Example "$10,20,30": the first comma is at 3, so red is the text from 1 to 3,
                // "10". The next comma after 4 is at 6, giving "20", and the rest after 7 is "30".
                // Each part goes through zyuZ._tcstoi.
                red = zyuZ._tcstoi(JavaStringMethods.substring(value, 1, index = value.IndexOf(",")));
                green = zyuZ._tcstoi(JavaStringMethods.substring(value, index + 1, index2 = value.IndexOf(",", index + 1)));
                blue = zyuZ._tcstoi(value.Substring(index2 + 1));
                color = zyuZ.RGB(red, green, blue);
                break;
            default:
                throw new OZScriptException(line, column, 2, comp.XCYq() + ":setattr(\"fgcolor\",...) : illigal color string: " + value);
        }
        return color;
    }

    /// <summary>
    /// Passes attr and value to comp.setAttr. A false return means the attribute name is unknown;
    /// that is both sent through zyuZ.SEND_ERROR and thrown as OZScriptException with the caller's
    /// line and column.
    /// </summary>
    public static void setattr(OZScriptContext parser, OZCBaseComponent comp,
                 string attr,
                 string value,
                 int line, int column)
    {
        if (comp.setAttr(JavaStringMethods.toString(attr), JavaStringMethods.toString(value)) == false)
        {
            // fallback for unknown attribute
            zyuZ.SEND_ERROR(comp.XCYq() + ":setuserattr[0]: unknown attribute tag: [" + JavaStringMethods.toString(attr) + "]");
            throw new OZScriptException(line, column, 2, comp.XCYq() + ":setuserattr[0]: unknown attribute tag: [" + JavaStringMethods.toString(attr) + "]");
        }
    }

    public override void interpret()
    {
        jjtGetChild(0).interpret();

        object value = xgbQ.xn8cQ.pop();
        if (value is string)
        {
            string value2 = JavaStringMethods.toString((string)value);
            // Lower-casing lets names such as fgColor or BGCOLOR match the "color" test as well.
            string attr2 = JavaStringMethods.toString(xv7cQ).ToLower();
            // Empty values skip conversion, so charAt(value2, 0) is only read on a non-empty
            // string.
            if (attr2.IndexOf("color") >= 0 && JavaStringMethods.length(value2) > 0)
            {
                // getcolor runs outside the try below, so its OZScriptException reaches the caller
                // directly and is not wrapped as setuserattr.
                if ((JavaStringMethods.charAt(value2, 0) == '#') || (JavaStringMethods.charAt(value2, 0) == '$'))
                {
                    // The color goes through zyuZ.RGBtoi and back into decimal text, so setAttr
                    // gets a number string instead of # or $ notation. Color text not starting
                    // with # or $ passes unchanged.
                    value2 = JavaStringMethods._toString<int>(
                                  zyuZ.RGBtoi(
                                    getcolor(xgbQ.xzcbQ, xlQ, xe8cQ, value2)
                                          )
                                            );
                }
            }
            // OZScriptException errors from setattr keep their own message and position. Any other exception is
            // replaced by a generic error at this node's position.
            try
            {
                setattr(xgbQ, xgbQ.xzcbQ, xv7cQ, value2, xlQ, xe8cQ);
            }
            catch (OZScriptException ex)
            {
                throw ex;
            }
            catch (System.Exception)
            {
                throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":setuserattr: Unknown Exception '" + xgbQ.xqQ + "'.");
            }
        }
        else
        {
            // A non-string argument is rejected before any color conversion or attribute change.
            throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":setuserattr: arguments must be string");
        }
    }

}
/// <summary>
/// convertCharCode: pops one string, passes it to DS.convertExtendHangul and pushes the returned
/// value as the node's result.
/// </summary>
class zRwZ : ReportScriptNode
{
    public zRwZ(OZScriptContext p, int i) : base(p, i) { }
    public zRwZ(int i) : base(i) { }
    public override void interpret()
    {

        jjtGetChild(0).interpret();

        object value = xgbQ.xn8cQ.pop();
        if (value is string)
        {
            string str = (string)value;
            string res = "";
            res = DS.convertExtendHangul(str);
            xgbQ.xn8cQ.push(res);
        }
        else
        {
            throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":convertCharCode: argument must be string: ", value, null, null);
        }
    }

}
/// <summary>
/// getchar: pushes the one-character string found at a zero-based index. Example: "abc" with 1
/// pushes "b".
/// </summary>
class zSwZ : ReportScriptNode
{
    public zSwZ(OZScriptContext p, int i) : base(p, i) { }
    public zSwZ(int i) : base(i) { }
    public override void interpret()
    {
        jjtGetChild(0).interpret();
        jjtGetChild(1).interpret();

        // value1 is the index (the second argument) and value0 the string (the first).
        object value1 = xgbQ.xn8cQ.pop();
        object value0 = xgbQ.xn8cQ.pop();
        if (value0 is string)
        {
            if (value1 is zwxZ)
            {
                int index = ((zwxZ)value1).intValue();
                // Valid indexes are 0 to length-1. Outside that range, including any index on an
                // empty string, the problem is only reported through SEND_ERROR and an empty
                // string is pushed, so the script continues.
                if (index < 0 || index >= JavaStringMethods.length((string)value0)) {
                    zyuZ.SEND_ERROR(xgbQ.xqQ + "ERROR: getchar: index out of bound.");
                    xgbQ.xn8cQ.push("");
                    return;
                }
                xgbQ.xn8cQ.push(JavaStringMethods.substring((string)value0, index, index + 1));
                return;
            }
            else
            {
                throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":getchar: second arguments must be integer", value1, null, null);
            }
        }
        else
        {
            throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":getchar: first arguments must be string",
                           value0, null, null);
        }
    }

}
/// <summary>
/// setchar: builds a copy of the string with one character replaced and pushes it; the popped
/// string itself is not modified.
/// </summary>
class zTwZ : ReportScriptNode
{
    public zTwZ(OZScriptContext p, int i) : base(p, i) { }
    public zTwZ(int i) : base(i) { }
    public override void interpret()
    {
        jjtGetChild(0).interpret();
        jjtGetChild(1).interpret();
        jjtGetChild(2).interpret();

        // Reverse pop: value2 is the replacement text, value1 the index and value0 the string.
        object value2 = xgbQ.xn8cQ.pop();
        object value1 = xgbQ.xn8cQ.pop();
        object value0 = xgbQ.xn8cQ.pop();

        if (value0 is string)
        {
            if (value1 is zwxZ)
            {
                if (value2 is string)
                {
                    int index = ((zwxZ)value1).intValue();
                    // Same index range as getchar. An out-of-range index pushes an empty string,
                    // not the original text. This check runs before the empty-replacement check,
                    // so a bad index with an empty third argument does not throw.
                    if (index < 0 || index >= JavaStringMethods.length((string)value0)) {
                        zyuZ.SEND_ERROR(xgbQ.xqQ + "ERROR: setchar: index out of bound.");
                        xgbQ.xn8cQ.push("");
                        return;
                    }
                    char[] retarr = ((string)value0).ToCharArray();
                    char[] setarr = ((string)value2).ToCharArray();
                    if (setarr.Length == 0)
                    {
                        throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":setchar: third argument must not be empty",
                                       value2, null, null);
                    }
                    // Only setarr[0] is used: "abc", 1, "XY" gives "aXc", and the rest of the
                    // replacement text is ignored.
                    retarr[index] = setarr[0];
                    xgbQ.xn8cQ.push(new string(retarr));
                    return;
                }
                else
                {
                    throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":setchar: third argument must be string",
                                   value2, null, null);
                }
            }
            else
            {
                throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":setchar: second argument must be integer",
                               value1, null, null);
            }
        }
        else
        {
            throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":setchar: first argument must be string",
                           value0, null, null);
        }
    }

}
