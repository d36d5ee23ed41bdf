using System;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;
using oz.viewer.frame;
using oz.viewer.opt;
using oz.viewer.res;
using oz.viewer.ui.dlg;
using oz.viewer.util;
using oz.viewer.notify;
using JString = JavaStringMethods;
using OZCUtil = zyuZ;
using OZCLog = oz.viewer.common.COZSystemError;

namespace oz.viewer.error
{
    /// <summary>
    /// Error codes and user-visible error reporting. Every reporting path funnels into the
    /// seven-argument Showerrmsg2, which runs its body on the UI thread.
    /// </summary>
    internal class OZCMessage
    {

        /// <summary>
        /// Category codes end in 0000. A detail code is its category plus a small number, e.g.
        /// PRINT_JOB_ERROR 1020020003 is PRINT 1020020000 plus 3. Keep new codes inside their
        /// category's block.
        /// </summary>
        public const Int32 PARAMETER         = 1020010000;   // 파라미터 정보
        public const Int32 PRINT             = 1020020000;   // 인쇄 관련 오류
        public const Int32 LOADER            = 1020030000;   // 로더 초기화
        public const Int32 OZZ               = 1020040000;   // OZZ 관련 오류
        public const Int32 THREADBIND        = 1020050000;   // 바인딩 쓰레드 관련
        public const Int32 THREADEXPORT      = 1020060000;   // Export 쓰레드 관련
        public const Int32 DOC               = 1020070000;   // 문서 처리 관련
        public const Int32 TILEDOC           = 1020080000;   // 타일문서 처리 관련
        public const Int32 EXPORTS           = 1020090000;   // 파일저장 관련
        public const Int32 TEXT              = 1020100000;   // 문자 파일 처리
        public const Int32 WORDS             = 1020110000;   // 워드 관련
        public const Int32 PPT               = 1020120000;   // 파워포인트파일 관련
        public const Int32 EXCELS            = 1020130000;   // 엑셀파일 관련
        public const Int32 MANAGER           = 1020140000;   // 매니저 클래스
        public const Int32 VIEW              = 1020150000;   // 뷰에서 발생하는 오류
        public const Int32 CACHE             = 1020160000;   // 캐시
        public const Int32 FRAME             = 1020170000;   // frame
        public const Int32 APP               = 1020180000;   // app
        public const Int32 PDF               = 1020200000;   // pdf
        public const Int32 CONVERTOR         = 1020210000;   // 타입 변환 관련
        public const Int32 COMMON            = 1020220000;   // 기타 오류
        public const Int32 DIRECT            = 1020230000;   // 천피(PDF, HWP, PPT...)파일 등을 인쇄
        public const Int32 THREADPRINT       = 1020240000;   // 인쇄 쓰레드 관련
        public const Int32 MEMO              = 1020250000;   // 메모
        public const Int32 UI                = 1020260000;   // UI
        public const Int32 OCX               = 1020270000;   // OCX관련
        public const Int32 MAIL              = 1020280000;   // 메일발송
        public const Int32 HML               = 1020290000;   // 한글
        public const Int32 HTML              = 1020320000;   // HTML
        public const Int32 MHT               = 1020330000;   // MHTML
        
