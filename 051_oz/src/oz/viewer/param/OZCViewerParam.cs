using System;
using oz.viewer.opt;
using oz.viewer.param.reader;
using oz.viewer.app;
using OZCStringUtil = JavaStringMethods;
using OZCParamMap = OZCApplet;


namespace oz.viewer.param { 
    //=============================================================================
    //=====     Toolbar group

	internal class Toolbar {
		public const string DOCKING				= "toolbar.docking";
		public const string POSITION			= "toolbar.position";
		public const string ICONWIDTH			= "toolbar.iconwidth";
		public const string ICONHEIGHT			= "toolbar.iconheight";
		public const string ICONPOSITION		= "toolbar.iconposition";
		public const string RGB					= "toolbar.rgb";
		public const string BGCOLOR				= "toolbar.bgcolor";
		public const string USESEPARATOR		= "toolbar.useseparator";
		public const string ICONALIGNMENT		= "toolbar.iconalignment";
		public const string ALL					= "toolbar.all";
		public const string FILE				= "toolbar.file";
		public const string OPEN				= "toolbar.open";
		public const string PRINT				= "toolbar.print";
		/// <summary>
		/// The O_ and N_ prefixes mark two key names for the save-data and save buttons ("savedata"
		/// and "save").
		/// </summary>
		public const string O_SAVEDATA			= "toolbar.savedata";
		public const string N_SAVE				= "toolbar.save";
		public const string OPTION				= "toolbar.option";
		public const string SHOWTREE			= "toolbar.showtree";
		public const string REFRESH				= "toolbar.refresh";
		public const string INPUTPARAMETER		= "toolbar.inputparameter";
		public const string ADDMEMO				= "toolbar.addmemo";
		/// <summary>
		/// Same O_/N_ pairing as above: "hcdata" and "savedm".
		/// </summary>
		public const string O_HCDATA			= "toolbar.hcdata";
		public const string N_SAVEDM			= "toolbar.savedm";
		public const string FINDS				= "toolbar.finds";
		public const string SEARCH				= "toolbar.find";
		public const string PAGESELECTION		= "toolbar.pageselection";
		public const string PAGESELECTIONUSE	= "toolbar.pageselectionuse";
		public const string PAGENAVIGATOR		= "toolbar.pagenavigator";
		public const string UPFIRSTV			= "toolbar.upfirstv";
		public const string TOP					= "toolbar.top";
		public const string UPONEV				= "toolbar.uponev";
		public const string UP					= "toolbar.up";
		public const string DOWNLASTV			= "toolbar.downlastv";
		public const string BOTTOM				= "toolbar.bottom";
		public const string DOWNONEV			= "toolbar.downonev";
		public const string DOWN				= "toolbar.down";
		public const string UPFIRSTH			= "toolbar.upfirsth";
		public const string LEFTMOST			= "toolbar.leftmost";
		public const string UPONEH				= "toolbar.uponeh";
		public const string LEFT				= "toolbar.left";
		public const string DOWNLASTH			= "toolbar.downlasth";
		public const string RIGHTMOST			= "toolbar.rightmost";
		public const string DOWNONEH			= "toolbar.downoneh";
		public const string RIGHT				= "toolbar.right";
		public const string ZOOM				= "toolbar.zoom";
		public const string ZOOMOUT				= "toolbar.zoomout";
		public const string ZOOMIN				= "toolbar.zoomin";
		public const string ZOOMTYPE			= "toolbar.zoomtype";
		public const string ZOOMRESET			= "toolbar.zoomreset";
		public const string ZOOMLIST			= "toolbar.zoomlist"; 
		public const string HELP				= "toolbar.help";
		public const string ABOUT				= "toolbar.about";
		public const string CLOSE				= "toolbar.close";
		public const string CLOSEALL			= "toolbar.closeall";
		public const string PAGE				= "toolbar.page";
		public const string PREVIOUS			= "toolbar.previous";
		public const string CURRENTPAGE			= "toolbar.currentpage";
		public const string TOTALPAGE			= "toolbar.totalpage";
		public const string NEXT				= "toolbar.next";
		public const string PAGEDISPLAYSIZE		= "toolbar.pagedisplaysize";

		/// <summary>
		/// Export-button keys; each value is "toolbar." followed by the format name.
		/// </summary>
		public const string EXPOZD				= "toolbar.ozd";
		public const string EXPPDF				= "toolbar.pdf";
		public const string EXPXLS				= "toolbar.xls";
		public const string EXPXLSX				= "toolbar.xlsx";
		public const string EXPDOC				= "toolbar.doc";
		public const string EXPPPT				= "toolbar.ppt";
		public const string EXPHTML				= "toolbar.html";
		public const string EXPCSV				= "toolbar.csv";
		public const string EXPTXT				= "toolbar.txt";
		public const string EXPJPG				= "toolbar.jpg";
		public const string EXPPNG				= "toolbar.png";
		public const string EXPGIF				= "toolbar.gif";
		public const string EXPTIF				= "toolbar.tiff";
		public const string EXPSVG				= "toolbar.svg";
		public const string EXPHML				= "toolbar.hml";
		public const string EXPHML97			= "toolbar.han97";
		public const string SENDMAIL			= "toolbar.mail";
		public const string MHT					= "toolbar.mht";

		/// <summary>
		/// View and page-control keys; they share the "toolbar." prefix like all keys in this
		/// class.
		/// </summary>
		public const string VIEWMODE		 	= "toolbar.viewmode";
		public const string PARAMTOOLBAR 		= "toolbar.parameter";
		public const string PAGECONTROL 		= "toolbar.pagecontrol";
		public const string INVERSEPAPER 		= "toolbar.inversepaper";
		public const string PAGESETUP 			= "toolbar.pagesetup";
		public const string BANKBOOKPRINT 		= "toolbar.bankbookprint";
		public const string HANDTOOL 			= "toolbar.handtool";
		public const string EDITTOOL 			= "toolbar.edittool";
		public const string TEXTSELECTTOOL 		= "toolbar.textselecttool";
		public const string SINGLEPAGE_FITTOFRAME 					= "toolbar.singlepage_fittoframe";
		public const string SINGLEPAGECONTINUOUS_FITTOWIDTH 		= "toolbar.singlepagecontinuous_fittowidth";
		public const string ETC 				= "toolbar.etc";
		
