using System;
using OZUtil = zyuZ;
using OZStringUtil = JavaStringMethods;
using OZPathUtil = zkjZ;
using OZModuleInfo = OZSystemInfo;

namespace oz.viewer.opt {
	/// <summary>
	/// Global viewer options shared by one OZCViewerOptAll. Values set by name are mapped to the
	/// int constants below.
	/// </summary>
	internal class OZCViewerOptGlobal
	{
		//ReUseDatamoduleType
		public const String REUSEDMTYPE_NONE = "none";
		public const String REUSEDMTYPE_ODI = "odi";
		
		//AddressUpdateType
		public const String ADDRESS_UPDATETYPE_NONE = "none";
		public const String ADDRESS_UPDATETYPE_ONCE = "once";
		public const String ADDRESS_UPDATETYPE_TRACKING = "tracking";

		public const int REUSE_DMTYPE_NONE = 0;
		public const int REUSE_DMTYPE_ODI = 1;

		public const int UNIT_POINT = 0;
		public const int UNIT_INCH = 1;
		public const int UNIT_CENTI = 2;

		public const int UPDATETYPE_NONE = 0;
		public const int UPDATETYPE_ONCE = 1;
		public const int UPDATETYPE_TRACKING = 2;

		private String m_strlang;
		private bool m_bConcatPage;//two or more reports are concated. (Print, Export, Whatever)
		private bool m_bConcatPreview;//when selecting multiple meta file, ozjs는 전부다 지원하지 않음...
		private bool m_bConcatThumbnail;
		private bool m_bStopChild;	//Child 간의 통신에서 오류가 생기면 이후를 진행하지 않는다.
		private bool m_bShowErrOnce;//Toast
		private bool m_bUseEachPrintOptAtConcatPage;
		/// <summary>
		/// A value of -1 means the port is ignored. A value greater than 0 means that port is used.
		/// </summary>
		private int m_nPort;	//-1 이면 무시, 0 보다 크면 이 포트를 적용한다.
		private bool m_bEachPageNumberAtConcatPage;	//머지할 때 각각 페이지번호가 겹치도록 할 것인지...(미리보기에만 적용)

		//Parent = OZCViewerOptAll
		private OZCViewerOptAll m_pOptAll;

		//xls, xlsx export unit, printer 에서도 적용하자
		private int m_nUnit;

		//ViewerOption을 상속받는다. Thumbnail에서 사용한다.
		private bool m_bInheritParameter;

		//Thumbnail
		private bool m_bContinuousPageNumberAtConcatThumbnail;

		//About (PRODUCTICON, PRODUCTNAME)
		private String m_strAboutProductIcon;
		private String m_strAboutProductName;

		private bool m_bUsePreviewProgressbar;

		//report definition file
		private String m_resourcefile;

		private int m_nReUseDatamoduleType;
		private String m_strEformDataFile;

		//Address Update
		private int m_nAddressUpdateType;

		private String m_strProcessorID;

		public OZCViewerOptAll GetOptAll()
		{
			return m_pOptAll;
		}

		public OZCViewerOptGlobal(OZCViewerOptAll pOptAll)
			
		{
			m_bConcatPage = false;
			m_bConcatPreview = false;
			m_nPort = -1;

			m_pOptAll = pOptAll;

			m_strlang = "";

			m_bStopChild = false;
			m_bShowErrOnce = false;
			m_bEachPageNumberAtConcatPage = false;
			// The unit defaults to centimetres. Unknown strings passed to SetUnit_String leave it
			// unchanged.
			m_nUnit = UNIT_CENTI;
			m_bInheritParameter = false;
			m_bConcatThumbnail = false;
			m_bContinuousPageNumberAtConcatThumbnail = false;
			m_strAboutProductIcon = "";
			m_strAboutProductName = "";
			m_bUsePreviewProgressbar = false;
			m_resourcefile = "";
			m_bUseEachPrintOptAtConcatPage = false;
			m_nReUseDatamoduleType = REUSE_DMTYPE_NONE;
			m_nAddressUpdateType = UPDATETYPE_NONE;
			m_strEformDataFile = "";
			m_strProcessorID = "";
		}

		/// <summary>
		/// </summary>
		/// <param name="str"></param>
		public void SetLang(String str)
		{
			// An empty language is ignored, so the previous value is kept.
			if(OZStringUtil.length(str) == 0)
			{
				return;
			}

			// Slashes become underscores, so "ko/KR" is stored as "ko_KR".
			str = OZUtil.Replace(str, "/", "_");
			m_strlang = str;
		}

		/// <summary>
		/// </summary>
		/// <returns></returns>
		public String GetLang()
		{
			return m_strlang;
		}

		public void SetConcatPage(bool bConcatPage)
		{
			m_bConcatPage = bConcatPage;

			if(bConcatPage == true)
			{
				//Merge, SubereAyse 에서 False로 인식되므로... 
				m_pOptAll.GetOptExport().SetSaveOneFile( false);
			}
		}

		public bool IsConcatPage()
		{
			return m_bConcatPage;
		}