        public const Int32 PARAM_INVALID_RGB                       = 1020010001;  // 색상 값 변환 오류
        public const Int32 PARAM_INVALID_ZOOM                      = 1020010002;  // 줌인자 변경 오류
        public const Int32 PARAM_INVALID_CHILDCOUNT                = 1020010003;  // 하위리포트 정수 값 변경 오류
        public const Int32 PARAM_INVALID_REFRESH                   = 1020010004;  // 화면보여주기 옵션 변경 오류
        public const Int32 PARAM_INVALID_PDF_RANGE                 = 1020010005;  // PDF PAGERANGEMODE 인자 오류
        public const Int32 PARAM_INVALID_PRINT_COPIES              = 1020010006;  // PRINTCOPIES 인자 오류
        public const Int32 PARAM_INVALID_PRINT_PAGESINONE          = 1020010007;  // PRINTPAGESINONE 인자 오류
        public const Int32 PARAM_INVALID_PRINT_SPOOL_PAGES         = 1020010008;  // PRINTSPOOLPAGES 인자 오류
        public const Int32 PARAM_INVALID_SERVER_INFO               = 1020010009;  // SERVERFLAG 인자에 이상이 있는 경우
        public const Int32 PARAM_BOTH_INFO_EXIST                   = 1020010010;  // BOTH 인자의 정보 부족
        public const Int32 PARAM_INVALID_PORT                      = 1020010012;  // 서버 포트에 이상
        public const Int32 PARAM_INVALID_REPORT                    = 1020010013;  // 리포트 이상
        public const Int32 PARAM_INVALID_FRAMEWIDTH                = 1020010014;  // 프레임 가로 크기 이상
        public const Int32 PARAM_INVALID_FRAMEHEIGHT               = 1020010015;  // 프레임 세로 크기 이상
        public const Int32 PARAM_INVALID_FRAMEX                    = 1020010016;  // 프레임 X좌표
        public const Int32 PARAM_INVALID_FRAMEY                    = 1020010017;  // 프레임 Y좌표
        public const Int32 PARAM_INVALID_ICON_SIZE                 = 1020010018;  // 아이콘의 크기 옵션 값 이상
        public const Int32 PARAM_NOT_INT                           = 1020010019;  // 정수값이 필요한 것에 정수값이 들어 오지 않은 경우
        public const Int32 MISSING_FORM_ODI_PARAMETER_DEFINITIONS  = 1020010020;  // 폼 odi에 빠져있는 파라미터 정보 (금융)

        public const Int32 PRINT_NUL_SELECTED                   = 1020020001; // 프린터 드라이버 선택 오류
        public const Int32 PRINT_USE_DEFAULTPRINT               = 1020020002; // 현재 기본 프린터를 사용
        public const Int32 PRINT_JOB_ERROR                      = 1020020003; // 인쇄 작업 오류
        public const Int32 PRINT_CANNOT_ALLOCATE_MEMORY         = 1020020004; // 메모리 할당할 수 없음
        public const Int32 PRINT_NO_PRINTER                     = 1020020005; // 인쇄할 프린터가 없습니다.
        public const Int32 PRINT_CREATE_DC                      = 1020020006; // 프린터 객체 생성 오류
        public const Int32 PRINT_START_DOC                      = 1020020007; // 프린트 시작
        public const Int32 PRINT_END_DOC                        = 1020020008; // 프린트 끝
        public const Int32 PRINT_START_PAGE                     = 1020020009; // StartPage
        public const Int32 PRINT_END_PAGE                       = 1020020010; // EndPage
        public const Int32 PRINT_INIT                           = 1020020011; // 프린터 초기화 오류
        public const Int32 PRINT_NOT_INT                        = 1020020012; // 프린트 옵션중 정수가 아닌 값이 입력 된 것
        public const Int32 PRINT_USE_NONE                       = 1020020013; // 플러그인이 설정되지 않음
        public const Int32 PRINT_FAILTOLOAD_EXTMODULE           = 1020020014; // 외부 모듈 로드 실패
        public const Int32 PRINT_WRONG_PRINT_RANGE              = 1020020015; // 문자열로 지정된 페이지범위가 잘못되어 있습니다. 
        public const Int32 UNPRINTABLE_PAGES                    = 1020020016; // 출력 되지 않는 구간이 포함되어 있습니다.
        public const Int32 UNPRINTABLE_REPORT                   = 1020020017; // 출력 되지 않는 리포트

        public const Int32 LOADER_INVALID_PASSWORD           = 1020030001; // 비밀번호 틀림
        public const Int32 LOADER_HCLOADER                   = 1020030002; // HCLOADER 생성 오류
        public const Int32 LOADER_UNKNOW_MODE                = 1020030003; // 천피(PDF, HWP, PPT...)파일 등을 Loader할 수 없습니다.
        public const Int32 LOADER_UNKNOWN_SERVER             = 1020030004; // 이 리포트를 접속하기 위한 서버가 등록되지 않았습니다.
        public const Int32 LOADER_MANAGER                    = 1020030005; // 매니저 초기화 오류
        public const Int32 LOADER_NULL_HCDATAMODULE          = 1020030006; // 바이트 데이터 오류
        public const Int32 LOADER_FORM_OPEN                  = 1020030007; // Form 열기 오류
        public const Int32 LOADER_FORM_CLOSE                 = 1020030008; // Form 닫기 오류
        public const Int32 LOADER_MODI                       = 1020030009; // Modi 닫기 오류
        public const Int32 LOADER_TEMPLATE                   = 1020030010; // 템플릿 닫기 오류
        public const Int32 LOADER_ODI_NOT_FOUND_CORRECT_ODI  = 1020030011; // 지정한 폼의 이름과 같은 폼이 있는지 확인하십시오. 
        public const Int32 LOADER_NOTUSEDSET                 = 1020030012; // 데이터가 없는 경우 
        public const Int32 LOADER_RCV_FORM                   = 1020030013; // 폼 파일 
        public const Int32 LOADER_RCV_DATA                   = 1020030014; // 데이타 파일 
        public const Int32 LOADER_RCV_EXTERNAL_FUNCTIONS     = 1020030015; // 외부함수모듈 
        public const Int32 LOADER_RCV_EXTERNAL_REPLACESCRIPT_PATH = 1020030016; // 외부탬플릿폴더

