using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using JALDETRO.UIFramework;
using System.Runtime.Serialization;
using JALDETRO.UIFramework.DataModel;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using System.Net.NetworkInformation;
using System.Management;
using Microsoft.Win32;


/// <summary>
/// 클라이언트 활동을 SpunkLog로 남기기 위한 Class임.
/// </summary>
namespace JALDETRO.UIFramework
{
    /// <summary>
    /// SplunkLog(활동이력)에 들어갈 항목들.
    /// </summary>
    [DataContract]
    public class SplunkUserInfo
    {
        /// <summary>
        /// Only the members that match ActivatedCode are expected to be filled. The other members
        /// stay null, or default for value types.
        /// </summary>
        [DataMember]
        public string ActivatedCode;                //01.01 WebServiceRequest,01.02 WebServicePeriodic,01.03 WebServiceResponse,02.01 DownloadRequest,02.02 DownloadAction,02.03 DownloadResponse,
                                                    //03.01 ResourceRequest,03.02 ResourceAction,03.03 ResourceResponse,04.01 NavigateAction,05.01 LoginRequest,05.02 UseInfo,
                                                    //06.01 LogoutRequest,07.01 ButtonClick
        [DataMember]
        public SplunkActionType ActionType;         //해당 인자에 대한 의미 [Menu : Portal MainMenu 에서 Program 시작을 요청한 경우, Direct : 모니터링 URL 과 같이 Paramete가 바로 넘어와서 시작되는 경우]
        [DataMember]
        public LoginInfo LoginoutInfo;              //[01.01 WebServiceRequest], [03.01 ResourceRequest], [05.01 LoginRequest], [06.01 LogoutRequest]
        [DataMember]
        public SplunkBaseInfo BaseInfo;             //모든 ActivatedCode 필요.
        [DataMember]
        public PeriodicInfo CurrentInfo;            //[01.02 WebServicePeriodic], [05.02 UseInfo]
        [DataMember]
        public ButtonActionInfo ButtonInfo;         //[07.01 ButtonClick]
        [DataMember]
        public List<AttchFileInfo> FileInfos;       //[02.02 DownloadAction]
        [DataMember]
        public WebServiceInfo ServiceInfo;          //[01.01 WebServicerequest], [01.03 WebServicerespons]
        /// <summary>
        /// Error ids are read together with the ActivatedCode group, so the same id means different
        /// things under different groups.
        /// </summary>
        [DataMember]
        public ErrorInfo Error;                    //ActivatedCode - *91 , *92 , *93 , *94, *95, *96, 
                                                    //01.YY ID : {91 : 네트워크 이상, 
                                                    //            92 : 응답 오래걸림, 
                                                    //            93 : 응답 결과 오타, 
                                                    //            94 : 서버 예외 발생 (프로그램 오류 메시지 출력 "Exception "으로 시작되는 문자열), 
                                                    //            95 : 타임아웃 발생, 
                                                    //            96 : DNS Error}
                                                    //02.YY ID : {91 : 네트워크 이상, 
                                                    //            92 : 다운로드 오래 걸림, 
                                                    //            93 : 파일이 저장되지 않은 경우, 
                                                    //            94 : 0KB (또는 5KB 이하) 가 저장되었을 경우 }
                                                    //03.YY ID : {91 : 네트워크 이상, 
                                                    //            92 :  응답 오래 걸림, 
                                                    //            93 : XML 값 잘못된 경우, 
                                                    //            94 : 자원 없는 경우 , 
                                                    //            95 : 자원 응답 시간 초과, 
                                                    //            96 : DNS Error}
                                                    //05.YY ID : {1 : 만료일이 지난경우, 
                                                    //            2 : 버전 틀린 경우}
                                                    //06: ID : {1 : 미진행, 
                                                    //          2 : JSESSIONID 확보 오류}
                                                    //07 : ID : {1 : 버튼 지정되지 않음}
    }

    /// <summary>
    /// Holds plain fields with no DataContract, so this type is not part of the serialized record.
    /// </summary>
    public class UserComputerInfo
    {
        public string HddSize;
        public string Cpu;
        public string MaxRam;
        public string Ram;
        public string SystemOS;
        public string GraphicsCard;
        public string DriverVersion;
        public string NetVersion;

        public UserComputerInfo() { }
    }

