using System;
using System.IO;
using System.Collections.Generic;
using oz.viewer.util;
using oz.viewer.error;
using StringImpl = JavaStringMethods;
using OZCPages = StoredReportPage;
using OZE_NAME = OZSystemInfo;
using ZByteArray = byte[];

namespace oz.viewer.opt
{

	/** connection에 관련한 정보를 저장하기 위한 클래스
	 * </br>
	 * 설정정보와 연결정보로 나뉘어져 있던 Connection 클래스를 다시 분리한다.
	 * 이 Connection 객체는 프로토콜 별로 필요한 모든 정보를 가진다. */
	internal class OZCViewerOptConnection 
	{
		public const int SAVE_NONE = 0;
		public const int SAVE_WATING =1;
		public const int SAVE_COMPLETE =2;
		public const int SAVE_ERROR=-1;
		public const string FETCH_BATCH ="batch";
		public const string FETCH_CONCURRENT = "concurrent";
		public const string BIND_IN_NORMAL="normal";
		public const string BIND_IN_FILE ="file";
		public const string BIND_IN_MEMORY="memory";
		public const string OZ_BLANK = "oz_blank";

		//OZR, HeaderFooterAlternative Report에 Parameter를 동일하게 사용하게 하기 위한 플래그
		//Parameter는 보고서 이름을 지정할때마다 초기화된다. 따라서 OZR,Header Footer Alternate Report가 같은 파라메터를 사용할 수 없기 때문이다.
		//OZR에서만 파라메터가 사용 번경된 경우를 대비하여 OZCViewerOptAll::DoOpenReport(p).DoRefreshReport(p)에서 이 플래그가
		//셋팅된 후만 Header,Footer,Alternativee Report에 파라메터가 Propagation된다.
		public const int ParamSetFlag_HEADER_REPORT=0x0001;
		public const int ParamSetFlag_FOOTER_REPORT=0x0002;
		public const int ParamSetFlag_PAGEQUEUE=0x0004;
		public const int ParamSetFlag_PAGEQUEBUNDLE=0x0008;
		public const int ParamSetFlag_ALTERNATIVE_REPORT=0x0010;
		private bool m_useWinHttp;
		///////////////
		//Connect 관련 설정정보
		private bool clientFormCacheEnabled;
		private int clientFormCacheVersion;
		private  bool verifyClientFormCacheVersion;
		private bool hasCashedForm;

		private bool useSecurity;  
		
		///////////////
		//User 정보
		private string id;
		private string password;
		///////////////
		//Server정보
		private string server;
		private string servlet;
		private int port;
		///////////////
		//Open Report관련 정보
		private string reportName;
		private string m_strUseScheduledDataName;
		private string m_strUseScheduledDataCategory;
		private string m_strUseScheduledDataFullPath ;
		private string openFile;
		private Stream openFileStream;
		private string m_strEFormDataFilePath;
		private string m_strEFormData;
		private string m_strInputJSONData;


		private string dbAlias;
		private int refreshHH;
		private int refreshMM;
		private int refreshSS;
		private bool refreshCache;
		private bool compressedForm;
		private bool compressedDataModule;
		private bool useBareServer;	
		private bool formFromServer;
		private bool dataFromServer;
		///////////////
		//Protocol 정보
		
		//프로토콜
		private int protocol; 
		//표시 될 때의 report이름
		private string displayName;
		//트리에 표시될 report이름
		private string m_strDisplayNameForTree;
		//Form식별자
		private string cacheName;
		//url
		private string m_str_frameworkurl;
		//filename(format:page:filename;)
		private string m_strOpenPageFile ;
		//Header/Footer 보고서 이름 선택
		private string m_strHeaderReportName ;
		private string m_strFooterReportName ;
		private string m_strAlternativeReportName ;
		private string m_strHeaderCategoryPath;
		private string m_strFooterCategoryPath;
		private string m_strAlternativeCategoryPath;

		private int m_nParamSetFlag ;
	
		private ZArray<string> m_aryPageFiles =new ZArray<string>();

		//Run Async Page Fetch on C/S or RA
		private bool m_bAutoPageQueue ;

		private int m_nMemoryPercent;

		//Memo data 전달용
		private string m_strMemoData;

		////////
		//2D바코드 URL 저장
		private string m_str2DBarcodeURL;

		/////////
		//Connection_Flag_HTTPS일때 인증서 무시(설정오류방지)
		private bool m_bVerifySSLCertificate;

		//////////////////////////////////////////////////////////////
		//Report file을 서버에 올릴때 서버에 저장된다
		//Save state
		private int saveState;
		//Temporary report file name
		private string tempFormName;
		//Temporary data model file name;
		private string tempDataName;
		//Temporary modified report file name;
		private string tempModiName;
		//Temporary parameter file name
		private string tempParamName;
		//Temporary client calculation parameter file name.
		private string tempODIParamName ;
		//Report data를 저장할때 사용한다
		//reduce close request
		private bool preSaveData;

		//Report form
		private ZByteArray m_reportForm;
		//Report Form length.
		private int m_reportFormLen;
		//parameter
		private OZCParamList m_parameter;
		//RA parameter
		private OZCParamList m_RAParameter;
		//RA USL Parameter
		private OZCParamList m_RAUSLParameter;

		//Page queue.
		private int   m_nPageQueue;
		//Async page queue
		private int m_nPageQueueBundle;
		//Fetch mode : concurrent or batch
		private int m_nFetchMode;
		//Client bindmode : normal / file / memory
		private int m_nClientBindMode;
		//Server bindmode : memory = 32/file = 33
		private int m_nServerBindMode ;

		private int m_nDecodedReportName ;
		//time zone
		private string  m_strTimeZone;
		//category path
		private string m_strCategoryPath;
		//page file.
		private JavaMap<string,OZCPages> m_pPages;
		//supporting modeless parameter

		private bool m_bUSL;

		//client cache type
		private string m_strClientCacheType;

		//////////////////////////////////////////////////////
		// RA 서버에 대한 설정
		private int m_reqPort ;//port
		private string m_strRAType ;//전송방식
		private string m_strRALocalRootPath;
		private string m_strWebserverRootPath ;
		private string m_strOZPPath ;
		private string m_strUserEncrypt ;
		private string m_strPassEncrypt ;
		private string m_namespace ;
		private string m_strExtraParam;
		private string m_strRABaselineDatetime;

		private string m_strMultiPageFile;
		private bool m_bDisConnectcache;
		private bool m_bParamNameIgnoreCase;

		/// <summary>
		/// Only these protocol numbers are accepted by SetCompatibleProtocol. Any other value is
		/// stored as -1.
		/// </summary>
		public static int[] registeredProtocol =
		{
		2003, //Oz3.0.3
		2005, //Oz5.0   developing
		2007
		};


		private int m_str_ozserver_port;//Socket port
		private string m_str_ozserver_url;//Socket style url
		private string m_str_ozserver_ip;//Socket IP
		
		private bool m_bCheckLicense;//Check License : default=false
		private bool m_bCheckCountLicense;//Check Count License : default=false
		private OZCViewerOptAll m_pOptAll;
		public OZCViewerOptConnection(OZCViewerOptAll pOptAll)
		{
			this.m_bUseOZDParam=true;
			this.m_bAutoPageQueue=false;
			this.m_nMemoryPercent=90;
			m_pOptAll = pOptAll;
			InitializeMembers();
		}
	
		public OZCViewerOptAll GetOptAll()
		{
			return m_pOptAll;
		}

