
/*
 * Groups pages in a list with an index that starts at -1; find matches by reference identity, not
 * equality.
 */
using oz.viewer.report;


namespace oz.viewer.report
{
	internal class OZPage_Bundle
	{
		public int index;
		public OZList<OZPage> bundle = new OZList<OZPage>();

		public OZPage_Bundle()
		{
			index = - 1;
		}

		public bool find(OZPage page)
		{
			for (int i = 0; i < this.bundle.GetCount(); i++)
			{
				if ((object)this.bundle.GetAt(i) == (object)page)
				{
					return true;
				}
			}
			return false;
		}
	}
}