    /// <summary>
    /// 로그인 Splunk정보 
    /// </summary>
    [DataContract]
    public class LoginInfo
    {
        [DataMember]
        public string ApplicationGuid;          //유니크 Serial 코드,               [프로그램 ID]
        [DataMember]
        public string LoginOutTime;             //Login 최초 요청 시간
        [DataMember]
        public string IsLogIn;                  //로그인 시도 여부
        [DataMember]
        public string UserEqNum;                //로그인 제품 번호
        [DataMember]
        public string UserTpcd;                 //로그인 제품 코드
        [DataMember]
        public string CustomerName;             //사용자 이름
        [DataMember]
        public string CorpCustomerNumber;       //소속기관 코드
        [DataMember]
        public string CorpGroup;                //소속법인 이름
        [DataMember]
        public string CorpName;                 //소속기관 이름
        [DataMember]
        public string JALDETROEmpNumber;             //ERP User 식별 번호
        [DataMember]
        public string CorpSection;              //소속 부서 코드
        [DataMember]
        public string ForeignSection;           //겸직 부서 코드
        [DataMember]
        public string AllManagerSection;        //겸직부서의 모든 Object 코드
        [DataMember]
        public string FrameworkVersion;         //프레임워크 Version,               [v.FW]
        [DataMember]
        public string OsVersion;                //OS Version,                       [v.OS]
        [DataMember]
        public string CpuStatus;                //CPU 속도,                         [CPU]
        [DataMember]
        public string RamStatus;                //램 총 용량,                       [RAM]
        [DataMember]
        public string HddStatus;                //디스크 용량,                      [HDD]
        [DataMember]
        public string Ip;                       //IP 주소
        [DataMember]
        public string ErrorId;
        [DataMember]
        public string GraphicsCard;             //그래픽카드 정보
        [DataMember]
        public string HostName;                 //사용자 PC 명

        public LoginInfo() { }
    }

    /// <summary>
    /// PeriodicSend 후 Splunk정보
    /// </summary>
    [DataContract]
    public class PeriodicInfo
    {
        [DataMember]
        public string ApplicationGuid;            //                      [프로그램 ID]
        private string _TimeStamp;
        [DataMember]
        public string TimeStamp                 //현재 사용자 PC TimeStamp,         [Timestamp]
        {
            get
            {
                // The getter reads the clock on every call, so the serialized value is the moment
                // of serialization, for example "20240101093000". A value given to the setter is
                // not returned.
                _TimeStamp = DateTime.Now.ToString("yyyyMMddHHmmss");
                return _TimeStamp.Trim();
            }
            set
            {
                _TimeStamp = value;
            }
        }
        [DataMember]
        public string UserID;                   //사용자                            [jobRole]
        [DataMember]
        public string ProgramID;                //시스템                            [고객관계활동]
        [DataMember]
        public string ProgramName;              //콘텐츠                            [콘텐츠경로]
        [DataMember]
        public bool IsProgramOpen;             //실행유무(UseInfo)                 [운영시간]
        [DataMember]
        public bool UserProxyCache;            //프로킷 사용유무(UseInfo)          [프로킷사용]
        [DataMember]
        public string TotalTabCount;            //전체 탭 개수(UseInfo)             [전체탭]
        [DataMember]
        public string CurrentTabCount;          //실행 탭 개수(UseInfo)             [실행탭]
        [DataMember]
        public string UseWorkTheme;             //선택 테마(UseInfo)                [테마]
        [DataMember]
        public string ErrorId;

        public PeriodicInfo() { }
    }

    /// <summary>
    /// 프로그램에 대한 리니지 항목
    /// </summary>
    [DataContract]
    public class SplunkBaseInfo
    {
        [DataMember]
        public string ApplicationGuid;          //                      [프로그램 ID]
        [DataMember]
        public string ProgramName;              //                      [콘텐츠경로]
        [DataMember]
        public string ProgramId;                //-                    [시스템]
        [DataMember]
        public string UserID;                   //성명 로그인ID        [jobRole]
        [DataMember]
        public string ProgramVersion;           //v.FRAME              [v.FRAME]
        [DataMember]
        public string ErrorId;
        [DataMember]
        public bool IsSearchOnly;              //                      [isSearchOnly]
        [DataMember]
        public bool IsLimitDownload;           //                      [isLimitDownload]
        [DataMember]
        public bool IsManager;                 //                      [사용자롤]

        public SplunkBaseInfo() { }
    }

    /// <summary>
    /// 26번 WebService Splunk서버 전송 정보.
    /// </summary>
    [DataContract]
    public class WebServiceInfo
    {
        /// <summary>
        /// ActionStart and ActionEnd are both needed for ActionMillisecond and ResponseRate. With
        /// both left at default the span is 0.
        /// </summary>
        [DataMember]
        public DateTime ActionStart;        //Class로 Splunk서버로 Send한 시점                                      		ActionStart
        [DataMember]
        public DateTime ActionEnd;          //SplunkSesstionData의 Jsession이나 Mainip에 값이 update 된 시점        		ActionEnd
        [DataMember]
        public string ErrorId;
        [DataMember]
        public string WSName { get; set; }