		/// <summary>
		/// Drawing-tool keys use the "add" prefix in their values ("toolbar.addline") while the
		/// constant names drop it.
		/// </summary>
		public const string EXPNXL				= "toolbar.nxl";
		public const string LINE 				= "toolbar.addline";
		public const string ARROW 				= "toolbar.addarrow";
		public const string RECTANGLE 			= "toolbar.addrectangle";
		public const string CIRCLE 				= "toolbar.addcircle";
		public const string AUTOHIDE 			= "toolbar.autohide";
		public const string SHOWTHUMBNAIL 		= "toolbar.showthumbnail";

		public const string EXIT				= "toolbar.exit";
	}

	// print
	internal class Print {
        ///<summary>잠금 인쇄 여부</summary>
		public const string N_LOCKPRINT			= "print.lockopt";
        ///<summary>인쇄 매수</summary>
		public const string N_NUMBEROFCOPIES		= "print.copies";
        ///<summary>프린터 이름</summary>
		public const string N_NAME				= "print.printername";
        ///<summary>선택된 프린터에만 페이지 출력 사용 여부</summary>
		public const string N_ONLY				= "print.only";
        ///<summary>페이지 인쇄 범위</summary>
		public const string N_MODE				= "print.mode";
        ///<summary>페이지별로 인쇄</summary>
		public const string N_BYONEPAGE			= "print.printbypage";
        ///<summary>인쇄 흑백 반전 여부</summary>
		public const string N_INVERSEPAPER		= "print.inversepaper";
        ///<summary>상단뷰어의 인쇄할 폼의 출력용지 크기와 보고서 출력용지 크기를 일치시키는 기능 사용여부</summary>
		public const string N_USEDEFAULTPAPER	= "print.usedefaultpaper";
        ///<summary>에러 무시하고 계속 진행</summary>
		public const string N_IGNOREERROR			= "print.ignoreerror";
        ///<summary>인쇄 페이지 범위</summary>
		public const string N_PAGERANGE			= "print.pagerange";
        ///<summary>인쇄 스타일</summary>
		public const string N_STYLE				= "print.style";
        ///<summary>인쇄 크기(배율)</summary>
		public const string N_SIZE				= "print.size";
        ///<summary>인쇄 여백 여부</summary>
		public const string N_ADJUST				= "print.adjust";
        ///<summary>한 부씩 인쇄 여부</summary>
		public const string N_COLLATE				= "print.collate";
        ///<summary>한 장에 여러 페이지 인쇄</summary>
		public const string N_PAGESINONE			= "print.pagesinone";
        ///<summary>페이지 순서</summary>
		public const string N_PAGEORDER			= "print.pageorder";
        ///<summary>용지 방향</summary>
		public const string N_PAGEORIENT			= "print.pageorient";
        ///<summary>선택된 페이지 인쇄</summary>
		public const string N_SELECTION			= "print.selection";
        ///<summary>on-demend 페이지 전체 인쇄</summary>
		public const string N_PAGES				= "print.pages";
        ///<summary>on-demend 페이지에 각 페이지별 인쇄 사용</summary>
		public const string N_SPOOL_PAGES			= "print.spoolpages";
        ///<summary>preview command</summary>
		public const string N_COMMAND				= "print.command";
        ///<summary>전체 문서 출력 여부</summary>
		public const string N_ALL_DOCUMENT		= "print.alldocument";
        ///<summary>인쇄 한 번만</summary>
		public const string N_ONCE				= "print.once";
        ///<summary>인쇄창 종료</summary>
		public const string N_CLOSE				= "print.close";
        ///<summary>인쇄 시 옵션인쇄창의 값을 이용할지 여부</summary>
		public const string N_USEDIALOGOPT		= "print.usedialogopt";
        ///<summary>인쇄 보안 여부</summary>
		public const string N_PROTECTED			= "printProtection";
        ///<summary>인쇄 방향</summary>
		public const string N_DIRECTION			= "print.orientation";
        ///<summary>외부모듈을 이용할지 여부</summary>
		public const string N_EXTERNALMOD			= "print.externalmodule";
        ///<summary>출력될 작업의 이름</summary>
		public const string N_JOBNAME				= "print.jobname";
        ///<summary>흑백 인쇄 여부 </summary>
		public const string N_GRAY				= "print.gray";
		/// <summary>
		/// Print scaling key, read together with the page alignment kept in OZCPrintScaledOpt.
		/// </summary>
		public const string N_SCALING				= "print.scaling";
        ///<summary>양면 인쇄 사용 여부</summary>
		public const string N_DUPLEX				= "print.duplex";
        ///<summary>대용량 번들 문서 인쇄 사용 시 프린터에게 한 번에 전송할 페이지 수</summary>
		public const string N_LARGEBUNDLEBYPAGE	= "print.per_page_in_largebundle";
		/// <summary>
		/// A separate key from N_EXTERNALMOD; the value differs only by the trailing "Ex".
		/// </summary>
		public const string N_EXTERNALMODEX		= "print.externalmoduleEx";
		/// <summary>
		/// Key for the behaviour when a print error occurs.
		/// </summary>
		public const string N_ONPRINTERROR		= "print.onprinterror";
        ///<summary>한부씩 인쇄시 각 페이지 단위로 인쇄하는 요청 사용여부</summary>
		public const string N_USESPLPERCOLLATE	= "print.usespoolpercollate";
        ///<summary>인쇄할 트레이 이름</summary>
		public const string N_TRAYNAME			= "print.trayname";
        ///<summary>인쇄 중지 기능 사용 여부</summary>
		public const string N_USEPRINTSTOP		= "print.useprintstop";
        ///<summary>인쇄할 프린터가 없거나 사용할 수 없을 때 경고 메시지 표시할지 여부</summary>
		public const string N_SHOWNOPRINTER		= "print.shownoprinter";
        ///<summary>인쇄할 프린터가 없거나 사용할 수 없을 때 사용자에게 보여줄 메시지</summary>
		public const string N_NOPRINTERMESSAGE	= "print.noprintermessage";
        ///<summary>instance 단위 인쇄 잠금기능 적용여부</summary>
		public const string N_LOCKFILEPRINT		= "print.lockfileprint";
        ///<summary>인쇄시 진행바 표시 여부</summary>
		public const string N_USEPROGRESSBAR		= "print.useprogressbar";
        ///<summary>인쇄용 캐쉬메모리 사용 여부</summary>
		public const string N_IMAGECACHE			= "print.imagecache";
        ///<summary>인쇄의 세로 분할을 사용할 지 여부</summary>
		public const string N_DIVIDEPAGE			= "print.dividepage";
        ///<summary>매우 큰 차트가 인쇄되는 경우 반반한 선과 면을 회색으로 인쇄할 건지 여부</summary>
		public const string N_BACKGROUNDALPHADPI	= "print.backgroundalphadpi";
        ///<summary>사용자 시그니쳐</summary>
		public const string N_PROPERTIES			= "print.properties";
        ///<summary>차트의 선, 면, 배경에 투명(alpha)이 있을 경우 회색으로 인쇄할지 여부</summary>
		public const string N_CHART_AREAFIGURES_AT_GRAYSCALE 	= "print.chart_areafigures_at_grayscale";
        ///<summary>이미지가 인쇄되었을 때 이미지 캐시 처리를 위한 disposable 기능 적용 여부</summary>
		public const string N_IMAGEDISPOSABLE 	= "print.imagedisposable";
        ///<summary>출력용 파일 이름</summary>
		public const string N_PRINTFILE 	= "print.printfile";
        ///<summary>복사 작업 시 단일 스풀 생성 여부</summary>
		public const string N_USEONESPOOL 	= "print.useonespool";
        ///<summary>프린터 최소 dpi를 기반으로 이미지를 생성할 것인지 여부</summary>
		public const string N_FITTOMINIMUMDPI 	= "print.fittominimumdpi";
		///<summary>자동인쇄 모듈의 프린터 용지 사용 여부</summary>
		public const string N_USEPRINTERPAPER 	= "print.useprinterpaper";
        /// <summary>프린터에 출력할 페이지 번호 설정들</summary>
		public const string N_SKIP 	= "print.skip";
        ///<summary>DUPLEX 인쇄 시 페이지와 보고서간 순서를 맞출 것인지 여부</summary>
		public const string N_DUPLEXPRINTBYREPORTATCONCATPAGE = "print.duplexprintbyreport_at_concatpage";
        ///<summary>선택된 보고서만 이며 보고서가 홀수 일 경우 공백 페이지 인쇄 여부</summary>
		public const string N_REPORTS 																= "print.reports";
        ///<summary>선택된 보고서만 이며 보고서가 홀수 일 경우 공백 페이지 인쇄 여부</summary>
		public const string N_USESELECTEDREPORT 													= "print.useselectedreport";
        ///<summary>전략 인쇄 시 사용자 인쇄창을 띄움 여부</summary>
		public const string N_USEPRINTERCOPIES 													= "print.useprintercopies";
        ///<summary>출력물의 특정 위치에 사용자 임의 text를 입력</summary>
		public const string N_SAVECOMMENT 													    = "print.printcomment";
        ///<summary>인쇄할 미디어 타입</summary>
		public const string N_MEDIATYPENAME 													    = "print.mediatypename";
        ///<summary>에러 무시 후 계속 진행되는 페이지 로깅</summary>
		public const string N_SHOWSKIPDIALOG 													    = "print.showskipdialog";
        