        public const Int32 OZD_PASSWORD                     = 1020040001; // OZD 패스워드
        public const Int32 OZD_INVALID_DATA                 = 1020040002; // 암호를 해제 할 수 없는 경우
        public const Int32 OZD_FAIL_TO_GET_WORKINGFOLDER    = 1020040006; // 임시 폴더 생성 실패 
        public const Int32 OZD_FAIL_TO_FORMFILE             = 1020040007; // 폼파일 저장 실패 
        public const Int32 OZD_FAIL_TO_SAVE                 = 1020040008; // 파일 저장 실패
        public const Int32 OZD_FAIL_TO_CREATE               = 1020040011; // OZD 파일 생성 할 수 없음
        public const Int32 OZD_INVALID_OZD                  = 1020040012; // OZD 파일을 Export할 수 없음
        public const Int32 OZD_INVALID_MD                   = 1020040013; // MD 파일을 Loader할 수 없음

        public const Int32 DOC_NULL_DATA                    = 1020070001; // 데이타 형식이 맞지 않음
        public const Int32 DOC_NULL_TEMPLATE                = 1020070002; // 템플릿이 설계되어있지 않음
        public const Int32 DOC_FAIL_TO_BIND_REPORT          = 1020070003; // 리포트 바인딩 오류
        public const Int32 DOC_CREATE_MANAGER               = 1020070004; // 매니저 초기화
        public const Int32 DOC_INVALID_ZOOM                 = 1020070005; // 줌인자 변경 오류

        public const Int32 TILE_IMAGE                        = 1020080001;  // 타일 이미지 에러
        public const Int32 TILE_INVALID_PAGE_CONTROL         = 1020080003;  // 타일 페이지 설정 에러

        public const Int32 EXPORT_INPUT_PATH                      = 1020090001;  // 경로 인자 확인
        public const Int32 EXPORT_NO_COMP                         = 1020090002;  // 내보낼 컴포넌트가 없는 경우
        public const Int32 EXPORT_CANNOT_SAVE_FILE                = 1020090003;  // 파일 저장 불가
        public const Int32 EXPORT_CANNOT_CLOSE_FILE               = 1020090004;  // 파일 닫기 불가
        public const Int32 EXPORT_EXCEL_UNKNOWN_IMAGE_FORMAT      = 1020090005;  // 엑셀 이미지 저장 포맷 오류
        public const Int32 EXPORT_EXCEL_INVALID_IMAGE_FORMAT      = 1020090006;  // Invalid excel image extionsion valid extentions are png, jpg, jpeg, bmp
        public const Int32 EXPORT_NOT_SUPPORTED                   = 1020090007;  // 내보내기 포맷을 지원하지 않습니다.
        public const Int32 EXPORT_CANNOT_CREATE_PATH              = 1020090008;  // 파일 생성 경로 오류
        public const Int32 EXPORT_FAIL_TO_EXPORT                  = 1020090009;  // 파일 내보내기 실패
        public const Int32 EXPORT_EMPTY_FILENAME                  = 1020090010;  // File name empty
        public const Int32 EXPORT_FAIL_TO_EXECUTE                 = 1020090011;  // 내보내기 실패
        public const Int32 EXPORT_FAIL_TO_IMAGEEXPORT             = 1020090012;  // 이미지export 실패
        public const Int32 EXPORT_INVALID_FILENAME                = 1020090013;  // filename invalid when exporting excel through API

