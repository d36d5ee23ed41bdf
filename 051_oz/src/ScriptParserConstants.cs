/*
 * Fixed token-kind numbers for the script language's lexer and parser, with the lexer state
 * numbers and a table of printable token images. Each kind is an index into tokenImage, so a
 * constant and the table entry at that position describe the same token. SimpleNode inherits this
 * class, which lets tree nodes use these names without qualifying them.
 */
using System;
using oz.client.util;

/// <summary>
/// Holds only constants and one static table, so a subclass gains no per-instance state from it.
/// </summary>
internal class ScriptParserConstants
{
    /// <summary>
    /// Kind 0 marks the end of input, and tokenImage[0] is "&lt;EOF&gt;".
    /// </summary>
    internal const int EOF = 0;
    internal const int SINGLE_LINE_COMMENT = 9;
    internal const int FORMAL_COMMENT = 10;
    internal const int MULTI_LINE_COMMENT = 11;
    /// <summary>
    /// Kinds 12 to 21 are also unnamed. They are kind 12, then the separators ; , ( ) :: : { } and
    /// the word else. IF opens the named keywords at 22, which matches tokenImage[22], "if".
    /// </summary>
    internal const int IF = 22;
    internal const int WHILE = 23;
    internal const int READ = 24;
    internal const int WRITE = 25;
    internal const int MSGBOX = 26;
    internal const int GETSYSTEM = 27;
    internal const int TOTALROWCOUNT = 28;
    internal const int CURRENTROWINDEX = 29;
    internal const int GETDATE = 30;
    internal const int SETDATE = 31;
    internal const int PARSEDATE = 32;
    internal const int FORMATDATE = 33;
    internal const int FORMATNUMBER = 34;
    internal const int DATEINTERVAL = 35;
    internal const int DATEROLLANDGET = 36;
    internal const int DATEADD = 37;
    internal const int ENCODEURI = 38;
    /// <summary>
    /// From here on, each built-in function name has its own kind, and its image keeps the exact
    /// spelling. For example, tokenImage[39] is "dbsum" and tokenImage[54] is "Pivot" with a
    /// capital P.
    /// </summary>
    internal const int DBSUM = 39;
    internal const int DBAVG = 40;
    internal const int DBMAX = 41;
    internal const int DBMIN = 42;
    internal const int DBFREQ = 43;
    internal const int DBSTATISTICS = 44;
    internal const int GETATTR = 45;
    internal const int GETCOMPATTR = 46;
    internal const int GETUSERATTR = 47;
    internal const int GETUSERCOMPATTR = 48;
    internal const int GETCHARTLABEL = 49;
    internal const int GETCOLPIVOT = 50;
    internal const int GETROWPIVOT = 51;
    internal const int GETSUMMARY = 52;
    internal const int GETUSLSERVERPARAM = 53;
    internal const int PIVOT = 54;
    internal const int REMOVEPIVOT = 55;
    internal const int SETMYSELF = 56;
    internal const int SETATTR = 57;
    internal const int SETCOMPATTR = 58;
    internal const int SETUSERATTR = 59;
    internal const int SETUSERCOMPATTR = 60;
    internal const int SETCHARTLABEL = 61;
    internal const int GETGLOBAL = 62;
    internal const int SETGLOBAL = 63;
    internal const int SETLINKSERVER = 64;
    internal const int SETLINKURL = 65;
    internal const int SETLINKPOSTURL = 66;
    internal const int SETLINKSERVLET = 67;
    internal const int SETLINKPARAM = 68;
    internal const int SETLINKOPTION = 69;
    internal const int SETLINKREPOSITORY = 70;
    internal const int SETLINKEXECUTE = 71;
    internal const int SETLINKTOC = 72;
    internal const int SETFIELDDATA = 73;
    internal const int SETQUERYSTRING = 74;
    internal const int ISSPACEREMAINED = 75;
    internal const int SETREPORTOPTION = 76;
    internal const int SETBROWSEROPTION = 77;
    internal const int SETLINKEVENT = 78;
    internal const int GETDATA = 79;
    internal const int GETPARAM = 80;
    internal const int GETCHAR = 81;
    internal const int SETCHAR = 82;
    internal const int STRCMP = 83;
    internal const int STRICMP = 84;
    internal const int STRSTR = 85;
    internal const int STRLEN = 86;
    internal const int STRLENB = 87;
    internal const int STRTRIM = 88;
    internal const int SUBSTR = 89;
    internal const int SUBSTRB = 90;
    internal const int STRREPLACE = 91;
    internal const int STRLOWER = 92;
    internal const int STRUPPER = 93;
    internal const int STRLEFT = 94;
    internal const int STRRIGHT = 95;
    internal const int STRSHIFT = 96;
    internal const int STRDOUBLE = 97;
    internal const int CONVERTCHARCODE = 98;
    internal const int ABS = 99;
    internal const int ACOS = 100;
    internal const int ASIN = 101;
    internal const int ATAN = 102;
    internal const int ATAN2 = 103;
    internal const int CEIL = 104;
    internal const int COS = 105;
    internal const int EXP = 106;
    internal const int FLOOR = 107;
    internal const int LOG = 108;
    internal const int MAX = 109;
    internal const int MIN = 110;
    internal const int POW = 111;
    internal const int RANDOM = 112;
    internal const int SIN = 113;
    internal const int SQRT = 114;
    internal const int TAN = 115;
    /// <summary>
    /// The boolean literals have their own keyword kinds, 116 and 117, so they are not identifiers.
    /// </summary>
    internal const int TRUE = 116;
    internal const int FALSE = 117;
    /// <summary>
    /// Operators run from 118 to 136. For example, SC_AND (124) is "&amp;&amp;" while BIT_AND (127)
    /// is a single "&amp;", and EQ (131) is "==" while ASSIGN is "=".
    /// </summary>
    internal const int ASSIGN = 118;
    internal const int PLUS = 119;
    internal const int MINUS = 120;
    internal const int STAR = 121;
    internal const int SLASH = 122;
    internal const int REM = 123;
    internal const int SC_AND = 124;
    internal const int SC_OR = 125;
    internal const int BANG = 126;
    internal const int BIT_AND = 127;
    internal const int BIT_OR = 128;
    internal const int XOR = 129;
    internal const int TILDE = 130;
    internal const int EQ = 131;
    internal const int NE = 132;
    internal const int LT = 133;
    internal const int GT = 134;
    internal const int LE = 135;
    internal const int GE = 136;
    /// <summary>
    /// Kinds 137 to 143 cover the global keyword, the type names and null.
    /// </summary>
    internal const int GLOBAL = 137;
    internal const int INT = 138;
    internal const int BOOLEAN = 139;
    internal const int STRING = 140;
    internal const int DOUBLE = 141;
    internal const int DATE = 142;
    internal const int NULL = 143;
    /// <summary>
    /// From here on, most images are names in angle brackets, such as "&lt;IDENTIFIER&gt;", rather
    /// than quoted text, because these kinds do not stand for one fixed spelling.
    /// </summary>
    internal const int LETTER = 144;
    internal const int DIGIT = 145;
    internal const int IDENTIFIER = 146;
    internal const int INTEGER_LITERAL = 147;
    internal const int FLOATING_POINT_LITERAL = 148;
    internal const int STRING_LITERAL = 149;
    internal const int FIDENTIFIER = 150;
    internal const int EXPONENT = 151;
    /// <summary>
    /// These four values count lexer states, not token kinds, so DEFAULT shares the value 0 with
    /// EOF. Compare them only with state values.
    /// </summary>
    internal const int DEFAULT = 0;
    internal const int IN_SINGLE_LINE_COMMENT = 1;
    internal const int IN_FORMAL_COMMENT = 2;
    internal const int IN_MULTI_LINE_COMMENT = 3;