        ///<summary>(O) : 잠금 인쇄 여부 [0] : 인쇄제한 없음 [1] : 인쇄 제한</summary>
		public const string O_LOCKPRINT	= "lockprint";
        ///<summary>(O) : 인쇄 페이지 범위</summary>
		public const string O_PRINTRANGE	= "printrange";
        ///<summary>(O) : 인쇄 매수</summary>
		public const string O_NUMBEROFCOPIES	= "numberofcopies";
        ///<summary>(O) : 프린터 이름</summary>
		public const string O_PRINTERNAME	= "printername";
        ///<summary>(O) : 인쇄 흑백 반전 여부 [0] : 인쇄시 흑백 반전 없음 [1] : 인쇄시 흑백 반전 하기</summary>
		public const string O_INVERSEPAPER	= "inversepaper";
        ///<summary>(O) : 상단뷰어의 인쇄할 폼의 출력용지 크기와 보고서 출력용지 크기를 일치 [0] : 일치시키지 않음 [1] : 일치</summary>
		public const string O_USEDEFAULTPAPER	= "usedefaultpaper";
        ///<summary>(O) : 상단뷰어의 경우만 사용</summary>
		public const string O_PRINTONLY	= "printonly";
	}

	//VM

	internal class VM {
        ///<summary>인쇄제어빌드번호에 대한 파라미터 항목</summary>
		public const string N_BUILD	= "vm.build";
        ///<summary>인쇄제어의 URL에 대한 파라미터 항목</summary>
		public const string N_URL		= "vm.url";
        ///<summary>인쇄제어빌드번호에 대한 파라미터 항목</summary>
		public const string O_BUILD		= "vmbuild";
        ///<summary>인쇄제어 URL에 대한 파라미터 항목</summary>
		public const string O_URL		= "vmurl";
	}

	//Text

	internal class Text {
        ///<summary>텍스트 파일 저장 시 구분기호</summary>
		public const string N_SEPARATOR		= "text.separator";
        ///<summary>텍스트 파일 저장 시 패이지 타이틀 사용여부</summary>
		public const string N_PAGE_TITLE		= "text.pagetitle";
        ///<summary>텍스트 파일 저장 시 페이지 번호 표시 형식</summary>
		public const string N_PAGE_FORMAT		= "text.pagestyle";
        ///<summary>텍스트 파일 저장 시 페이지 타이틀(및 페이지번호)이 들어갈 라인 번호</summary>
		public const string N_PAGE_LINE		= "text.pageline";
        ///<summary>텍스트 파일 저장 시 블럭 지정한 위치 삭제 사용여부</summary>
		public const string N_REMOVERANGE		= "text.removerange";
        ///<summary>텍스트 파일 저장 시 페이지 타이틀(및 페이지번호)이 첫 페이지만 제외되는 기능 사용 여부</summary>
		public const string N_EXCEPTFIRSTPAGE	= "text.exceptfirstpage";
        ///<summary>텍스트 파일 저장 시 사용자가 설정한 구분자에 숫자 이외 문자열을 제거하고 숫자만 저장할지 여부</summary>
		public const string N_SAVETOINTEGER	= "text.savetointeger";
        ///<summary>저장될 경로 설정</summary>
		public const string N_PATH		= "text.path";
        ///<summary>저장될 파일명 설정</summary>
		public const string N_FILENAME		= "text.filename";
        ///<summary>여러 문서 저장시 html 파일에 문서 구분기호 표시</summary>
		public const string N_ADDSEPARATOR		= "text.addseparator";
        ///<summary>여러 문서 저장시 html 파일 내용에서 문서 구분기호 삭제</summary>
		public const string N_REMOVESEPARATOR		= "text.removeseparator";
        ///<summary>텍스트 파일 저장 시 표 형태로 저장</summary>
		public const string N_SAVEASTABLE		= "text.saveastable";
        ///<summary>저장될 파일 인코딩 형식</summary>
		public const string N_CHARSET		        = "text.charset";
        ///<summary>텍스트 파일로 저장시 표형식 저장 여부</summary>
		public const string N_SPLITMERGEDCELL		        = "text.splitmergedcell_at_saveastable";
        ///<summary>텍스트 파일 저장 시 라인 유지 사용여부</summary>
		public const string N_KEEPFORM		= "text.keepform";
	}

