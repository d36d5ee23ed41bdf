/// <summary>
/// Column type codes of a data base item, by name; the values are the java.sql.Types codes of JavaSQLTypes.
/// </summary>
internal static class ColumnTypes
{
	public const int BIGINT = JavaSQLTypes.xeNQ;
	public const int INTEGER = JavaSQLTypes.xfNQ;
	public const int REAL = JavaSQLTypes.xgNQ;
	public const int FLOAT = JavaSQLTypes.xhNQ;
	public const int DOUBLE = JavaSQLTypes.xiNQ;
	public const int CHAR = JavaSQLTypes.xlNQ;
	public const int VARCHAR = JavaSQLTypes.xmNQ;
	public const int LONGVARCHAR = JavaSQLTypes.xnNQ;
	public const int NUMERIC = JavaSQLTypes.xsNQ;
	public const int DECIMAL = JavaSQLTypes.xtNQ;
	public const int DATE = JavaSQLTypes.xuNQ;
	public const int TIME = JavaSQLTypes.xvNQ;
	public const int TIMESTAMP = JavaSQLTypes.xwNQ;
}
