namespace oz.cframework.cp.message.repositoryex
{

	using CJDataInputStream = common.io.CJDataInputStream;

	/// <summary>
	/// <pre>
	/// FrameworkRepositoryRequestCategory 클래스에 대한 서버로부터 수신한 결과 Class이다.
	/// J-PLUs와 Framework 연동시 필요한 리포지토리 카테고리의 정보를 조회할때와 각 옵션에 따라서
	/// 데이터가 차이가 있기때문에 응답시 필요한 데이터를 클래스에서 정의하여 사용 하였다.
	/// 응답구조는  FrameworkRepositoryRequestCategory 클래스에서 구분된 패킷과 동일 하다.
	/// </pre> 
	/// </summary>
	internal class OZRepositoryResponseCategory : OZRepositoryResponseExImpl
	{
		// 자료실 폴더 리스트 이용시 응답패킷타입체크시 hint
		/// <summary>
		/// 유리제터리 폴더내에 아이템 리스트
		/// </summary>
		public const int ItemInfo = 1;
		/// <summary>
		/// 유리제터리 조정날짜
		/// </summary>
		public const int HistoryInfo = 2;

		/// <summary>
		/// 카테테고리 ID
		/// </summary>
		private string m_categoryID;
		/// <summary>
		/// 카테테리 ID 리스트
		/// </summary>
		private vector<string> m_pCategoryIDs;

		/// <summary>
		/// 성공여부
		/// </summary>
		private bool m_bIsSuccessable;
		/// <summary>
		/// 성공여부 리스트
		/// </summary>
		private BoolArrayList m_pIsSuccessables;

		/// <summary>
		/// 리스트에대한 카운드
		/// </summary>
		private int m_nItemCount;
		/// <summary>
		/// 리포지토리 아이템리스트
		/// </summary>
		private vector<repository.OZItemInfo> m_pItemInfoList;
		/// <summary>
		/// 아이템 히스토리 정보 리스토
		/// </summary>
		private vector<repository.OZHistoryInfo> m_pHistoryInfoList;

		/// <summary>
		/// 카테고리 정보
		/// </summary>
		private repository.OZCategoryInfo m_pCategoryInfo;
		/// <summary>
		/// 카테고리 정보 리스트
		/// </summary>
		private vector<repository.OZCategoryInfo> m_pCategoryInfoList;

		/// <summary>
		/// 에러코드 리스트
		/// </summary>
		private IntArray m_pErrorCodes;
		/// <summary>
		/// 에러메세지 리스트 일
		/// </summary>
		private vector<string> m_pErrorMsgs;

		/// <summary>
		/// CP 서버 버전 체크
		/// </summary>
		private int m_nCpVersion;


		/// <summary>
		/// 응답 카테고리의 ID를 얻는다.
		/// </summary>
		/// <returns> 응답 카테고리의 ID 값</returns>
		public string getcID()
		{
			return m_categoryID;
		}

		/// <summary>
		/// 응답 카테고리 ID 배열을 얻는다.
		/// </summary>
		/// <returns> 응답 카테고리의 ID 배열</returns>
		public vector<string> getcIDs()
		{
			return m_pCategoryIDs;
		}

		/// <summary>
		/// 반환할 성공 여부를 얻는다.
		/// </summary>
		/// <returns> 성공 여부 boolean값</returns>
		public bool isSuccessable()
		{
			return m_bIsSuccessable;
		}

		/// <summary>
		/// 반환할 성공 여부를 얻는다.
		/// </summary>
		/// <returns> 성공 여부 boolean값</returns>
		public BoolArrayList getSuccessables()
		{
			return m_pIsSuccessables;
		}

		/// <summary>
		/// 응답 아이템의 수를 얻는다.
		/// </summary>
		/// <returns> 아이템의 수</returns>
		public int getItemCount()
		{
			return m_nItemCount;
		}

		/// <summary>
		/// 응답 아이템 정보 리스트를 얻는다.
		/// </summary>
		/// <returns> 아이템 정보 리스트</returns>
		public vector<repository.OZItemInfo> getItemInfoList()
		{
			return m_pItemInfoList;
		}

		/// <summary>
		/// 응답 아이템 히스토리 정보 리스트를 얻는다.
		/// </summary>
		/// <returns> 아이템 히스토리 정보 리스트</returns>
		public vector<repository.OZHistoryInfo> getHistoryInfoList()
		{
			return m_pHistoryInfoList;
		}

		/// <summary>
		/// 응답 카테고리 정보를 얻는다.
		/// </summary>
		/// <returns> 카테고리 정보</returns>
		public repository.OZCategoryInfo getCategoryInfo()
		{
			return m_pCategoryInfo;
		}

		/// <summary>
		/// 응답 카테고리 정보 리스트를 얻는다.
		/// </summary>
		/// <returns> 카테고리 정보 리스트</returns>
		public vector<repository.OZCategoryInfo> getCategoryInfoList()
		{
			return m_pCategoryInfoList;
		}

		/// <summary>
		/// 응답 에러코드 리스트를 얻는다.
		/// </summary>
		/// <returns> 에러코드 리스트</returns>
		public IntArray getErrorCode()
		{
			return m_pErrorCodes;
		}

		/// <summary>
		/// 응답 에러메시지 리스트를 얻는다.
		/// </summary>
		/// <returns> 에러메시지 리스트</returns>
		public vector<string> getErrorMsg()
		{
			return m_pErrorMsgs;
		}

		/// <summary>
		/// CP 서버의 버전을 얻는다.
		/// </summary>
		/// <returns> CP 서버 버전</returns>
		private int getCPVersion()
		{
			return m_nCpVersion;
		}