		private void InitializeMembers()
		{	
			this.clientFormCacheEnabled = false;
			this.verifyClientFormCacheVersion = false;
			this.useSecurity = false;
			this.refreshCache = false;
			this.compressedForm = false;
			this.compressedDataModule = false;
			this.useBareServer = false;	
			this.formFromServer = true;
			this.dataFromServer = true;
			this.hasCashedForm = false;
			this.preSaveData = false;
			this.reportName="";
			this.m_strUseScheduledDataName = "";
			this.m_strUseScheduledDataCategory = "";
			this.m_strUseScheduledDataFullPath = "";
			this.openFile="";
			this.id="guest";
			this.password="guest";
			this.server="";
			this.servlet="";
			this.dbAlias="";
			this.displayName="";	
			this.clientFormCacheVersion= -1;
			this.port = -1;
			this.refreshHH=0;
			this.refreshMM=0;
			this.refreshSS=0;
			this.protocol = -1;
		
			//다른 Viewer Write로 부터 받은 임시 Report 파일 이름을 추가한다.
			OZCViewerGlobal.GetInstance().reportCount++;
			this.saveState=SAVE_NONE;

			string szCount = zyuZ._toString(OZCViewerGlobal.GetInstance().reportCount);

			// Example: the 3rd connection gets "3.~ozza" through "3.~ozze", so concurrent
			// connections do not share temporary files.
			this.tempFormName= szCount;
			this.tempFormName+=".~ozza";
			this.tempDataName= szCount;
			this.tempDataName+=".~ozzb";
			this.tempModiName= szCount;
			this.tempModiName+=".~ozzc";
			this.tempParamName= szCount;
			this.tempParamName+=".~ozzd";
			this.tempODIParamName=szCount;
			this.tempODIParamName+=".~ozze";

			this.m_reportForm=null;
			this.m_reportFormLen=0;
			this.m_parameter = null;
			this.m_RAParameter = null;
			this.m_RAUSLParameter = null;
			this.cacheName="";
			this.m_strTimeZone = "";
			this.m_nPageQueue = 0;
			this.m_nPageQueueBundle = 0;
			// The defaults match the string setters: 17 is batch, 2 is memory binding and 32 is
			// server memory binding.
			this.m_nFetchMode = 17;
			this.m_nClientBindMode = 2;
			this.m_nServerBindMode = 32;
			this.m_strCategoryPath = "/";
			this.m_pPages = null;
			this.m_bUSL = false;
			this.m_strClientCacheType = BIND_IN_MEMORY;
			this.m_strOpenPageFile = "";
			this.m_nDecodedReportName = 0;
			this.m_useWinHttp = false;
			this.m_strRAType="";
			this.m_strRALocalRootPath="";
			this.m_strWebserverRootPath="";
			this.m_strOZPPath="";
			this.m_strUserEncrypt="";
			this.m_strPassEncrypt="";
			this.m_namespace ="";
			this.m_strExtraParam = "";	
			this.m_str_frameworkurl ="";
 			this.m_str2DBarcodeURL ="";
			this.m_str_ozserver_url="";
			this.m_str_ozserver_ip="";
			this.m_str_ozserver_port=0;
			this.m_bCheckLicense = false;
			this.m_bCheckCountLicense = false;
			this.m_strDisplayNameForTree="";
			this.m_strHeaderReportName="";
			this.m_strFooterReportName="";
			this.m_strAlternativeReportName="";
			this.m_strHeaderCategoryPath="";
			this.m_strFooterCategoryPath="";
			this.m_strAlternativeCategoryPath="";
			this.m_nParamSetFlag=0;
			this.m_bDisConnectcache = false;
			this.m_parameter_noname = null;
			this.m_bParamNameIgnoreCase=false;

			this.m_strRABaselineDatetime = "";
			this.m_strMemoData="";
			this.m_strEFormDataFilePath="";
			this.m_strEFormData="";
			this.m_bVerifySSLCertificate = false;
			this.m_strInputJSONData="";
			this.m_strMultiPageFile = "";
		}

		//보안관련
		public void SetUseSecurity(bool useSecurity)
		{
			this.useSecurity=useSecurity;
		}
		//보안관련
		public bool GetUseSecurity()
		{
			return this.useSecurity;
		}
		//보안관련
		public void SetUserID(string id)
		{
			// An empty ID is ignored, so the "guest" default or the last ID set stays in place.
			if(StringImpl.length(id)==0)
				return;
			this.id=id;
		}
	

		public string GetUserID()
		{
			return this.id;
		}
		//보안관련
		public void SetUserPassword(string passWord)
		{
			this.password=passWord;
		}
		//보안관련
		public string GetUserPassword(){
			return this.password;
		}
		//데이터 모듈 압축 유무 정보.
		public void SetCompressedDataModule(bool isCommpressed)
		{
			this.compressedDataModule = isCommpressed;
		}

		//데이터 모듈 압축 유무 정보.
		public bool GetCompressedDataModule()
		{
			return this.compressedDataModule;
		}

		//bareserver 정보: true/false
		public void SetUseBareServer(bool b)
		{
			this.useBareServer=b;
		}
	
		//bareserver 정보: true/false
		public bool GetUseBareServer()
		{
			return this.useBareServer;
		}

		//设置服务器地址.
		public void SetServerAddress(string address)
		{
			if(StringImpl.length(address)==0)
				return;
			server=address;
		}

		//服务器地址被初始化.
		public void EmptyServerAddress()
		{
			server="";
		}

		//获得服务器地址.
		public string GetServerAddress()
		{
			return server;
		}

		//写入服务器(deamon)
		public void SetServletAddress(string address)
		{
			if(StringImpl.length(address)==0)
				return;
			
			servlet=address;
		}
		//服务器(deamon)被初始化.
		public void EmptyServletAddress()
		{
			servlet="";
		}

		//获得(deamon)服务器
		public string GetServletAddress()
		{
			return servlet;
		}

		//设置服务器的Port.
		public void SetServerPort(int port)
		{
			// Zero is ignored here, but EmptyServerPort sets 0. The initial value is -1.
			if(port==0)
				return;
			this.port=port;
		}
	
		//服务器的Port被初始化.
		public void EmptyServerPort()
		{
			port=0;
		}
	
		//获得服务器的Port.
		public int GetServerPort()
		{
			return this.port;
		}
		//获得服务器配置预约数据的相关信息.
		public void SetUseScheduledData(string strScheduledDataA){
			if(StringImpl.length(strScheduledDataA)==0)
				return;
			string strScheduledDataFullPath = strScheduledDataA;
			m_strUseScheduledDataFullPath =strScheduledDataFullPath;
		
			// Backslashes are turned into '/' first, so Windows and URL style paths split the same
			// way.
			strScheduledDataA = zyuZ.Replace(strScheduledDataA, '\\', '/');
			int index = strScheduledDataA.LastIndexOf('/');
			if(index > -1){
				m_strUseScheduledDataName = StringImpl.substring(strScheduledDataA,index + 1,StringImpl.length(strScheduledDataA));
				// For a path with only a leading '/', such as "/a.ozd", there is no category. The
				// category keeps its earlier value.
				if(index == 0)
					return;
				m_strUseScheduledDataCategory = StringImpl.substring(strScheduledDataA, 0, index);
				if(StringImpl.charAt(m_strUseScheduledDataCategory, 0) != '/') 
					m_strUseScheduledDataCategory =  "/" + m_strUseScheduledDataCategory ;
			}

			else{
				m_strUseScheduledDataName = strScheduledDataA;
			}
		}
		public string GetUseScheduledDataFullpath()
		{
			return m_strUseScheduledDataFullPath;
		}
		public string GetUseScheduledDataName(){
			return m_strUseScheduledDataName;
		}
		public string GetUseScheduledDataCategory(){
			return m_strUseScheduledDataCategory;
		}
		public void SetUseScheduledDataEmpty(){
			// All three scheduled-data fields are cleared together, so GetLocalLaunch sees no
			// scheduled data afterwards.
			m_strUseScheduledDataFullPath=m_strUseScheduledDataName=m_strUseScheduledDataCategory="";
		}

		//提示创建报告书时preview的名称. 
		public void SetOpenFile(string openFile)
		{
			// openFile holds the resolved path, but reportName keeps the raw argument, so
			// GetFileName works on the unresolved text.
			this.openFile = zkjZ.GetParsedPath(openFile,OZE_NAME.GetModulePath(false));
			reportName = openFile;
		}
		public void SetOpenFileStream(Stream openFileStream)
		{
			this.openFileStream = openFileStream;
		}
		//申请创建报告书时preview的电子表格(为本地时)名称.
		public string GetOpenFile()
		{
			return openFile;
		}
		public Stream GetOpenFileStream()
		{
			return openFileStream;
		}

		//DB 별칭에 대한 정보를 외부에서 전달하고자 할때 사용한다
		public void SetDBAlias(string dbAlias)
		{
			this.dbAlias = dbAlias;
		}

		//전달된 DB 별칭에 대한 정보를 반환한다.
		public string GetDBAlias()
		{
			return this.dbAlias;
		}
		//주기적으로 데이터 모듈을 Refresh하기 위한 정보.
		public void SetRefreshPeriod(int hh, int mm, int ss)
		{
			refreshHH=hh;
			refreshMM=mm;
			refreshSS=ss;
		}

		//주기적으로 데이터 모듈을 Refresh하기 위한 정보.
		public void SetRefreshPeriod(string period)
		{
			// Format is "hh[:mm[:ss]]". Missing or empty parts keep their earlier values. Example:
			// "1:30" sets 1 hour and 30 minutes and leaves the seconds unchanged.
			string [] str = StringUtil.split(":", period);

			string hh="";
			// StringUtil.split is trusted to return at least one element for this index.
			hh=str[0];
			if(StringImpl.length(hh)>0) refreshHH = Convertor.strToInt(hh);    // 시
			if (str.Length>1)
			{
				string mm="";
				mm=str[1];
				if(StringImpl.length(mm)>0) refreshMM = Convertor.strToInt(mm);    //분
				if (str.Length>2)
				{
					string ss="";
					ss=str[2];
					if(StringImpl.length(ss)>0) refreshSS = Convertor.strToInt(ss);    // 초
				}
			}
		}