	//Pdf

	internal class Pdf {
        ///<summary>잠금 PDF 저장 여부</summary>
		public const string N_LOCKPDFOPT	= "pdf.lockopt";
        ///<summary>PDF파일로 저장할 페이지 범위</summary>
		public const string N_SAVERANGE	= "pdf.saverange";
        ///<summary>PDF 출력 폴더</summary>
		public const string N_OUTDIR		= "pdf.outdir";
        ///<summary>PDF 출력 파일</summary>
		public const string N_FILENAME		= "pdf.filename";
        ///<summary>PDF 저장시 진행바 표시 여부</summary>
		public const string N_SILENTPROGRESS	= "pdf.silentprogress";
///<summary>PDF 라이브러리</summary>
		public const string N_LIB		= "pdf.lib";
        ///<summary>amiPDF - 1바이트 폰트</summary>
		public const string N_ONEBYTEFONT	= "pdf.onebytefont";
        ///<summary>amiPDF - 2바이트 폰트</summary>
		public const string N_TWOBYTEFONT	= "pdf.twobytefont";
        ///<summary>amiPDF - 1바이트 인코딩</summary>
		public const string N_ONEBYTEECODE	= "pdf.onebyteenocde";
        ///<summary>amiPDF - 2바이트 인코딩</summary>
		public const string N_TWOBYTEENCODE	= "pdf.twobyteencode";
        ///<summary>PDF 파일 제목</summary>
		public const string N_TITLE		= "pdf.title";
        ///<summary>PDF 파일 주제</summary>
		public const string N_SUBJECT		= "pdf.subject";
        ///<summary>PDF 파일 작성자</summary>
		public const string N_CREATOR		= "pdf.creator";
		/// <summary>
		/// Author metadata key; it is separate from N_CREATOR.
		/// </summary>
		public const string N_AUTHOR		= "pdf.author";
        ///<summary>PDF 파일 키워드</summary>
		public const string N_KEYWORD		= "pdf.keyword";
        ///<summary>PDF 파일 열기 암호</summary>
		public const string N_USERPASSWORD		= "pdf.userpassword";
        ///<summary>PDF 파일 수정 암호</summary>
		public const string N_MASTER_PASSWORD		= "pdf.masterpassword";
        ///<summary>PDF 파일 출력 제한 암호</summary>
		public const string N_PRINTABLE		= "pdf.printable";

        ///<summary>(O) : 외부모듈에게 전달할 라이브러리 종류</summary>
		public const string O_PDFLIB		= "pdflib";
        ///<summary>(O) : PDF 자동저장에 연결할 한글오피스의 경로</summary>
		public const string O_PDFAJM		= "pdfajm";
        ///<summary>(O) : PDF 파일로 저장할 페이지 범위</summary>
		public const string O_PDFSAVERANGE		= "pdfsaverange";
        ///<summary>(O) : PDF 출력 폴더</summary>
		public const string O_PDFOUTDIR		= "pdfoutdir";
        ///<summary>(O) : PDF 출력 파일</summary>
		public const string O_PDFFILENAME		= "pdffilename";
        ///<summary>(O) : 잠금 인쇄 여부 [0] : 인쇄제한 없음 [1] : 인쇄 제한</summary>
		public const string O_LOCKPDFOPT		= "lockpdfopt";
        ///<summary>폴더 경로 설정</summary>
		public const string N_PATH		        = "pdf.path";
        ///<summary>내부에서 다수의 문서를 PDF 파일로 저장하는 경우 하나의 파일로 저장하지 않고 문서별로 파일을 나누어 저장할 건지 여부</summary>
		public const string N_SAVEBYPAGE		        = "pdf.savebypage";
        ///<summary>페이지 넘버링 형식</summary>
		public const string N_NUMBERINGFORMAT		        = "pdf.numberingformat";
        ///<summary>이미지를 PDF로 저장시 출력되는 내용 범용 설정</summary>
		public const string N_FILENAMELABEL		= "pdf.filenamelabel";
        ///<summary>PDF 파일로 저장 시 차트를 이미지로 저장 여부</summary>
		public const string N_SAVECHARTTOIMAGE		        = "pdf.savecharttoimage";
        ///<summary>PDF 파일로 저장 시 문서의 폰트 내장 옵션</summary>
		public const string N_FONTEMBEDDING		= "pdf.fontembedding";
        ///<summary>PDF 파일로 저장 시 URL, OZ URL 링크 여부</summary>
		public const string N_SAVELINKURL		= "pdf.savelinkurl";
        ///<summary>PDF 파일로 저장 시 열기 파라미터에 정의된 TOC 위치로 이동하는 링크 여부</summary>
		public const string N_SAVELINKTOC		= "pdf.savelinktoc";
        ///<summary>PDF 파일로 저장 시 문자열 선택과 복사 가능 여부</summary>
		public const string N_CONTENTSCOPY		= "pdf.contentscopy";
        ///<summary>저장옵션에서 입력항목태그도 그릴지여부</summary>
		public const string N_SAVEFORM		= "pdf.saveform";
        ///<summary>이미지가 포함된 문서를 PDF로 저장시 이미지의 해상도 변경 여부</summary>
		public const string N_IMAGE_DPI		        = "pdf.convertedimagedpi";
///<summary>PDFA 해상도 변경 파라미터</summary>
		public const string N_PDFA		= "pdf.pdfa";
        ///<summary>타임스탬프(TST) 저장 여부</summary>
		public const string N_SAVETSATOKEN		= "pdf.savetsatoken";
        ///<summary>TST 토큰 사이즈 1 : 4096, 2 : 8392, 3 : 16384</summary>
		public const string N_TSATOKENSIZE		        = "pdf.tsatokensize";
        ///<summary>주석 태그(T:) 사용여부</summary>
		public const string N_SAVECOMMENT		= "pdf.savecomment";
        ///<summary>PDF 파일로 저장 시 폰트를 이미지로 저장 여부(1보다 작은값 입력 시)</summary>
		public const string N_MINFONTDPI		= "pdf.minfontdpi";
        ///<summary>PDF 파일로 저장 시 문서 수정 가능 여부</summary>
		public const string N_CHANGEABLE		= "pdf.changeable";
        ///<summary>데이터가 출력되는 테두리에 대해서 테두리를 그릴지 여부</summary>
		public const string N_DRAWWITHPENATTHINFRAME		        = "pdf.draw_with_pen_at_thinframe";
        ///<summary>JPEG 형태의 이미지를 PDF로 저장할 경우 이미지 품질을 낮게 저장 여부(%)</summary>
		public const string N_CONVERTED_JPG_QUALITY		        = "pdf.converted_jpg_quality";