		/// <summary>
		///「各処理後にページ番号も反映」のflag
		/// </summary>
		/// 
		public void SetEachPageNumberAtConcatPage(bool bEachPageNumberAtConcatPage)
		{
			m_bEachPageNumberAtConcatPage = bEachPageNumberAtConcatPage;
		}

		/// <summary>
		///「各処理後にページ番号も反映」のflag
		/// </summary>
		/// 
		public bool IsEachPageNumberAtConcatPage()
		{
			return m_bEachPageNumberAtConcatPage;
		}

		/// <summary>
		/// </summary>
		/// <param name="bStopChild"></param>
		/// 
		public void SetStopChildWhenError(bool bStopChild)
		{
			m_bStopChild = bStopChild;
		}

		/// <summary>
		/// </summary>
		/// <returns></returns>
		/// 
		public bool IsStopChildWhenError()
		{
			return m_bStopChild;
		}

		/// <summary>
		/// </summary>
		/// <param name="bShowErronce"></param>
		/// 
		public void SetShowErrAtOnce(bool bShowErronce)
		{
			m_bShowErrOnce = bShowErronce;
		}

		/// <summary>
		/// </summary>
		/// <returns></returns>
		/// 
		public bool IsShowErrAtOnce()
		{
			return m_bShowErrOnce;
		}

		public void SetForceToUseGivenBSA(int nPort)
		{
			m_nPort = nPort;
		}

		/// <summary>
		/// </summary>
		/// <returns></returns>
		/// 
		public int GetForceToUseGivenBSA()
		{
			return m_nPort;
		}

		/// <summary>
		/// param 으로 전달된 str 의 값을 OZJS에서 인식하기 쉽도록 내부 상수로 변경하여 설정
		/// SetUnit에 전달함
		/// </summary>
		/// <param name="s"></param>
		/// 
		public void SetUnit_String(String s)
		{
			if(OZUtil.CompareNoCase(s, "cm") == 0)
			{
				SetUnit(UNIT_CENTI);
			}
			else if(OZUtil.CompareNoCase(s, "pt") == 0
				|| OZUtil.CompareNoCase(s, "pixel") == 0)
			{
				SetUnit(UNIT_POINT);
			}
			else if(OZUtil.CompareNoCase(s, "inch") == 0)
			{
				SetUnit(UNIT_INCH);
			}
		}

		/// <summary>
		/// </summary>
		/// <param name="unit"></param>
		/// 
		public void SetUnit(int unit)
		{
			m_nUnit = unit;
		}

		/// <summary>
		/// </summary>
		/// <returns></returns>
		/// 
		public int GetUnit()
		{
			return m_nUnit;
		}

		public void SetInheritParameter(bool b)
		{
			m_bInheritParameter = b;
		}

		/// <summary>
		/// </summary>
		/// <returns></returns>
		/// 
		public bool IsInheritParameter()
		{
			return m_bInheritParameter;
		}

		/// <summary>
		/// Thumbnail 멀티보고서 병합 기능 사용 유무.
		/// </summary>
		/// <param name="bConcatThumbnail"></param>
		/// 
		public void SetConcatThumbnail(bool bConcatThumbnail)
		{
			m_bConcatThumbnail = bConcatThumbnail;
		}

		/// <summary>
		/// </summary>
		/// <returns></returns>
		/// 
		public bool IsConcatThumbnail()
		{
			return m_bConcatThumbnail;
		}

		public void SetContinuousPageNumberAtConcatThumbnail(bool bContinuousPageNumberAtConcatThumbnail)
		{
			m_bContinuousPageNumberAtConcatThumbnail = bContinuousPageNumberAtConcatThumbnail;
		}

		/// <summary>
		/// 연속페이지 사용 유무(Thumbnail 멀티페이지 생성)
		/// </summary>
		/// <returns></returns>
		/// 
		public bool IsContinuousPageNumberAtConcatThumbnail()
		{
			return m_bContinuousPageNumberAtConcatThumbnail;
		}

		/// <summary>
		/// 정보창 아이콘 경로 리턴
		/// </summary>
		/// <returns></returns>
		/// 
		public String GetAboutProductIcon()
		{
			return m_strAboutProductIcon;
		}

		/// <summary>
		/// 정보창 아이콘 경로 설정(AboutProductIcon)
		/// </summary>
		/// 
		public void SetAboutProductIcon(String strValue)
		{
			m_strAboutProductIcon = strValue;
		}


		/// <summary>
		/// 정보창 이름 리턴
		/// </summary>
		/// <returns></returns>
		/// 
		public String GetAboutProductName()
		{
			return m_strAboutProductName;
		}

		/// <summary>
		/// 정보창 이름 설정(AboutProductName)
		/// </summary>
		/// 
		public void SetAboutProductName(String strValue)
		{
			m_strAboutProductName = strValue;
		}

		public bool IsUsePreviewProgressbar()
		{
			return m_bUsePreviewProgressbar;
		}
		/// <summary>
		/// </summary>
		/// <param name="b"></param>
		/// 
		public void SetUsePreviewProgressbar(bool b)
		{
			m_bUsePreviewProgressbar = b;
		}

