/// <summary>
/// Integer constants in four groups plus flags; the groups reuse the same small numbers, so
/// GroupA1, GroupB1 and GroupC1 are all 1, and a value only has meaning together with its group.
/// </summary>
internal class LayoutCodes
{
	public const int GroupA0 = 0;

	public const int GroupA1 = 1;

	public const int GroupA2 = 2;

	public const int GroupA3 = 3;

	public const int GroupA4 = 4;

	public const int GroupB0 = 0;

	public const int GroupB1 = 1;

	public const int GroupB2 = 2;

	public const int GroupB3 = 3;

	public const int GroupB4 = 4;

	public const int GroupC1 = 1;

	public const int GroupC2 = 2;

	public const int GroupC3 = 3;

	public const int GroupC4 = 4;

	public const int GroupC5 = 5;

	public const int GroupC6 = 6;

	public const int GroupC7 = 7;

	public const int GroupC8 = 8;

	/// <summary>
	/// These are distinct powers of two, so they combine by OR, e.g. Flag1 | Flag4 = 5.
	/// </summary>
	public const int Flag1 = 1;

	public const int Flag2 = 2;

	public const int Flag4 = 4;

	public const int GroupD0 = 0;

	public const int GroupD1 = 1;

	public const int GroupD2 = 2;

	public const int GroupD3 = 3;

	public LayoutCodes()
	{
	}
}
