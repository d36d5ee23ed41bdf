/// <summary>
/// Maps between integer SQL type codes and their upper-case names, and from XML Schema type names
/// to those codes. The constants hold the codes: javaSQLTypeToString turns a code into a name, and
/// stringToJavaSQLType turns a name back into a code. stringToJavaSQLType returns literals equal to
/// the constants, e.g. -6 is xcNQ, named "TINYINT". The two name lookups treat unknown input
/// differently: code-to-name gives "UNKNOWN", while name-to-code gives 12 (xmNQ, "VARCHAR").
/// schemaToJavaSQLType matches schema names by substring, so the order of its checks decides the
/// result. The 22 constants have distinct values, which lets the switch use each as a case label.
/// </summary>
internal sealed class JavaSQLTypes {
	public const int xcNQ =  - 6;
	public const int xdNQ = 5;
	public const int xeNQ =  - 5;
	public const int xfNQ = 4;
	public const int xgNQ = 7;
	public const int xhNQ = 6;
	public const int xiNQ = 8;
	public const int xjNQ =  - 7;
	public const int xkNQ = 2005;
	public const int xlNQ = 1;
	public const int xmNQ = 12;
	public const int xnNQ =  - 1;
	public const int xoNQ =  - 2;
	public const int xpNQ =  - 3;
	public const int xqNQ = 2004;
	public const int xrNQ =  - 4;
	public const int xsNQ = 2;
	public const int xtNQ = 3;
	public const int xuNQ = 91;
	public const int xvNQ = 92;
	public const int xwNQ = 93;
	public const int xxNQ =  - 112;
	public static string javaSQLTypeToString(int type) {
		switch (type) {
		case xjNQ:
			return "BIT";
		case xcNQ:
			return "TINYINT";
		case xeNQ:
			return "BIGINT";
		case xrNQ:
			return "LONGVARBINARY";
		case xpNQ:
			return "VARBINARY";
		case xoNQ:
			return "BINARY";
		case xnNQ:
			return "LONGVARCHAR";
		case xlNQ:
			return "CHAR";
		case xsNQ:
			return "NUMERIC";
		case xtNQ:
			return "DECIMAL";
		case xfNQ:
			return "INTEGER";
		case xdNQ:
			return "SMALLINT";
		case xhNQ:
			return "FLOAT";
		case xgNQ:
			return "REAL";
		case xiNQ:
			return "DOUBLE";
		case xmNQ:
			return "VARCHAR";
		case xxNQ:
			return "STRING";
		case xkNQ:
			return "CLOB";
		case xqNQ:
			return "BLOB";
		case xuNQ:
			return "DATE";
		case xvNQ:
			return "TIME";
		case xwNQ:
			return "TIMESTAMP";
		// Any code without a case, e.g. 0 or 2006, is reported as "UNKNOWN" rather than failing.
		default:
			return "UNKNOWN";
		}
	}
	/// <summary>
	/// Compares with equalsIgnoreCase, so "varchar" and "VarChar" both give 12. A name not listed
	/// falls through to the VARCHAR code, so a round trip through javaSQLTypeToString only holds
	/// for the listed names.
	/// </summary>
	public static int stringToJavaSQLType(string typeName) {
		if (JavaStringMethods.equalsIgnoreCase(typeName, "VARCHAR")) {
			return xmNQ;
		} if (JavaStringMethods.equalsIgnoreCase(typeName, "TINYINT")) {
			return  -6;
		} if (JavaStringMethods.equalsIgnoreCase(typeName, "SMALLINT")) {
			return 5;
		} if (JavaStringMethods.equalsIgnoreCase(typeName, "BIGINT")) {
			return  -5;
		} if (JavaStringMethods.equalsIgnoreCase(typeName, "INTEGER")) {
			return 4;
		} if (JavaStringMethods.equalsIgnoreCase(typeName, "REAL")) {
			return 7;
		} if (JavaStringMethods.equalsIgnoreCase(typeName, "FLOAT")) {
			return 6;
		} if (JavaStringMethods.equalsIgnoreCase(typeName, "DOUBLE")) {
			return 8;
		} if (JavaStringMethods.equalsIgnoreCase(typeName, "BIT")) {
			return  -7;
		} if (JavaStringMethods.equalsIgnoreCase(typeName, "CHAR")) {
			return 1;
		} if (JavaStringMethods.equalsIgnoreCase(typeName, "LONGVARCHAR")) {
			return  -1;
		} if (JavaStringMethods.equalsIgnoreCase(typeName, "BINARY")) {
			return  -2;
		} if (JavaStringMethods.equalsIgnoreCase(typeName, "VARBINARY")) {
			return  -3;
		} if (JavaStringMethods.equalsIgnoreCase(typeName, "LONGVARBINARY")) {
			return  -4;
		} if (JavaStringMethods.equalsIgnoreCase(typeName, "NUMERIC")) {
			return 2;
		} if (JavaStringMethods.equalsIgnoreCase(typeName, "DECIMAL")) {
			return 3;
		} if (JavaStringMethods.equalsIgnoreCase(typeName, "DATE")) {
			return xuNQ;
		} if (JavaStringMethods.equalsIgnoreCase(typeName, "TIME")) {
			return xvNQ;
		} if (JavaStringMethods.equalsIgnoreCase(typeName, "TIMESTAMP")) {
			return xwNQ;
		} if (JavaStringMethods.equalsIgnoreCase(typeName, "STRING")) {
			return xxNQ;
		} if (JavaStringMethods.equalsIgnoreCase(typeName, "CLOB")) {
			return xkNQ;
		} if (JavaStringMethods.equalsIgnoreCase(typeName, "BLOB")) {
			return xqNQ;
		} return xmNQ;
	}
	/// <summary>
	/// Prepending ":" lets a bare name like "string" match ":string" just as "xs:string" does.
	/// Checks are substring tests in order, so ":datetime" must come before ":date": "xs:dateTime"
	/// becomes ":xs:datetime" and returns 93 (TIMESTAMP) instead of 91. Both ":bool" and ":byte"
	/// give -7 (BIT), and ":short" gives 5 (SMALLINT). Names with no match, including null (":" +
	/// null is ":"), give 12 (VARCHAR).
	/// </summary>
	public static int schemaToJavaSQLType(string typeName) {
		typeName = ":" + typeName;
		typeName = typeName.ToLower();
		if (typeName.IndexOf(":string") >= 0) {
			return xmNQ;
		} if (typeName.IndexOf(":bool") >= 0) {
			return  -7;
		} if (typeName.IndexOf(":integer") >= 0) {
			return 4;
		} if (typeName.IndexOf(":int") >= 0) {
			return 4;
		} if (typeName.IndexOf(":unsignedshort") >= 0) {
			return 4;
		} if (typeName.IndexOf(":unsignedbyte") >= 0) {
			return 4;
		} if (typeName.IndexOf(":positiveinteger") >= 0) {
			return 4;
		} if (typeName.IndexOf(":nonpositiveinteger") >= 0) {
			return 4;
		} if (typeName.IndexOf(":negativeinteger") >= 0) {
			return 4;
		} if (typeName.IndexOf(":nonnegativeinteger") >= 0) {
			return 4;
		} if (typeName.IndexOf(":datetime") >= 0) {
			return xwNQ;
		} if (typeName.IndexOf(":date") >= 0) {
			return xuNQ;
		} if (typeName.IndexOf(":time") >= 0) {
			return xvNQ;
		} if (typeName.IndexOf(":base64binary") >= 0) {
			return  -2;
		} if (typeName.IndexOf(":float") >= 0) {
			return 6;
		} if (typeName.IndexOf(":double") >= 0) {
			return 8;
		} if (typeName.IndexOf(":decimal") >= 0) {
			return 3;
		} if (typeName.IndexOf(":byte") >= 0) {
			return  -7;
		} if (typeName.IndexOf(":short") >= 0) {
			return 5;
		} if (typeName.IndexOf(":unsignedint") >= 0) {
			return 4;
		} if (typeName.IndexOf(":unsignedlong") >= 0) {
			return  -5;
		} if (typeName.IndexOf(":long") >= 0) {
			return  -5;
		} return xmNQ;
	}
}
