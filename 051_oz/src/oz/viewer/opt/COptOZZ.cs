/*
 * Holds the save options used by the viewer: flags for memos, edits, edit history and page images,
 * a password, e-form data, history parameters and revision limits. Most members are plain getters
 * and setters over private fields. Protect-edits settings are stored as bitmasks built from MEMO,
 * COMMENT and INPUT. Two setters parse text into these masks, and GetProtectEdits turns the
 * protect mask back into text. The IsProtect methods combine the protect mask with the ignore
 * mask. Clone copies the settings into another COptOZZ.
 */
using OZStringUtil = zyuZ;
using OZString = JavaStringMethods;
namespace oz.viewer.opt
{

	/// <summary>
	/// ozz option 
	/// </summary>	
	internal class COptOZZ : OZCViewerOptBase
	{
		/// <summary>
		/// All eight bits set, so every IsProtect check sees its bit. A mask of 0x07 passes the
		/// same checks but is reported by GetProtectEdits as memo,comment,input rather than all.
		/// </summary>
		public const int ALL = 0xFF;
		public const int MEMO = 0x01;
		public const int COMMENT = 0x02;
		public const int INPUT = 0x04;

		private string m_strpass = "";
		private bool m_bMemo;
		private bool m_bIncludeEdits;
		private bool m_bIncludeEditHistory;
		private bool m_bIncludeEFormCompInfo;
		private bool m_bsaveall;
		private bool m_bKeepPages;
		private string m_strBaseCategory = "";
		private bool m_bEnableSaveImage;
		private bool m_bAllowReplaceFormParam;
		private string m_strEFormDataFilePath = "";
		private string m_strEFormData = "";
		private OZPInfo m_pOZPInfo;
		private bool m_bDoNotEncrypt;
		private string m_strHistoryParams = "";
		private bool m_bIncrementMilestone;
		/// <summary>
		/// Bitmask of MEMO, COMMENT and INPUT, or ALL; 0 means nothing is protected.
		/// </summary>
		private int m_nProtectEdits;
		/// <summary>
		/// Uses the same bits; consulted only when an IsProtect method is called with true.
		/// </summary>
		private int m_nIgnoreProtectEdits;
		private string m_strProtectEditsRevisionType = "";
		private int m_nMaxRevision;
		private int m_nMaxMilestone;

		public COptOZZ(OZCViewerOptAll pOptAll) : base(pOptAll)
		{
			m_bMemo = true;
			m_bIncludeEdits = true;
			m_bIncludeEditHistory = false;
			m_bIncludeEFormCompInfo = false;
			m_strpass = "<DEFAULT_PASSWORD>";
			m_bsaveall = false;
			m_bKeepPages = false;
			m_strBaseCategory = "";
			m_bEnableSaveImage = true;
			m_bAllowReplaceFormParam = false;
			m_strEFormDataFilePath = "";
			m_strEFormData = "";
			m_bDoNotEncrypt = false;
			m_pOZPInfo = new OZPInfo();
			m_strHistoryParams = "";
			m_bIncrementMilestone = true;
			m_nProtectEdits = 0;
			m_nIgnoreProtectEdits = 0;
			m_strProtectEditsRevisionType = "";
			m_nMaxRevision = 0;
			m_nMaxMilestone = 0;
		}

		public override OZCViewerOptAll GetOptAll()
		{
			return m_pOptAll;
		}

		/// <summary>
		/// Memo 저장여부
		/// </summary>
		/// <returns></returns>
		public bool IsMemoAllowed()
		{
			return m_bMemo;
		}

		public void SetMemoAllowed(bool b)
		{
			m_bMemo = b;
		}

		/// <summary>
		/// 수정정보를 저장할지
		/// </summary>
		public bool IsIncludeEdits()
		{
			return m_bIncludeEdits;
		}

		public void SetIncludeEdits(bool b)
		{
			m_bIncludeEdits = b;
		}

		public bool IsIncludeEditHistory()
		{
			return m_bIncludeEditHistory;
		}

		public void SetIncludeEditHistory(bool b)
		{
			m_bIncludeEditHistory = b;
		}

		public bool IsIncludeEFormCompInfo()
		{
			return m_bIncludeEFormCompInfo;
		}

		public void SetIncludeEFormCompInfo(bool b)
		{
			m_bIncludeEFormCompInfo = b;
		}

		/// <summary>
		/// 보고서 Load시 패스워드 설정
		/// </summary>
		/// <param name="str"></param>
		public void SetPassword(string str)
		{
			if (OZString.length(str) == 0)
			{
				// An empty string restores the same default that the constructor assigns, so the
				// password is never left empty through this setter.
				m_strpass = "<DEFAULT_PASSWORD>";
			}
			else
			{
				m_strpass = str;
			}
		}

		public string GetPassword()
		{
			return m_strpass;
		}

