/// <summary>
/// Component that draws nothing and cannot be cloned.
/// </summary>
class zHlZ : z9lZ
{
	public zHlZ(zbmZ p) : base(p)
	{
		// nothing
	}

	public override z9lZ Clone(zbmZ p)
	{
		// Callers get null and must not use it as a copy.
		return (z9lZ)null;
	}

	public override void paintMySelf(zzhZ pDC, double x, double y)
	{
		// nothing
	}

	public override void UpdatePage(bool bUpdateUI, int type)
	{
		// nothing
	}
}