        private string _ActionMillisecond;
        [DataMember]
        public string ActionMillisecond
        {
            get
            {
                double res = 0;
                // The span is rounded to 2 decimals and clamped at 0, so an unset or earlier
                // ActionEnd gives "0".
                res = Math.Round((this.ActionEnd - this.ActionStart).TotalMilliseconds, 2);
                if (res < 0)
                    res = 0;
                return res.ToString();
            }
            set
            {
                _ActionMillisecond = value;
            }

        }

        private string _ResponseRate;
        [DataMember]
        public string ResponseRate
        {
            get
            {
                TimeSpan sp = ActionEnd - ActionStart;
                // Kilobytes per second from network bytes: 2048 bytes over 500 ms gives 2 / 0.5 =
                // 4. When ActionEnd equals ActionStart the divisor is 0, and double division gives
                // Infinity, or NaN when no bytes were sent, instead of throwing.
                double res = (OutboundNetwork / 1024) / (sp.TotalMilliseconds / 1000);

                // A negative result, from an end earlier than the start, is reported as 0.
                if (res < 0)
                    res = 0;
                return Math.Round(res, 2).ToString().Trim();
            }
            set
            {
                _ResponseRate = value;
            }

        }

        [DataMember]
        public string BodyContents { get; set; }        //BodyContent					BodyContents
        [DataMember]
        public double OutboundReal { get; set; }        //Real Outbount					OutboundReal
        /// <summary>
        /// Read by ResponseRate in bytes, because it is divided by 1024 to give kilobytes.
        /// </summary>
        [DataMember]
        public double OutboundNetwork { get; set; }     //Network Outbound				OutboundNetwork
        [DataMember]
        public double InboundReal { get; set; }         //Real Inbound					InboundReal
        [DataMember]
        public double InboundNetwork { get; set; }      //Network Inbount				InboundNetwork

        public WebServiceInfo() { }
    }

    /// <summary>
    /// Error 수집 기능 추가건(2015-08-14)
    /// </summary>
    [DataContract]
    public class ErrorInfo
    {
        [DataMember]
        public string ErrorId;
        [DataMember]
        public string ErrorContents;
        [DataMember]
        public string ErrorImagePath;
    }


    /// <summary>
    /// 80번 파일 다운로드 Splunk 서버 전송 정보 입니다.
    /// </summary>
    [DataContract]
    public class AttchFileInfo
    {
        [DataMember]
        public string FileName;             //저장 파일명
        /// <summary>
        /// Used by ResponseRate in bytes.
        /// </summary>
        [DataMember]
        public double FileSize;             //파일 크기
        [DataMember]
        public bool IsUpload;              //업로드인지 구분

        /// <summary>
        /// Computed from ActionStart and ActionEnd on every read. A value set here, including one
        /// from deserialization, is not what the getter returns.
        /// </summary>
        [DataMember]
        public string ActionMillisecond
        {
            get
            {
                // This version has no clamp, unlike WebServiceInfo, so an end earlier than the
                // start gives a negative value such as "-120".
                return Math.Round((this.ActionEnd - this.ActionStart).TotalMilliseconds, 2).ToString().Trim();
            }
            set
            {
                this._ActionMillisecond = value;
            }

        }

        private string _ActionMillisecond;

        [DataMember]
        public string ResponseRate
        {
            get
            {
                TimeSpan sp = this.ActionEnd - this.ActionStart;
                // FileSize is treated as bytes: 10240 bytes over 2000 ms gives 10 / 2 = 5 KB/s.
                // Zero duration gives Infinity or NaN, as in WebServiceInfo.
                double res = (FileSize / 1024) / (sp.TotalMilliseconds / 1000);

                if (res < 0)
                    res = 0;
                return Math.Round(res, 2).ToString().Trim();
            }
            set
            {
                this._ResponseRate = value;
            }

        }

        private string _ResponseRate;

        [DataMember]
        public DateTime ActionStart;        //Class로 Splunk서버로 Send한 시점                                      		ActionStart
        [DataMember]
        public DateTime ActionEnd;          //SplunkSesstionData의 Jsession이나 Mainip에 값이 update 된 시점        		ActionEnd
        [DataMember]
        public string ErrorId;
    }
}
