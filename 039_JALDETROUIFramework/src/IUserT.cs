using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// The signed-in user, with the credentials used for the chosen LoginType.
    /// </summary>
    public interface IUserT : INotifyPropertyChanged
    {
        bool IsDirty { get; }
        void SetDirty(bool dirty);
        List<String> Authorities { set; get; }
        MenuTCollection Menus { set; get; }
        /// <summary>
        /// Login categories the user can switch between, each with its own authority level.
        /// </summary>
        UserLoginAuthorityCollection UserLoginCategories { get; set; }

        /// <summary>
        /// 사용자 ID
        /// </summary>
        String UserID { set; get; }
        /// <summary>
        /// 사용자암호
        /// </summary>
        String Password { set; get; }
        /// <summary>
        /// 사용자인증서
        /// </summary>
        String CertificationData { set; get; }
        /// <summary>
        /// 로그인타입
        /// </summary>
        LoginType LoginType { set; get; }
        /// <summary>
        /// 인증서의 DN값
        /// </summary>
        String CertificationDN { set; get; }
        /// <summary>
        /// 인증서 검증 데이터
        /// </summary>
        String CertificationSignData { set; get; }

        /// <summary>
        /// 암호화된 등록번호(시스템 식별 키) [TrakCare로부터 전달된 값]
        /// </summary>
        String CertiSign { set; get; }
    }
}
