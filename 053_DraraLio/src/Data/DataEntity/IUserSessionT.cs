using System.ComponentModel;

namespace DraraLio.Data.DataEntity
{
   /// <summary>
   /// Session data for the logged-in user; raises PropertyChanged for binding and tracks unsaved
   /// changes.
   /// </summary>
   public interface IUserSessionT : INotifyPropertyChanged 
    {
       /// <summary>
       /// True once the session has changes that are still pending; read-only, so it changes only
       /// through SetDirty.
       /// </summary>
       bool IsDirty { get; }
       /// <summary>
       /// Sets or clears the dirty flag explicitly, for example after the session has been saved or
       /// reloaded.
       /// </summary>
       void SetDirty(bool dirty);

        /// <summary>
        /// 업무서비스권한 목록
        /// </summary>
        MenuSvcRoleVOCollection UserServiceRoles { get; set; }

        /// <summary>
        /// 업무구분 목록
        /// </summary>
        MenuDtailBizdivVOCollection UserDtailBizdivs { get; set; }


        /// <summary>
        /// 고객명
        /// </summary>
        string CUST_NM { get; set; }

        /// <summary>
        /// 법인고객번호
        /// </summary>
        long CORP_CUSTNO { get; set; }

        /// <summary>
        /// 법인고객명
        /// </summary>
        string CORP_CUST_NM { get; set; }

        /// <summary>
        /// 직원번호
        /// </summary>
        long JALDETRO_EMPNO { get; set; }

        /// <summary>
        /// 개인법인구분코드: "M100"참조
        /// </summary>
        string INDI_CORP_TPCD { get; set; }

        /// <summary>
        /// 비거주외국인여부
        /// </summary>
        string NONRESI_FRINER_YN { get; set; }

        /// <summary>
        /// 사용자등록일련번호
        /// </summary>
        long USER_REGI_SEQ { get; set; }

        /// <summary>
        /// 사용자구분코드: ("1":외부사용자,"2":내부직원)
        /// </summary>
        string USER_TPCD { get; set; }

        /// <summary>
        /// 사용자역할구분코드: ("10":최초,"20": 운영,"30":API,"90":성능시험)
        /// </summary>
        string USER_ROLE_TPCD { get; set; }

        /// <summary>
        /// 전직원결재자여부: ("N":부분직원결재자, "Y":전직원결재자)
        /// </summary>
        string ALLIN_MNGR_YN { get; set; }

        /// <summary>
        /// 대표부서번호: 대표부서번호 또는 운영기관부서번호
        /// </summary>
        string SECT_NO { get; set; }

        /// <summary>
        /// 대표부서명
        /// </summary>
        string SECT_NM { get; set; }

        /// <summary>
        /// 대표부문(실)번호: 대표부문(실)번호 또는 운영기관부문(실)번호
        /// </summary>
        string DEPTNO { get; set; }

        /// <summary>
        /// 대표부문(실)명
        /// </summary>
        string DEPT_NM { get; set; }

        /// <summary>
        /// 개인고객부서번호
        /// </summary>
        string PSNL_SECTNO { get; set; }

        /// <summary>
        /// 개인고객부문번호
        /// </summary>
        string PSNL_DEPTNO { get; set; }

        /// <summary>
        /// 개인고객번호
        /// </summary>
        long INDI_CUSTNO { get; set; }

        /// <summary>
        /// 업무구분상세 : 기능명칭+로그인구분+'#'+EAI_ID
        /// </summary>
        string SERVICE { get; set; }

        /// <summary>
        /// 업무서비스권한
        /// </summary>
        string SERVICE_ROLE { get; set; }

        /// <summary>
        /// 사용자서명정보
        /// </summary>
        string UserSignedData { get; set; }

        /// <summary>
        /// OTP PIN 등록필요여부
        /// </summary>
        string HAS_TO_REGISTER_OTP_PIN { get; set; }

        /// <summary>
        /// 비밀번호 변경필요여부
        /// </summary>
        string HAS_TO_CHANGE_PWD { get; set; }

        /// <summary>
        /// 최근 로그인 일시
        /// </summary>
        string RECENT_LOGIN_DTTM { get; set; }

        /// <summary>
        /// 접속IP
        /// </summary>
        string CONN_IP { get; set; }

        /// <summary>
        /// 사용자 인증서 계열사번호 + "-" + Base64 인코딩된 민사인증서 정보.
        /// </summary>
        string CERTIDN { get; set; }

        /// <summary>
        /// 내부 직무 정보 코드
        /// </summary>
        string JALDETRO_DUTIES_TPCD { get; set; }

        /// <summary>
        /// 사용자의 권한 상승 레벨
        /// </summary>
        string UserAuthorityElevationLevel { get; set; }
    }
}