		//주기적으로 데이터 모듈을 Refresh하기 위한 정보.( Refresh Hour )
		public int GetRefreshHH()
		{
			return refreshHH;
		}

		//주기적으로 데이터 모듈을 Refresh하기 위한 정보.( Refresh Minute )
		public int GetRefreshMM()
		{
			return refreshMM;
		}

		//주기적으로 데이터 모듈을 Refresh하기 위한 정보.( Refresh Second )
		public int GetRefreshSS()
		{
			return refreshSS;
		}
		
		//주기적으로 데이터 모듈을 Refresh하기 위한 정보.( Refresh Total Second )
		public int GetRefreshTotalSeconds()
		{
			// Example: 1:30:15 gives 3600 + 1800 + 15 = 5415 seconds. The parts are not
			// range-checked, so a value like 90 minutes is added as given.
			return refreshHH*3600+refreshMM*60+refreshSS;
		}

		//주기적으로 데이터 모듈을 Refresh 할 때, Paging 정보를 유지시키는 지의 여부.
		public void SetRefreshCache(bool isCache)
		{
			refreshCache=isCache;
		}

		//주기적으로 데이터 모듈을 Refresh 할 때, Paging 정보를 유지시키는 지의 여부.
		public bool GetRefreshCache()
		{
			return this.refreshCache;
		}

		//보고서 정의 파일 압축 유무 정보.
		public void SetCompressedForm(bool isCompressed)
		{
			compressedForm=isCompressed;
		}

		//보고서 정의 파일 압축 유무 정보.
		public bool GetCompressedForm()
		{
			return this.compressedForm;
		}

		//보고서 정의 파일을 OZ서버에서 보내질지, 클라이언트에서 보내질지에 대한 정보.
		public void SetFormFromServer(bool isFormFromServer)
		{
			formFromServer=isFormFromServer;
		}

		//보고서 정의 파일을 OZ서버에서 보내질지, 클라이언트에서 보내질지에 대한 정보.
		public bool GetFormFromServer()
		{
			return formFromServer;
		}
	
		//데이터 모듈을 OZ서버에서 보내질지, 클라이언트에서 보내질지에 대한  정보.
		public void SetDataFromServer(bool isDataFromServer)
		{
			dataFromServer=isDataFromServer;
		}

		//데이터 모듈을 OZ서버에서 보내질지, 클라이언트에서 보내질지에 대한  정보.
		public bool GetDataFromServer()
		{
			return dataFromServer;
		}	
		// 단독 서버 설정 체크
		public bool GetDividedConnect()
		{
			// Returns true only when form and data come from different sources.
			if(dataFromServer == formFromServer) return false;
			return true;
		}
		//프로토콜 정보.
		public void SetCompatibleProtocol(int prtcl)
		{
			if(GetAvailableProtocol(prtcl))
				protocol=prtcl;
			else
				protocol=-1;
		}

		//좋은 프로토콜인지를 판단.
		private bool GetAvailableProtocol(int prtcl)
		{

			for(int i=0;i<registeredProtocol.Length; i++)
			{
				if(registeredProtocol[i]==prtcl)
					return true;
			}
			return false;
		}

		//프로토콜 정보.
		public int GetCompatibleProtocol()
		{
			// Any value that is not positive, including the -1 set for an unregistered protocol,
			// reads as 2007.
			if(protocol > 0 ) return protocol;
			return 2007;
		}

		//보고서의 이름
		public void SetDisplayName(string displayName)
		{
			this.SetDisplayName(displayName ,false);
		}

		public void SetDisplayName(string displayName , bool bSetByParam)
		{
			
			this.displayName = displayName;
		}
	
		/////////////
		//OZCToolbarOptionDlg에서 보고서 선택 콤보의 아이템 이름을 출력한다.
		public void SetDisplayNameForTree(string displayNameForTree)
		{
			m_strDisplayNameForTree = displayNameForTree;
		}

		/////////////
		//OZCToolbarOptionDlg에서 보고서 선택 콤보의 아이템 이름을 출력한다.
		public string GetDisplayNameForTree()
		{
			// Lookup order: explicit display name, then cached tree name, then a name derived from
			// the file path.
			if(StringImpl.length(this.displayName)!=0) return this.displayName;
			if(StringImpl.length(m_strDisplayNameForTree)!=0) return m_strDisplayNameForTree;
			string strName="";
			string strFullFilePath="";
			if(StringImpl.length(this.openFile)!=0) strFullFilePath = this.openFile;
			else strFullFilePath = this.reportName;
			// With no file or report name, the label uses the global report counter, which
			// increases each time a connection is created.
			if(StringImpl.length(strFullFilePath)==0) return "REPORT "+OZCViewerGlobal.GetInstance().reportCount;
			int index = OZCUtility.ReverseFindDirectoryIndexOfDelimiter(strFullFilePath);
			// A delimiter index of 0 is treated as "no directory part", so the whole path is used
			// as the name.
			if(index!=0)
				strName = StringImpl.substring(strFullFilePath,index+1,StringImpl.length(strFullFilePath));
			else
				strName = strFullFilePath;
			index = strName.LastIndexOf('.');
			if(index != -1)	
			{
				string strExtName = StringImpl.substring(strName, index, StringImpl.length(strName));
				// Only lowercase ".xml" and ".ozd" are stripped. Both are 4 characters long, which
				// is why 4 are cut off.
				if(StringImpl.equals(strExtName, ".xml")==true || StringImpl.equals(strExtName, ".ozd")==true) 
					strName =  StringImpl.substring(strName, 0, StringImpl.length(strName)-4);
			}
			// The derived name is cached, so later calls return it even after openFile or
			// reportName change.
			m_strDisplayNameForTree = strName;

			return strName;
		}

		//보고서의 이름
		public string GetDisplayName()
		{
			return this.displayName;
		}

		//클라이언트에 보고서 데이터 모듈을 _미리 요청해둔 후, 원하는 때에 클라이언트에게 보낼지의 여부.
		public void SetPreSaveData(bool isPreSave)
		{
			this.preSaveData=isPreSave;
		}

		//클라이언트에 보고서 데이터 모듈을 _미리 요청해둔 후, 원하는 때에 클라이언트에게 보낼지의 여부.
		public bool GetPreSaveData()
		{
			return this.preSaveData;
		}

		//현재 몇개의 보고서가 실행되었나
		public int GetCount()
		{
			return OZCViewerGlobal.GetInstance().reportCount;
		}

		//다른 프로세스가 이 보고서의 양식정보를 요청하는 시점에 잠시 저장해 두는 임시 파일의 양식 파일 이름이다.
		public string GetTempFormName()
		{
			return tempFormName;
		}

		//다른 프로세스가 이 보고서의 양식정보를 요청하는 시점에 잠시 저장해 두는 임시 파일의 데이터 모듈 파일 이름이다.
		public string GetTempDataName()
		{
			return tempDataName;
		}
	
		//다른 프로세스가 이 보고서의 양식정보를 요청하는 시점에 잠시 저장해 두는 임시 파일의 수정된 양식 파일 이름이다.
		public string GetTempModiName()
		{
			return tempModiName;
		}

		//다른 프로세스가 이 보고서의 양식정보를 요청하는 시점에 잠시 저장해 두는 임시 파일의 파라미터 이름이다.
		public string GetTempParamName()
		{
			return tempParamName;
		}

		//다른 프로세스가 이 보고서의 양식정보를 요청하는 시점에 잠시 저장해 두는 임시 파일의 Client Calculation Parameter 파일 이름이다.
		public string GetTempODIParamName()
		{
			return tempODIParamName;
		}
		
		//상태.
		public void SetSaveState(int state)
		{
			this.saveState=state;
		}
	
		//상태.
		public int GetSaveState()
		{
			return saveState;
		}
		
		//문서양식 파일의 캐쉬파일 유무.
		public void SetClientFormCacheEnalbed(bool b)
		{
			this.clientFormCacheEnabled=b;
		}

		//문서양식 파일의 캐쉬파일 유무.
		public bool GetClientFormCacheEnalbed()
		{
			return this.clientFormCacheEnabled;
		}
	
		//문서양식 파일의 캐쉬파일 버전 정보.
		public void SetClientFormCacheVersion(int ver)
		{
			this.clientFormCacheVersion=ver;
		}
	
		//문서양식 파일의 캐쉬파일 버전 정보.
		public int GetClientFormCacheVersion()
		{
			return this.clientFormCacheVersion;
		}
	
	
		//_미리 문서양식 파일이 캐쉬되어 있는지의 여부.
		public void SetHasCashedForm(bool b)
		{
			this.hasCashedForm=b;
		}

