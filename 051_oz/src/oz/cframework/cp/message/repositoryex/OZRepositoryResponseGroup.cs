/*
 * Decodes a group-related repository response: after the base class reads its part, an int CP type
 * selects the single payload that follows, such as a group ID, a success or groupable flag, a user
 * ID, a user list, one group or a group list. Only the fields for that type are set; the rest keep
 * the constructor's defaults of "-1", false or null, so the getter to use depends on getCPType.
 * Group lists are sorted by name as they are read.
 */
namespace oz.cframework.cp.message.repositoryex {
	using common.io;
	using oz.cframework.cp.message.repository;
	using oz.client.util;

    internal class OZRepositoryResponseGroup : OZRepositoryResponseExImpl {

		private string m_groupID;
		private string m_userID;
		private bool m_bIsSuccessable;
		private bool m_bIsGroupable;

        OZArray<OZUserInfo> m_pUserInfoList;
        OZGroupInfo m_pGroupInfo;
        OZArray<OZGroupInfo> m_pGroupInfoList;

		public string getGroupID() {
			return m_groupID;
		}

		public string getUserID() {
			return m_userID;
		}

		public bool isSuccessable() {
			return m_bIsSuccessable;
		}

		public bool getGroupable() {
			return m_bIsGroupable;
		}

		public OZArray<OZUserInfo> getUserInfoList() {
			return m_pUserInfoList;
		}

		public OZGroupInfo getGroupInfo() {
			return m_pGroupInfo;
		}

		public OZArray<OZGroupInfo> getGroupInfoList() {
			return m_pGroupInfoList;
		}

        /// <summary>
        /// Bubble sort by group name ascending using string.CompareTo: passes repeat until one
        /// makes no swap. For ["b","a","c"] the first pass swaps to ["a","b","c"] and the second
        /// changes nothing, ending the loop. Pairs where either entry is null are left in place.
        /// </summary>
        public void SortList(OZArray<OZGroupInfo> _list)
        {
            // An empty list returns at once; with one entry the for loop never runs and the while
            // ends after a single pass.
            if (_list.IsEmpty()) {
            return;
            }
            
            bool bSorted = true;
            while (bSorted)
            {
                bSorted = false;
                for (int i = 0; i < _list.length() - 1; i++)
                {
                    int j = i + 1;
                    OZGroupInfo pMin = _list.get(i);

                    if (pMin != null)
                    {
                        OZGroupInfo pInfo = _list.GetAt(j);
                        if (pInfo != null && pMin.GetGroupName().CompareTo(pInfo.GetGroupName()) > 0)
                        {
                            _list.SetAt(i, pInfo);
                            _list.SetAt(j, pMin);
                            bSorted = true;
                        }
                    }
                }
            }
        }

        public OZRepositoryResponseGroup() {
			m_groupID = "-1";
			m_userID = "-1";
			m_bIsSuccessable = false;
			m_bIsGroupable = false;
            m_pUserInfoList = null;
			m_pGroupInfo = null;
            m_pGroupInfoList = null;

			setClassName("oz.framework.cp.message.repositoryex.OZRepositoryResponseGroup");
		}

		public override void read(CJDataInputStream _jdis) {
			// The base part is consumed first so the stream sits at the CP type int.
			base.read(_jdis);

			setCPType(_jdis.readInt());
			switch (getCPType()) {
				case 1:
				case 2:
				case 1024:
					m_groupID = _jdis.readString();
					break;
				case 4:
				case 8:
				case 32:
				case 2048:
				case 4096:
				case 32768:
					m_bIsSuccessable = _jdis.readBoolean();
					break;
				case 16:
					m_userID = _jdis.readString();
					break;
				case 64:
					{
						// Count-prefixed list: each user entry is decoded with readEx in turn;
						// types 64 and 16384 share this layout.
						int userInfoCount = _jdis.readInt();
                        m_pUserInfoList = new OZArray<OZUserInfo>();
						for (int i = 0; i < userInfoCount; i++) {
							OZUserInfo info = new OZUserInfo();
							info.readEx(_jdis);
							m_pUserInfoList.AddTail(info);
						}
					}
					break;
				case 128:
				case 512:
					m_pGroupInfo = new OZGroupInfo();
					m_pGroupInfo.readEx(_jdis);
					break;
				case 256:
					{
						int groupInfoCount = _jdis.readInt();
                        m_pGroupInfoList = new OZArray<OZGroupInfo>();
						for (int i = 0; i < groupInfoCount; i++) {
							OZGroupInfo info = new OZGroupInfo();
							info.readEx(_jdis);
							m_pGroupInfoList.AddTail(info);
						}
						// Sorted right after reading so getGroupInfoList returns groups ordered by
						// name.
						SortList(m_pGroupInfoList);
					}
					break;
				case 8192:
					m_bIsGroupable = _jdis.readBoolean();
					break;
				case 16384:
					{
						int userInfoCount = _jdis.readInt();
                        m_pUserInfoList = new OZArray<OZUserInfo>();
						for (int i = 0; i < userInfoCount; i++) {
							OZUserInfo info = new OZUserInfo();
							info.readEx(_jdis);
							m_pUserInfoList.AddTail(info);
						}
					}
					break;
				default:
					break;
			}
		}
	}
}