		///<summary>사용자가 문서를 넘기는 방식.  pagedisplay</summary>
		public const string N_PAGEDISPLAY			= "pdf.pagedisplay";
		///<summary>인덱스(문서 개요) 패널 표시 초기 여부.  pagedisplay</summary>
		public const string N_NAVIGATIONPANES			= "pdf.navigationpanes";
		///<summary>폰트임베딩 옵션 중 폰트 이름 prefix 여부.  fontembedding</summary>
		public const string N_FONTEMBEDDING_PREFIX			= "pdf.fontembedding_prefix";
		///<summary>폰트임베딩 옵션 중 폰트 그룹 유무.  fontembedding</summary>
		public const string N_FONTEMBEDDING_SUBSET			= "pdf.fontembedding_subset";
        ///<summary>외부TSA 모듈에 대한 정보.  PDFAJMTimeStempDocTool.class 또는 URL
		///최초 자동 저장작업 시작시 이 파라미터를 읽어들여 StmaJava.class 타입 여부와 URL형식 여부를 판단하여 PDF 문서의 서명시 사용된다.</summary>
		public const string N_TSAMODULE        = "pdf.tsamodule";
        ///<summary>트리 정보를 북마크로 저장 여부.  save_tree_as_bookmark</summary>
		public const string N_SAVETREEASBOOKMARK        = "pdf.save_tree_as_bookmark";
        /// <summary>서명 정보중 TSA모듈에 전달하는 서명자 정보 문자열 </summary>
		public const string N_TSA_NAME 	= "pdf.tsa_name";
        /// <summary>서명 정보중 TSA모듈에 전달하는 서명위치 문자열 </summary>
		public const string N_TSA_LOCATION 	= "pdf.tsa_location";
        /// <summary>서명 정보중 TSA모듈에 전달하는 서명사유 문자열 </summary>
		public const string N_TSA_REASON 	= "pdf.tsa_reason";
        /// <summary>서명 정보중 TSA모듈에 전달하는 서명정보 문자열 </summary>
		public const string N_TSA_CONTACTINFO 	= "pdf.tsa_contactinfo";
        /// <summary>하나의 문서로 묶음 저장시 문서사이에 여백을 추가하여 저장할지 여부 </summary>
		public const string N_ADDBLANKPAGE_AT_SAVEONEFILE 	= "pdf.add_blankpage_at_saveonefile";
	}

	//Word

	internal class Word {
        ///<summary>폴더 경로 설정</summary>
		public const string N_PATH		= "word.path";
        ///<summary>저장될 파일명 설정</summary>
		public const string N_FILENAME		= "word.filename";
        ///<summary>XML 형식 저장 사용 여부</summary>
		public const string N_SAVEASXML		= "word.saveasxml";
        ///<summary>XML 문서를 표 형태로 저장할지 여부</summary>
		public const string N_SAVEASTABLE		= "word.saveastable";
        ///<summary>DOC, DOCX 파일로 저장시 URL, OZ URL 링크 여부</summary>
		public const string N_SAVELINKURL		= "word.savelinkurl";
        ///<summary>DOC, DOCX 파일로 링크 저장 시 열기 파라미터에 정의된 TOC 위치로 이동하는 링크 여부</summary>
		public const string N_SAVELINKTOC		= "word.savelinktoc";
        ///<summary>표형식 저장시 머릿말제목 꼬리말 부분에 입력하기 항목 사용설정 여부</summary>
		public const string N_HEADERFOOTER		= "word.savetoheaderfooter";
        ///<summary>이미지가 포함된 문서를 DOC, DOCX로 저장시 테스트 여부</summary>
		public const string N_IMAGE_DPI		= "word.convertedimagedpi";
        ///<summary>DOC(X)형식으로 저장시 보고서 그리기 위치 사용방식</summary>
		public const string N_TEXT_WRAPPING_STYLE		= "word.text_wrapping_style";
        ///<summary>DOC(X)형식으로 저장시 표의 세로높이 짧을 때 유지할지 여부</summary>
		public const string N_TABLEROWHEIGHT		= "word.tablerowheight";
        ///<summary>DOC(X)형식으로 저장시 도형위치 지시어교 연계 사용 여부</summary>
		public const string N_MOVEWITHTEXT		= "word.movewithtext";
        ///<summary>DOC(X) 형식으로 저장시 머리말 꼬리말 저장 옵션</summary>
		public const string N_HEADERFOOTER_OPTIONS		= "word.headerfooter_options";
	}

	//Svg

