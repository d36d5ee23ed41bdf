/// <summary>
/// Holds the settings and lookup data used when turning formula text into a byte encoding. These
/// are an argument separator, a version number, the words for the two boolean literals, and a fixed
/// table of function names each paired with two numbers. It also has fields for a text position and
/// length and for a byte buffer with a size and write position. Each setting has a default and is
/// read and written only through its own getter/setter pair. GetFunctionArgs is a standalone static
/// helper that splits an argument list on a separator character, ignoring separators inside quotes
/// or parentheses, and Move copies bytes from one ByteArrayStream to another.
/// </summary>
internal class XlsFormulaEncoder
    {
        /// <summary>
        /// Public and initialised to null, so any code that reads it must first check it or assign
        /// a list to it.
        /// </summary>
        public OZList<string> xRccQ = null;
        private XlsBook owner = null;
        private string formulaText;
        private string token;
        private string tokenValue;
        private int position = 0;
        private int length = 0;
        private byte[] buffer = null;
        private int bufferSize = 0;
        private int bufferPos = 0;
        private zvpZ area = null;
        /// <summary>
        /// Defaults to XlsDefaults.xlecQ and is replaced only by setFuncArgSeparator. It is a
        /// string, while GetFunctionArgs splits on a single char, so a caller passing this value
        /// there has to supply one character taken from it.
        /// </summary>
        private string funcArgSeparator = XlsDefaults.xlecQ;
        /// <summary>
        /// Starts at 32; setExcelVersion stores any int unchecked and XIAbq hands it back
        /// unchanged.
        /// </summary>
        private int excelVersion = 32;
        /// <summary>
        /// The words for the two boolean literals start as upper-case "TRUE" and "FALSE" and change
        /// only through setStrTRUE and setStrFALSE, which store the value as given.
        /// </summary>
        private string strTrue = "TRUE";
        private string strFalse = "FALSE";
        private static bool RefStrToColRow(string S, ref int ACol, ref int ARow, ref bool AbsCol, ref bool AbsRow)
        {
            return true;
        }

        private static bool EncodeRefStr(string S, ref zvpZ Area)
        {
            bool Result = false;
            return Result;
        }
        private int GetTokenId()
        {
            int tokenId = -1;
            return tokenId;
        }

        /// <summary>
        /// The readonly ints from here through xhdcQ run from 1 to 25 in steps of one, so each
        /// holds a distinct value; adding a constant in the middle means renumbering the ones after
        /// it to keep that property.
        /// </summary>
        public static readonly int xSccQ = 1;

        public static readonly int xTccQ = 2;

        public static readonly int xUccQ = 3;

        public static readonly int xVccQ = 4;

        public static readonly int xWccQ = 5;

        public static readonly int xXccQ = 6;

        public static readonly int xYccQ = 7;

        public static readonly int xZccQ = 8;

        public static readonly int x1ccQ = 9;

        public static readonly int x2ccQ = 10;

        public static readonly int x3ccQ = 11;

        public static readonly int x4ccQ = 12;

        public static readonly int x5ccQ = 13;

        public static readonly int x6ccQ = 14;

        public static readonly int x7ccQ = 15;

        public static readonly int x8ccQ = 16;

        public static readonly int x9ccQ = 17;

        public static readonly int xadcQ = 18;

        public static readonly int xbdcQ = 19;

        public static readonly int xcdcQ = 20;

        public static readonly int xddcQ = 21;

        public static readonly int xedcQ = 22;

        public static readonly int xfdcQ = 23;

        public static readonly int xgdcQ = 24;

        public static readonly int xhdcQ = 25;

        /// <summary>
        /// The value 367 equals the number of entries in the xvdcQ table below, so adding or
        /// removing a table entry breaks that equality unless this value is changed with it.
        /// </summary>
        public static readonly int xudcQ = 367;
        
        /// <summary>
        /// Each entry is built from two ints and a name, and in every entry the first int is no
        /// larger than the second. Pairs range from 0,0 (PI, RAND, NOW, TODAY, TRUE, FALSE) up to
        /// 1,99 or 2,99 (SUM, CHOOSE, SUMPRODUCT, SUBTOTAL). Some names are dotted, such as
        /// GET.CELL, and some are plain digit strings such as "202". Entries are positional, with
        /// COUNT at index 0 and IF at index 1, so inserting or removing a row shifts the index of
        /// every row after it.
        /// </summary>
        public static readonly FontNameType[] xvdcQ = new FontNameType[]
		{
			new FontNameType(1, 99, "COUNT"),
			new FontNameType(2, 3, "IF"),
			new FontNameType(1, 1, "ISNA"),
			new FontNameType(1, 1, "ISERROR"),
			new FontNameType(1, 99, "SUM"),
			new FontNameType(1, 99, "AVERAGE"),
			new FontNameType(1, 99, "MIN"),
			new FontNameType(1, 99, "MAX"),
			new FontNameType(0, 1, "ROW"),
			new FontNameType(0, 1, "COLUMN"),
			new FontNameType(1, 1, "NA"),
			new FontNameType(1, 99, "NPV"),
			new FontNameType(1, 99, "STDEV"),
			new FontNameType(1, 2, "DOLLAR"),
			new FontNameType(1, 3, "FIXED"),
			new FontNameType(1, 1, "SIN"),
			new FontNameType(1, 1, "COS"),
			new FontNameType(1, 1, "TAN"),
			new FontNameType(1, 1, "ATAN"),
			new FontNameType(0, 0, "PI"),
			new FontNameType(1, 1, "SQRT"),
			new FontNameType(1, 1, "EXP"),
			new FontNameType(1, 1, "LN"),
			new FontNameType(1, 1, "LOG10"),
			new FontNameType(1, 1, "ABS"),
			new FontNameType(1, 1, "INT"),
			new FontNameType(1, 1, "SIGN"),
			new FontNameType(2, 2, "ROUND"),
			new FontNameType(3, 3, "LOOKUP"),
			new FontNameType(1, 3, "INDEX"),
			new FontNameType(2, 2, "REPT"),
			new FontNameType(1, 3, "MID"),
			new FontNameType(1, 1, "LEN"),
			new FontNameType(1, 1, "VALUE"),
			new FontNameType(0, 0, "TRUE"),
			new FontNameType(0, 0, "FALSE"),
			new FontNameType(1, 99, "AND"),
			new FontNameType(1, 99, "OR"),
			new FontNameType(1, 1, "NOT"),
			new FontNameType(2, 2, "MOD"),
			new FontNameType(3, 3, "DCOUNT"),
			new FontNameType(3, 3, "DSUM"),
			new FontNameType(3, 3, "DAVERAGE"),
			new FontNameType(3, 3, "DMIN"),
			new FontNameType(3, 3, "DMAX"),
			new FontNameType(3, 3, "DSTDEV"),
			new FontNameType(1, 99, "VAR"),
			new FontNameType(3, 3, "DVAR"),
			new FontNameType(2, 2, "TEXT"),
			new FontNameType(1, 4, "LINEST"),
			new FontNameType(1, 4, "TREND"),
			new FontNameType(1, 4, "LOGEST"),
			new FontNameType(1, 4, "GROWTH"),
			new FontNameType(1, 1, "GOTO"),
			new FontNameType(1, 1, "HALT"),
			new FontNameType(1, 1, "RETURN"),
			new FontNameType(2, 5, "PV"),
			new FontNameType(2, 5, "FV"),
			new FontNameType(2, 5, "NPER"),
			new FontNameType(3, 5, "PMT"),
			new FontNameType(3, 5, "RATE"),
			new FontNameType(3, 3, "MIRR"),
			new FontNameType(1, 2, "IRR"),
			new FontNameType(0, 0, "RAND"),
			new FontNameType(2, 3, "MATCH"),
			new FontNameType(3, 3, "DATE"),
			new FontNameType(3, 3, "TIME"),
			new FontNameType(1, 1, "DAY"),
			new FontNameType(1, 1, "MONTH"),
			new FontNameType(1, 1, "YEAR"),
			new FontNameType(1, 2, "WEEKDAY"),
			new FontNameType(1, 1, "HOUR"),
			new FontNameType(1, 1, "MINUTE"),
			new FontNameType(1, 1, "SECOND"),
			new FontNameType(0, 0, "NOW"),
			new FontNameType(1, 1, "AREAS"),
			new FontNameType(1, 1, "ROWS"),
			new FontNameType(1, 1, "COLUMNS"),
			new FontNameType(2, 4, "OFFSET"),
			new FontNameType(1, 1, "ABSREF"),
			new FontNameType(1, 1, "RELREF"),
			new FontNameType(1, 1, "ARGUMENT"),
			new FontNameType(2, 3, "SEARCH"),
			new FontNameType(1, 1, "TRANSPOSE"),
			new FontNameType(1, 1, "ERROR"),
			new FontNameType(1, 1, "STEP"),
			new FontNameType(1, 1, "TYPE"),
			new FontNameType(1, 1, "ECHO"),
			new FontNameType(1, 1, "SET.NAME"),
			new FontNameType(1, 1, "CALLER"),
			new FontNameType(1, 1, "DEREF"),
			new FontNameType(1, 1, "WINDOWS"),
			new FontNameType(1, 1, "SERIES"),
			new FontNameType(1, 1, "DOCUMENTS"),
			new FontNameType(1, 1, "ACTIVE.CELL"),
			new FontNameType(1, 1, "SELECTION"),
			new FontNameType(1, 1, "RESULT"),
			new FontNameType(2, 2, "ATAN2"),
			new FontNameType(1, 1, "ASIN"),
			new FontNameType(1, 1, "ACOS"),
			new FontNameType(2, 99, "CHOOSE"),
			new FontNameType(3, 4, "HLOOKUP"),
			new FontNameType(3, 4, "VLOOKUP"),
			new FontNameType(1, 1, "LINKS"),
			new FontNameType(1, 1, "INPUT"),
			new FontNameType(1, 1, "ISREF"),
			new FontNameType(1, 1, "GET.FORMULA"),
			new FontNameType(1, 1, "GET.NAME"),
			new FontNameType(1, 1, "SET.VALUE"),
			new FontNameType(1, 2, "LOG"),
			new FontNameType(1, 1, "EXEC"),
			new FontNameType(1, 1, "CHAR"),
			new FontNameType(1, 1, "LOWER"),
			new FontNameType(1, 1, "UPPER"),
			new FontNameType(1, 1, "PROPER"),
			new FontNameType(1, 2, "LEFT"),
			new FontNameType(1, 2, "RIGHT"),
			new FontNameType(2, 2, "EXACT"),
			new FontNameType(1, 1, "TRIM"),
			new FontNameType(4, 4, "REPLACE"),
			new FontNameType(3, 4, "SUBSTITUTE"),
			new FontNameType(1, 1, "CODE"),
			new FontNameType(1, 1, "NAMES"),
			new FontNameType(1, 1, "DIRECTORY"),
			new FontNameType(2, 3, "FIND"),
			new FontNameType(2, 2, "CELL"),
			new FontNameType(1, 1, "ISERR"),
			new FontNameType(1, 1, "ISTEXT"),
			new FontNameType(1, 1, "ISNUMBER"),
			new FontNameType(1, 1, "ISBLANK"),
			new FontNameType(1, 1, "T"),
			new FontNameType(1, 1, "N"),
			new FontNameType(1, 1, "FOPEN"),
			new FontNameType(1, 1, "FCLOSE"),
			new FontNameType(1, 1, "FSIZE"),
			new FontNameType(1, 1, "FREADLN"),
			new FontNameType(1, 1, "FREAD"),
			new FontNameType(1, 1, "FWRITELN"),
			new FontNameType(1, 1, "FWRITE"),
			new FontNameType(1, 1, "FPOS"),
			new FontNameType(1, 1, "DATEVALUE"),
			new FontNameType(1, 1, "TIMEVALUE"),
			new FontNameType(3, 3, "SLN"),
			new FontNameType(3, 3, "SYD"),
			new FontNameType(3, 5, "DDB"),
			new FontNameType(1, 1, "GET.DEF"),
			new FontNameType(1, 1, "REFTEXT"),
			new FontNameType(1, 1, "TEXTREF"),
			new FontNameType(1, 2, "INDIRECT"),
			new FontNameType(1, 3, "REGISTER"),
			new FontNameType(1, 99, "CALL"),
			new FontNameType(1, 1, "ADD.BAR"),
			new FontNameType(1, 1, "ADD.MENU"),
			new FontNameType(1, 1, "ADD.COMMAND"),
			new FontNameType(1, 1, "ENABLE.COMMAND"),
			new FontNameType(1, 1, "CHECK.COMMAND"),
			new FontNameType(1, 1, "RENAME.COMMAND"),
			new FontNameType(1, 1, "SHOW.BAR"),
			new FontNameType(1, 1, "DELETE.MENU"),
			new FontNameType(1, 1, "DELETE.COMMAND"),
			new FontNameType(1, 1, "GET.CHART.ITEM"),
			new FontNameType(1, 1, "DIALOG.BOX"),
			new FontNameType(1, 1, "CLEAN"),
			new FontNameType(1, 1, "MDETERM"),
			new FontNameType(1, 1, "MINVERSE"),
			new FontNameType(1, 1, "MMULT"),
			new FontNameType(1, 1, "FILES"),
			new FontNameType(4, 6, "IPMT"),
			new FontNameType(4, 6, "PPMT"),
			new FontNameType(1, 99, "COUNTA"),
			new FontNameType(1, 1, "CANCEL.KEY"),
			new FontNameType(1, 1, "FOR"),
			new FontNameType(1, 1, "WHILE"),
			new FontNameType(1, 1, "BREAK"),
			new FontNameType(1, 1, "NEXT"),
			new FontNameType(1, 1, "INITIATE"),
			new FontNameType(1, 1, "REQUEST"),
			new FontNameType(1, 1, "POKE"),
			new FontNameType(1, 1, "EXECUTE"),
			new FontNameType(1, 1, "TERMINATE"),
			new FontNameType(1, 1, "RESTART"),
			new FontNameType(1, 1, "HELP"),
			new FontNameType(1, 1, "GET.BAR"),
			new FontNameType(1, 99, "PRODUCT"),
			new FontNameType(1, 1, "FACT"),
			new FontNameType(1, 1, "GET.CELL"),
			new FontNameType(1, 1, "GET.WORKSPACE"),
			new FontNameType(1, 1, "GET.WINDOW"),
			new FontNameType(1, 1, "GET.DOCUMENT"),
			new FontNameType(3, 3, "DPRODUCT"),
			new FontNameType(1, 1, "ISNONTEXT"),
			new FontNameType(1, 1, "GET.NOTE"),
			new FontNameType(1, 1, "NOTE"),
			new FontNameType(1, 99, "STDEVP"),
			new FontNameType(1, 99, "VARP"),
			new FontNameType(3, 3, "DSTDEVP"),
			new FontNameType(3, 3, "DVARP"),
			new FontNameType(1, 2, "TRUNC"),
			new FontNameType(1, 1, "ISLOGICAL"),
			new FontNameType(3, 3, "DCOUNTA"),
			new FontNameType(1, 1, "DELETE.BAR"),
			new FontNameType(1, 1, "UNREGISTER"),
			new FontNameType(1, 1, "202"),
			new FontNameType(1, 1, "203"),
			new FontNameType(1, 1, "USDOLLAR"),
			new FontNameType(1, 1, "FINDB"),
			new FontNameType(1, 1, "SEARCHB"),
			new FontNameType(1, 1, "REPLACEB"),
			new FontNameType(1, 1, "LEFTB"),
			new FontNameType(1, 1, "RIGHTB"),
			new FontNameType(1, 1, "MIDB"),
			new FontNameType(1, 1, "LENB"),
			new FontNameType(1, 2, "ROUNDUP"),
			new FontNameType(1, 2, "ROUNDDOWN"),
			new FontNameType(1, 1, "ASC"),
			new FontNameType(1, 1, "DBCS"),
			new FontNameType(2, 3, "RANK"),
			new FontNameType(1, 1, "217"),
			new FontNameType(1, 1, "218"),
			new FontNameType(2, 5, "ADDRESS"),
			new FontNameType(2, 3, "DAYS360"),
			new FontNameType(0, 0, "TODAY"),
			new FontNameType(5, 7, "VDB"),
			new FontNameType(1, 1, "ELSE"),
			new FontNameType(1, 1, "ELSE.IF"),
			new FontNameType(1, 1, "END.IF"),
			new FontNameType(1, 1, "FOR.CELL"),
			new FontNameType(1, 99, "MEDIAN"),
			new FontNameType(2, 99, "SUMPRODUCT"),
			new FontNameType(1, 1, "SINH"),
			new FontNameType(1, 1, "COSH"),
			new FontNameType(1, 1, "TANH"),
			new FontNameType(1, 1, "ASINH"),
			new FontNameType(1, 1, "ACOSH"),
			new FontNameType(1, 1, "ATANH"),
			new FontNameType(3, 3, "DGET"),
			new FontNameType(1, 1, "CREATE.OBJECT"),
			new FontNameType(1, 1, "VOLATILE"),
			new FontNameType(1, 1, "LAST.ERROR"),
			new FontNameType(1, 1, "CUSTOM.UNDO"),
			new FontNameType(1, 1, "CUSTOM.REPEAT"),
			new FontNameType(1, 1, "FORMULA.CONVERT"),
			new FontNameType(1, 1, "GET.LINK.INFO"),
			new FontNameType(1, 1, "TEXT.BOX"),
			new FontNameType(1, 1, "INFO"),
			new FontNameType(1, 1, "GROUP"),
			new FontNameType(1, 1, "GET.OBJECT"),
			new FontNameType(4, 5, "DB"),
			new FontNameType(1, 1, "PAUSE"),
			new FontNameType(1, 1, "249"),
			new FontNameType(1, 1, "250"),
			new FontNameType(1, 1, "RESUME"),
			new FontNameType(2, 2, "FREQUENCY"),
			new FontNameType(1, 1, "ADD.TOOLBAR"),
			new FontNameType(1, 1, "DELETE.TOOLBAR"),
			new FontNameType(1, 1, "255"),
			new FontNameType(1, 1, "RESET.TOOLBAR"),
			new FontNameType(1, 1, "EVALUATE"),
			new FontNameType(1, 1, "GET.TOOLBAR"),
			new FontNameType(1, 1, "GET.TOOL"),
			new FontNameType(1, 1, "SPELLING.CHECK"),
			new FontNameType(1, 1, "ERROR.TYPE"),
			new FontNameType(1, 1, "APP.TITLE"),
			new FontNameType(1, 1, "WINDOW.TITLE"),
			new FontNameType(1, 1, "SAVE.TOOLBAR"),
			new FontNameType(1, 1, "ENABLE.TOOL"),
			new FontNameType(1, 1, "PRESS.TOOL"),
			new FontNameType(1, 1, "REGISTER.ID"),
			new FontNameType(1, 1, "GET.WORKBOOK"),
			new FontNameType(1, 99, "AVEDEV"),
			new FontNameType(3, 5, "BETADIST"),
			new FontNameType(1, 1, "GAMMALN"),
			new FontNameType(1, 1, "BETAINV"),
			new FontNameType(3, 5, "BINOMDIST"),
			new FontNameType(1, 1, "CHIDIST"),
			new FontNameType(2, 2, "CHIINV"),
			new FontNameType(2, 2, "COMBIN"),
			new FontNameType(3, 3, "CONFIDENCE"),
			new FontNameType(3, 3, "CRITBINOM"),
			new FontNameType(1, 1, "EVEN"),
			new FontNameType(3, 3, "EXPONDIST"),
			new FontNameType(3, 3, "FDIST"),
			new FontNameType(3, 3, "FINV"),
			new FontNameType(1, 1, "FISHER"),
			new FontNameType(1, 1, "FISHERINV"),
			new FontNameType(2, 2, "FLOOR"),
			new FontNameType(4, 4, "GAMMADIST"),
			new FontNameType(3, 3, "GAMMAINV"),
			new FontNameType(2, 2, "CEILING"),
			new FontNameType(4, 4, "HYPGEOMDIST"),
			new FontNameType(3, 3, "LOGNORMDIST"),
			new FontNameType(3, 3, "LOGINV"),
			new FontNameType(3, 3, "NEGBINOMDIST"),
			new FontNameType(4, 4, "NORMDIST"),
			new FontNameType(1, 1, "NORMSDIST"),
			new FontNameType(3, 3, "NORMINV"),
			new FontNameType(1, 1, "NORMSINV"),
			new FontNameType(1, 1, "STANDARDIZE"),
			new FontNameType(1, 1, "ODD"),
			new FontNameType(2, 2, "PERMUT"),
			new FontNameType(3, 3, "POISSON"),
			new FontNameType(3, 3, "TDIST"),
			new FontNameType(4, 4, "WEIBULL"),
			new FontNameType(2, 2, "SUMXMY2"),
			new FontNameType(2, 2, "SUMX2MY2"),
			new FontNameType(2, 2, "SUMX2PY2"),
			new FontNameType(2, 2, "CHITEST"),
			new FontNameType(2, 2, "CORREL"),
			new FontNameType(2, 2, "COVAR"),
			new FontNameType(3, 3, "FORECAST"),
			new FontNameType(2, 2, "FTEST"),
			new FontNameType(2, 2, "INTERCEPT"),
			new FontNameType(2, 2, "PEARSON"),
			new FontNameType(2, 2, "RSQ"),
			new FontNameType(2, 2, "STEYX"),
			new FontNameType(2, 2, "SLOPE"),
			new FontNameType(4, 4, "TTEST"),
			new FontNameType(3, 4, "PROB"),
			new FontNameType(1, 99, "DEVSQ"),
			new FontNameType(1, 99, "GEOMEAN"),
			new FontNameType(1, 99, "HARMEAN"),
			new FontNameType(1, 99, "SUMSQ"),
			new FontNameType(1, 99, "KURT"),
			new FontNameType(1, 99, "SKEW"),
			new FontNameType(2, 3, "ZTEST"),
			new FontNameType(2, 2, "LARGE"),
			new FontNameType(2, 2, "SMALL"),
			new FontNameType(2, 2, "QUARTILE"),
			new FontNameType(2, 2, "PERCENTILE"),
			new FontNameType(2, 3, "PERCENTRANK"),
			new FontNameType(1, 99, "MODE"),
			new FontNameType(2, 2, "TRIMMEAN"),
			new FontNameType(2, 2, "TINV"),
			new FontNameType(1, 1, "333"),
			new FontNameType(1, 1, "MOVIE.COMMAND"),
			new FontNameType(1, 1, "GET.MOVIE"),
			new FontNameType(1, 99, "CONCATENATE"),
			new FontNameType(2, 2, "POWER"),
			new FontNameType(1, 1, "PIVOT.ADD.DATA"),
			new FontNameType(1, 1, "GET.PIVOT.TABLE"),
			new FontNameType(1, 1, "GET.PIVOT.FIELD"),
			new FontNameType(1, 1, "GET.PIVOT.ITEM"),
			new FontNameType(1, 1, "RADIANS"),
			new FontNameType(1, 1, "DEGREES"),
			new FontNameType(2, 99, "SUBTOTAL"),
			new FontNameType(2, 3, "SUMIF"),
			new FontNameType(2, 2, "COUNTIF"),
			new FontNameType(1, 1, "COUNTBLANK"),
			new FontNameType(1, 1, "SCENARIO.GET"),
			new FontNameType(1, 1, "OPTIONS.LISTS.GET"),
			new FontNameType(1, 1, "ISPMT"),
			new FontNameType(1, 1, "DATEDIF"),
			new FontNameType(1, 1, "DATESTRING"),
			new FontNameType(1, 1, "NUMBERSTRING"),
			new FontNameType(1, 2, "ROMAN"),
			new FontNameType(1, 1, "OPEN.DIALOG"),
			new FontNameType(1, 1, "SAVE.DIALOG"),
			new FontNameType(1, 1, "VIEW.GET"),
			new FontNameType(2, 99, "GETPIVOTDATA"),
			new FontNameType(1, 2, "HYPERLINK"),
			new FontNameType(1, 1, "PHONETIC"),
			new FontNameType(1, 99, "AVERAGEA"),
			new FontNameType(1, 99, "MAXA"),
			new FontNameType(1, 99, "MINA"),
			new FontNameType(1, 99, "STDEVPA"),
			new FontNameType(1, 99, "VARPA"),
			new FontNameType(1, 99, "STDEVA"),
			new FontNameType(1, 99, "VARA")
		};
        public void XPAbq()
        {
        }

        /// <summary>
        /// Writes the first count bytes of the array returned by src.XwCq(), starting at offset 0,
        /// onto dest. dest is taken by ref but never reassigned, so the caller keeps the same
        /// stream object.
        /// </summary>
        public static void Move(ByteArrayStream src, ref ByteArrayStream dest, int count)
        {
            dest.write(src.XwCq(), 0, count);
        }

        /// <summary>
        /// Splits an argument list at every top-level separator and returns the pieces in order,
        /// each passed through zyuZ.TrimLeft then zyuZ.TrimRight. For example, with ',' the text
        /// 1,"a,b",SUM(2,3) yields three items: 1, then "a,b" with its quotes kept, then SUM(2,3).
        /// The comma inside the quotes is skipped while quote is true, and the one inside SUM(...)
        /// is skipped while bracket is 1.
        /// </summary>
        public static OZList<string> GetFunctionArgs(string value, char funcArgSeparator)
        {
            OZList<string> result = new OZList<string>();
            // quote tracks whether the scan is inside a double-quoted string, bracket holds the
            // current parenthesis depth, and start marks where the current piece begins.
            bool quote = false;
            int bracket = 0;
            int start = 0;
            for (int i = 0; i < JavaStringMethods.length(value); i++)
            {
                // The separator test runs before the quote and parenthesis tests and splits only
                // when outside quotes and at depth 0. If the separator were '"' itself, it would
                // split there instead of toggling quote.
                if (JavaStringMethods.charAt(value, i) == funcArgSeparator && !quote && bracket == 0)
                {
                    // Java-style substring with an exclusive end, so the separator at i is left
                    // out of the piece.
                    string node = JavaStringMethods.substring(value, start, i);
                    node = zyuZ.TrimLeft(node);
                    node = zyuZ.TrimRight(node);
                    result.Add(node);
                    // Moves start past the separator so it does not begin the next piece.
                    start = i + 1;
                }
                else if (JavaStringMethods.charAt(value, i) == '"')
                {
                    // A doubled quote inside a string toggles twice and leaves quote unchanged, so
                    // "" inside a quoted argument does not end the string.
                    quote = !quote;
                }
                else if (JavaStringMethods.charAt(value, i) == '(')
                {
                    // Parentheses are counted whether or not the scan is inside quotes, so a
                    // quoted "(" raises the depth and keeps later separators from splitting until
                    // a matching ")" appears.
                    bracket++;
                }
                else if (JavaStringMethods.charAt(value, i) == ')')
                {
                    // A stray ")" at depth 0 makes bracket negative, and separators then stop
                    // splitting until an opening parenthesis brings the depth back to 0.
                    bracket--;
                }
            }
            // The last piece is always added, so n top-level separators give n+1 items. An empty
            // input gives one empty string, and a trailing separator, as in "a,", gives a final
            // empty item.
            result.Add(zyuZ.TrimRight(zyuZ.TrimLeft(JavaStringMethods.substring(value, start, JavaStringMethods.length(value)))));
            return result;
        }

        private void ParseExpression()
        {
        }

        private void ParseTerm()
        {
        }

        private void ParseFactor()
        {
        }

        private void ParsePrimary()
        {
        }

        private void ParseArguments()
        {
        }

        private void SkipSpaces()
        {
        }

        public int Encode(byte[] F, byte[] Buf, int BufSz)
        {
            int result = 0;
            return result;
        }

        /// <summary>
        /// Returns the separator string last passed to setFuncArgSeparator, or the
        /// XlsDefaults.xlecQ default.
        /// </summary>
        public string XJAbq()
        {
            return funcArgSeparator;
        }

        public void setFuncArgSeparator(string value)
        {
            this.funcArgSeparator = value;
        }

        /// <summary>
        /// Returns the version value, 32 unless setExcelVersion has run.
        /// </summary>
        public int XIAbq()
        {
            return excelVersion;
        }

        public void setExcelVersion(int value)
        {
            this.excelVersion = value;
        }

        /// <summary>
        /// Returns the true-literal word, "TRUE" until setStrTRUE replaces it.
        /// </summary>
        public string XNAbq()
        {
            return this.strTrue;
        }

        public void setStrTRUE(string value)
        {
            this.strTrue = value;
        }

        /// <summary>
        /// Returns the false-literal word, "FALSE" until setStrFALSE replaces it.
        /// </summary>
        public string XMAbq()
        {
            return this.strFalse;
        }

        public void setStrFALSE(string value)
        {
            this.strFalse = value;
        }
    }