		//_미리 문서양식 파일이 캐쉬되어 있는지의 여부.
		public bool GetCashedForm()
		{
			return this.hasCashedForm;
		}
		//문서양식 파일의 캐쉬파일의 버전과 실제 문서양식 파일의 버전을 비교하여 유효성을 판단한다.
		public void SetVerifyClientFormCacheVersion(bool b)
		{
			this.verifyClientFormCacheVersion=b;
		}

		//문서양식 파일의 캐쉬파일의 버전과 실제 문서양식 파일의 버전을 비교하여 유효성을 판단한다.
		public bool GetVerifyClientFormCacheVersion()
		{
			return this.verifyClientFormCacheVersion;
		}
		//Launch Form
		public bool GetLocalLaunch()
		{
			// Local launch needs no server and no servlet, plus both a report name and a
			// scheduled-data name.
			if(StringImpl.length(servlet)==0 && StringImpl.length(server)==0) {
				if(StringImpl.length(reportName)!=0 && StringImpl.length(m_strUseScheduledDataName) !=0 ){
					return true;
				}
				return false;
			}
			return false;
		}

		//문서 양식 파일의 정보에서 문서 양식 이름만을 추출한다.
		public string GetFileName()
		{
			string filename ;
		
			int index = OZCUtility.ReverseFindDirectoryIndexOfDelimiter(reportName);
			if(index != 0)
				filename = StringImpl.substring(reportName, index+1, StringImpl.length(reportName));
			else
				filename = reportName;
			
			index = filename.LastIndexOf('.');
			// A name with no '.' is given the ".ozr" extension. Example: "sales" becomes
			// "sales.ozr".
			if(index == -1)
				filename = filename  + ".ozr";
			return filename;
		}

		//문서 양식 파일의 정보에서 문서 양식 이름만을 추출한다.
		public string GetFullFileName()
		{
			return reportName;
		}

		//보고서 정의 파일.
		public void SetReportName(string reportName)
		{
			if(StringImpl.length(reportName)==0)
				return;
			// When the form does not come from the server, the name is stored as given, without
			// splitting it into a category.
			if(formFromServer==false){
				//서버에 올리지 않는경우에는 이전 처럼 순수하게 파일 이름만을 보고서 이름으로 저장한다.
				this.reportName=reportName;
				return;
			}

			//서버에 올릴려면...?

			this.reportName = reportName;
			// Doubled backslashes are collapsed first, so "a\\\\b" yields one '/' and not two.
			this.reportName=this.reportName.Replace("\\\\","/");
			this.reportName=this.reportName.Replace('\\', '/');
			int index = this.reportName.LastIndexOf('/');
			if(index > -1)
			{
				// With a leading '/' only, as in "/r.ozr", the category path keeps its earlier
				// value (default "/").
				if(index > 0){
					m_strCategoryPath = StringImpl.substring(this.reportName, 0, index);
				}
				this.reportName = StringImpl.substring(this.reportName, index+1, StringImpl.length(this.reportName));
				if(StringImpl.charAt(m_strCategoryPath, 0) != '/' && -1 == m_strCategoryPath.IndexOf("http://")) 
					m_strCategoryPath = "/" + m_strCategoryPath;
			}
			else
				this.reportName = reportName;
			// Any ".xml" in the name is replaced with ".ozr", not only at the end.
			if(this.reportName.IndexOf(".xml") != -1)
				this.reportName=zyuZ.Replace(this.reportName, ".xml", ".ozr");
		}

		//찾을 수 없는 보고서 이름( 보고서 폴더에 보고서가 없을때 )
		public void SetNull(ZByteArray data)
		{
	
		}

		//사용자가 설정한 Parameter을 반환한다.
		public OZCParamList GetParameter()
		{
			return m_parameter;
		}
		public OZCParamList GetRAParameter()
		{
			return m_RAParameter;
		}
		//사용자가 설정한 Parameter를 등록한다.
		public void SetParameter(OZCParamList parameter)
		{
			if(m_parameter!=null)
				m_parameter=null;
			m_parameter=null;
			m_parameter=parameter;
		}
		//사용자가 설정한 Parameter를 등록한다.
		public void SetRAParameter(OZCParamList parameter)
		{
			if(m_RAParameter!=null)
				m_RAParameter=null;
			m_RAParameter=null;
			m_RAParameter=parameter;
		}
		//사용자가 설정한 Parameter를 등록한다.
		public void SetRAUSLParameter(OZCParamList parameter)
		{
			if(m_RAUSLParameter!=null)
				m_RAUSLParameter=null;
			
			m_RAUSLParameter = null;
			m_RAUSLParameter=parameter;
		}

		public OZCParamList GetRAUSLParameter()
		{
			return m_RAUSLParameter;
		}

		//캐쉬 파일을 저장할 디렉토리 이름을 반환한다.
		public string GetCacheDirectoryName(){
			return ConvertoURLToDirectory();
		}

		//URL을 디렉토리 이름으로 변환한다.
		private string ConvertoURLToDirectory()
		{
			string str;
			// Server and port win over the servlet. Example: "host" with port 8080 gives
			// "host:8080". If neither is set, the result is an empty string.
			if(StringImpl.length(server)!=0)
				str = server+":"+port;
			else if(StringImpl.length(servlet)!=0)
				str = servlet;
			else
				return "";
			return str;
		}

		//Parameter 로서 Fetch Mode 설정.
		public void SetFetchMode(string strfetch)
		{
			// Matching is case-insensitive. Batch maps to 17 and concurrent to 16. Unknown text
			// leaves the mode unchanged (default 17).
			if( zyuZ.CompareNoCase(strfetch, FETCH_BATCH) == 0 ){
				m_nFetchMode=17;
				return;
			}
			if( zyuZ.CompareNoCase(strfetch, FETCH_CONCURRENT) == 0 ){
				m_nFetchMode=16;
				return;
			}
		}
		//Parameter 로서 ClientBindMode 설정.
		public void SetClientDMBindMode(string strdmbind)
		{
			// Normal maps to 1, memory to 2 and file to 3. Unknown text is ignored.
			if( zyuZ.CompareNoCase(strdmbind, BIND_IN_NORMAL) == 0 ){
				m_nClientBindMode=1;
				return;
			}
			if( zyuZ.CompareNoCase(strdmbind, BIND_IN_FILE) == 0 ){
				m_nClientBindMode=3;
				return;
			}
			if( zyuZ.CompareNoCase(strdmbind, BIND_IN_MEMORY) == 0 ){
				m_nClientBindMode=2;
				return;
			}
		}
		//Parameter 로서 ServerBindMode 설정.
		public void SetServerBindMode(string strserverbind)
		{
			// Server side: file maps to 33 and memory to 32. Unknown text is ignored.
			if( zyuZ.CompareNoCase(strserverbind, BIND_IN_FILE) == 0 ){
				m_nServerBindMode=33;
				return;
			}
			if( zyuZ.CompareNoCase(strserverbind, BIND_IN_MEMORY) == 0 ){
				m_nServerBindMode=32;
				return;
			}
		}
		//서버에서 DataModule을 읽어오기 전에 Variable 처리를 하는 방식( In File or In Memory)
		public int GetFetchMode()
		{
			return m_nFetchMode;
		}
		//서버에서 DataModule을 읽어온 뒤 Client에서 Calculation 처리를 하는 방식 (In Normal or In File or In Memory )
		public int GetClientDMBindMode()
		{
			return m_nClientBindMode;
		}
		//서버에서 DataModule을 읽어 오기전 Variable 처리를 하는 방식( In File or In Memory)
		public int GetServerBindMode()
		{
			return m_nServerBindMode;
		}

		//PageQueue정보 설정.
		public void SetPageQueue_String(string strpagequeue)
		{
			if(StringImpl.length(strpagequeue)==0)
				return;
			int t = 0;
			try{
				t = Convertor.strToInt(strpagequeue);
			}
			catch(OZCException e){
				OZCMessage.Showerrmsg2(OZCMessage.GetMessageFromStrTable("61125"),1020010019,OZCMessage.GetMessageFromStrTable("61139"),  OZCMessage.GetErrorMessage(e));
				return;
			}
			// The flag is set only after a successful parse, so an error leaves both the flag and
			// the value unchanged.
			m_nParamSetFlag |= ParamSetFlag_PAGEQUEUE;

			m_nPageQueue=t;
		}
		//PageQueue정보 설정.
		public void SetPageQueue_Int(int pagequeue)
		{
			// The integer setter does not set ParamSetFlag_PAGEQUEUE, unlike the string setter.
			m_nPageQueue=pagequeue;
		}
		//PageQueue정보
		public int GetPageQueue()
		{
			return m_nPageQueue;
		}
		//PageQueueBundle정보 설정.
		public void SetPageQueueBundle_String(string strpagequeuebundle)
		{
			if(StringImpl.length(strpagequeuebundle)==0)
				return;
			int t = 0;
			try{
				t =  Convertor.strToInt(strpagequeuebundle);
			}
			catch(OZCException e){
				OZCMessage.Showerrmsg2(OZCMessage.GetMessageFromStrTable("61125"),1020010019, OZCMessage.GetMessageFromStrTable("61139"),  OZCMessage.GetErrorMessage(e));
				return;
			}
			m_nParamSetFlag |= ParamSetFlag_PAGEQUEBUNDLE;

			m_nPageQueueBundle=t;
		}

