/*
 * Evaluates an arithmetic expression string with two stacks, an operand stack of MinUnit values
 * and an operator stack of character codes, applying operators by priority and parentheses. Each
 * word token becomes a MinUnit whose constructor tries a number parse and otherwise resolves a
 * dotted "dataset.column" or "dataset.column.func" reference through the report's data sources.
 * calc pops two operands and one operator and pushes the result back as text, which is parsed
 * again. Arithmetic runs in decimal (dval) when m_pReport.Xolbq() is true and in double (nval)
 * otherwise. getResult wraps the work and returns any exception's message as the result text.
 */
using System;

internal class FormulaEvaluator : zoxZ
{
	/// <summary>
	/// Expression text from the constructor; getResult_impl tokenizes it.
	/// </summary>
	private string readerbuf;
	/// <summary>
	/// Last value returned by getResult: either the evaluated text or an exception message.
	/// </summary>
	private string orgText = "";
	/// <summary>
	/// Key passed to data-source lookups and aggregate calls while resolving dotted references.
	/// </summary>
	public string odi_key = "";
	public const bool VAL_T = true;
	public const bool VAL_F = false;
	/// <summary>
	/// Operators are stored as character codes so they compare directly with StreamTokenizer.ttype,
	/// which for an ordinary character is that character's code.
	/// </summary>
	public const int OPERATE_NEGATIVE_SIGNAL = (int)('-');
	public const int OPERATE_POSITIVE_SIGNAL = (int)('+');
	public const int OPERATE_MULTIPLY = (int)('*');
	public const int OPERATE_DIVISION = (int)('/');
	/// <summary>
	/// Separator that splits a word into dataset, column and optional function parts in setRealVal.
	/// </summary>
	public const string OPERATE_MININALSIGNAL = ".";
	public const int OPERATE_L_PAREN = (int)('(');
	public const int OPERATE_R_PAREN = (int)(')');
	public const int OPERATE_PERCENT = (int)('%');
	public const int OPERATE_DOUBLE_QUOTE_SIGNAL = (int)('\"');
	public const int OPERATE_SPACE = (int)(' ');
	/// <summary>
	/// Function names accepted as the third dotted part, compared case-insensitively and mapped to
	/// codes 1 to 4 for sum, avg, max and min.
	/// </summary>
	public const string DATASET_SUM = "sum";
	public const string DATASET_AVG = "avg";
	public const string DATASET_MAX = "max";
	public const string DATASET_MIN = "min";
	public const string CALC_SUM = "csum";
	public const string CALC_AVG = "cavg";
	public const string CALC_MAX = "cmax";
	public const string CALC_MIN = "cmin";
	public const string TRIM_SUM = "tsum";
	public const string TRIM_AVG = "tavg";
	public const string TRIM_MAX = "tmax";
	public const string TRIM_MIN = "tmin";
	public const string FORMAT_FUNC = "format";
	/// <summary>
	/// s is the operand stack and o holds pending operator codes, including parentheses.
	/// </summary>
	private OZList<MinUnit> s = new OZList<MinUnit>();
	private IntArray o = new IntArray();
	public FormulaEvaluator(string _expression, OZReportTemplate _template, OZContainer _parent) : base(_template, _parent)
	{
		readerbuf = _expression;
	}
	public void setODIKey(string ok)
	{
		this.odi_key = ok;
	}
	/// <summary>
	/// Priorities: * / % are 20 and + - are 10. '(' is 100, so nothing is reduced when it arrives.
	/// ')' is 0, so it reduces every operator down to the matching '('. Unknown codes get -1.
	/// </summary>
	private int getOperatorPriority(int opcode)
	{
		int code = opcode;
		switch (code)
		{
			case OPERATE_L_PAREN:
				return 100;
			case OPERATE_R_PAREN:
				return 0;
			case OPERATE_MULTIPLY:
				return 20;
			case OPERATE_DIVISION:
				return 20;
			case OPERATE_POSITIVE_SIGNAL:
				return 10;
			case OPERATE_NEGATIVE_SIGNAL:
				return 10;
			case OPERATE_PERCENT:
				return 20;
			default:
				return -1;
		}
	}
	/// <summary>
	/// Exceptions are logged through zyuZ.SEND_ERROR, and their message becomes the returned text,
	/// so callers receive a string instead of an exception.
	/// </summary>
	public string getResult()
	{
		try
		{
			orgText = getResult_impl();
		}
		catch (Exception e)
		{
			zyuZ.SEND_ERROR(JavaStringMethods.getMessage(e), e);
			orgText = JavaStringMethods.getMessage(e);
		}
		return orgText;
	}
	private string getResult_impl()
	{
		// An empty or whitespace-only expression is returned unchanged, spaces included.
		if (JavaStringMethods.length(zyuZ.Trim(readerbuf)) == 0)
		{
			return readerbuf;
		}
		java.io.StreamTokenizer parser = new java.io.StreamTokenizer(new java.io.StringReader(readerbuf));
		// resetSyntax clears the defaults, and every code 0 to 255 becomes a word character.
		// Names, dots and digits therefore arrive as one TT_WORD token, and because number parsing
		// is not re-enabled, the TT_NUMBER branch does nothing.
		parser.resetSyntax();
		parser.wordChars(0, 255);
		parser.ordinaryChar(OPERATE_L_PAREN);
		parser.ordinaryChar(OPERATE_R_PAREN);
		parser.ordinaryChar(OPERATE_MULTIPLY);
		parser.ordinaryChar(OPERATE_DIVISION);
		parser.ordinaryChar(OPERATE_POSITIVE_SIGNAL);
		parser.ordinaryChar(OPERATE_NEGATIVE_SIGNAL);
		parser.ordinaryChar(OPERATE_PERCENT);
		// A double-quoted literal comes back with ttype '"' and its text in sval. For ordinary
		// operator characters sval is null, which is how the default branch tells them apart.
		parser.quoteChar(OPERATE_DOUBLE_QUOTE_SIGNAL);
		// Only the space separates tokens; tabs and line breaks stay inside word ranges and join
		// the neighbouring word.
		parser.whitespaceChars(OPERATE_SPACE, OPERATE_SPACE);
		parser.nextToken();
		while (parser.ttype != java.io.StreamTokenizer.TT_EOF)
		{
			switch (parser.ttype)
			{
				case java.io.StreamTokenizer.TT_EOF:
					{
						return null;
					}
				case java.io.StreamTokenizer.TT_EOL:
					{
						return null;
					}
				case java.io.StreamTokenizer.TT_WORD:
					{
						// The MinUnit constructor decides whether the word is a number or a data
						// reference.
						s.push(new MinUnit(this, parser.sval));
						break;
					}
				case java.io.StreamTokenizer.TT_NUMBER:
					{
						break;
					}
				default:
					{
						if (parser.sval != null)
						{
							// A quoted literal is pushed as text, and no numeric parse is tried.
							s.push(new MinUnit(this, parser.sval, false));
						}
						else if (o.size() == 0)
						{
							o.push(parser.ttype);
						}
						else if (getOperatorPriority(o.get(o.size() - 1)) >= getOperatorPriority(parser.ttype))
						{
							// Stacked operators of equal or higher priority are applied first,
							// stopping at any parenthesis. For "2*3+4", when '+' (10) arrives the
							// '*' (20) on top is reduced, leaving 6 on the operand stack before
							// '+' is pushed.
							while (o.size() != 0 && o.get(o.size() - 1) != OPERATE_L_PAREN && o.get(o.size() - 1) != OPERATE_R_PAREN && getOperatorPriority(o.get(o.size() - 1)) >= getOperatorPriority(parser.ttype))
							{
								calc();
							}
							// A ')' reduces everything above the nearest '(' and then discards
							// that '('; the ')' itself is never stacked.
							if (parser.ttype == OPERATE_R_PAREN)
							{
								while (o.get(o.size() - 1) != OPERATE_L_PAREN)
								{
									calc();
								}
								o.pop();
							}
							else
							{
								o.push(parser.ttype);
							}
						}
						else
						{
							// The incoming operator binds tighter, so it waits on top. In "2+3*4",
							// '*' is pushed over '+' and is applied first during the final drain.
							o.push(parser.ttype);
						}
						break;
					}
			}
			parser.nextToken();
		}
		// Drains what remains after the input ends; unmatched parentheses are simply dropped.
		while (o.size() != 0)
		{
			int top = o.get(o.size() - 1);
			if (top == OPERATE_L_PAREN || top == OPERATE_R_PAREN)
			{
				o.pop();
			}
			else
			{
				calc();
			}
		}
		// The result is the text of the last operand. Numeric results carry their number as text
		// because calc pushes them as strings.
		return s.pop().sval;
	}
	/// <summary>
	/// The right operand is popped first (op1) and the left second (op2), so - / % keep source
	/// order. For "7-2", op1 is 2 and op2 is 7, giving 5.
	/// </summary>
	private void calc()
	{
		int top = o.get(o.size() - 1);
		// With a parenthesis on top nothing is popped, which leaves both stacks unchanged.
		if (top == OPERATE_L_PAREN || top == OPERATE_R_PAREN)
		{
			return;
		}
		MinUnit op1 = s.pop();
		MinUnit op2 = s.pop();
		int opcode = o.pop();
		int code = opcode;
		switch (code)
		{
			case OPERATE_MULTIPLY:
				// getType() true means the operand carries a usable number in nval or dval.
				if (op1.getType() && op2.getType())
				{
					if (m_pReport.Xolbq())
					{
						// The product is pushed as a string and re-parsed into a number by the
						// MinUnit constructor.
						s.push(new MinUnit(this, "" + (op2.dval * op1.dval)));
					}
					else
					{
						s.push(new MinUnit(this, "" + (op2.nval * op1.nval)));
					}
				}
				else
				{
					// The error text is pushed as a text operand, so it flows through later
					// operators and can end up as the final result.
					s.push(new MinUnit(this, "argument type error #1", false));
				}
				break;
			case OPERATE_DIVISION:
				if (op1.getType() && op2.getType())
				{
					if (m_pReport.Xolbq())
					{
						// With decimal operands, a zero divisor throws DivideByZeroException,
						// which getResult turns into message text. The double path yields infinity
						// or NaN instead.
						s.push(new MinUnit(this, "" + (op2.dval / op1.dval)));
					}
					else
					{
						s.push(new MinUnit(this, "" + (op2.nval / op1.nval)));
					}
				}
				else
				{
					s.push(new MinUnit(this, "argument type error #2", false));
				}
				break;
			case OPERATE_POSITIVE_SIGNAL:
				if (op1.getType() && op2.getType())
				{
					if (m_pReport.Xolbq())
					{
						s.push(new MinUnit(this, "" + (op2.dval + op1.dval)));
					}
					else
					{
						s.push(new MinUnit(this, "" + (op2.nval + op1.nval)));
					}
				}
				else
				{
					// If either side is text, '+' concatenates left then right. For "\"a\"+1" the
					// result is "a1".
					s.push(new MinUnit(this, op2.sval + op1.sval, false));
				}
				break;
			case OPERATE_NEGATIVE_SIGNAL:
				if (op1.getType() && op2.getType())
				{
					if (m_pReport.Xolbq())
					{
						s.push(new MinUnit(this, "" + (op2.dval - op1.dval)));
					}
					else
					{
						s.push(new MinUnit(this, "" + (op2.nval - op1.nval)));
					}
				}
				else
				{
					s.push(new MinUnit(this, "argument type error #3", false));
				}
				break;
			// Remainder, with op2 as dividend and op1 as divisor.
			case OPERATE_PERCENT:
				if (op1.getType() && op2.getType())
				{
					if (m_pReport.Xolbq())
					{
						s.push(new MinUnit(this, "" + (op2.dval % op1.dval)));
					}
					else
					{
						s.push(new MinUnit(this, "" + (op2.nval % op1.nval)));
					}
				}
				else
				{
					s.push(new MinUnit(this, "argument type error #4", false));
				}
				break;
		}
	}
	/// <summary>
	/// One operand. It keeps its text in sval and its number in nval or dval depending on the Xolbq
	/// mode; type true marks it as numeric.
	/// </summary>
	private class MinUnit
	{
		public double nval;
		public decimal? dval = (decimal?)0;
		public string sval = "";
		private bool type;
		private FormulaEvaluator exp;
		public MinUnit(FormulaEvaluator exp, string statement) : this(exp, statement, VAL_T)
		{
		}
		/// <summary>
		/// With _type true a numeric parse is tried, and if it throws a SystemException the text is
		/// handed to setRealVal as a data reference. With _type false the text is stored as is.
		/// </summary>
		public MinUnit(FormulaEvaluator exp, string statement, bool _type)
		{
			this.exp = exp;
			this.type = _type;
			if (type)
			{
				this.sval = statement;
				try
				{
					if (exp.m_pReport.Xolbq())
					{
						this.dval = (decimal?)zyuZ._ttom(statement);
					}
					else
					{
						this.nval = zyuZ._tcstod(statement);
					}
					this.type = VAL_T;
				}
				catch (SystemException)
				{
					setRealVal(statement);
				}
			}
			else
			{
				this.sval = statement;
			}
		}
		/// <summary>
		/// Splits the raw word on '.': "ds.col" gives two parts and "ds.col.sum" gives three. type
		/// is still true on entry from the constructor.
		/// </summary>
		private void setRealVal(string rawStr)
		{
			OZList<string> poly = new OZList<string>();
			string tmp = rawStr;
			int dotpos = 0;
			dotpos = rawStr.IndexOf(OPERATE_MININALSIGNAL);
			while (dotpos != -1)
			{
				poly.add(JavaStringMethods.substring(tmp, 0, dotpos));
				tmp = tmp.Substring(dotpos + 1);
				dotpos = tmp.IndexOf(OPERATE_MININALSIGNAL);
			}
			poly.add(tmp);
			switch (poly.size())
			{
				// No dot, or four or more parts, leaves type true with the default number 0 while
				// sval keeps the word, so such a word counts as zero in arithmetic.
				case 1:
					{
						break;
					}
				case 2:
					{
						// Two parts are read as dataset and column; getParseVal sets sval, the
						// number and type.
						getParseVal(poly.get(0), poly.get(1));
						break;
					}
				case 3:
					{
						// Three parts are aggregated over the column. sval is replaced by the
						// number's text and the unit becomes numeric.
						if (exp.m_pReport.Xolbq())
						{
							dval = getParseValWithFunc_decimal(poly.get(0), poly.get(1), poly.get(2));
							sval = zyuZ._toString(dval);
						}
						else
						{
							nval = getParseValWithFunc(poly.get(0), poly.get(1), poly.get(2));
							sval = zyuZ._toString(nval);
						}
						type = VAL_T;
						break;
					}
			}
		}
		/// <summary>
		/// Locates the data source through the owner band's grouped data set and
		/// OZDataSourceFinder, which also fills rowIndex. A null source yields empty, non-numeric
		/// text.
		/// </summary>
		private void getParseVal(string dataSetName, string columnName)
		{
			int rowIndex = 0;
			int gdsIndex = 0;
			OZGroupedDataSet gInst = exp.m_pOwnerBand.getJScriptDataSource(ref gdsIndex);
			IReportDataSource tempDs = OZDataSourceFinder.getDataSource(exp.m_pReport, gInst, gdsIndex, exp.m_pOwnerBand, exp.odi_key, dataSetName, columnName, ref rowIndex);
			type = VAL_F;
			if (tempDs == null)
			{
				sval = "";
				type = VAL_F;
				return;
			}
			// The lock is created before any read and restored in finally, so the data set's state
			// is put back even when a read throws.
			DataSetLock oldState = new DataSetLock(tempDs, rowIndex);
			try
			{
				// A negative row from the finder is clamped to the first row.
				if (rowIndex < 0)
				{
					rowIndex = 0;
				}
				switch (tempDs.getFieldType(tempDs.getFieldIndex(columnName)))
				{
					// Numeric SQL types are read through the forced-number getters, and the result
					// is marked numeric.
					case java.sql.Types.TINYINT:
					case java.sql.Types.DECIMAL:
					case java.sql.Types.DOUBLE:
					case java.sql.Types.FLOAT:
					case java.sql.Types.INTEGER:
					case java.sql.Types.NUMERIC:
					case java.sql.Types.REAL:
					case java.sql.Types.BIGINT:
					case java.sql.Types.SMALLINT:
						{
							if (exp.m_pReport.Xolbq())
							{
								dval = tempDs.getForcedDecimal(rowIndex, tempDs.getFieldIndex(columnName));
								sval = "" + dval;
							}
							else
							{
								nval = tempDs.getForcedDouble(rowIndex, tempDs.getFieldIndex(columnName));
								sval = "" + nval;
							}
							type = VAL_T;
							break;
						}
					default:
						{
							// Other types are read as text. When m_pReport.Xjkbq() is true, a
							// numeric parse is attempted, and on failure the value silently stays
							// text.
							sval = tempDs.getString(rowIndex, tempDs.getFieldIndex(columnName));
							type = VAL_F;
							if (exp.m_pReport.Xjkbq())
							{
								try
								{
									if (exp.m_pReport.Xolbq())
									{
										dval = zyuZ._ttom(sval);
									}
									else
									{
										nval = zyuZ._tcstod(sval);
									}
									type = VAL_T;
								}
								catch (SystemException)
								{
								}
							}
							break;
						}
				}
			}
			finally
			{
				oldState.restore();
			}
		}
		/// <summary>
		/// Maps the function name case-insensitively to codes 1 sum, 2 avg, 3 max, 4 min for
		/// getCalculatedValue. Any other name throws OZReportException carrying the whole original
		/// word held in sval.
		/// </summary>
		private double getParseValWithFunc(string dataSetName, string columnName, string funcName)
		{
			double retVal = 0.0;
			if (zyuZ.equalsIgnoreCase(funcName, DATASET_SUM))
			{
				retVal = exp.getCalculatedValue(1, exp.odi_key, dataSetName, columnName);
			}
			else if (zyuZ.equalsIgnoreCase(funcName, DATASET_AVG))
			{
				retVal = exp.getCalculatedValue(2, exp.odi_key, dataSetName, columnName);
			}
			else if (zyuZ.equalsIgnoreCase(funcName, DATASET_MAX))
			{
				retVal = exp.getCalculatedValue(3, exp.odi_key, dataSetName, columnName);
			}
			else if (zyuZ.equalsIgnoreCase(funcName, DATASET_MIN))
			{
				retVal = exp.getCalculatedValue(4, exp.odi_key, dataSetName, columnName);
			}
			else
			{
				throw new OZReportException(sval);
			}
			return retVal;
		}
		/// <summary>
		/// Decimal counterpart of getParseValWithFunc with the same name-to-code mapping, used when
		/// Xolbq() is true.
		/// </summary>
		private decimal? getParseValWithFunc_decimal(string dataSetName, string columnName, string funcName)
		{
			decimal? retVal = (decimal?)0;
			if (zyuZ.equalsIgnoreCase(funcName, DATASET_SUM))
			{
				retVal = exp.getCalculatedValue_decimal(1, exp.odi_key, dataSetName, columnName);
			}
			else if (zyuZ.equalsIgnoreCase(funcName, DATASET_AVG))
			{
				retVal = exp.getCalculatedValue_decimal(2, exp.odi_key, dataSetName, columnName);
			}
			else if (zyuZ.equalsIgnoreCase(funcName, DATASET_MAX))
			{
				retVal = exp.getCalculatedValue_decimal(3, exp.odi_key, dataSetName, columnName);
			}
			else if (zyuZ.equalsIgnoreCase(funcName, DATASET_MIN))
			{
				retVal = exp.getCalculatedValue_decimal(4, exp.odi_key, dataSetName, columnName);
			}
			else
			{
				throw new OZReportException(sval);
			}
			return retVal;
		}
		public bool getType()
		{
			return type;
		}
		public void setType(bool type)
		{
			this.type = type;
		}
	}
}