	internal class Svg {
        ///<summary>폴더 경로 설정</summary>
		public const string N_PATH		= "svg.path";
        ///<summary>저장될 파일명 설정</summary>
		public const string N_FILENAME		= "svg.filename";
        ///<summary>이미지 해상도 설정</summary>
		public const string N_IMAGE_DPI		= "svg.convertedimagedpi";
        ///<summary>주석 태그(T:) 사용여부</summary>
		public const string N_SAVECOMMENT		= "svg.savecomment";
        ///<summary>다중 페이지 지원 여부</summary>
		public const string N_SAVEMULTIPAGE		= "svg.savemultipage";
        ///<summary>다중 페이지일 경우 수평 간격 조정</summary>
		public const string N_HORIZONTALPAGEGAP		= "svg.horizontalpagegap";
        ///<summary>다중 페이지일 경우 수직 간격 조정</summary>
		public const string N_VERTICALPAGEGAP		= "svg.verticalpagegap";
        ///<summary>SVG 파일로 저장 시 URL, OZ URL 링크 여부</summary>
		public const string N_SAVELINKURL		= "svg.savelinkurl";
        ///<summary>사용자에게 이미지가 보이지 않을 때 보여줄 웹문서 내부의 대체 텍스트 설정 여부</summary>
		public const string N_SAVEALTERNATIVETEXT		= "svg.savealternativetext";
        ///<summary>링크된 객체를 클릭 시 시각적으로 보여줄 지 여부 설정</summary>
		public const string N_FRAMEBYLINK		= "svg.framebylink";
	}

	//OZD

	internal class OZD {
        ///<summary>열기 암호가 설정된 문서에서 비밀번호를 입력하지 않아도 수정 가능 여부</summary>
		public const string N_PASSWORD		= "ozd.password";
        ///<summary>메모 작성을 제한할 지 여부</summary>
		public const string N_MEMO		= "ozd.memoallowed";
        ///<summary>작성된 메모를 포함해서 문서를 저장할건지 여부</summary>
		public const string N_INCLUDEEDITS		= "ozd.includeedits";
        ///<summary>비밀번호, 메모 정보, 입력자료, 이미지 포함 등 저장되는 모든 정보를 저장할지 여부</summary>
		public const string N_SAVEALL		= "ozd.saveall";
        ///<summary>이미지을 포함한 문서의 경우 이미지 포함시켜서 저장 여부</summary>
		public const string N_INCLUDEIMAGE		= "ozd.includeimage";
        ///<summary>파일을 저장할 경로</summary>
		public const string N_PATH		= "ozd.path";
        ///<summary>저장되는 파일 이름</summary>
		public const string N_FILENAME		= "ozd.filename";
        ///<summary>저장될 OZD 문서의 폼 인스턴스에 사용자가 입력한 값 일괄 저장</summary>
		public const string N_ALLOWREPLACEFORMPARAM		= "ozd.allowreplaceformparam";
        ///<summary>사용자가 입력한 값이 저장된 파라미터 파일(.ozm)명</summary>
		public const string N_EFORMDATAFILENAME		= "ozd.eformdatafile";
        ///<summary>OZD 에서 폼 데이터를 읽을 경우 파라미터</summary>
		public const string N_EFORMDATA		= "ozd.eformdata";
        ///<summary>입력항목태그(I,)평가항목태그(L,)수식항목태그(F,)도 저장할지 여부</summary>
		public const string N_INCLUDEINPUTMETA		= "ozd.includeinputmeta";
        ///<summary>비밀번호 개봉이 설정되어 있더라도 비밀번호 입력하지 않고 열람할 수 있게 할 것인지 여부</summary>
		public const string N_IGNOREENCRYPT		= "ozd.ignoreencrypt";
        ///<summary>문서 수정 이력을 포함해서 저장할건지 여부(OZD_TASK)</summary>
		public const string N_INCLUDEEDITHISTORY		= "ozd.includeedithistory";
        ///<summary>OZD_TASK 저장용 EFORMDATA 가 있으면 이로 대체할지 여부</summary>
		public const string N_REVISION_FORMPARAM		= "ozd.revision_formparam";
        ///<summary>OZD_TASK 저장시 Revision No 를 1씩 증가할지 여부</summary>
		public const string N_INCREMENTMILESTONE		= "ozd.revision_increment_milestone";
        ///<summary>저장옵션에서 보호처리할 셀,반복,블럭 문자열 (예 : "A,B" )</summary>
		public const string N_PROTECTEDITS		= "ozd.protectedits";
        ///<summary>OZD_TASK 로 저장시 protectedits 적용 여부 결정</summary>
		public const string N_IGNOREPROTECTEDITS		= "ozd.ignore_protectedits";
        ///<summary>OZD_TASK 저장시 보호처리할 셀,반복,블럭 문자열 (예 : "A,B" ) - N_PROTECTEDITS 대체</summary>
		public const string N_REVISIONPROTECTEDITS		= "ozd.revision_protectedits";
        ///<summary>OZD_TASK 문서 열때 특정 Revision No 의 버전으로 열기</summary>
		public const string N_OPENFILEREVISION		= "ozd.open_revision";
        ///<summary>OZD_TASK 문서 열때 특정 Milestone No 의 버전으로 열기</summary>
		public const string N_OPENFILEMILESTONE		= "ozd.open_milestone";
	}

	//Tiff

	internal class Tiff {
        ///<summary>image write encode</summary>
		public const string N_ENCODE		        = "tiff.encode";
        ///<summary>TIFF Image Path</summary>
		public const string N_PATH		= "tiff.path";
        ///<summary>TIFF Image Filename</summary>
		public const string N_FILENAME		= "tiff.filename";
        ///<summary>Save into Single File (Create Multipage TIFF)</summary>
		public const string N_SAVEONEFILE		= "tiff.savemultipage";
        ///<summary>Zoom (%)</summary>
		public const string N_ZOOM		= "tiff.zoom";
        ///<summary>width mode</summary>
		public const string N_SIZEMODE		= "tiff.sizemode";
        ///<summary>Width (Pixel)</summary>
		public const string N_WIDTH		= "tiff.width";
        ///<summary>Height (Pixel)</summary>
		public const string N_HEIGHT		= "tiff.height";
        ///<summary>DPI</summary>
		public const string N_DPI		= "tiff.dpi";
        ///<summary>Singlestrip</summary>
		public const string N_SINGLESTRIP		= "tiff.singlestrip";
        ///<summary>Save Comment</summary>
		public const string N_SAVECOMMENT		= "tiff.savecomment";