        public const Int32 EXPORT_CANNOT_FIND_TEMPLATE_FILE       = 1020090014;  // template file path invalid when exporting excel through API 
        public const Int32 EXPORT_CANNOT_SAVE_BY_COMPRESSION      = 1020090015;  // ozdcompress 옵션시 저장오류
        public const Int32 EXPORT_WRONG_RANGE                     = 1020090016;  // 출력범위 오류

        public const Int32 TEXT_INVALID_VALUE                    = 1020100001;  // Invalid value
        public const Int32 TEXT_INVALID_LINES                    = 1020100002;  // Invalid value

        public const Int32 WORD_APP = 1020110001;  // 마이크로소프트 워드 프로그램 문제
        public const Int32 WORD_INVALID_PAGE_RANGE = 1020110002;  // 문서의 최대페이지보다 큰 페이지
        public const Int32 WORD_INVALID_PAGE_RANGE1 = 1020110003;  // 잘못된 페이지 범위

        public const Int32 PPT_APP                  = 1020120001;  // 파워포인트 프로그램 문제

        public const Int32 EXCEL_APP                              = 1020130001;  // 허용되지 않음
        public const Int32 EXCEL_EXCELPRINTTITLEROWS_PARAM_NOT_VALID  = 1020130002;  // 엑셀페이지반복줄 인자 오류
        public const Int32 EXCEL_EXCELPRINTTITLECOLUMNS_PARAM_NOT_VALID   = 1020130003;  // 엑셀페이지반복열 인자 오류
        public const Int32 EXCEL_OPEN_PASSWORD_INVALID            = 1020130004;  // 엑셀 열기 암호 인자 오류
        public const Int32 EXCEL_MODIFY_PASSWORD_INVALID          = 1020130005;   // 엑셀 쓰기 암호 인자 오류

        public const Int32 MANAGER_NULL_FILENAME                 = 1020140001;  // 매니저 파일 이름이 NULL인 경우

        public const Int32 VIEW_TREE_HAS_CHILD                   = 1020150001;
        public const Int32 VIEW_FAIL_TO_GETPAGE                  = 1020150002;  // 페이지 가져오기 실패
        public const Int32 VIEW_DRAW_COMP                        = 1020150003;  // 컴포넌트 그리기 오류

        public const Int32 CACHE_DISMATCH_VERSION               = 1020160001;  // 버전 차이
        public const Int32 CACHE_NULL_BYTE                      = 1020160002;  // 바이트 없음
        public const Int32 CACHE_GET_FORM_FILE                  = 1020160003;  // 폼 파일 얻기 실패
        public const Int32 CACHE_DISMATCH_FORM_VERSION          = 1020160004;  // 폼 파일 버전 차이
        public const Int32 CACHE_DELETE_FORM_FILE               = 1020160005;  // 폼 파일 삭제 실패
        public const Int32 CACHE_CANNOT_CLOSE_FORM              = 1020160006;  // 폼 파일을 Close할 수 없는 경우
        public const Int32 CACHE_INVALID_VERSION                = 1020160007;  // 뷰어 버전이 다름 

        public const Int32 FRAME_LOADER_BINDING                 = 1020170001;  // Loader binding에 실패

        public const Int32 APP_UNLOCK                           = 1020180001;  // 파일 잠금
        public const Int32 APP_DELETE_PREVIOUS                  = 1020180002;  // 임시파일 삭제 일부 실패
        public const Int32 APP_FAIL_TO_CREATE_WORKINGFOLDER     = 1020180003;  // 임시 폴더 생성 실패
        public const Int32 APP_FAIL_TO_EXECUTE_HELPFILE         = 1020180004;  // 도움말생성실패

        public const Int32 PDF_APP                              = 1020200001;  // PDF 화일 생성, 분리, 다운로드 오류 
        public const Int32 PDF_OPEN                             = 1020200002;  // PDF 파일 Open 에러 
        public const Int32 PDF_EXPORT                           = 1020200003;  // PDF 파일 Export 에러 

        public const Int32 CONVERTOR_STRTOINT_NULL              = 1020210001;  // INT 변환 : null 값
        public const Int32 CONVERTOR_STRTOINT                   = 1020210002;  // INT 변환
        public const Int32 CONVERTOR_STRVALUE                   = 1020210003;  // 데이터 유형에 맞지 않음