		//PageQueueBuldle정보 설정.
		public void SetPageQueueBundle_Int(int pagequeuebundle)
		{
			m_nPageQueueBundle=pagequeuebundle;
		}

		public int GetPageQueueBundle()
		{
			return m_nPageQueueBundle;
		}

		//TimreZone정보 설정.
		public void SetTimeZone(string strtimezone)
		{
			// 입력된  값을 Saving 하려면 초기화를 제거해야함 
			if(StringImpl.length(strtimezone)==0)
				return;
		}
		//TimreZone 정보 설정.
		public string GetTimeZone()
		{
			return m_strTimeZone;
		}

		//category path 설정.
		public void SetCategoryPath(string str)
		{
			if(StringImpl.length(str)==0)
				return;
			m_strCategoryPath = str;
		}

		//category path 반환.
		public string GetCategoryPath()
		{
			return m_strCategoryPath;
		}

		//page 지정정보 파일 이름.
		public void SetPages(JavaMap<string,OZCPages> pPages)
		{
			m_pPages = pPages;
		}
		
		//page 지정정보 파일 이름.
		public JavaMap<string,OZCPages> GetPages()
		{
			return m_pPages;
		}
		
		//format:filename;{filename<;>}+ open_page_file 이름 저장
		public void SetOpenPageFiles(string strFiles)
		{
			// Names are appended to the existing list, not replacing it. SetOpenpageFilesEmpty
			// clears the list.
			string [] strPageFiles = StringUtil.split(";", strFiles);
			for (int i = 0; i < strPageFiles.Length; i++) {				
				m_aryPageFiles.push(strPageFiles[i]);
			}
		}
		//format:filename;{filename<;>}+ open_page_file 이름 반환		
		public bool GetOpenpageFiles(OZList<string> arys)
		{
			// Returns false and leaves arys unchanged when no page files were set.
			if(m_aryPageFiles.length()==0)	return false;
			arys.Copy(m_aryPageFiles);
			return true;
		}

		public void Set2DBarcodeURL(string strURL)
		{
			m_str2DBarcodeURL = strURL;
		}	
		public string Get2DBarcodeURL()
		{
			return m_str2DBarcodeURL;
		}	

		//Page file Clone
		public void ClonePages(JavaMap<string,OZCPages> pPages)
		{
			if(pPages==null)		return;
			// Existing pages are dropped before copying, so the result holds only pPages' entries.
			// A null pPages leaves the current pages as they are.
			if(m_pPages!=null)		DeletePages();
			if(m_pPages==null)		m_pPages = new JavaMap<string,OZCPages>();
			IEnumerator<string> iter = pPages.Keys.GetEnumerator();
			string key = "";
			while(iter.MoveNext()) {	
				key= iter.Current;
				OZCPages p1 = pPages.get(key);
				if(p1!=null) {
					// Each page is rebuilt from its page data and length. Null entries are
					// skipped.
					OZCPages p2 = new OZCPages(p1.GetPage(),p1.GetLength());
					m_pPages.put(key,p2);
				}
			}
		}

		//Page file Delete
		public void DeletePages()
		{
			if(m_pPages!=null){
			IEnumerator<string> iter = m_pPages.Keys.GetEnumerator();
			string key = "";
				// First we will get the iterator of key  
				while (iter.MoveNext()) {
					key= iter.Current;   
					OZCPages p =null;
					p = m_pPages.get(key);
					if(p!=null)	p=null;
				}
				m_pPages=null;
			}
		}	
		//OZCViewr::USL
		public void SetUSL(bool bUSL)
		{
			m_bUSL = bUSL;
		}
		//OZCViewr::USL
		public bool IsUSL()
		{
			return m_bUSL;
		}
		//RA type 설정.
		public void SetRAType(string strRAType)
		{
			m_strRAType = strRAType;
		}
		//RA type 반환.
		public string GetRAType()
		{
			return m_strRAType;
		}
		//OZDir 설정.
		public void SetRALocalRootPath(string strRARootPath) 
		{
			m_strRALocalRootPath = strRARootPath;
		}
		//OZDir 반환.
		public string GetRALocalRootPath()
		{
			return m_strRALocalRootPath;
		}
		//WebServerRootPath설정.
		public void SetRAWebserverRootPath(string strRootPath)
		{
			m_strWebserverRootPath = strRootPath;
		}
		//WebserverRootPath반환.
		public string GetRAWebserverRootPath()
		{
			return m_strWebserverRootPath;
		}
		//OZP Path 설정.
		public void SetRAOZPFilePath(string strOZPPath)
		{
			m_strOZPPath = strOZPPath;	
		}
		//OZPPath반환.
		public string GetRAOZPFilePath()
		{
			return m_strOZPPath;
		}
		//Encript된 User값 설정.
		public void SetRAUserEncrypted(string strUserEncrypt)
		{
			m_strUserEncrypt = strUserEncrypt;
		}
		//Encript된 User반환.
		public string GetRAUserEncrypted()
		{
			return m_strUserEncrypt;
		}
		//Encript된 Pass값 설정.	
		public void SetRAPassEncrypted(string strPassEncrypt)
		{
			m_strPassEncrypt = strPassEncrypt;	
		}
		//Encript된 Pass반환.
		public string GetRAPassEncrypted()
		{
			return m_strPassEncrypt;
		}

		//name값 설정.	
		public void SetNameSapce(string oz_namespace) {
			m_namespace = oz_namespace;
		}
		//namespace값.
		public string GetNameSpace() {
			return m_namespace;
		}

		//ClientCache Type 설정.	
		public void SetClientCacheType(string strClientCacheType)
		{
			m_strClientCacheType = strClientCacheType;
		}
		//ClientCache Type 반환.
		public string GetClientCacheType()
		{
			return m_strClientCacheType;
		}
		//parameter URL 문자열 조합.
		public void SetParameters(string strParameterA)
		{
			SetParameters(strParameterA,"\n");
		}

		//parameter URL 문자열 조합.
		public void SetParameters(string strParameterA, string strSeparator) {
			SetParameters(strParameterA,strSeparator,true,"");
		}
		/// <summary>
		/// Parses a header-counted parameter block. The first token is "&lt;key&gt;=N" giving the
		/// count; each following token is "&lt;key&gt;=&lt;name&gt;=&lt;value&gt;", so everything
		/// up to the first '=' is skipped. Example with separator "\n": "cnt=2\np=a=1\np=b=2"
		/// yields a=1 and b=2.
		/// </summary>
		public void SetParameters(string strParameterA, string strSeparator, bool isUseOZDParam, string strHistoryParams)
		{
			// The flag is stored even when the input is blank and the method returns early, so
			// IsUseOZDParameter follows the last call, not the last non-empty one.
			m_bUseOZDParam = isUseOZDParam;
			string strParamOrigin = zyuZ.TrimLeft(strParameterA);
			if(zyuZ.isEmpty(strParamOrigin)) return;
		
			string [] arrParamList = null;
			//OZCApx요청 시 파라미터 전송
			string strHeaderTok;
			int nParamCounts=0;	
			if(!zyuZ.isEmpty(strParamOrigin))
			{
				arrParamList = StringUtil.split(strSeparator,strParamOrigin);
				strHeaderTok = arrParamList[0];
				// The count comes from the text after the first '=' of the header token. A header
				// with no '=' is parsed from index 0, so the whole token is read as the count.
				nParamCounts = zyuZ._ttoi( StringImpl.substring(strHeaderTok,  strHeaderTok.IndexOf("=")+1, StringImpl.length(strHeaderTok)));
			}
			else{
				arrParamList = new string[0];
			}
			OZCParamList paramValues = new OZCParamList();
			for (int cnt = 0; cnt < nParamCounts; cnt++)
			{	
				// The count can exceed the tokens supplied. Each missing entry becomes an empty
				// name/value pair, so the list always holds exactly N entries.
				if(cnt > (arrParamList.Length - 1 - 1) ){
					paramValues.Add("","");
					continue;
				}
				strHeaderTok = arrParamList[cnt+1];
				int equalIndex = strHeaderTok.IndexOf("=");
				string strTemp = strHeaderTok.Substring(equalIndex+1);
				equalIndex = strTemp.IndexOf("=");
				// If the entry has no second '=', equalIndex is -1. The value is then the whole
				// remainder, and the name depends on how zyuZ.substr treats -1.
				string strParamName = zyuZ.substr(strTemp, 0, equalIndex);
				string strParamValue = strTemp.Substring(equalIndex+1);
				paramValues.Add(strParamName,strParamValue);
			}
			OZCParamList pOldParams = GetParameter();

			//OZH,OZF에 Parameter를 전달하지 않는다.
			if(pOldParams!=null && !isUseOZDParam) {
				for(int i=0; i<pOldParams.GetCount(); i++){
					if(!paramValues.ReplaceAt(pOldParams.ElementAt(i).name,pOldParams.ElementAt(i).value)) {
						paramValues.Add(pOldParams.ElementAt(i).name,	pOldParams.ElementAt(i).value);
					}
				}
			} else if(pOldParams!=null) {
				//파라메터 파일 사용에 의한 그외 Report전달 가능여부 추가
				if(isUseOZDParam && !zyuZ.IsEmpty(strHistoryParams)) {
					string[] paramLists = StringUtil.split(",",strHistoryParams);
					if(paramLists.Length>0) {
						for (int cnt = 0; cnt < paramLists.Length; cnt++){
							string fieldKey = paramLists[cnt];
							if(!zyuZ.IsEmpty(fieldKey)) {
								fieldKey = zyuZ.Trim(fieldKey);
								if(!zyuZ.IsEmpty(fieldKey)) {
									string fieldValue="";
									if(pOldParams.Lookup(fieldKey,ref fieldValue)) {
										if(!paramValues.ReplaceAt(fieldKey,fieldValue))
											paramValues.Add(fieldKey,fieldValue);
									}
								}
							}
						}
					}
				}
			}
			// The merged list replaces the previous one entirely, including on the path where
			// nothing was carried over.
			SetParameter(paramValues);
		}