        ///<summary>Dither Method FLOYD_STEINBERG or RANDOM_OR_ORDERED</summary>
		public const string N_DITHERMETHOD		= "tiff.dithermethod";
        ///<summary>PArameter for Printing Solution</summary>
		public const string N_BLACKATTHINFRAME		= "tiff.black_at_thinframe";
        ///<summary>jpg 화질 설정</summary>
		public const string N_JPGQUALITY		= "tiff.jpg_quality";
        ///<summary>image x resolution</summary>
		public const string N_XRESOLUTION		= "tiff.xresolution";
        ///<summary>image y resolution</summary>
		public const string N_YRESOLUTION		= "tiff.yresolution";
	}

	//Ppt

	internal class Ppt {
        ///<summary>폴더 경로 설정</summary>
		public const string N_PATH		= "ppt.path";
        ///<summary>저장될 파일명 설정</summary>
		public const string N_FILENAME		= "ppt.filename";
        ///<summary>HTML 보고서 생성하여 PPT 파일 제작</summary>
		public const string N_SAVEBYHTML		= "ppt.savebyhtml";
        ///<summary>PPT파일 저장시 표형식으로 저장하는 옵션 버튼 사용</summary>
		public const string N_SAVEASTABLE		= "ppt.saveastable";
        ///<summary>이미지가 포함된 문서를 PPT로 저장시 이미지의 화질 여부</summary>
		public const string N_IMAGE_DPI		        = "ppt.convertedimagedpi";
        ///<summary>평가데이터(I,)수식(F,)입력항목태그 위치보정(L,) 사용여부(입력자료 위치보정, 뷰에서 편집자료 위치보정도 함께)</summary>
		public const string N_ADJUST_IMAGE		= "ppt.adjustimage";
	}

	//------- OZGViewerParameter.OZParameterManager

internal class OZParameterManager
{
    /// <summary>
    /// 파라미터 정보.
    /// </summary>
    private String m_str_param;

    private OZCViewerInformation mi = null;
    
    private OZCVector<OZCViewerOptAll> m_pChildReport = null;

    /// <summary>
    /// The child list must be non-null: GetParam adds one entry to it for each child report, so a
    /// null list fails on the first child.
    /// </summary>
    public OZParameterManager(String str_param, OZCViewerInformation info, OZCVector<OZCViewerOptAll> pChildReport)
    {
        m_str_param = str_param;
        mi = info;
        m_pChildReport = pChildReport;
    }

    /**
     * 파일명에 의해서 Reader 를 가져온다
     */
    public CIReader GetReader_3(OZCParamMap pPX, OZCViewerOptApplet pOpt)
    {
        // An empty child prefix makes the reader look up the root report's keys and not those of a
        // "childN." report.
        return GetReader_3(pPX, pOpt, "");
    }

    /**
     * 파일명에 의해서 Reader 를 가져온다
     */
    public CIReader GetReader_3(OZCParamMap pPX, OZCViewerOptApplet pOpt, String strchild)
    {

        String strfilenameparam = "";

        // Config mode 3 gives a single-parameter reader of the config file and mode 1 a combined
        // reader that adds the config file to the start parameters. Any other mode returns null,
        // and GetParam then keeps the options from its first reader.
        if (pOpt.GetConfigMode() == 3)
        {
            OZDefaultReader pReader = new OZDefaultReader((OZCMap<string, string>)null, mi.GetPath());
            strfilenameparam = oz.viewer.res.CResourceLoader.GetResourceString(pOpt.GetCodebase(), pOpt.GetConfigFromFile());

            // When the parameter text contains "$oz$", that marker is passed as the separator for
            // splitting it.
            if (strfilenameparam.IndexOf("$oz$") > -1)
            {
                pReader.SetParam(strfilenameparam, "$oz$");
            }
            else
            {
                pReader.SetParam(strfilenameparam);
            }

            pReader.SetChild(strchild);

            // 파일명이 있을 경우 리더 객체 제공
            return pReader;
        }
        else if (pOpt.GetConfigMode() == 1)
        {
            CCombinedReader pReader = new CCombinedReader(mi.GetPath(), m_str_param, mi.getParamMap());
            strfilenameparam = oz.viewer.res.CResourceLoader.GetResourceString(pOpt.GetCodebase(), pOpt.GetConfigFromFile());

            pReader.SetChild(strchild);

            if (strfilenameparam.IndexOf("$oz$") > -1)
            {
                pReader.SetParam(pPX, strfilenameparam, "$oz$");
            }
            else
            {
                pReader.SetParam(pPX, strfilenameparam);
            }

            return pReader;
        }
        return null;
    }

    /**
     * 파일명에 의해서 Reader 를 가져온다
     */
    public CIReader GetReader_4(OZCParamMap pPX, String strfileparam, int MODE, String strchild)
    {

        // MODE comes from the root reader's GetMode, so each child report gets the same kind of
        // reader as the root. Unlike GetReader_3, this method never returns null: any mode other
        // than 1 or 3 gets the HTML reader.
        if (MODE == 3)
        {
            // 단일 파라미터  리더 객체 제공

            OZDefaultReader pReader = new OZDefaultReader((OZCMap<string, string>)null, mi.GetPath());

            if (strfileparam.IndexOf("$oz$") > -1)
            {
                pReader.SetParam(strfileparam, "$oz$");
            }
            else
            {
                pReader.SetParam(strfileparam);
            }

            pReader.SetChild(strchild);

            return pReader;
        }
        else if (MODE == 1)
        {
            CCombinedReader pReader = new CCombinedReader(mi.GetPath(), m_str_param, mi.getParamMap());

            pReader.SetChild(strchild);

            if (strfileparam.IndexOf("$oz$") > -1)
            {
                pReader.SetParam(pPX, strfileparam, "$oz$");
            }
            else
            {
                pReader.SetParam(pPX, strfileparam);
            }

            return pReader;
        }
        else
        {
            // - 파라미터파일만 있는 경우 리더 객체 제공

            OZHtmlReader pReader = new OZHtmlReader(m_str_param, mi.getParamMap());

            pReader.SetParam(pPX);

            pReader.SetChild(strchild);

            return pReader;
        }
    }