        public const Int32 COMMON_NOPAGE                        = 1020220001;  // 화면이 없는 경우 
        public const Int32 COMMON_UNKNOWN_ERROR                 = 1020220002;  // 알 수 없는 오류
        public const Int32 COMMON_SHOWERROR_AT_ONCE             = 1020220003;  // Show error at once 인 경우 바로 오류 메시지를 보여줌
        public const Int32 COMMON_STOP_CHILD                    = 1020220004;  // 하위리포트 미리보기를 중단

        public const Int32 DIRECT_PRINTJOB_FAIL                 = 1020230001;  // 프린트작업 실패
        public const Int32 DIRECT_EXPORTJOB_FAIL                = 1020230002;  // export작업 실패

        public const Int32 PRINTTHREAD_REPORT                   = 1020240001;  // 프린트 쓰레드 에러

        public const Int32 MEMO_FAIL_TO_READ                    = 1020250001;  // 메모 읽기 오류
        
        public const Int32 MAIL_SEND_FAIL                       = 1020280001;  // 메일 발송 실패 
        public const Int32 MAIL_FAIL_TO_EXECUTE_MAIL            = 1020280002;  // 메일 실행 

        public const Int32 EFORM_XML                            = 1020300000;  // EFORM
        public const Int32 NOT_EFORM_XML                        = 1020300001;  // NOT EFORM 

        public const Int32 INPUTCOMPONENT                       = 1020310000;  // INPUTCOMPONENT
        public const Int32 SEND_DATA_FAIL                       = 1020310001;  // SENDDATA
        public const Int32 REINSTALL_OZVIEWER                   = 1020310002;  // REINSTALL VIEWER

        /// <summary>
        /// This code sits outside the 1020xxxxxx scheme, so no category constant in this class
        /// covers it.
        /// </summary>
        public const Int32 SERVER_MAX_CLIENT_OVER               = 20001010;   // 사용자 수 초과

        [DllImport("kernel32.dll", EntryPoint = "FormatMessage", CharSet = CharSet.Auto)]
        private static extern Int32 FormatMessage(Int32 dwFlags, IntPtr lpSource, Int32 dwMessageId, Int32 dwLanguageId, out IntPtr MsgBuffer, Int32 nSize, IntPtr Arguments);

        /// <summary>
        /// The frame is held through a WeakReference, so this returns null both before setFrame and
        /// after the frame has been collected. Callers must handle null.
        /// </summary>
        public static OZCMainFrame getFrame() { return OZCViewerGlobal.GetInstance().weakReference == null ? null : (OZCMainFrame)OZCViewerGlobal.GetInstance().weakReference.Target; }

        /// <summary>
        /// The status bar TextBlock and the owning thread id are captured only on the first call.
        /// Later frames replace the weak reference but keep the first frame's thread id.
        /// </summary>
        public static void setFrame(OZCMainFrame f) {
            OZCViewerGlobal.GetInstance().weakReference = new WeakReference(f);
            if (OZCViewerGlobal.GetInstance().dispatcherTarget==null) {
                OZCViewerGlobal.GetInstance().dispatcherTarget = new System.Windows.Controls.TextBlock();
                OZCViewerGlobal.GetInstance().uiThreadId = f._threadID;
            }
        }
        /// <summary>
        /// The code is passed to Win32Exception as a Windows system error code, not as one of the
        /// viewer codes above.
        /// </summary>
        public static string GetErrorMessage(Int32 errcode) {
            var f = new Win32Exception(errcode);
            string msg = f.Message;
            return msg; }
        public static string GetErrorMessage(Exception e) { return getCauseMesssage(e); }
        /// <summary>
        /// Returns an empty string, not null, when no live frame exists.
        /// </summary>
        public static string GetExceptionMsg(Int32 i) { OZCMainFrame f = OZCViewerGlobal.GetInstance().weakReference == null ? null : (OZCMainFrame)OZCViewerGlobal.GetInstance().weakReference.Target; if (f == null) return ""; return f.GetViewerResource().GetExceptionMsg(i); }

