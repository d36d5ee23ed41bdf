/// <summary>
/// Base action that holds an owner file, an ID and a next action. XbVbq takes an ID from the owner
/// when the current one is below 1, then appends the next action to the owner.
/// </summary>
internal class PdfAction
{
	private PdfFile owner;

	protected int xwVcQ;

	public PdfAction xxVcQ;

	public PdfAction()
	{
		xxVcQ = null;
		xwVcQ = 0;
	}

	public virtual void Save()
	{
	}

	public void XbVbq()
	{
		if (xwVcQ < 1)
		{
			xwVcQ = owner.XiWbq();
		}
		if (xxVcQ != null)
		{
			owner.appendAction(xxVcQ);
		}
	}

	public int XaVbq()
	{
		return xwVcQ;
	}

	public void setActionID(int p_nID)
	{
		xwVcQ = p_nID;
	}

	public void setOwner(PdfFile p_pOwner)
	{
		owner = p_pOwner;
	}

	public PdfFile getOwner()
	{
		return owner;
	}
}
