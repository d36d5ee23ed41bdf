using System.ComponentModel;

namespace JALDETRO.UIFramework.DataModel
{
    /// <summary>
    /// Login record for one session; the fields after the user data describe the client machine.
    /// </summary>
    public interface IUserLoginLogData : INotifyPropertyChanged  // 기존 JALDETRO.UIProcess.ProcessDiscovery.UserLoginLogData 에서 DataModel 생성
    {
        bool IsDirty { get; }
        void SetDirty(bool dirty);
        string UserEqNum { get; set; }        // 로그인 ID
        string CustomerNum { get; set; }      // 사용자고객번호 ( Trakcare값 DIST_NO )        
        string CustomerName { get; set; }     // 사용자고객명 ( Trakcare 값 DIST_NM )       
        string CorpCustomerNum { get; set; }  // 회사고객번호 ( Trakcare 값 DIST_CORP_NO )       
        string CorpGroup { get; set; }        // 그룹 ( Trakcare 값 DIST_SORT_NM )     
        string CorpName { get; set; }         // 회사명 ( Trakcare 값 DIST_CORP_NM )      
        string JALDETROEmpNum { get; set; }        // 직원번호 ( Trakcare 값 MGR_NO )     
        string CorpSection { get; set; }      // 1: 국내 ( Trakcare 값 DIST_BIZ_SE_CD )      
        string ForeignSection { get; set; }   // 0:국내 / 1: 외국 ( Trakcare 값 FORN_ISTRT_YN )     
        /// <summary>
        /// Null is read the same as 0, a regular user.
        /// </summary>
        string AllManagerSection { get; set; }// 0 또는 null :일반사용자 / 1: 전산관리자 ( Trakcare 값 ALLADM_ISTRT_YN )     
        /// <summary>
        /// LogoutTime is written in the same style when the session ends.
        /// </summary>
        string LoginTime { get; set; }   // yyyyMMdd yyyyMMddHHmmssfff       
        string FrameworkVersion { get; set; }  // ex. 4.0.27.53  JALDETRO.UIFramework.MivaVel.Utility.ImplementInfo.DllVersion
        string OsVersion { get; set; }  // ex. Microsoft Windows NT 6.1.7601 Service Pack 1     
        string CpuStatus { get; set; }  // CPU정보,스피드 ( Intel(R) Core(TM) i7-2600 CPU @ 3.40GHz )    
        string RamStatus { get; set; }    // 메모리스팩 ( 16351MB )    
        /// <summary>
        /// Disk figures written with thousands separators, so parse them with care.
        /// </summary>
        string HddStatus { get; set; }    // 하드디스크정보 ( 사용중:100,659,974,144 & 남은용량:1,002,128,203,776 )   
        string Ip { get; set; }           // Ip주소 (ex.192.168.2.56)       
        string LogoutTime { get; set; }   // yyyyMMddHHmmssfff       
    }
}