        /// <summary>
        /// 예외에서 원인이 되는 모든 문자열 구하기
        /// 단 상위 클래스 이름을 Message가 가지고 있을 수 있으므로 
        /// 자기 자신 반복은 하지 않는다.
        /// </summary>
        /// <param name="t">예외객체</param>
        /// <returns>예외 설명</returns>
        public static string getCauseMesssage(Exception t)
        {
            // Logs the whole exception before walking it, so the debug log still gets the full
            // trace when the message comes out empty.
            OZCLog.printStackTrace_Debug(t);
            Exception e = t;
            StringBuilder msg = new StringBuilder();
            while (e != null)
            {
                // Prefers the JString.toString form and falls back to Message only when that form
                // is null or empty.
                String temp = JString.toString(e);
                if (temp == null || JString.length(temp) == 0)
                {
                    temp = e.Message;
                }

                // A blank line goes between causes, but only when both sides have text, so empty
                // causes leave no stray separators.
                if (msg.Length > 0 && temp != null && JString.length(temp) > 0)
                {
                    msg.Append("\n\n");
                }

                if (temp != null && JString.length(temp) > 0)
                {
                    msg.Append(temp);
                }

                // The walk stops when an inner exception has the same type name as its outer one,
                // so a wrapped copy of itself is not repeated. Example: IOException wrapping
                // IOException yields only the outer text.
                String preName = e.GetType().Name;
                e = e.InnerException;

                if (e != null && JString.equals((e.GetType()).Name, preName))
                {
                    e = null;
                }
            }
            return msg.ToString();
        }        

        /// <summary>
        /// These overloads resolve the category code to a localized title, then forward. With no
        /// frame the title is empty.
        /// </summary>
        public static void Showerrmsg(Int32 category, Int32 code)
        {
            Showerrmsg2(GetTitle(category), code, "", "");
        }

        public static void Showerrmsg(Int32 category, Int32 code, string strDescription)
        {
            Showerrmsg2(GetTitle(category), code, "", strDescription);
        }
        public static void Showerrmsg(Int32 category, Int32 code, string strDescription, OZCViewerOptApplet pOptApplet)
        {
            Showerrmsg2(GetTitle(category), code, "", strDescription, pOptApplet);
        }
        public static void Showerrmsg(Int32 category, Int32 code, Boolean bSend)
        {
            Showerrmsg(category, code, "", null, bSend);
        }
        public static void Showerrmsg(Int32 category, Int32 code, Boolean bSend, Boolean bShowForce)
        {
            Showerrmsg(category, code, "", null, bSend, bShowForce);
        }

        public static void Showerrmsg(Int32 category, Int32 code, string strDescription, OZCViewerOptApplet pOptApplet, Boolean bSend)
        {
            Showerrmsg2(GetTitle(category), code, "", strDescription, pOptApplet, bSend);
        }

        public static void Showerrmsg(Int32 category, Int32 code, string strDescription, OZCViewerOptApplet pOptApplet, Boolean bSend, Boolean bShowForce)
        {
            Showerrmsg2(GetTitle(category), code, "", strDescription, pOptApplet, bSend, bShowForce);
        }
        
        /// <summary>
        /// Defaults used along this chain: no applet options, bSend true, bShowForce false.
        /// </summary>
        public static void Showerrmsg2(string strCategory, Int32 code, string strMessage, string strDescription)
        {
            Showerrmsg2(strCategory, code, strMessage, strDescription, null);
        }

        public static void Showerrmsg2(string strCategory, Int32 code, string strMessage, string strDescription, 
            OZCViewerOptApplet pOptApplet)
        {
            Showerrmsg2(strCategory, code, strMessage, strDescription, pOptApplet, true);
        }

        public static void Showerrmsg2(string strCategory, Int32 code, string strMessage, string strDescription,
            OZCViewerOptApplet pOptApplet, Boolean bSend)
        {
            Showerrmsg2(strCategory, code, strMessage, strDescription, pOptApplet, bSend, false);
        }

