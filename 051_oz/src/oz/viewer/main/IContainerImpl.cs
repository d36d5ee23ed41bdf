/*
 * Holds a child report view reference and an initially empty container list.
 */
namespace oz.viewer.main
{
	using oz.viewer.view;

	internal class IContainerImpl
	{
		protected OZCViewerReportView m_pChildView;
		
		protected Vector<IContainer> m_pContainer = new Vector<IContainer>();
		
		public IContainerImpl()
		{
		}
	}
}