		public String GetResourceFile()
		{
			return m_resourcefile;
		}
		
		public void SetResourceFile(String rf)
		{
			//Resource File 에서 상대경로라면 보정해주자
			m_resourcefile = OZPathUtil.GetParsedPath(rf, OZModuleInfo.GetModulePath(false));
		}

		/// <summary>
		/// </summary>
		/// <param name="bUseEachPrintOptAtConcatPage"></param>
		/// 
		public void SetUseEachPrintOptAtConcatPage(bool bUseEachPrintOptAtConcatPage)
		{
			m_bUseEachPrintOptAtConcatPage = bUseEachPrintOptAtConcatPage;
		}

		public bool IsUseEachPrintOptAtConcatPage()
		{
			return m_bUseEachPrintOptAtConcatPage;
		}


		public void SetReUseDatamoduleType(String str)
		{
			// Unrecognised strings leave the current type unchanged. The same applies to
			// SetAddressUpdateType.
			if(OZUtil.CompareNoCase(str, REUSEDMTYPE_NONE) == 0)
			{
				m_nReUseDatamoduleType = REUSE_DMTYPE_NONE;
			}
			else if(OZUtil.CompareNoCase(str, REUSEDMTYPE_ODI) == 0)
			{
				m_nReUseDatamoduleType = REUSE_DMTYPE_ODI;
			}
		}

		public int GetReUseDatamoduleType()
		{
			return m_nReUseDatamoduleType;
		}


		public void SetAddressUpdateType(String str)
		{
			if(OZUtil.CompareNoCase(str, ADDRESS_UPDATETYPE_NONE) == 0)
			{
				m_nAddressUpdateType = UPDATETYPE_NONE;
			}
			else if(OZUtil.CompareNoCase(str, ADDRESS_UPDATETYPE_ONCE) == 0)
			{
				m_nAddressUpdateType = UPDATETYPE_ONCE;
			}
			else if(OZUtil.CompareNoCase(str, ADDRESS_UPDATETYPE_TRACKING) == 0)
			{
				m_nAddressUpdateType = UPDATETYPE_TRACKING;
			}
		}

		public int GetAddressUpdateType()
		{
			return m_nAddressUpdateType;
		}


		public void SetEformDataFile(String str)
		{
			m_strEformDataFile = str;
		}
		
		public String GetEformDataFile()
		{
			return m_strEformDataFile;
		}

		public void SetProcessorID(String strProcessorID)
		{
			m_strProcessorID = strProcessorID;
		}

		public String GetProcessorID()
		{
			return m_strProcessorID;
		}


		/// <summary>
		/// </summary>
		/// <returns></returns>
		public bool IsConcatPreview()
		{
			// Concat preview is reported only in preview mode and when page concat is off,
			// whatever m_bConcatPreview holds.
			if(m_bConcatPage == true || m_pOptAll.GetOptApplet().IsPreview() == false)
				return false;

			return m_bConcatPreview;
		}

		/// <summary>
		/// </summary>
		/// <param name="bConcatPreview"></param>
		public void SetConcatPreview(bool bConcatPreview)
		{
			m_bConcatPreview = bConcatPreview;
		}
		

		/// <summary>
		/// </summary>
		/// <param name="pGlobal"></param>
		public void Clone(OZCViewerOptGlobal pGlobal)
		{
			//Global
			pGlobal.SetLang( GetLang());
			pGlobal.m_bConcatPage = m_bConcatPage;
			pGlobal.m_bConcatPreview = m_bConcatPreview;
			pGlobal.m_bShowErrOnce = m_bShowErrOnce;
			pGlobal.m_bStopChild = m_bStopChild;
			pGlobal.m_nPort = m_nPort;
			pGlobal.m_bEachPageNumberAtConcatPage = m_bEachPageNumberAtConcatPage;
			pGlobal.m_nUnit = m_nUnit;
			pGlobal.m_bInheritParameter = m_bInheritParameter;
			pGlobal.m_bConcatThumbnail = m_bConcatThumbnail;
			pGlobal.m_bContinuousPageNumberAtConcatThumbnail = m_bContinuousPageNumberAtConcatThumbnail;
			pGlobal.m_strAboutProductName = m_strAboutProductName;
			pGlobal.m_strAboutProductIcon = m_strAboutProductIcon;
			pGlobal.m_bUsePreviewProgressbar = m_bUsePreviewProgressbar;
			// The resource path is copied as already resolved, so it is not parsed a second time.
			pGlobal.m_resourcefile = m_resourcefile;
			pGlobal.m_bUseEachPrintOptAtConcatPage = m_bUseEachPrintOptAtConcatPage;
			pGlobal.m_nReUseDatamoduleType = m_nReUseDatamoduleType;
			pGlobal.m_nAddressUpdateType = m_nAddressUpdateType;
			pGlobal.m_strEformDataFile = m_strEformDataFile;
			pGlobal.m_strProcessorID = m_strProcessorID;
		}
	}
}