		public OZRepositoryResponseCategory()
		{
			m_categoryID = "-1";
			m_pCategoryIDs = null;
			m_bIsSuccessable = false;
			m_pIsSuccessables = null;
			m_nItemCount = 0;
			m_pItemInfoList = null;
			m_pHistoryInfoList = null;
			m_pCategoryInfo = null;
			m_pCategoryInfoList = null;
			m_pErrorCodes = null;
			m_pErrorMsgs = null;

			m_nCpVersion = 0;

			setClassName("oz.framework.cp.message.repositoryex.OZRepositoryResponseCategory");
		}

		//서버로 request 결과를 받아 오는것

		/// <summary>
		/// 서버로 부터 결과 값을 읽어온다.
		/// </summary>
		/// <param name="_jdis"> 서버 응답 패킷 InputStream</param>		
		public override void read(CJDataInputStream _jdis)
		{
			// The field order mirrors the request: base, then CP type, then the body for that
			// type. Any type not listed reads no body.
			base.read(_jdis);

			setCPType(_jdis.readInt());
			switch (getCPType())
			{
				case 2:
				{
					int nCategoryCount = _jdis.readInt();
					m_pCategoryIDs = new vector<string>();
					// Each list is sized up front and then filled by index, so entries stay
					// aligned. Entry i of the IDs, error codes and messages refers to the same
					// category.
					m_pCategoryIDs.SetCount(nCategoryCount);
					m_pErrorCodes = new IntArray();
					m_pErrorCodes.SetCount(nCategoryCount);
					m_pErrorMsgs = new vector<string>();
					m_pErrorMsgs.SetCount(nCategoryCount);

					for (int i = 0; i < nCategoryCount; i++)
					{
						m_pCategoryIDs.SetAt(i, _jdis.readString());
						m_pErrorCodes.SetAt(i, _jdis.readInt());
						m_pErrorMsgs.SetAt(i, _jdis.readString());
					}
					break;
				}
				case 4:
				// A new-style folder create (4) and a 256 request both return only a single ID
				// string.
				case 256:
				{
					m_categoryID = _jdis.readString();
					break;
				}
				case 8:
				case 16:
				{
					int nCategoryCount = _jdis.readInt();
					m_pIsSuccessables = new BoolArrayList();
					m_pIsSuccessables.SetCount(nCategoryCount);
					m_pErrorCodes = new IntArray();
					m_pErrorCodes.SetCount(nCategoryCount);
					m_pErrorMsgs = new vector<string>();
					m_pErrorMsgs.SetCount(nCategoryCount);

					// Each entry is a success flag, then an error code, then a message, read in
					// that order per category.
					for (int i = 0; i < nCategoryCount; i++)
					{
						m_pIsSuccessables.SetAt(i, _jdis.readBoolean());
						m_pErrorCodes.SetAt(i, _jdis.readInt());
						m_pErrorMsgs.SetAt(i, _jdis.readString());
					}
					break;
				}
				case 64:
				{
					m_nItemCount = _jdis.readInt();
					break;
				}
				case 512:
				{
					m_pCategoryInfo = new repository.OZCategoryInfo();
					m_pCategoryInfo.readEx(_jdis);
					break;
				}
				case 128:
				case 1024:
				{
					int nItemCount = _jdis.readInt();
					m_pItemInfoList = new vector<repository.OZItemInfo>();
					for (int i = 0; i < nItemCount; i++)
					{
						repository.OZItemInfo itemInfo = new repository.OZItemInfo();
						itemInfo.readEx(_jdis);
						m_pItemInfoList.AddTail(itemInfo);
					}
					break;
				}
				case 2048:
				{
					// The layout of a 2048 response depends on the server version. Older servers
					// send a plain list of item records. Newer ones put a type tag before each
					// record.
					m_nCpVersion = env.getCPYourVersion();
					if (m_nCpVersion < OZOLAP_CP_VERSION_AFTER_20080804)
					{
						int nItemCount = _jdis.readInt();
						m_pItemInfoList = new vector<repository.OZItemInfo>();
						for (int i = 0; i < nItemCount; i++)
						{
							repository.OZItemInfo itemInfo = new repository.OZItemInfo();
							itemInfo.readEx(_jdis);
							m_pItemInfoList.AddTail(itemInfo);
						}
					} else {
						int iReadItemCount = _jdis.readInt();
						m_pItemInfoList = new vector<repository.OZItemInfo>();
						m_pHistoryInfoList = new vector<repository.OZHistoryInfo>();
						for (int i = 0; i < iReadItemCount; i++)
						{
							// A tag that is neither ItemInfo nor HistoryInfo reads no record body,
							// so the next iteration reads its tag from where that body starts.
							int nType = _jdis.readInt();
							if (nType == ItemInfo)
							{
								repository.OZItemInfo itemInfo = new repository.OZItemInfo();
								itemInfo.readEx(_jdis);
								m_pItemInfoList.AddTail(itemInfo);
							}
							else if (nType == HistoryInfo)
							{
								repository.OZHistoryInfo historyInfo = new repository.OZHistoryInfo();
								historyInfo.readEx(_jdis);
								m_pHistoryInfoList.AddTail(historyInfo);
							}
						}
					}
					break;
				}
				case 4096:
				{
					int nCategoryCount = _jdis.readInt();
					m_pCategoryInfoList = new vector<repository.OZCategoryInfo>();
					for (int i = 0; i < nCategoryCount; i++)
					{
						repository.OZCategoryInfo categoryInfo = new repository.OZCategoryInfo();
						categoryInfo.readEx(_jdis);
						m_pCategoryInfoList.AddTail(categoryInfo);
					}
					break;
				}
				case 8192:
				case 16384:
				{
					m_bIsSuccessable = _jdis.readBoolean();
					break;
				}

				// Unknown CP types leave every field at its constructor default.
				default:
					break;
			}
		}
	}

}
