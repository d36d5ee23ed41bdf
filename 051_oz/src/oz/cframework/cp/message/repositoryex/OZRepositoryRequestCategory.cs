namespace oz.cframework.cp.message.repositoryex
{
	using CJDataInputStream = common.io.CJDataInputStream;
	using CJDataOutputStream = common.io.CJDataOutputStream;

	/// <summary>
	/// J-PLUs와 Framework 연동시 필요한
	/// 리포지토리 카테고리의 정보를 요청하는 메시지
	/// </summary>
	internal class OZRepositoryRequestCategory : OZRepositoryRequestExImpl
	{
		/// <summary>
		/// 아이템 ID
		/// </summary>
		private string m_itemID;

		/// <summary>
		/// 아이템 ID 배열
		/// </summary>
		private vector<string> m_pItemIDs;

		/// <summary>
		/// 카테고리 ID
		/// </summary>
		private string m_categoryID;

		/// <summary>
		/// 타겟 카테고리 ID
		/// </summary>
		private string m_tagetCategoryID;

		/// <summary>
		/// 카테고리 설명글
		/// </summary>
		private string m_strComment;

		/// <summary>
		/// 카테고리 이름(신규 또는 이름 변경)
		/// </summary>
		private string m_strCategoryName;

		/// <summary>
		/// 카테고리 ID 배열
		/// </summary>
		private vector<string> m_pCategoryIDs;

		/// <summary>
		/// 카테고리 이름 배열
		/// </summary>
		private vector<string> m_pCategoryNames;

		/// <summary>
		/// 부모 카테고리 ID 배열
		/// </summary>
		private vector<string> m_pParentCategoryIDs;

		/// <summary>
		/// 삭제 여부 배열
		/// </summary>
		private BoolArrayList m_pIsDestroys;

		/// <summary>
		/// 재귀적 삭제(하위 카테고리까지 포함하여 삭제)의 여부
		/// </summary>
		private bool m_bIsRecursive;

		/// <summary>
		/// 반출된 사용자 ID
		/// </summary>
		private string m_strCheckOutUser;

		/// <summary>
		/// 검색 시작 날짜
		/// </summary>
		private string m_strStartDate;

		/// <summary>
		/// 검색 종료 날짜
		/// </summary>
		private string m_strEndDate;

		/// <summary>
		/// 검색 옵션(0:같은 값, 1:포함, 2:시작만 일치)
		/// </summary>
		private int m_iSearchOptions;

		/// <summary>
		/// 파일 확장자 검색 문자열(예, 'o', 'oz')
		/// </summary>
		private string m_strSearchFileText;

		/// <summary>
		/// 검색 분류 문자열(아이템 타이틀, 폴더 타이틀 등등...)
		/// </summary>
		private string m_strSearchText;

		/// <summary>
		/// "-1" marks an ID as not set, and the list fields stay null until their setters are
		/// called.
		/// </summary>
		public OZRepositoryRequestCategory()
		{
			m_itemID = "-1";
			m_pItemIDs = null;
			m_categoryID = "-1";
			m_tagetCategoryID = "-1";
			m_strComment = "";
			m_strCategoryName = "";
			m_iSearchOptions = 0;
			m_strSearchText = "";
			m_pCategoryIDs = null;
			m_pCategoryNames = null;
			m_pParentCategoryIDs = null;
			m_pIsDestroys = null;
			m_bIsRecursive = false;
			m_strCheckOutUser = "";
			m_strStartDate = "";
			m_strEndDate = "";
			m_strSearchFileText = "";
			// The class name is set to a fixed string. The namespace inside that string differs
			// from the namespace of this C# class.
			setClassName("oz.framework.cp.message.repositoryex.OZRepositoryRequestCategory");
		}

		// 내부 기능의 set 함수
		/// <summary>
		/// itemID 값을 설정
		/// </summary>
		/// <param name="_itemID"> itemID 값</param>
		public void setiID(string _itemID)
		{
			m_itemID = _itemID;
		}

		/// <summary>
		/// itemID 배열을 설정
		/// </summary>
		/// <param name="_pItemIDs"> itemID 배열</param>
		public void setiIDs(vector<string> _pItemIDs)
		{
			m_pItemIDs = _pItemIDs;
		}

		/// <summary>
		/// categoryID 값을 설정
		/// </summary>
		/// <param name="_categoryID"> categoryID 값</param>
		public void setcID(string _categoryID)
		{
			m_categoryID = _categoryID;
		}

		/// <summary>
		/// targetID 값을 설정
		/// </summary>
		/// <param name="_targetCategoryID"> targetID 값</param>
		public void setTarget_cID(string _targetCategoryID)
		{
			m_tagetCategoryID = _targetCategoryID;
		}

		/// <summary>
		/// comment 값을 설정
		/// </summary>
		/// <param name="_strComment"> comment 값</param>
		public void setcComment(string _strComment)
		{
			m_strComment = _strComment;
		}

		/// <summary>
		/// categoryName 값을 설정
		/// </summary>
		/// <param name="_strCategoryName"> categoryName 값</param>
		public void setNewCName(string _strCategoryName)
		{
			m_strCategoryName = _strCategoryName;
		}

		/// <summary>
		/// categoryID 배열을 설정
		/// </summary>
		/// <param name="_pCategoryIDs"> categoryID 배열</param>
		public void setcIDs(vector<string> _pCategoryIDs)
		{
			m_pCategoryIDs = _pCategoryIDs;
		}

		/// <summary>
		/// categoryName 배열을 설정
		/// </summary>
		/// <param name="_pCategoryNames"> categoryName 배열</param>
		public void setcNames(vector<string> _pCategoryNames)
		{
			m_pCategoryNames = _pCategoryNames;
		}

		/// <summary>
		/// parentCategoryID 배열을 설정
		/// </summary>
		/// <param name="_pCategoryIDs"> parentCategoryID 배열</param>
		public void setpcIDs(vector<string> _pCategoryIDs)
		{
			m_pParentCategoryIDs = _pCategoryIDs;
		}

		/// <summary>
		/// 카테고리 삭제유무 배열을 설정
		/// </summary>
		/// <param name="_pIsDestroys"> 카테고리 삭제유무 배열</param>
		public void setDestroys(BoolArrayList _pIsDestroys)
		{
			m_pIsDestroys = _pIsDestroys;
		}

		/// <summary>
		/// 재귀적 삭제 + 하위 카테고리의 자료 모두 출력할 누적이냐에 대한 boolean 값 설정
		/// </summary>
		/// <param name="_bIsRecursive"> boolean 값</param>
		public void setRecursive(bool _bIsRecursive)
		{
			m_bIsRecursive = _bIsRecursive;
		}

		/// <summary>
		/// 체크아웃 사용자 ID를 설정
		/// </summary>
		/// <param name="_checkOutUser"> 체크아웃 사용자 ID</param>
		public void setCheckOutUser(string _checkOutUser)
		{
			m_strCheckOutUser = _checkOutUser;
		}

		/// <summary>
		/// 검색시작일을 설정
		/// </summary>
		/// <param name="_startDate"> 검색시작일</param>
		public void setStartDate(string _startDate)
		{
			m_strStartDate = _startDate;
		}

		/// <summary>
		/// 검색종료일을 설정
		/// </summary>
		/// <param name="_endDate"> 검색종료일</param>
		public void setEndDate(string _endDate)
		{
			m_strEndDate = _endDate;
		}

		/// <summary>
		/// 검색옵션을 설정
		/// </summary>
		/// <param name="_options"> 검색옵션</param>
		public void setSearchOptions(int _options)
		{
			m_iSearchOptions = _options;
		}

		/// <summary>
		/// 검색 파일 텍스트를 설정
		/// </summary>
		/// <param name="_fileText"> 검색 파일 텍스트</param>
		public void setSearchFileText(string _fileText)
		{
			m_strSearchFileText = _fileText;
		}

		/// <summary>
		/// 검색 분류 텍스트를 설정
		/// </summary>
		/// <param name="_strSearchText"> 검색 분류 텍스트</param>
		public void setSearchText(string _strSearchText)
		{
			m_strSearchText = _strSearchText;
		}

		//CPType 에 따라서 Server 에게 BDO 형식에 맞추어 값을 write

		/// <summary>
		/// 서버로 데이터를 전달하는 write함수
		/// </summary>
		/// <param name="_jdos">서버로 요청하기 위해 QRY64형식에맞추어 데이터를 씀</param>
		public override void write(CJDataOutputStream _jdos)
		{
			// The base fields go first, then the CP type, then the body for that type. The
			// response reads them back in the same order.
			base.write(_jdos);

			_jdos.writeInt(getCPType());
			// Each CP type writes only the fields its command needs. The lists a case reads must
			// be set beforehand or the write fails: case 2 needs names and parent IDs, 8 needs IDs
			// and destroy flags, 16 needs IDs, and 8192 needs item IDs.
			switch (getCPType())
			{
				// 구(pre-7.1) 버전의 폴더 생성
				case 2:
				{
					// Parent IDs are read at the same index as names, so both lists must be at
					// least as long as the names list.
					int nCategoryCount = m_pCategoryNames.GetCount();
					_jdos.writeInt(nCategoryCount);
					for (int i = 0; i < nCategoryCount; i++)
					{
						_jdos.writeString(m_pCategoryNames.GetAt(i));
						_jdos.writeString(m_pParentCategoryIDs.GetAt(i));
					}
					_jdos.writeString(m_strComment);
					break;
				}
				// 신(7.1 이후) 버전의 폴더 생성
				case 4:
				{
					_jdos.writeString(m_categoryID);
					_jdos.writeString(m_strCategoryName);
					_jdos.writeString(m_strComment);
					break;
				}
				case 8:
				{
					int nCategoryCount = m_pCategoryIDs.GetCount();
					_jdos.writeInt(nCategoryCount);
					for (int i = 0; i < nCategoryCount; i++)
					{
						_jdos.writeString(m_pCategoryIDs.GetAt(i));
						// There is one destroy flag per category ID, taken by index.
						_jdos.writeBoolean(m_pIsDestroys.GetAt(i));
					}
					_jdos.writeString(m_strComment);
					break;
				}
				case 16:
				{
					int nCategoryCount = m_pCategoryIDs.GetCount();
					_jdos.writeInt(nCategoryCount);
					for (int i = 0; i < nCategoryCount; i++)
					{
						_jdos.writeString(m_pCategoryIDs.GetAt(i));
					}
					_jdos.writeString(m_strComment);
					break;
				}
				case 64:
				case 128:
				{
					_jdos.writeString(m_categoryID);
					break;
				}
				case 512:
				case 1024:
				{
					_jdos.writeString(m_categoryID);
					break;
				}
				case 256:
				{
					_jdos.writeString(m_itemID);
					break;
				}
				case 8192:
				{
					int nItemCount = m_pItemIDs.GetCount();
					_jdos.writeInt(nItemCount);
					for (int i = 0; i < nItemCount; i++)
					{
						_jdos.writeString(m_pItemIDs.GetAt(i));
					}
					_jdos.writeString(m_tagetCategoryID);
					break;
				}
				case 2048:
				{
					_jdos.writeString(m_categoryID);
					_jdos.writeString(m_strCheckOutUser);
					_jdos.writeString(m_strStartDate);
					_jdos.writeString(m_strEndDate);
					// The search fields are written in this fixed order, and the options value
					// follows the field comment (0 equal, 1 contains, 2 starts with).
					_jdos.writeInt(m_iSearchOptions);
					_jdos.writeString(m_strSearchFileText);
					_jdos.writeString(m_strSearchText);
					break;
				}
				case 4096:
				{
					_jdos.writeString(m_categoryID);
					_jdos.writeBoolean(m_bIsRecursive);
					break;
				}
				case 16384:
				{
					_jdos.writeString(m_categoryID);
					_jdos.writeString(m_tagetCategoryID);
					break;
				}
			}
		}


	}
}
