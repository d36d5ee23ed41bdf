/*
 * Base class for the tabs of the format dialog: each page reports a title, loads and applies its
 * settings through the abstract hooks, and reaches the owning sheet set by SetParent. The
 * constructor builds a titled preview panel with no layout manager.
 */
using oz.viewer.ui.item;

// class: FormatPage
internal abstract class FormatPage : UIPanel
{
	protected FormatSheet xDcQ;

	protected UIPanel xr6Q;
	protected bool xs6Q;

	public abstract string getTitle();

	public abstract bool OnApply();

	public abstract void OnCancel();

	public abstract void OnOK();

	public abstract bool OnSetActive();

	public abstract bool OnInitDialog();

	protected abstract void UpdateData(bool compToVar);

	public FormatPage()
	{
		xr6Q = new UIPanel();
		xr6Q.setLayout(null);
		xr6Q.setBorder(BorderFactory.createTitledBorder(OZUIConst.edgeBorder(), OZUIConst.getResource("chart.format.change.preview"))); //$NON-NLS-1$
	}

	public void SetParent(FormatSheet parent)
	{
		this.xDcQ = parent;
	}

	public FormatSheet GetParent()
	{
		return this.xDcQ;
	}
} // end of class FormatPage
