/*
 * Reads an archive response: the base fields, then the CP type, then either an item byte stream
 * (types 1, 4 and 16) or a success flag (type 2). Fields the type does not carry keep their
 * defaults, a null stream and false, so callers should check the type or test for null.
 */
using common;
using common.io;

namespace oz.cframework.cp.message.repositoryex
{
	class OZRepositoryResponseArchive : OZRepositoryResponseExImpl
	{
		private CJDataInputStream m_pItemStream;
		private bool m_bIsSuccessable;

		public CJDataInputStream getItemStream() { return m_pItemStream; }
		public bool isSuccessable() { return m_bIsSuccessable; }
	
		public OZRepositoryResponseArchive()
		{
			m_pItemStream = null;
			m_bIsSuccessable = false;
			setClassName("oz.framework.cp.message.repositoryex.OZRepositoryResponseArchive");
		}

		public override void read(CJDataInputStream _jdis)
		{
			base.read(_jdis);
			setCPType(_jdis.readInt());
			
			switch(getCPType())
			{
			case 1:
			case 4:
				{
					m_pItemStream = readBArray(_jdis, false);
					break;
				}
			case 2:
				{ 
					m_bIsSuccessable = _jdis.readBoolean();
					break;
				}
			case 16:
				{
					m_pItemStream = readBArray(_jdis, false);
					break;
				}
			}
		}
	}
}