		public bool IsDoNotEncrypt()
		{
			return m_bDoNotEncrypt;
		}

		public void SetDoNotEncrypt(bool b)
		{
			m_bDoNotEncrypt = b;
		}

		public void SetHistoryParams(string str)
		{
			m_strHistoryParams = str;
		}

		public string GetHistoryParams()
		{
			return m_strHistoryParams;
		}

		public void SetMaxRevision(int i)
		{
			m_nMaxRevision = i;
		}

		public int GetMaxRevision()
		{
			return m_nMaxRevision;
		}

		public void SetMaxMilestone(int i)
		{
			m_nMaxMilestone = i;
		}

		public int GetMaxMilestone()
		{
			return m_nMaxMilestone;
		}

		public override void Clone(OZCViewerOptBase pOpt_Base)
		{
			base.Clone(pOpt_Base);

			// The target must be a COptOZZ, otherwise the cast throws InvalidCastException. The
			// base settings are copied first.
			COptOZZ pOpt = (COptOZZ)pOpt_Base;

			pOpt.m_bMemo = m_bMemo;
			pOpt.m_bIncludeEdits = m_bIncludeEdits;
			pOpt.m_bIncludeEditHistory = m_bIncludeEditHistory;
			pOpt.m_bIncludeEFormCompInfo = m_bIncludeEFormCompInfo;
			pOpt.m_strpass = m_strpass;
			pOpt.m_bsaveall = m_bsaveall;
			pOpt.m_bKeepPages = m_bKeepPages;
			pOpt.m_bAllowReplaceFormParam = m_bAllowReplaceFormParam;
			pOpt.m_strEFormDataFilePath = m_strEFormDataFilePath;
			pOpt.m_strEFormData = m_strEFormData;
			pOpt.m_bDoNotEncrypt = m_bDoNotEncrypt;
			pOpt.m_strHistoryParams = m_strHistoryParams;
			pOpt.m_bIncrementMilestone = m_bIncrementMilestone;
			pOpt.m_nProtectEdits = m_nProtectEdits;
			pOpt.m_nIgnoreProtectEdits = m_nIgnoreProtectEdits;
			pOpt.m_strProtectEditsRevisionType = m_strProtectEditsRevisionType;
			pOpt.m_nMaxRevision = m_nMaxRevision;
			pOpt.m_nMaxMilestone = m_nMaxMilestone;
		}

		/// <summary>
		///  save-as-all;  
		/// </summary>
		public void SetSaveAll(bool b)
		{
			m_bsaveall = b;
		}

		public bool IsSaveAll()
		{
			return m_bsaveall;
		}

		/// <summary>
		/// page image 저장여부
		/// </summary>
		public void SetIncludeImage(bool b)
		{
			// Delegates to the base class's save-image setting and does not touch
			// m_bEnableSaveImage.
			SetSaveImage(b);
		}

		/// <summary>
		/// page image 저장여부
		/// </summary>
		public bool IsIncludeImage()
		{
			return IsSaveImage();
		}

		public void SetKeepPages(bool b)
		{
		}

		public bool IsKeepPages()
		{
			return m_bKeepPages;
		}

		/// <param name="strBaseCategory"></param>
		public void SetBaseCategory(string strBaseCategory)
		{
			m_strBaseCategory = strBaseCategory;
		}

		public string GetBaseCategory()
		{
			return m_strBaseCategory;
		}

		public void SetOZPInfo(OZPInfo pOZPInfo)
		{
			m_pOZPInfo = pOZPInfo;
		}

		/// <returns>OZPINFO</returns>
		public OZPInfo GetOZPInfo()
		{
			return m_pOZPInfo;
		}

		/// <summary>
		/// OZDnOZPSaveAs param Mapping에 saveImage=false으로넘어 왔을 때 Page Image 정보를 포함시키지 않는다.
		/// </summary>
		public bool ISEnableSaveImage()
		{
			return m_bEnableSaveImage;
		}

		public void SetEnableSaveImage(bool bEnable)
		{
			m_bEnableSaveImage = bEnable;
		}

		/// <summary>
		/// OZDnOZPSaveAs param Mapping에 EFormOptions의 데이터파일 경로가 있는 데이터를 대체할 수 있게 설정.
		/// </summary>
		public bool IsAllowReplaceFormParam()
		{
			return m_bAllowReplaceFormParam;
		}

		/// <summary>
		/// OZDnOZPSaveAs param Mapping에 EFormOptions의 데이터파일 경로가 있는 데이터를 대체할 수 있게 설정.
		/// </summary>
		/// <param name="bEnable"></param>
		public void SetAllowReplaceFormParam(bool bEnable)
		{
			m_bAllowReplaceFormParam = bEnable;
		}

		public string GetEFormDataFilePath()
		{
			return m_strEFormDataFilePath;
		}

		public void SetEFormDataFilePath(string str)
		{
			m_strEFormDataFilePath = str;
		}