		public void SetOpenPageFile(string stropenpagefile)
		{
			m_strOpenPageFile = zkjZ.GetParsedPath(stropenpagefile,OZE_NAME.GetModulePath(false));
		}

		public string GetOpenPageFile()
		{
			return m_strOpenPageFile;
		}

		//decode report name
		public void SetDecodedReportName(int nDecode)
		{
			m_nDecodedReportName=nDecode;
		}
		//Javascript API/Method UseWinHttp
		public void SetUseWinHttp(bool bUse) {
			m_useWinHttp=bUse;
		}
		public bool GetUseWinHttp() {
			return m_useWinHttp;
		}
		//decode report name
		public int GetDecodedReportName()
		{
			return m_nDecodedReportName;
		}

		//extraparam
		public void SetExtraParam(string strExtraParam)
		{
			m_strExtraParam = strExtraParam;
		}

		//extraparam
		public string GetExtraParam()
		{
			return m_strExtraParam;
		}

		//WCM/WEBSERVLET->VALNOLIN Report URL(protocol http development..)
		public string GetFrameworkUrl()
		{
			return m_str_frameworkurl;
		}
		public void SetFrameworkUrl(string str_frameworkurl)
		{
			m_str_frameworkurl = str_frameworkurl;
		}
		//URL of VALNOLIN Server
		public void SetOZServerUrl(string str_ozserver_url)
		{
			m_str_ozserver_url = str_ozserver_url;
		}
		public string GetOZServerUrl()
		{
			return m_str_ozserver_url;
		}

		//IP of VALNOLIN Server
		public void SetOZServerIP(string str_ozserver_ip)
		{
			m_str_ozserver_ip = str_ozserver_ip;
		}
		public string GetOZServerIP()
		{
			return m_str_ozserver_ip;
		}

		//Port of VALNOLIN Server
		public void SetOZServerPort(int str_ozserver_port)
		{
			m_str_ozserver_port = str_ozserver_port;
		}
		public int GetOZServerPort()
		{
			return m_str_ozserver_port;
		}
	
		//Licensep Check Server
		public void SetCheckLicense(bool b)
		{
			m_bCheckLicense = b;
		}
		public bool IsCheckLicense()
		{
			return m_bCheckLicense;
		}

		//Count Check Server
		public void SetCheckCountLicense(bool b)
		{
			m_bCheckCountLicense = b;
		}
		public bool IsCheckCountLicense()
		{
			return m_bCheckCountLicense;
		}

		//OZCViewerOptConnection::SetOpenpageFilesEmpty
		public void SetOpenpageFilesEmpty()
		{
			m_aryPageFiles.RemoveAll();
		}
		public void     SetHeaderReportName(string strName) 
		{
			if(StringImpl.length(strName)==0)
				return;
			// The flag is set before the name is parsed, even when formFromServer is false.
			m_nParamSetFlag |= ParamSetFlag_HEADER_REPORT;

			if(formFromServer==false){
				this.m_strHeaderReportName = strName;
				return;
			}

			int index = strName.LastIndexOf('/');
			if(index > -1)
			{
				m_strHeaderReportName = zyuZ.substr(strName, index+1, StringImpl.length(strName));
				// A name like "/h.ozr" sets only the name. The earlier header category path is
				// kept and no ".xml" replacement is done.
				if(index == 0)
					return;
				m_strHeaderCategoryPath = zyuZ.substr(strName, 0, index);
				if(StringImpl.charAt(m_strHeaderCategoryPath, 0) != '/' && -1 == m_strHeaderCategoryPath.IndexOf("http://") ) 
					m_strHeaderCategoryPath = "/" + m_strHeaderCategoryPath;
			}
			else
				this.m_strHeaderReportName = strName;
			if(this.m_strHeaderReportName.IndexOf(".xml") != -1)
				this.m_strHeaderReportName=zyuZ.Replace(this.m_strHeaderReportName, ".xml", ".ozr");
		}

		public string GetHeaderFileName() 
		{
			string filename ;
		
			int index = OZCUtility.ReverseFindDirectoryIndexOfDelimiter(m_strHeaderReportName);
			if(index != 0)
				filename = zyuZ.substr(m_strHeaderReportName, index+1, StringImpl.length(m_strHeaderReportName));
			else
				filename = m_strHeaderReportName;
			
			index = filename.LastIndexOf('.');
			if(index == -1)
				filename = filename+ ".ozr";
			return filename;
		}
		public string GetFullHeaderFileName() 
		{
			return m_strHeaderReportName;
		}
		public string GetHeaderCategoryPath()
		{
			return m_strHeaderCategoryPath;
		}

		public void SetFooterReportName(string strName) 
		{
			if(StringImpl.length(strName)==0)
				return;
		
			m_nParamSetFlag |= ParamSetFlag_FOOTER_REPORT;

			if(formFromServer==false){
				this.m_strFooterReportName = strName;
				return;
			}

			int index = strName.LastIndexOf('/');
			if(index > -1)
			{
				m_strFooterReportName = zyuZ.substr(strName, index+1, StringImpl.length(strName));
				// As with the header, a lone leading '/' returns before the category is set or
				// ".xml" is replaced.
				if(index == 0)
					return;
				m_strFooterCategoryPath = zyuZ.substr(strName, 0, index);
				if(StringImpl.charAt(m_strFooterCategoryPath, 0) != '/' && -1 == m_strFooterCategoryPath.IndexOf("http://") ) 
					m_strFooterCategoryPath = "/" + m_strFooterCategoryPath;
			}
			else
				this.m_strFooterReportName = strName;
			if(this.m_strFooterReportName.IndexOf(".xml") != -1)
				this.m_strFooterReportName=zyuZ.Replace(this.m_strFooterReportName, ".xml", ".ozr");
		}

		public string GetFooterFileName() 
		{
			string filename ;
		
			int index = OZCUtility.ReverseFindDirectoryIndexOfDelimiter(m_strFooterReportName);
			if(index != 0)
				filename = zyuZ.substr(m_strFooterReportName, index+1, StringImpl.length(m_strFooterReportName));
			else
				filename = m_strFooterReportName;
			
			index = filename.LastIndexOf('.');
			if(index == -1)
				filename = filename + ".ozr";
			return filename;
		}
		public string GetFullFooterFileName() 
		{
			return m_strFooterReportName;
		}

