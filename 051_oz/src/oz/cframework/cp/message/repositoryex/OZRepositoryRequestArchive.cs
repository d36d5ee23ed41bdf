/*
 * Builds an archive request: write puts the base fields and the type code, then the fields that
 * code needs. Distribute and group-user distribute send the category id and recursion flag, and
 * item distribute sends a counted list of full paths. Upload sends the category id followed by the
 * item stream through writeStreamWithZip.
 */
using oz.client.util;

namespace oz.cframework.cp.message.repositoryex
{
	using common.io;

	internal class OZRepositoryRequestArchive : OZRepositoryRequestExImpl
	{
		protected string m_categoryID;
		protected bool m_bIsRecursive;
		protected CJDataInputStream m_pItemStream;
		protected OZList<string> m_itemFullPaths;

		public OZRepositoryRequestArchive()
		{
			// "-1" is the category id sent when setcID is never called; the stream stays null
			// until setItemStream.
			m_categoryID = "-1";
			m_bIsRecursive = false;
			m_pItemStream = null;
			setClassName("oz.framework.cp.message.repositoryex.OZRepositoryRequestArchive");
		}

		public override void write(CJDataOutputStream _jdos)
		{
			base.write(_jdos);
			_jdos.writeInt(getCPType());
			switch (getCPType())
			{
				case OZRepositoryExCPConst.ACCESS_TYPE_DISTIBUTE:
					_jdos.writeString(m_categoryID);
					_jdos.writeBoolean(m_bIsRecursive);
					break;
				case OZRepositoryExCPConst.ACCESS_TYPE_DISTIBUTE_ITEM:
					// m_itemFullPaths has no default, so setItemFullPaths must run before writing
					// this type.
					int n = m_itemFullPaths.GetCount();
					_jdos.writeInt(n);
					for (int i = 0; i < n; i++)
					{
						_jdos.writeString(m_itemFullPaths.get(i));
					}
					break;
				case OZRepositoryExCPConst.ACCESS_TYPE_UPLOAD:
					_jdos.writeString(m_categoryID);
					writeStreamWithZip(_jdos, m_pItemStream);
					break;
				case OZRepositoryExCPConst.ACCESS_TYPE_DISTRIBUTE_GROUPUSER:
					_jdos.writeString(m_categoryID);
					_jdos.writeBoolean(m_bIsRecursive);
					break;
			}
		}

		public void setcID(string _categoryID)
		{
			m_categoryID = _categoryID;
		}

		public void setRecursive(bool _bIsRecursive)
		{
			m_bIsRecursive = _bIsRecursive;
		}

		public void setItemStream(CJDataInputStream _pInputStream)
		{
			m_pItemStream = _pInputStream;
		}

		public void setItemFullPaths(OZList<string> _itemFullPaths)
		{
			m_itemFullPaths = _itemFullPaths;
		}
	}
}
