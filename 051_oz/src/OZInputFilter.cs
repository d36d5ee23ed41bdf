/// <summary>
/// A component with no behaviour of its own: cloning yields null, and painting and page updates do
/// nothing.
/// </summary>
class OZInputFilter : OZCBaseComponent
{
	public OZInputFilter(OZContainer p) : base(p)
	{
		// nothing
	}

	public override OZCBaseComponent Clone(OZContainer p)
	{
		return (OZCBaseComponent)null;
	}

	public override void paintMySelf(OZCDC pDC, double x, double y)
	{
		// nothing
	}

	public override void UpdatePage(bool bUpdateUI, int type)
	{
		// nothing
	}
}
