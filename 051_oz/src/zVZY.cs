/// <summary>
/// Column type codes of a data base item, by name; the values are the java.sql.Types codes of zthZ.
/// </summary>
internal static class zVZY
{
	public const int BIGINT = zthZ.xeNQ;
	public const int INTEGER = zthZ.xfNQ;
	public const int REAL = zthZ.xgNQ;
	public const int FLOAT = zthZ.xhNQ;
	public const int DOUBLE = zthZ.xiNQ;
	public const int CHAR = zthZ.xlNQ;
	public const int VARCHAR = zthZ.xmNQ;
	public const int LONGVARCHAR = zthZ.xnNQ;
	public const int NUMERIC = zthZ.xsNQ;
	public const int DECIMAL = zthZ.xtNQ;
	public const int DATE = zthZ.xuNQ;
	public const int TIME = zthZ.xvNQ;
	public const int TIMESTAMP = zthZ.xwNQ;
}