        public static void Showerrmsg2(string strCategory, Int32 code, string strMessage, string strDescription,
            OZCViewerOptApplet pOptApplet, Boolean bSend, Boolean bShowForce)
        {
            // The frame is read once here on the caller's thread. The UI lambda below uses this
            // snapshot even if the weak reference is cleared meanwhile.
            OZCMainFrame m_pFrame = OZCViewerGlobal.GetInstance().weakReference == null ? null : (OZCMainFrame)OZCViewerGlobal.GetInstance().weakReference.Target;

            OZCViewerGlobal.InvokeUI(() =>
            {
                // -----------------------------------
                // Error Message 만들기
                // -----------------------------------
                String strLog = strCategory;

                strLog += ": ";
                strLog += "\r\n";

                // A caller-supplied message wins. The resource text for the code is looked up only
                // when the message is empty and a frame with resources exists.
                if (OZCUtil.IsEmpty(strMessage) && m_pFrame != null && m_pFrame.GetViewerResource() != null)
                {
                    strMessage = m_pFrame.GetViewerResource().GetExceptionMsg(code);
                }

                strLog += strMessage;

                strDescription = OZCUtil.TrimLeft(strDescription);
                strDescription = OZCUtil.TrimRight(strDescription);

                // -----------------------------------
                // 메시지창 보여주기
                // 1. 메인 프레임
                // -----------------------------------
                String strErrorCode = code.ToString();

                // The error flag is set before any early return, so it is recorded even when no
                // dialog is shown.
                if (m_pFrame != null)
                    m_pFrame.SetErrOccurred(true);

                // This covers the case with no frame or no document: document options cannot be
                // read, so only the passed applet options decide what is shown and notified.
                if (m_pFrame == null || m_pFrame.GetDocument() == null)
                {
                    // -----------------------------------
                    // 메시지창 보여주기
                    // 2. 뷰어 전체
                    // -----------------------------------
                    if (pOptApplet != null && pOptApplet.IsShowErrorMessage() && !oz.api.OZReportAPI.isAPI())
                    {
      
                        {
                            CViewerErrorMessage p_dlg = null;

                            p_dlg = new CViewerErrorMessage(m_pFrame);
                            p_dlg.SetErrorCode(strErrorCode, strLog, strDescription);
                            p_dlg.DoModal();
                        }
                    }

                    // An explicit error command takes priority. Otherwise server API mode still
                    // notifies, so the error reaches API_ERROR_MSG.
                    if (pOptApplet != null && pOptApplet.IsErrorCommand())
                    {
                        OZNotify(strErrorCode, strLog, strDescription, "", pOptApplet.IsErrorCommand());
                    }
                    else if (oz.api.OZReportAPI.isServerAPI())
                    {
                        OZNotify(strErrorCode, strLog, strDescription, "", true);
                    }

                    if (bSend)
                        OZCUtil.SEND_ERROR(strLog);

                    return;
                }

                OZCViewerOptApplet p_optApplet = pOptApplet;

                if (p_optApplet == null)
                {
                    // With no applet options passed in, this falls back to the document's own
                    // options.
                    p_optApplet = m_pFrame.GetDocument().GetOptAll().GetOptApplet();
                }

                Boolean bNotified = false;

                if (p_optApplet != null && m_pFrame != null && m_pFrame.GetDocument() != null)
                {
                    // This checks the document's applet options, not p_optApplet, while the flag
                    // passed on comes from p_optApplet. The two differ when the caller supplied
                    // its own options.
                    if (m_pFrame.GetDocument().GetOptAll().GetOptApplet().IsErrorCommand()
                        || m_pFrame.isUserActionCommand())
                    {
                        OZNotify(strErrorCode, strLog, strDescription, m_pFrame.GetDocument().GetOptAll().GetOptConnection().GetDisplayNameForTree(), p_optApplet.IsErrorCommand());
                        bNotified = true;
                    }
                }

                // bNotified keeps server API mode from recording the same error twice.
                if (!bNotified && oz.api.OZReportAPI.isServerAPI())
                {
                    if(m_pFrame != null && m_pFrame.GetDocument() != null)
                        OZNotify(strErrorCode, strLog, strDescription, m_pFrame.GetDocument().GetOptAll().GetOptConnection().GetDisplayNameForTree(), true);
                    else
                        OZNotify(strErrorCode, strLog, strDescription, "", true);
                }
                


                // With show-errors-at-once set and no force flag, only the server report happens
                // here and no dialog is shown.
                if (!bShowForce && m_pFrame != null && m_pFrame.GetDocument() != null && m_pFrame.GetDocument().GetOptAll().
                    GetOptGlobal().IsShowErrAtOnce())
                {
                    if (bSend) OZCUtil.SEND_ERROR(strLog);

                    return;
                }


                if (m_pFrame != null)
                {

                    // bShowForce shows the dialog even when the options disable error messages.
                    // API mode still suppresses it.
                    if (bShowForce || p_optApplet.IsShowErrorMessage())
                    {
                        if (!oz.api.OZReportAPI.isAPI())
                        {
                            CViewerErrorMessage p_dlg = null;
                            p_dlg = new CViewerErrorMessage(m_pFrame);
                            p_dlg.SetUserMessage(p_optApplet.GetUserMessage(), p_optApplet.GetUserLinkURL(), 
                                p_optApplet.GetUserLinkTarget());
                            p_dlg.SetErrorCode(strErrorCode, strLog, strDescription);
                            p_dlg.DoModal();
                        }

                    }
                }

                if (bSend)
                    OZCUtil.SEND_ERROR(strLog);

                return;
            } );

            return;
        }


