internal class zypZ
    {
        /// <summary>
        /// Public list of strings. Its element type matches the argument lists that GetFunctionArgs
        /// returns.
        /// </summary>
        public OZList<string> xRccQ = null;
        private XlsBook owner = null;
        private string formulaText;
        private string token;
        private string tokenValue;
        /// <summary>
        /// Read index into formulaText. length holds the text's length, so reading stops once
        /// position reaches length.
        /// </summary>
        private int position = 0;
        private int length = 0;
        /// <summary>
        /// Output byte buffer. bufferSize is its capacity and bufferPos is the next write index, so
        /// bufferPos should stay within 0..bufferSize.
        /// </summary>
        private byte[] buffer = null;
        private int bufferSize = 0;
        private int bufferPos = 0;
        private zvpZ area = null;
        /// <summary>
        /// Separator placed between function arguments when encoding. It can be replaced through
        /// setFuncArgSeparator, for example for locales that use ';'.
        /// </summary>
        private string funcArgSeparator = zJpZ.xlecQ;
        private int excelVersion = 32;
        /// <summary>
        /// Words written for the logical constants. They default to the spreadsheet's English names
        /// and can be changed with setStrTRUE and setStrFALSE.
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

        public static readonly int xudcQ = 367;
        
        /// <summary>
        /// Catalogue of spreadsheet functions. Each entry holds the fewest and the most arguments
        /// allowed, then the function name. Entries are kept in a fixed order, and those named only
        /// by digits hold their place in the sequence. Removing or inserting any entry shifts the
        /// index of every entry after it.
        /// </summary>
        public static readonly zIpZ[] xvdcQ = new zIpZ[]
		{
			new zIpZ(1, 99, "COUNT"),
			new zIpZ(2, 3, "IF"),
			new zIpZ(1, 1, "ISNA"),
			new zIpZ(1, 1, "ISERROR"),
			new zIpZ(1, 99, "SUM"),
			new zIpZ(1, 99, "AVERAGE"),
			new zIpZ(1, 99, "MIN"),
			new zIpZ(1, 99, "MAX"),
			new zIpZ(0, 1, "ROW"),
			new zIpZ(0, 1, "COLUMN"),
			new zIpZ(1, 1, "NA"),
			new zIpZ(1, 99, "NPV"),
			new zIpZ(1, 99, "STDEV"),
			new zIpZ(1, 2, "DOLLAR"),
			new zIpZ(1, 3, "FIXED"),
			new zIpZ(1, 1, "SIN"),
			new zIpZ(1, 1, "COS"),
			new zIpZ(1, 1, "TAN"),
			new zIpZ(1, 1, "ATAN"),
			new zIpZ(0, 0, "PI"),
			new zIpZ(1, 1, "SQRT"),
			new zIpZ(1, 1, "EXP"),
			new zIpZ(1, 1, "LN"),
			new zIpZ(1, 1, "LOG10"),
			new zIpZ(1, 1, "ABS"),
			new zIpZ(1, 1, "INT"),
			new zIpZ(1, 1, "SIGN"),
			new zIpZ(2, 2, "ROUND"),
			new zIpZ(3, 3, "LOOKUP"),
			new zIpZ(1, 3, "INDEX"),
			new zIpZ(2, 2, "REPT"),
			new zIpZ(1, 3, "MID"),
			new zIpZ(1, 1, "LEN"),
			new zIpZ(1, 1, "VALUE"),
			new zIpZ(0, 0, "TRUE"),
			new zIpZ(0, 0, "FALSE"),
			new zIpZ(1, 99, "AND"),
			new zIpZ(1, 99, "OR"),
			new zIpZ(1, 1, "NOT"),
			new zIpZ(2, 2, "MOD"),
			new zIpZ(3, 3, "DCOUNT"),
			new zIpZ(3, 3, "DSUM"),
			new zIpZ(3, 3, "DAVERAGE"),
			new zIpZ(3, 3, "DMIN"),
			new zIpZ(3, 3, "DMAX"),
			new zIpZ(3, 3, "DSTDEV"),
			new zIpZ(1, 99, "VAR"),
			new zIpZ(3, 3, "DVAR"),
			new zIpZ(2, 2, "TEXT"),
			new zIpZ(1, 4, "LINEST"),
			new zIpZ(1, 4, "TREND"),
			new zIpZ(1, 4, "LOGEST"),
			new zIpZ(1, 4, "GROWTH"),
			new zIpZ(1, 1, "GOTO"),
			new zIpZ(1, 1, "HALT"),
			new zIpZ(1, 1, "RETURN"),
			new zIpZ(2, 5, "PV"),
			new zIpZ(2, 5, "FV"),
			new zIpZ(2, 5, "NPER"),
			new zIpZ(3, 5, "PMT"),
			new zIpZ(3, 5, "RATE"),
			new zIpZ(3, 3, "MIRR"),
			new zIpZ(1, 2, "IRR"),
			new zIpZ(0, 0, "RAND"),
			new zIpZ(2, 3, "MATCH"),
			new zIpZ(3, 3, "DATE"),
			new zIpZ(3, 3, "TIME"),
			new zIpZ(1, 1, "DAY"),
			new zIpZ(1, 1, "MONTH"),
			new zIpZ(1, 1, "YEAR"),
			new zIpZ(1, 2, "WEEKDAY"),
			new zIpZ(1, 1, "HOUR"),
			new zIpZ(1, 1, "MINUTE"),
			new zIpZ(1, 1, "SECOND"),
			new zIpZ(0, 0, "NOW"),
			new zIpZ(1, 1, "AREAS"),
			new zIpZ(1, 1, "ROWS"),
			new zIpZ(1, 1, "COLUMNS"),
			new zIpZ(2, 4, "OFFSET"),
			new zIpZ(1, 1, "ABSREF"),
			new zIpZ(1, 1, "RELREF"),
			new zIpZ(1, 1, "ARGUMENT"),
			new zIpZ(2, 3, "SEARCH"),
			new zIpZ(1, 1, "TRANSPOSE"),
			new zIpZ(1, 1, "ERROR"),
			new zIpZ(1, 1, "STEP"),
			new zIpZ(1, 1, "TYPE"),
			new zIpZ(1, 1, "ECHO"),
			new zIpZ(1, 1, "SET.NAME"),
			new zIpZ(1, 1, "CALLER"),
			new zIpZ(1, 1, "DEREF"),
			new zIpZ(1, 1, "WINDOWS"),
			new zIpZ(1, 1, "SERIES"),
			new zIpZ(1, 1, "DOCUMENTS"),
			new zIpZ(1, 1, "ACTIVE.CELL"),
			new zIpZ(1, 1, "SELECTION"),
			new zIpZ(1, 1, "RESULT"),
			new zIpZ(2, 2, "ATAN2"),
			new zIpZ(1, 1, "ASIN"),
			new zIpZ(1, 1, "ACOS"),
			new zIpZ(2, 99, "CHOOSE"),
			new zIpZ(3, 4, "HLOOKUP"),
			new zIpZ(3, 4, "VLOOKUP"),
			new zIpZ(1, 1, "LINKS"),
			new zIpZ(1, 1, "INPUT"),
			new zIpZ(1, 1, "ISREF"),
			new zIpZ(1, 1, "GET.FORMULA"),
			new zIpZ(1, 1, "GET.NAME"),
			new zIpZ(1, 1, "SET.VALUE"),
			new zIpZ(1, 2, "LOG"),
			new zIpZ(1, 1, "EXEC"),
			new zIpZ(1, 1, "CHAR"),
			new zIpZ(1, 1, "LOWER"),
			new zIpZ(1, 1, "UPPER"),
			new zIpZ(1, 1, "PROPER"),
			new zIpZ(1, 2, "LEFT"),
			new zIpZ(1, 2, "RIGHT"),
			new zIpZ(2, 2, "EXACT"),
			new zIpZ(1, 1, "TRIM"),
			new zIpZ(4, 4, "REPLACE"),
			new zIpZ(3, 4, "SUBSTITUTE"),
			new zIpZ(1, 1, "CODE"),
			new zIpZ(1, 1, "NAMES"),
			new zIpZ(1, 1, "DIRECTORY"),
			new zIpZ(2, 3, "FIND"),
			new zIpZ(2, 2, "CELL"),
			new zIpZ(1, 1, "ISERR"),
			new zIpZ(1, 1, "ISTEXT"),
			new zIpZ(1, 1, "ISNUMBER"),
			new zIpZ(1, 1, "ISBLANK"),
			new zIpZ(1, 1, "T"),
			new zIpZ(1, 1, "N"),
			new zIpZ(1, 1, "FOPEN"),
			new zIpZ(1, 1, "FCLOSE"),
			new zIpZ(1, 1, "FSIZE"),
			new zIpZ(1, 1, "FREADLN"),
			new zIpZ(1, 1, "FREAD"),
			new zIpZ(1, 1, "FWRITELN"),
			new zIpZ(1, 1, "FWRITE"),
			new zIpZ(1, 1, "FPOS"),
			new zIpZ(1, 1, "DATEVALUE"),
			new zIpZ(1, 1, "TIMEVALUE"),
			new zIpZ(3, 3, "SLN"),
			new zIpZ(3, 3, "SYD"),
			new zIpZ(3, 5, "DDB"),
			new zIpZ(1, 1, "GET.DEF"),
			new zIpZ(1, 1, "REFTEXT"),
			new zIpZ(1, 1, "TEXTREF"),
			new zIpZ(1, 2, "INDIRECT"),
			new zIpZ(1, 3, "REGISTER"),
			new zIpZ(1, 99, "CALL"),
			new zIpZ(1, 1, "ADD.BAR"),
			new zIpZ(1, 1, "ADD.MENU"),
			new zIpZ(1, 1, "ADD.COMMAND"),
			new zIpZ(1, 1, "ENABLE.COMMAND"),
			new zIpZ(1, 1, "CHECK.COMMAND"),
			new zIpZ(1, 1, "RENAME.COMMAND"),
			new zIpZ(1, 1, "SHOW.BAR"),
			new zIpZ(1, 1, "DELETE.MENU"),
			new zIpZ(1, 1, "DELETE.COMMAND"),
			new zIpZ(1, 1, "GET.CHART.ITEM"),
			new zIpZ(1, 1, "DIALOG.BOX"),
			new zIpZ(1, 1, "CLEAN"),
			new zIpZ(1, 1, "MDETERM"),
			new zIpZ(1, 1, "MINVERSE"),
			new zIpZ(1, 1, "MMULT"),
			new zIpZ(1, 1, "FILES"),
			new zIpZ(4, 6, "IPMT"),
			new zIpZ(4, 6, "PPMT"),
			new zIpZ(1, 99, "COUNTA"),
			new zIpZ(1, 1, "CANCEL.KEY"),
			new zIpZ(1, 1, "FOR"),
			new zIpZ(1, 1, "WHILE"),
			new zIpZ(1, 1, "BREAK"),
			new zIpZ(1, 1, "NEXT"),
			new zIpZ(1, 1, "INITIATE"),
			new zIpZ(1, 1, "REQUEST"),
			new zIpZ(1, 1, "POKE"),
			new zIpZ(1, 1, "EXECUTE"),
			new zIpZ(1, 1, "TERMINATE"),
			new zIpZ(1, 1, "RESTART"),
			new zIpZ(1, 1, "HELP"),
			new zIpZ(1, 1, "GET.BAR"),
			new zIpZ(1, 99, "PRODUCT"),
			new zIpZ(1, 1, "FACT"),
			new zIpZ(1, 1, "GET.CELL"),
			new zIpZ(1, 1, "GET.WORKSPACE"),
			new zIpZ(1, 1, "GET.WINDOW"),
			new zIpZ(1, 1, "GET.DOCUMENT"),
			new zIpZ(3, 3, "DPRODUCT"),
			new zIpZ(1, 1, "ISNONTEXT"),
			new zIpZ(1, 1, "GET.NOTE"),
			new zIpZ(1, 1, "NOTE"),
			new zIpZ(1, 99, "STDEVP"),
			new zIpZ(1, 99, "VARP"),
			new zIpZ(3, 3, "DSTDEVP"),
			new zIpZ(3, 3, "DVARP"),
			new zIpZ(1, 2, "TRUNC"),
			new zIpZ(1, 1, "ISLOGICAL"),
			new zIpZ(3, 3, "DCOUNTA"),
			new zIpZ(1, 1, "DELETE.BAR"),
			new zIpZ(1, 1, "UNREGISTER"),
			new zIpZ(1, 1, "202"),
			new zIpZ(1, 1, "203"),
			new zIpZ(1, 1, "USDOLLAR"),
			new zIpZ(1, 1, "FINDB"),
			new zIpZ(1, 1, "SEARCHB"),
			new zIpZ(1, 1, "REPLACEB"),
			new zIpZ(1, 1, "LEFTB"),
			new zIpZ(1, 1, "RIGHTB"),
			new zIpZ(1, 1, "MIDB"),
			new zIpZ(1, 1, "LENB"),
			new zIpZ(1, 2, "ROUNDUP"),
			new zIpZ(1, 2, "ROUNDDOWN"),
			new zIpZ(1, 1, "ASC"),
			new zIpZ(1, 1, "DBCS"),
			new zIpZ(2, 3, "RANK"),
			new zIpZ(1, 1, "217"),
			new zIpZ(1, 1, "218"),
			new zIpZ(2, 5, "ADDRESS"),
			new zIpZ(2, 3, "DAYS360"),
			new zIpZ(0, 0, "TODAY"),
			new zIpZ(5, 7, "VDB"),
			new zIpZ(1, 1, "ELSE"),
			new zIpZ(1, 1, "ELSE.IF"),
			new zIpZ(1, 1, "END.IF"),
			new zIpZ(1, 1, "FOR.CELL"),
			new zIpZ(1, 99, "MEDIAN"),
			new zIpZ(2, 99, "SUMPRODUCT"),
			new zIpZ(1, 1, "SINH"),
			new zIpZ(1, 1, "COSH"),
			new zIpZ(1, 1, "TANH"),
			new zIpZ(1, 1, "ASINH"),
			new zIpZ(1, 1, "ACOSH"),
			new zIpZ(1, 1, "ATANH"),
			new zIpZ(3, 3, "DGET"),
			new zIpZ(1, 1, "CREATE.OBJECT"),
			new zIpZ(1, 1, "VOLATILE"),
			new zIpZ(1, 1, "LAST.ERROR"),
			new zIpZ(1, 1, "CUSTOM.UNDO"),
			new zIpZ(1, 1, "CUSTOM.REPEAT"),
			new zIpZ(1, 1, "FORMULA.CONVERT"),
			new zIpZ(1, 1, "GET.LINK.INFO"),
			new zIpZ(1, 1, "TEXT.BOX"),
			new zIpZ(1, 1, "INFO"),
			new zIpZ(1, 1, "GROUP"),
			new zIpZ(1, 1, "GET.OBJECT"),
			new zIpZ(4, 5, "DB"),
			new zIpZ(1, 1, "PAUSE"),
			new zIpZ(1, 1, "249"),
			new zIpZ(1, 1, "250"),
			new zIpZ(1, 1, "RESUME"),
			new zIpZ(2, 2, "FREQUENCY"),
			new zIpZ(1, 1, "ADD.TOOLBAR"),
			new zIpZ(1, 1, "DELETE.TOOLBAR"),
			new zIpZ(1, 1, "255"),
			new zIpZ(1, 1, "RESET.TOOLBAR"),
			new zIpZ(1, 1, "EVALUATE"),
			new zIpZ(1, 1, "GET.TOOLBAR"),
			new zIpZ(1, 1, "GET.TOOL"),
			new zIpZ(1, 1, "SPELLING.CHECK"),
			new zIpZ(1, 1, "ERROR.TYPE"),
			new zIpZ(1, 1, "APP.TITLE"),
			new zIpZ(1, 1, "WINDOW.TITLE"),
			new zIpZ(1, 1, "SAVE.TOOLBAR"),
			new zIpZ(1, 1, "ENABLE.TOOL"),
			new zIpZ(1, 1, "PRESS.TOOL"),
			new zIpZ(1, 1, "REGISTER.ID"),
			new zIpZ(1, 1, "GET.WORKBOOK"),
			new zIpZ(1, 99, "AVEDEV"),
			new zIpZ(3, 5, "BETADIST"),
			new zIpZ(1, 1, "GAMMALN"),
			new zIpZ(1, 1, "BETAINV"),
			new zIpZ(3, 5, "BINOMDIST"),
			new zIpZ(1, 1, "CHIDIST"),
			new zIpZ(2, 2, "CHIINV"),
			new zIpZ(2, 2, "COMBIN"),
			new zIpZ(3, 3, "CONFIDENCE"),
			new zIpZ(3, 3, "CRITBINOM"),
			new zIpZ(1, 1, "EVEN"),
			new zIpZ(3, 3, "EXPONDIST"),
			new zIpZ(3, 3, "FDIST"),
			new zIpZ(3, 3, "FINV"),
			new zIpZ(1, 1, "FISHER"),
			new zIpZ(1, 1, "FISHERINV"),
			new zIpZ(2, 2, "FLOOR"),
			new zIpZ(4, 4, "GAMMADIST"),
			new zIpZ(3, 3, "GAMMAINV"),
			new zIpZ(2, 2, "CEILING"),
			new zIpZ(4, 4, "HYPGEOMDIST"),
			new zIpZ(3, 3, "LOGNORMDIST"),
			new zIpZ(3, 3, "LOGINV"),
			new zIpZ(3, 3, "NEGBINOMDIST"),
			new zIpZ(4, 4, "NORMDIST"),
			new zIpZ(1, 1, "NORMSDIST"),
			new zIpZ(3, 3, "NORMINV"),
			new zIpZ(1, 1, "NORMSINV"),
			new zIpZ(1, 1, "STANDARDIZE"),
			new zIpZ(1, 1, "ODD"),
			new zIpZ(2, 2, "PERMUT"),
			new zIpZ(3, 3, "POISSON"),
			new zIpZ(3, 3, "TDIST"),
			new zIpZ(4, 4, "WEIBULL"),
			new zIpZ(2, 2, "SUMXMY2"),
			new zIpZ(2, 2, "SUMX2MY2"),
			new zIpZ(2, 2, "SUMX2PY2"),
			new zIpZ(2, 2, "CHITEST"),
			new zIpZ(2, 2, "CORREL"),
			new zIpZ(2, 2, "COVAR"),
			new zIpZ(3, 3, "FORECAST"),
			new zIpZ(2, 2, "FTEST"),
			new zIpZ(2, 2, "INTERCEPT"),
			new zIpZ(2, 2, "PEARSON"),
			new zIpZ(2, 2, "RSQ"),
			new zIpZ(2, 2, "STEYX"),
			new zIpZ(2, 2, "SLOPE"),
			new zIpZ(4, 4, "TTEST"),
			new zIpZ(3, 4, "PROB"),
			new zIpZ(1, 99, "DEVSQ"),
			new zIpZ(1, 99, "GEOMEAN"),
			new zIpZ(1, 99, "HARMEAN"),
			new zIpZ(1, 99, "SUMSQ"),
			new zIpZ(1, 99, "KURT"),
			new zIpZ(1, 99, "SKEW"),
			new zIpZ(2, 3, "ZTEST"),
			new zIpZ(2, 2, "LARGE"),
			new zIpZ(2, 2, "SMALL"),
			new zIpZ(2, 2, "QUARTILE"),
			new zIpZ(2, 2, "PERCENTILE"),
			new zIpZ(2, 3, "PERCENTRANK"),
			new zIpZ(1, 99, "MODE"),
			new zIpZ(2, 2, "TRIMMEAN"),
			new zIpZ(2, 2, "TINV"),
			new zIpZ(1, 1, "333"),
			new zIpZ(1, 1, "MOVIE.COMMAND"),
			new zIpZ(1, 1, "GET.MOVIE"),
			new zIpZ(1, 99, "CONCATENATE"),
			new zIpZ(2, 2, "POWER"),
			new zIpZ(1, 1, "PIVOT.ADD.DATA"),
			new zIpZ(1, 1, "GET.PIVOT.TABLE"),
			new zIpZ(1, 1, "GET.PIVOT.FIELD"),
			new zIpZ(1, 1, "GET.PIVOT.ITEM"),
			new zIpZ(1, 1, "RADIANS"),
			new zIpZ(1, 1, "DEGREES"),
			new zIpZ(2, 99, "SUBTOTAL"),
			new zIpZ(2, 3, "SUMIF"),
			new zIpZ(2, 2, "COUNTIF"),
			new zIpZ(1, 1, "COUNTBLANK"),
			new zIpZ(1, 1, "SCENARIO.GET"),
			new zIpZ(1, 1, "OPTIONS.LISTS.GET"),
			new zIpZ(1, 1, "ISPMT"),
			new zIpZ(1, 1, "DATEDIF"),
			new zIpZ(1, 1, "DATESTRING"),
			new zIpZ(1, 1, "NUMBERSTRING"),
			new zIpZ(1, 2, "ROMAN"),
			new zIpZ(1, 1, "OPEN.DIALOG"),
			new zIpZ(1, 1, "SAVE.DIALOG"),
			new zIpZ(1, 1, "VIEW.GET"),
			new zIpZ(2, 99, "GETPIVOTDATA"),
			new zIpZ(1, 2, "HYPERLINK"),
			new zIpZ(1, 1, "PHONETIC"),
			new zIpZ(1, 99, "AVERAGEA"),
			new zIpZ(1, 99, "MAXA"),
			new zIpZ(1, 99, "MINA"),
			new zIpZ(1, 99, "STDEVPA"),
			new zIpZ(1, 99, "VARPA"),
			new zIpZ(1, 99, "STDEVA"),
			new zIpZ(1, 99, "VARA")
		};
        public void XPAbq()
        {
        }

        /// <summary>
        /// Writes count bytes from the start of src's contents into dest. count must not exceed
        /// what src holds.
        /// </summary>
        public static void Move(ByteArrayStream src, ref ByteArrayStream dest, int count)
        {
            dest.write(src.XwCq(), 0, count);
        }

        /// <summary>
        /// Splits the text between a function's brackets into its arguments. A separator splits
        /// only when it is outside a quoted string and at bracket depth zero, so separators inside
        /// nested calls or string literals stay part of their argument. With ',' as the separator,
        /// the text A1, "x,y", SUM(1,2) gives three arguments: A1, "x,y" and SUM(1,2). The result
        /// always holds at least one element, because the text after the last split is added after
        /// the loop whatever the loop found.
        /// </summary>
        public static OZList<string> GetFunctionArgs(string value, char funcArgSeparator)
        {
            OZList<string> result = new OZList<string>();
            // The quote state flips on every '"'. A doubled quote inside a literal flips it twice,
            // so the state after it is the same as before.
            bool quote = false;
            // Depth of nested round brackets. A stray ')' drives it below zero, and separators are
            // then ignored until the count comes back to zero.
            int bracket = 0;
            // Index of the first character of the argument being collected. It moves just past
            // each separator that splits.
            int start = 0;
            for (int i = 0; i < JavaStringMethods.length(value); i++)
            {
                // The separator test comes first. Because of that, a separator character is never
                // also counted as a quote or a bracket.
                if (JavaStringMethods.charAt(value, i) == funcArgSeparator && !quote && bracket == 0)
                {
                    // Cuts from start up to, but not including, the separator. The separator
                    // itself is never kept in an argument.
                    string node = JavaStringMethods.substring(value, start, i);
                    // Blanks around each split argument are dropped, so "a , b" yields "a" and
                    // "b".
                    node = zyuZ.TrimLeft(node);
                    node = zyuZ.TrimRight(node);
                    result.Add(node);
                    start = i + 1;
                }
                else if (JavaStringMethods.charAt(value, i) == '"')
                {
                    quote = !quote;
                }
                else if (JavaStringMethods.charAt(value, i) == '(')
                {
                    bracket++;
                }
                else if (JavaStringMethods.charAt(value, i) == ')')
                {
                    bracket--;
                }
            }
            // The trailing argument runs from the last split to the end of the text. When no
            // separator split anything, this is the whole input.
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

        public string XJAbq()
        {
            return funcArgSeparator;
        }

        /// <summary>
        /// Sets the argument separator as a string. GetFunctionArgs compares a single char, so
        /// callers splitting with this setting must pass one character from it.
        /// </summary>
        public void setFuncArgSeparator(string value)
        {
            this.funcArgSeparator = value;
        }

        public int XIAbq()
        {
            return excelVersion;
        }

        /// <summary>
        /// The stored version number is returned unchanged by XIAbq. No range check is made here.
        /// </summary>
        public void setExcelVersion(int value)
        {
            this.excelVersion = value;
        }

        public string XNAbq()
        {
            return this.strTrue;
        }

        /// <summary>
        /// Replaces the word used for true. The value is stored as given, with no trimming or case
        /// change.
        /// </summary>
        public void setStrTRUE(string value)
        {
            this.strTrue = value;
        }

        public string XMAbq()
        {
            return this.strFalse;
        }

        /// <summary>
        /// Replaces the word used for false. The value is stored as given, with no trimming or case
        /// change.
        /// </summary>
        public void setStrFALSE(string value)
        {
            this.strFalse = value;
        }
    }