    /// <summary>
    /// The table is indexed by token kind, so it holds 152 entries, one more than EXPONENT (151).
    /// Adding a kind means adding its image at the matching position, or every later lookup shifts
    /// by one.
    /// </summary>
    internal static readonly String[] tokenImage = new String[]{"<EOF>", "\" \"", "\"\\t\"", "\"\\r\"", "\"\\f\"", "\"\\n\"", "\"//\"", "<token of kind 7>", "\"/*\"", "<SINGLE_LINE_COMMENT>", "\"*/\"", "\"*/\"", "<token of kind 12>", "\";\"", "\",\"", "\"(\"", "\")\"", "\"::\"", "\":\"", "\"{\"", "\"}\"", "\"else\"", "\"if\"", "\"while\"", "\"read\"", "\"write\"", "\"msgBox\"", "\"getsystem\"", "\"totalRowCount\"", "\"currentRowIndex\"", "\"getDate\"", "\"setDate\"", "\"parseDate\"", "\"formatDate\"", "\"formatNumber\"", "\"dateInterval\"", "\"dateRollAndGet\"", "\"dateAdd\"", "\"encodeURI\"", "\"dbsum\"", "\"dbavg\"", "\"dbmax\"", "\"dbmin\"", "\"dbfreq\"", "\"dbstatistics\"", "\"getattr\"", "\"getcompattr\"", "\"getuserattr\"", "\"getusercompattr\"", "\"getChartLabel\"", "\"getColPivot\"", "\"getRowPivot\"", "\"getSummary\"", "\"getUSLServerParam\"", "\"Pivot\"", "\"removePivot\"", "\"setmyself\"", "\"setattr\"", "\"setcompattr\"", "\"setuserattr\"", "\"setusercompattr\"", "\"setChartLabel\"", "\"getglobal\"", "\"setglobal\"", "\"setLinkServer\"", "\"setLinkURL\"", "\"setLinkPostURL\"", "\"setLinkServlet\"", "\"setLinkParam\"", "\"setLinkOption\"", "\"setLinkRepository\"", "\"setLinkExecute\"", "\"setLinkToc\"", "\"setFieldData\"", "\"setQueryString\"", "\"isSpaceRemained\"", "\"setReportOption\"", "\"setBrowserOption\"", "\"setLinkEvent\"", "\"getdata\"", "\"getparam\"", "\"getchar\"", "\"setchar\"", "\"strcmp\"", "\"stricmp\"", "\"strstr\"", "\"strlen\"", "\"strlenb\"", "\"strtrim\"", "\"substr\"", "\"substrb\"", "\"strreplace\"", "\"strlower\"", "\"strupper\"", "\"strleft\"", "\"strright\"", "\"strshift\"", "\"strdouble\"", "\"convertCharCode\"", "\"abs\"", "\"acos\"", "\"asin\"", "\"atan\"", "\"atan2\"", "\"ceil\"", "\"cos\"", "\"exp\"", "\"floor\"", "\"log\"", "\"max\"", "\"min\"", "\"pow\"", "\"random\"", "\"sin\"", "\"sqrt\"", "\"tan\"", "\"true\"", "\"false\"", "\"=\"", "\"+\"", "\"-\"", "\"*\"", "\"/\"", "\"%\"", "\"&&\"", "\"||\"", "\"!\"", "\"&\"", "\"|\"", "\"^\"", "\"~\"", "\"==\"", "\"!=\"", "\"<\"", "\">\"", "\"<=\"", "\">=\"", "\"global\"", "\"internal const int\"", "\"boolean\"", "\"string\"", "\"double\"", "\"Date\"", "\"null\"", "<LETTER>", "<DIGIT>", "<IDENTIFIER>", "<INTEGER_LITERAL>", "<FLOATING_POINT_LITERAL>", "<STRING_LITERAL>", "<FIDENTIFIER>", "<EXPONENT>"};
}
