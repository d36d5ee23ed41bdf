/// <summary>
/// Fixes a column name, a one-character empty mark and plain integer type codes, which callers
/// compare with == or switch.
/// </summary>
internal class PlanResultCodes
{
	public const string PlanResultColumnName = "PLAN/RESULT COLUMN";

	public const string EmptyMark = "-";

	public const int Type1 = 1;

	public const int Type2 = 2;

	public const int Type3 = 3;

	/// <summary>
	/// From here the codes read as a group number times ten plus an item number: 21–24 share group
	/// 2, 41–46 share group 4, and 101/102 share group 10. Integer division recovers the group,
	/// e.g. 142 / 10 = 14; Type1 to Type3 fall outside this pattern.
	/// </summary>
	public const int Type21 = 21;

	public const int Type22 = 22;

	public const int Type23 = 23;

	public const int Type24 = 24;

	public const int Type31 = 31;

	public const int Type32 = 32;

	public const int Type33 = 33;

	public const int Type34 = 34;

	public const int Type41 = 41;

	public const int Type42 = 42;

	public const int Type43 = 43;

	public const int Type44 = 44;

	public const int Type45 = 45;

	public const int Type46 = 46;

	public const int Type51 = 51;

	public const int Type52 = 52;

	public const int Type53 = 53;

	public const int Type61 = 61;

	public const int Type71 = 71;

	public const int Type81 = 81;

	public const int Type91 = 91;

	public const int Type101 = 101;

	public const int Type102 = 102;

	public const int Type111 = 111;

	public const int Type112 = 112;

	public const int Type121 = 121;

	public const int Type122 = 122;

	public const int Type131 = 131;

	public const int Type141 = 141;

	public const int Type142 = 142;

	public PlanResultCodes()
	{
	}
}