        /// <summary>
        /// 입력받은 nID 문자열을 리소스에서 찾아 반환한다.
        /// </summary>
        /// <param name="nID">리소스 문자열 ID</param>
        /// <returns>리소스 문자열</returns>
        public static string GetMessageFromStrTable(string nID)
        {
            return CStringResource.GetStringResource(nID);
        }

        /// <summary>
        /// Returns an empty string when no frame or resources are available, so a call made before
        /// a frame exists gets an empty title instead of an exception.
        /// </summary>
        private static string GetTitle(Int32 category)
        {
            // 2015-09-25
            // --------------------------------------------------------------------------
            // Connection에서 mainframe를 넘어오지 못하여 Exception발생함.
            // --------------------------------------------------------------------------
            OZCMainFrame m_pFrame = OZCViewerGlobal.GetInstance().weakReference == null ? null : (OZCMainFrame)OZCViewerGlobal.GetInstance().weakReference.Target;

            if (m_pFrame == null || m_pFrame.GetViewerResource() == null) return "";

            String strExp = m_pFrame.GetViewerResource().GetExceptionMsg(category);

            return strExp;
        }

        public static void OZNotify(string code, string strMessage, string strDetailMessage, string strReportName, bool bErrorCommand)
        {
            OZCMainFrame pFrame = OZCViewerGlobal.GetInstance().weakReference == null ? null : (OZCMainFrame)OZCViewerGlobal.GetInstance().weakReference.Target;
            // In server API mode each error is appended as a tagged block to the shared
            // API_ERROR_MSG buffer, so earlier errors are kept until something clears the buffer.
            if(oz.api.OZReportAPI.isServerAPI())
            {
                string app_err = "<oz app error>\n";
                app_err += code + "\n";
                app_err += strMessage + "\n";
                app_err += strDetailMessage + "\n";
                app_err += strReportName + "\n";
                app_err += "</oz app error>\n";


                if (oz.api.OZReportAPI.API_ERROR_MSG == null)
                    oz.api.OZReportAPI.API_ERROR_MSG = new StringBuilder(app_err);
                else
                    oz.api.OZReportAPI.API_ERROR_MSG.Append(app_err);
            }
            

            // Line breaks are turned into spaces so that each field travels as one line in the
            // notification.
            if (bErrorCommand)
            {
                strMessage = OZCUtil.Replace(strMessage, "\r\n", " ");
                strDetailMessage = OZCUtil.Replace(strDetailMessage, "\r\n", " ");
                strDetailMessage = OZCUtil.Replace(strDetailMessage, "\n", " ");

                // Viewer type 2, or having no frame, routes the event to CNotifierToSystemOut
                // instead of the frame notifier.
                if (pFrame != null && pFrame.mi.VIEWER_TYPE != 2)
                {
                    // The listener receives fields in this order: code, message, detail, report
                    // name.
                    OZCVector<string> map = new OZCVector<string>();
                    map.Add(code);
                    map.Add(strMessage);
                    map.Add(strDetailMessage);
                    map.Add(strReportName);

                    pFrame.m_pNotifier.OZNotify("OZErrorCommand", map);
                }
                else
                {
                    CNotifierToSystemOut.ErrorEventOut(code, strMessage, strDetailMessage, strReportName);
                }


            }

            // This JSON event is sent separately from the error-command notification, so with both
            // enabled one error produces two events.
            if (pFrame != null && pFrame.isUserActionCommand())
            {
                OZCJson json = new OZCJson();
                json.setAttribute("errorcode", code);
                json.setAttribute("reportname", strReportName);
                json.setAttribute("errormessage", strMessage);
                json.setAttribute("description", strDetailMessage);

                pFrame.UserActionCommand("Error", json.GetString());
            }
        }

    }
}
