/*
 * Decodes an item-history repository response: after the base class's part, an int CP type picks
 * the payload, which is a success flag, a possibly compressed item byte stream, or a
 * count-prefixed list of OZHistoryInfo entries read with readEx. Fields not matching the type keep
 * their defaults ("-1", false, null).
 */
namespace oz.cframework.cp.message.repositoryex {
	using common.io;
	using oz.cframework.cp.message.repository;
	internal class OZRepositoryResponseItemHistory : OZRepositoryResponseExImpl {
		private string m_itemID;
		private bool m_bIsSuccessable;
		private CJDataInputStream m_pItemStream;
		private bool m_bIsCompress;

        OZArray<OZHistoryInfo> m_pHistoryInfoList;

		public string getItemID() {
			return m_itemID;
		}

		public bool isSuccessable() {
			return m_bIsSuccessable;
		}

		public CJDataInputStream getItemStream() {
			return m_pItemStream;
		}

		public bool isCompress() {
			return m_bIsCompress;
		}

		public OZArray<OZHistoryInfo> getHistoryInfoList() {
			return m_pHistoryInfoList;
		}

		public OZRepositoryResponseItemHistory() {
			m_itemID = "-1";
			m_bIsSuccessable = false;
			m_pItemStream = null;
			m_bIsCompress = false;
            m_pHistoryInfoList = null;
			setClassName("oz.framework.cp.message.repositoryex.OZRepositoryResponseItemHistory");
		}

		public override void read(CJDataInputStream _jdis) {
			base.read(_jdis);

			setCPType(_jdis.readInt());
			switch (getCPType()) {
				case 1:
					m_bIsSuccessable = _jdis.readBoolean();
					break;
				case 2:
					// The compression flag precedes the bytes and is passed to readBArray, whose
					// result becomes the item stream.
					m_bIsCompress = _jdis.readBoolean();
					m_pItemStream = readBArray(_jdis, m_bIsCompress ? true : false);
					break;
				case 4:
					{
						// Types 4 and 8 share this layout; each read replaces any earlier list
						// with a new one.
						m_pHistoryInfoList = new OZArray<OZHistoryInfo>();
						int count = _jdis.readInt();
						for (int i = 0; i < count; i++) {
							OZHistoryInfo historyInfo = new OZHistoryInfo();
							historyInfo.readEx(_jdis);
							m_pHistoryInfoList.AddTail(historyInfo);
						}
					}
					break;
				case 8:
					{
						m_pHistoryInfoList = new OZArray<OZHistoryInfo>();
						int count = _jdis.readInt();
						for (int i = 0; i < count; i++) {
							OZHistoryInfo historyInfo = new OZHistoryInfo();
							historyInfo.readEx(_jdis);
							m_pHistoryInfoList.AddTail(historyInfo);
						}
					}
					break;
				case 16:
					m_bIsSuccessable = _jdis.readBoolean();
					break;
				default:
					break;
			}
		}
	}
}