		public string GetFooterCategoryPath()
		{
			return m_strFooterCategoryPath;
		}
		public void SetAlternativeReportName(string strName) 
		{
			if(StringImpl.length(strName)==0)
				return;
		
			m_nParamSetFlag |= ParamSetFlag_ALTERNATIVE_REPORT;

			if(formFromServer==false){
				this.m_strAlternativeReportName = strName;
				return;
			}

			int index = strName.LastIndexOf('/');
			if(index > -1)
			{
				m_strAlternativeReportName = zyuZ.substr(strName, index+1, StringImpl.length(strName));
				// As with the header, a lone leading '/' returns before the category is set or
				// ".xml" is replaced.
				if(index == 0)
					return;
				m_strAlternativeCategoryPath = zyuZ.substr(strName, 0, index);
				if(StringImpl.charAt(m_strAlternativeCategoryPath, 0) != '/' && -1 == m_strAlternativeCategoryPath.IndexOf("http://") ) 
					m_strAlternativeCategoryPath = "/" + m_strAlternativeCategoryPath;
			}
			else
				this.m_strAlternativeReportName = strName;
			if(this.m_strAlternativeReportName.IndexOf(".xml") != -1)
				this.m_strAlternativeReportName=zyuZ.Replace(this.m_strAlternativeReportName, ".xml", ".ozr");
		
		}
	
		public string GetAlternativeFileName() 
		{
			string filename ;
		
			int index = OZCUtility.ReverseFindDirectoryIndexOfDelimiter(m_strAlternativeReportName);
			if(index != 0)
				filename = zyuZ.substr(m_strAlternativeReportName, index+1, StringImpl.length(m_strAlternativeReportName));
			else
				filename = m_strAlternativeReportName;
			
			index = filename.LastIndexOf('.');
			if(index == -1)
				filename = filename + ".ozr";
			return filename;
		}
		public string GetFullAlternativeFileName() 
		{
			return m_strAlternativeReportName;
		}

		public string GetAlternativeCategoryPath()
		{
			return m_strAlternativeCategoryPath;
		}

		public int		GetParamSetFlag() 
		{
			return m_nParamSetFlag;
		}
	
		public void SetParamSetFlag(int nParamSetFlag) 
		{
			m_nParamSetFlag = nParamSetFlag;
		}

		public void SetAutoPageQueue(bool b)
		{
			this.m_bAutoPageQueue=b;
		}
		public bool IsAutoPageQueue()
		{
			return this.m_bAutoPageQueue;
		}
		public void SetMemoryPercent(int n)
		{
			this.m_nMemoryPercent=n;
		}
		public int GetMemoryPercent()
		{
			return this.m_nMemoryPercent;
		}



		//클라이언트, 서버간 연결을 끊고 캐쉬에서만 찾도록 할 경우의 옵션
		//true : 서버와의 연결 종료 및 캐쉬 보고서만 오픈
		//false : 서버와의 연결을 시도하고, 서버 연결 실패시 캐쉬에서 보고서를 찾아 보고서를 오픈한다.
		public void SetDisConnectcache(bool b)
		{
			m_bDisConnectcache = b;
		}
		public bool GetDisConnectcache()
		{
			return m_bDisConnectcache;
		}
		//parameter 이름 대소문자 구분
		public void SetParamNameIgnoreCase(bool b)
		{
			this.m_bParamNameIgnoreCase=b;
		}
		public bool IsParamNameIgnoreCase()
		{
			return this.m_bParamNameIgnoreCase;
		}

		//데이터 모듈에서의 SQL문에 바인드 될 바인드 변수의 이름에서 대소문자를 가리지 않겠다는 옵션
		//DB가 Oracle, ANSI SQL-92를 사용하지 않는 다른 DB일 경우 대소문자를 구별하고 파라미터를 바인드 변수에 제대로 매치시키지 못하므로 사용하지 않을 것을 권장한다
		public void RenameParameter(OZCParamList p)
		{
			if(m_parameter == null) return;
			m_parameter.RenameParameter(p);
		}

		//Report Archiving의 기준이 되는 날짜를 지정하겠다는 옵션
		//RABaselineDatetime YYYY-MM-DD hh:mm:ss
		public void SetRABaselineDatetime(string strRABaselineDatetime)
		{
			bool isOK = true;
			string errStr="";
			string res="";
			try
			{
				if(StringImpl.length(strRABaselineDatetime)>0)
				{
					//기준일시 포맷 체크
					zyuZ.Trim(strRABaselineDatetime);
					int len = StringImpl.length(strRABaselineDatetime);
					//yyyy-mm-dd hh:mm:ss 형식도 허용
					if(!(len==10 || len==13 || len==16 || len==19)) { //date type must be like yyyy-mm-dd hh:mm
						isOK = false;
					} else {
						if(len>16)
						{
							// Checks run from the longest part down. Each separator position is
							// checked, and each number is parsed so that bad digits throw and are
							// caught below.
							if(StringImpl.charAt(strRABaselineDatetime,16) != ':')
							{
								isOK=false;
							}	
							else
							{
								Convertor.strToInt(StringImpl.substring(strRABaselineDatetime, 17, 19));
							}
						}
						if(isOK && len>13)
						{
							if(StringImpl.charAt(strRABaselineDatetime,13) != ':')
							{
								isOK=false;
							}	
							else
							{
								Convertor.strToInt(StringImpl.substring(strRABaselineDatetime, 14,16));
								if(len==16) res= ":00";
							}
						}
						if(isOK && len>10)
						{
							if(StringImpl.charAt(strRABaselineDatetime,10) != ' ')
							{
								isOK=false;
							}	
							else
							{
								Convertor.strToInt(StringImpl.substring(strRABaselineDatetime, 11, 13));
								if(len==13) res= ":00:00";
							}
						}
						// Example: "2020-01-02 03" passes the checks at positions 10, 4 and 7. The
						// suffix ":00:00" is added to give the full form.
						if(isOK && len>9)
						{
							if(StringImpl.charAt(strRABaselineDatetime,4) != '-' || StringImpl.charAt(strRABaselineDatetime,7) != '-')
							{
								isOK=false;
							} else {
								Convertor.strToInt(StringImpl.substring(strRABaselineDatetime, 0,4));
								Convertor.strToInt(StringImpl.substring(strRABaselineDatetime, 5,7));
								Convertor.strToInt(StringImpl.substring(strRABaselineDatetime, 8,10));
								if(len==10) res=" 00:00:00";
							}
						}
					}
				}
			}
			catch(OZCException e)
			{
				isOK=false;
				errStr = OZCMessage.GetErrorMessage(e);		
			}
			if(isOK==false)
			{
				OZCMessage.Showerrmsg2(OZCMessage.GetMessageFromStrTable("61125"),1020010019, OZCMessage.GetMessageFromStrTable("61183"),  errStr);
				return;
			}
			// On failure an error is shown and the previous value is kept. An empty input passes
			// and clears the value.
			m_strRABaselineDatetime = strRABaselineDatetime + res;
		}
		public string GetRABaselineDatetime()
		{
			return m_strRABaselineDatetime;
		}
		//MemoData
		public void SetMemoData(string data)
		{
			m_strMemoData = data;
		}
		public string GetMemoData()
		{
			return m_strMemoData;
		}

		//Invoke시 No name 예약어 지원, noname=,번호=,값= 으로 지정/ 별도로 블럭을 세팅하지는 않아야 한다
		private OZList<string> m_parameter_noname = null;	
		public void SetParameter_NoName(OZList<string> ary)
		{
			m_parameter_noname = ary;
		}
		
		//OZReader의 설계문 파라메터 전달기능 동작 가능하도록 장치 수정
		public string GetEFormDataFilePath()
		{
			return m_strEFormDataFilePath;
		}
		public void SetEFormDataFilePath(string str)
		{
			m_strEFormDataFilePath = str ;
		}

		//NoSQLView
		public string GetEFormData()
		{
			return m_strEFormData;
		}
		public void SetEFormData(string str)
		{
			m_strEFormData = str ;
		}


		//2012.12.20 C++의 getVerifySSLCertificate대체
		public bool GetVerifySSLCertificate()
		{
			return m_bVerifySSLCertificate;
		}
		//2012.12.20 C++의 setVerifySSLCertificate대체
		public void SetVerifySSLCertificate(bool b)
		{
			m_bVerifySSLCertificate = b;
		}
		public string GetInputJSON()
		{
			return m_strInputJSONData;
		}
		public void SetInputJSON(string str)
		{
			m_strInputJSONData = str ;
		}
		//getting address of openmultipageglobal.xml file
		public string GetOpenMultiPageFile()
		{
			return m_strMultiPageFile;
		}
		//setting address of openmultipageglobal.xml file
		public void SetOpenMultiPageFile(string strMultiPageFile)
		{
			m_strMultiPageFile = strMultiPageFile ;
		}