		public string GetEFormData()
		{
			return m_strEFormData;
		}

		public void SetEFormData(string str)
		{
			m_strEFormData = str;
		}

		public bool IsIncrementMilestone()
		{
			return m_bIncrementMilestone;
		}

		public void SetIncrementMilestone(bool b)
		{
			m_bIncrementMilestone = b;
		}

		public string GetProtectEdits()
		{
			// Only an exact value of ALL yields all.
			if (m_nProtectEdits == ALL)
			{
				return "all";
			}
			else
			{
				// Names are joined with commas in the order memo, comment, input; for example,
				// mask 0x05 gives memo,input.
				string str = "";
				if ((m_nProtectEdits & MEMO) != 0)
				{
					if (!OZStringUtil.IsEmpty(str))
					{
						str += ",";
					}
					str += "memo";
				}
				if ((m_nProtectEdits & COMMENT) != 0)
				{
					if (!OZStringUtil.IsEmpty(str))
					{
						str += ",";
					}
					str += "comment";
				}
				if ((m_nProtectEdits & INPUT) != 0)
				{
					if (!OZStringUtil.IsEmpty(str))
					{
						str += ",";
					}
					str += "input";
				}
				// A mask with none of the three bits set is reported as none.
				if (OZStringUtil.IsEmpty(str))
				{
					str = "none";
				}
				return str;
			}
		}

		public void SetProtectEdits(string str)
		{
			// all and none are matched as whole words, ignoring case, and end the parse.
			if (OZStringUtil.CompareNoCase(str, "all") == 0)
			{
				m_nProtectEdits = ALL;
				return;
			}
			else if (OZStringUtil.CompareNoCase(str, "none") == 0)
			{
				m_nProtectEdits = 0;
				return;
			}

			// Otherwise the mask is rebuilt from scratch by substring search in the lowercased
			// text, so separators and order do not matter: Input;MEMO gives 0x05, and text with no
			// known word gives 0.
			m_nProtectEdits = 0;
			string strProtectEdits = str.ToLower();
			if (strProtectEdits.IndexOf("memo") >= 0)
			{
				m_nProtectEdits |= MEMO;
			}
			if (strProtectEdits.IndexOf("comment") >= 0)
			{
				m_nProtectEdits |= COMMENT;
			}
			if (strProtectEdits.IndexOf("input") >= 0)
			{
				m_nProtectEdits |= INPUT;
			}
		}

		public void SetIgnoreProtectEdits(string str)
		{
			if (OZStringUtil.CompareNoCase(str, "all") == 0)
			{
				m_nIgnoreProtectEdits = ALL;
				return;
			}
			else if (OZStringUtil.CompareNoCase(str, "none") == 0)
			{
				m_nIgnoreProtectEdits = 0;
				return;
			}

			// Parsed the same way as SetProtectEdits, but into the ignore mask.
			m_nIgnoreProtectEdits = 0;
			string strIgnoreProtectEdits = str.ToLower();
			if (strIgnoreProtectEdits.IndexOf("memo") >= 0)
			{
				m_nIgnoreProtectEdits |= MEMO;
			}
			if (strIgnoreProtectEdits.IndexOf("comment") >= 0)
			{
				m_nIgnoreProtectEdits |= COMMENT;
			}
			if (strIgnoreProtectEdits.IndexOf("input") >= 0)
			{
				m_nIgnoreProtectEdits |= INPUT;
			}
		}

		public bool IsProtectMemo(bool bIgnore)
		{
			// True only if the MEMO bit is protected and, when bIgnore is true, not ignored. With
			// protect 0x01 and ignore 0x01, IsProtectMemo(false) is true and IsProtectMemo(true)
			// is false.
			return (!bIgnore || (m_nIgnoreProtectEdits & 0x01) == 0) && (m_nProtectEdits & 0x01) != 0;
		}

		public bool IsProtectComment(bool bIgnore)
		{
			// The same rule as IsProtectMemo, applied to the COMMENT bit.
			return (!bIgnore || (m_nIgnoreProtectEdits & 0x02) == 0) && (m_nProtectEdits & 0x02) != 0;
		}

		public bool IsProtectInput(bool bIgnore)
		{
			// The same rule, applied to the INPUT bit.
			return (!bIgnore || (m_nIgnoreProtectEdits & 0x04) == 0) && (m_nProtectEdits & 0x04) != 0;
		}

		public string GetProtectEditsRevisionType()
		{
			return m_strProtectEditsRevisionType;
		}

		public void SetProtectEditsRevisionType(string str)
		{
			m_strProtectEditsRevisionType = str;
			// Stored trimmed and lowercased: " AbC " becomes "abc".
			m_strProtectEditsRevisionType = OZStringUtil.Trim(m_strProtectEditsRevisionType);
			m_strProtectEditsRevisionType = m_strProtectEditsRevisionType.ToLower();
		}
	}
}
