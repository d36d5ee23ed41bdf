/*
 * A main panel whose constructor defers to its base, with a setter that stores a tree view width.
 */
using oz.viewer.ui.item;
using oz.viewer.frame;

namespace oz.viewer.ui.main
{
	internal class CDockingTreeBar : OZMainPanel
	{
		private const long serialVersionUID = 155399735177970967L;
		
	    public CDockingTreeBar(OZCMainFrameController m, oz.viewer.main.IContainer container):base(m, container)
		{

		}
	    public void  setTreeBarWidth(int treeViewSize)
		{
			// The field is not declared here, so it belongs to the base panel.
			this.treeViewSize = treeViewSize;
		}

	}
}