		/// <summary>
		/// Copies this connection's settings into pConn. Some values go through setters, so their
		/// guards and normalisation apply again; others are assigned directly to the fields.
		/// </summary>
		public void Clone(OZCViewerOptConnection pConn)
		{	
			pConn.SetClientFormCacheEnalbed(GetClientFormCacheEnalbed());
			pConn.SetClientFormCacheVersion(GetClientFormCacheVersion());
			// GetCompatibleProtocol never returns -1; it falls back to 2007. So an unset protocol
			// on this side becomes 2007 on pConn.
			pConn.SetCompatibleProtocol(GetCompatibleProtocol());		
			pConn.SetCompressedDataModule(GetCompressedDataModule());
			pConn.SetUseBareServer(GetUseBareServer());
			pConn.SetCompressedForm(GetCompressedForm());
			pConn.SetDataFromServer(GetDataFromServer());
			pConn.SetDBAlias(GetDBAlias());
			pConn.SetDisplayName(GetDisplayName());
			// SetReportName further down reads formFromServer. This setter must run first so the
			// name is split the same way it was on this connection.
			pConn.SetFormFromServer(GetFormFromServer());
			pConn.SetHasCashedForm(GetCashedForm());
			pConn.SetOpenFile(GetOpenFile());
			pConn.SetPreSaveData(GetPreSaveData());
			pConn.SetRefreshCache(GetRefreshCache());
			pConn.SetRefreshPeriod(this.refreshHH,this.refreshMM,this.refreshSS);
			// This passes the already split file name, so the category path on pConn comes from
			// the direct copy of m_strCategoryPath further down.
			pConn.SetReportName(GetFullFileName());		
			pConn.SetSaveState(GetSaveState());
			// The setters for server, servlet, port and user ID ignore empty or zero values, so
			// those stay at pConn's current values instead of being cleared.
			pConn.SetServerAddress(GetServerAddress());
			pConn.SetServerPort(GetServerPort());
			pConn.SetServletAddress(GetServletAddress());
			pConn.SetUserID(GetUserID());
			pConn.SetUserPassword(GetUserPassword());
			//Scheduled Data
			pConn.m_strUseScheduledDataName =this.m_strUseScheduledDataName;
			pConn.m_strUseScheduledDataCategory =this.m_strUseScheduledDataCategory;
			pConn.m_strUseScheduledDataFullPath =this.m_strUseScheduledDataFullPath;

			pConn.SetUseSecurity(GetUseSecurity());//
			pConn.SetVerifyClientFormCacheVersion(GetVerifyClientFormCacheVersion());
			pConn.cacheName =this.cacheName;//

			pConn.m_nFetchMode = this.m_nFetchMode;	
			pConn.m_nClientBindMode = this.m_nClientBindMode;
			pConn.m_nServerBindMode = this.m_nServerBindMode ;	
			pConn.m_nPageQueue = this.m_nPageQueue;
			pConn.m_nPageQueueBundle = this.m_nPageQueueBundle;
			pConn.m_strTimeZone = this.m_strTimeZone;
			pConn.m_strCategoryPath = this.m_strCategoryPath;
			//Parameter
			pConn.m_strRABaselineDatetime = this.m_strRABaselineDatetime;
			// Each parameter list is wrapped in a new OZCParamList, so the two connections do not
			// share one list object.
			if(m_parameter!=null) {
				OZCParamList p1 = new OZCParamList(m_parameter);
				pConn.SetParameter(p1);
			} else {
				pConn.m_parameter=null;
			}
			if(m_RAParameter!=null) {
				OZCParamList p1 = new OZCParamList(m_RAParameter);
				pConn.SetRAParameter(p1);
			} else {
				pConn.m_RAParameter=null;
			}
			if(m_RAUSLParameter!=null) {
				OZCParamList p1 = new OZCParamList(m_RAUSLParameter);
				pConn.SetRAUSLParameter(p1);
			} else {
				pConn.m_RAUSLParameter=null;
			}
			if(this.m_parameter_noname != null) {
				ZArray<string> p1 = new ZArray<string>();
				p1.Copy(this.m_parameter_noname);
				pConn.SetParameter_NoName(p1);
			} else {
				pConn.m_parameter_noname=null;
			}

			pConn.ClonePages(m_pPages);
			pConn.m_bUSL=this.m_bUSL;

			//다른 프로세스가 이 보고서의 양식정보를 요청하는 시점에 잠시 저장해 두는 임시 파일의 데이터 모듈 파일 이름이다.
			//SetReportForm	 등의  pCon 인수의 값을 등록하면.. pCon에 파일 이름이 정해진다.
			pConn.tempDataName = this.tempDataName;
			pConn.tempFormName = this.tempFormName;
			pConn.tempModiName =this.tempModiName;
			pConn.tempParamName=this.tempParamName;
			pConn.tempODIParamName = this.tempODIParamName;
			pConn.m_strClientCacheType = this.m_strClientCacheType;
			pConn.m_strOpenPageFile = this.m_strOpenPageFile;
			pConn.m_nDecodedReportName =	this.m_nDecodedReportName;

			//RA
			pConn.m_useWinHttp=this.m_useWinHttp;
			pConn.m_strRAType = this.m_strRAType;
			pConn.m_strRALocalRootPath = this.m_strRALocalRootPath; 	
			pConn.m_strWebserverRootPath = this.m_strWebserverRootPath; 
			pConn.m_strOZPPath = this.m_strOZPPath; 
			pConn.m_strUserEncrypt = this.m_strUserEncrypt; 
			pConn.m_strPassEncrypt = this.m_strPassEncrypt;
			pConn.m_namespace =this.m_namespace;			
			pConn.m_strExtraParam =this.m_strExtraParam;

			//all open pages을 round robin common.open to SetPageFiles
			pConn.m_aryPageFiles.Copy(this.m_aryPageFiles);

			//barcode
			pConn.m_str2DBarcodeURL = this.m_str2DBarcodeURL;

			//url
			pConn.m_str_frameworkurl = this.m_str_frameworkurl ;
			pConn.m_str_ozserver_url = this.m_str_ozserver_url;
			pConn.m_str_ozserver_ip = this.m_str_ozserver_ip;
			pConn.m_str_ozserver_port = this.m_str_ozserver_port;
			pConn.m_bCheckLicense = this.m_bCheckLicense;
			pConn.m_bCheckCountLicense = this.m_bCheckCountLicense;

			//Header/Footer/Alternative 보고서 이름 선택.
			pConn.m_strDisplayNameForTree=this.m_strDisplayNameForTree;
			// These setters skip empty names and set the matching ParamSetFlag bits. That is why
			// m_nParamSetFlag is overwritten with this connection's value afterwards.
			pConn.SetHeaderReportName(GetFullHeaderFileName());
			pConn.SetFooterReportName(GetFullFooterFileName());
			pConn.SetAlternativeReportName(GetFullAlternativeFileName());

			//invoke 시 복사되지 않던 아이딜을 추가함
			pConn.m_strFooterCategoryPath=this.m_strFooterCategoryPath;
			pConn.m_strHeaderCategoryPath=this.m_strHeaderCategoryPath;
			pConn.m_strAlternativeCategoryPath=this.m_strAlternativeCategoryPath;

			//OZR, Header/Footer 보고서에 Parameter를 동일하게 적용하기 위한 플래그
			pConn.m_nParamSetFlag = this.m_nParamSetFlag ;

			//all open pages을 round robin common.open to SetPageFiles
			pConn.m_bAutoPageQueue=this.m_bAutoPageQueue;
			pConn.m_nMemoryPercent=this.m_nMemoryPercent;

			//2012.12.27 C++의 disConnectcache복사
			pConn.m_bDisConnectcache = this.m_bDisConnectcache;

			pConn.m_bParamNameIgnoreCase = this.m_bParamNameIgnoreCase;

			pConn.m_bUseOZDParam = m_bUseOZDParam;

			//Memo Data,JSON Data Clone기능 추가
			pConn.m_strMemoData=this.m_strMemoData;
			pConn.m_strEFormDataFilePath = this.m_strEFormDataFilePath;
			pConn.m_strEFormData = this.m_strEFormData;
			pConn.m_bVerifySSLCertificate = this.m_bVerifySSLCertificate;
			pConn.m_strInputJSONData = this.m_strInputJSONData;
			pConn.m_strMultiPageFile = m_strMultiPageFile ;
		}
		/// <summary>
		/// Pairs the names from p, in order, with the values stored for unnamed parameters. The
		/// count is the smaller of the two. If no unnamed values were set, the current list is left
		/// untouched.
		/// </summary>
		public void ApplyParameter(OZCParamList p)
		{
			if(m_parameter_noname == null) return;
			if(m_parameter !=null)
				m_parameter.RemoveAll();
			else
				m_parameter = new OZCParamList();
			// Example: p has 3 names and 2 unnamed values are stored; only the first 2 names get
			// values, and the third name is dropped.
			int len = zyuZ.__min(p.GetCount(), m_parameter_noname.GetSize());
			for(int i=0; i<len; i++) {
				m_parameter.Add(p.ElementAt(i).name,m_parameter_noname.GetAt(i));
			}        
		}
		private bool m_bUseOZDParam =true ;
		public bool IsUseOZDParameter()
		{
			return m_bUseOZDParam;
		}
	}
}