    /// <summary>
    /// Builds the root report's options and appends each child report's options to the list passed
    /// to the constructor. The returned object holds only the root's options.
    /// </summary>
    public OZCViewerOptAll GetParam(OZCParamMap pMapParamOpt)
    {

        String strSeparator;
        String strTotalParam;
        String szTotalOption; /**< 전체 파라미터 스트링 */

        int iTemp = 0;

        // Step 1. 파라미터 구분자 판독
        // 구분자를 판독하는 이유는, 무조건 파일에 있는 총 파라미터에서 Separator 를 읽으면,
        // 쿠키 파라미터로 구분자가 덮어쓰이는 경우 등을 커버할 수 없기 때문임.
        OZHtmlReader pReader = new OZHtmlReader(m_str_param, mi.getParamMap());

        pReader.SetParam(pMapParamOpt);

        strSeparator = pReader.get("viewer.totalparamseparator", "", "", ref iTemp);

        // The separator reader has already had SetParam applied. A fresh reader is made so the
        // later reads start from a reader that has not been set up yet.
        pReader = null;

        pReader = new OZHtmlReader(m_str_param, mi.getParamMap());


        String strTemp;
        int k = 1;
        bool pbFlag = false;
        String str_cookie_param;

        // Probes ozcookieparam1, ozcookieparam2, and so on, and stops at the first empty value or
        // exception. Numbering must be contiguous: with keys 1, 2 and 4, key 4 is never reached.
        while (!pbFlag)
        {

            str_cookie_param = "ozcookieparam" + k;

            try
            {
                strTemp = pReader._PX_String(pMapParamOpt, str_cookie_param);

                if (OZCStringUtil.length(strTemp) == 0)
                    pbFlag = true;
            }
            catch (Exception)
            {
                break;
            }
            k++;
        }

        CIReader pPOpt;

        // Step 2. 전체 파라미터 읽어들이기.
        if (OZCStringUtil.length(strSeparator) > 0)
        {
            // 구분자 존재하는 경우 - 3줄 파라미터
            pReader.SetParam(pMapParamOpt);

            // The whole parameter set arrives as one string. The combined reader splits it on the
            // separator read in step 1.
            strTotalParam = pReader.get("viewer.totalparam", "", "", ref iTemp);

            pReader = null;

            CCombinedReader pTotalReader = new CCombinedReader(mi.GetPath(), m_str_param, mi.getParamMap());

            pTotalReader.SetParam(pMapParamOpt, strTotalParam, strSeparator);

            pPOpt = pTotalReader;
        }
        else
        {

            // Without a separator, the HTML reader is used directly as the parameter source.
            pReader.SetParam(pMapParamOpt);

            pPOpt = pReader;
        }

        // 전체 파라미터를 읽어들인다.
        OZCViewerOptAll pOpt = null;

        OZCViewerParameter pCViParam = new OZCViewerParameter();

        // This first pass gives default options. Its config mode decides whether a second reader
        // replaces the first one.
        OZCViewerOptAll pOptAllDefault = pCViParam.getTotalOpt(pPOpt);

        CIReader pPOpt2 = GetReader_3(pMapParamOpt, pOptAllDefault.GetOptApplet());

        // With no second reader, the first pass's options and reader stay in use for the child
        // reports.
        if (pPOpt2 == null)
        {
            pOpt = pOptAllDefault;
            pPOpt2 = pPOpt;
        }
        else
        {
            pOpt = pCViParam.getTotalOpt(pPOpt2);
            pOptAllDefault = null;
        }

        // Starts with the root's parameter text; each child's text is appended below.
        szTotalOption = pPOpt2.getString();

        // 파라미터 파일에서 Child 자식 보고서 갯수를 확인하여 보고서를 추가한다.

        int nChildCount = pOpt.GetOptApplet().GetChildCount();

        String strChildHead; // child1. 등의 string

        String strfileparam = pPOpt2.getString();

        int MODE = pPOpt2.GetMode();

        //child 보고서 열기옵션 상속이 설정되었는지 여부 확인.
        bool bInheritOptPara = pOpt.GetOptGlobal().IsInheritParameter();

        // Children are numbered from 1, so their keys are read with prefixes like "child1." and
        // "child2.".
        for (int cnt = 1; cnt <= nChildCount; cnt++)
        {

            strChildHead = "child" + cnt + ".";

            CIReader pPOptChild = GetReader_4(pMapParamOpt, strfileparam, MODE, strChildHead);


            OZCViewerOptAll optChildInherit = null;
            //사용자가 설정한 상속옵션에 따라서 child 보고서 옵션 정보 설정.
            if (bInheritOptPara)
            {
                // When inheritance is on, the child starts from a copy of the root's options;
                // otherwise it starts from no base. Its own keys are read on top of that base.
                optChildInherit = new OZCViewerOptAll();//비어 있는 옵션 객체 생성
                pOpt.Clone(optChildInherit);//루트의 옵션 객체의 특정 멤버를 비어 있는 객체로 복사.
            }


            OZCViewerOptAll optChild = pCViParam.getTotalOpt(pPOptChild, optChildInherit);

            // Child는 상위의 GLOBAL을 상속한다.
            pOpt.GetOptGlobal().Clone(optChild.GetOptGlobal());

            szTotalOption += pPOptChild.getString();

            // The list receives a clone, so later changes to optChild do not reach the stored
            // entry.
            AddChildOpt(optChild);

            optChild = null;
        }

        return pOpt;
    }

    /// <summary>
    /// Stores a copy and not the caller's object, so list entries are independent of what the
    /// caller keeps.
    /// </summary>
    private void AddChildOpt(OZCViewerOptAll pOptAll)
    {
        OZCViewerOptAll pTarget = new OZCViewerOptAll();
        pOptAll.Clone(pTarget);
        m_pChildReport.Add(pTarget);
    }
}

	// WebFont

	internal class Webfont {
		/// <summary>
		/// The head ends with a dot and every suffix starts with one. Joined as N_HEAD + name +
		/// suffix they form keys such as "font.f1.url".
		/// </summary>
		public const string N_HEAD				= "font.";
		/// <summary>
		/// Full key for the list of font names; the per-font keys are built from the names listed
		/// there.
		/// </summary>
		public const string N_NAMES				= "font.fontnames";
		public const string N_FONTNAME			= ".name";		
		public const string N_FONTURL			= ".url";		
		public const string N_FONTALLOWEDURL	= ".allowedurl";
		public const string N_ALTERNATIVEFONT   = ".alternativefont";
		public const string N_REPLACEFONT   = ".replacefont";
	}
}
