/*
 * Plain property bag of login-related values. It has ten private fields, each exposed by a public
 * property whose getter and setter read and write that field with no checks or side effects.
 */
using System;
using JALDETRO.UIFramework;

namespace JALDETRO.SAFE.BIS.TLIB {
    public class BISUserAuthInfo {

        /// <summary>
        /// The string fields start as empty strings, so reading one before it is set returns an
        /// empty string rather than null; the setters still accept null.
        /// </summary>
        private String loginIndiCustno = "";
        private String loginCorpCustno = "";
        private String loginCorpCustNm = "";
        private String loginUserTpcd = "";
        /// <summary>
        /// Unlike the string fields, this collection starts as null until assigned, so readers need
        /// a null check before enumerating it.
        /// </summary>
        private CommonCodeTCollection goodsForThis = null;
        private String loginUserService = "";
        private String loginUserServiceRole = "";
        private String loginMngrUseYn = "";
        private String loginSchXuseYn = "";
        private String inputPossType = "";

        public String LoginIndiCustno {
            get {
                return loginIndiCustno;
            }
            set {
                loginIndiCustno = value;
            }
        }
        public String LoginCorpCustno {
            get {
                return loginCorpCustno;
            }
            set {
                loginCorpCustno = value;
            }
        }
        public String LoginCorpCustNm {
            get {
                return loginCorpCustNm;
            }
            set {
                loginCorpCustNm = value;
            }
        }
        public String LoginUserTpcd {
            get {
                return loginUserTpcd;
            }
            set {
                loginUserTpcd = value;
            }
        }
        /// <summary>
        /// Returns the assigned collection instance itself, so changes made through it by one
        /// holder are seen by every other holder of the same instance.
        /// </summary>
        public CommonCodeTCollection GoodsForThis {
            get {
                return goodsForThis;
            }
            set {
                goodsForThis = value;
            }
        }
        public String LoginUserService {
            get {
                return loginUserService;
            }
            set {
                loginUserService = value;
            }
        }
        public String LoginUserServiceRole {
            get {
                return loginUserServiceRole;
            }
            set {
                loginUserServiceRole = value;
            }
        }
        public String LoginMngrUseYn {
            get {
                return loginMngrUseYn;
            }
            set {
                loginMngrUseYn = value;
            }
        }
        public String LoginSchXuseYn {
            get {
                return loginSchXuseYn;
            }
            set {
                loginSchXuseYn = value;
            }
        }
        public String InputPossType {
            get {
                return inputPossType;
            }
            set {
                inputPossType = value;
            }
        }
    }
}
