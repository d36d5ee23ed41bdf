/*
 * Turns the logged-in user's authority data for a TaskView into decisions about what a business
 * screen lets them do. GetUserAuthInfo copies the user's type, service, service role, flags and
 * permitted goods into a BISUserAuthInfo. GetInputPossType and its two helpers reduce that object,
 * plus a screen's service role and goods code, to a level: "1" search only, "2" input or "3"
 * approve. SetBtnEnabled and SetBtnVisibility then apply that level to controls through
 * comma-separated masks held in their Tag. Internal and external users follow separate rules
 * throughout, while BISSecnRegiAuthChk reaches a yes/no answer straight from the TaskView and the
 * remaining methods look up code names or fetch accounts from a web service.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.Security;

using JALDETRO.SAFE.BIS.TLIB.ISMG.CisecRegiWS;

namespace JALDETRO.SAFE.BIS.TLIB
{
    /// <summary>
    /// Every member is static, so the class holds no instance state and each method takes what it
    /// needs as arguments.
    /// </summary>
    public class BISUserAuthUtil
    {

        /// <summary>
        /// Single-character service role type codes, a separate family from the two-digit codes
        /// that follow; no method of this class compares against either family.
        /// </summary>
        public static string SERVIC_ROLE_TPCD_BIS_STK_INFO_NOTC = "1";
        public static string SERVIC_ROLE_TPCD_BIS_ISSU_DTAILS_NOTC = "2";
        public static string SERVIC_ROLE_TPCD_BIS_INFO_PROV = "3";
        public static string SERVIC_ROLE_TPCD_BIS_MIS_NOTC = "4";
        public static string SERVIC_ROLE_TPCD_BIS_BOND_ISSUR = "A";
        public static string SERVIC_ROLE_TPCD_BIS_BOND_ISSU_AGENT_LMGR = "B";
        public static string SERVIC_ROLE_TPCD_BIS_BOND_ISSU_AGENT_ONLINE_BRCO = "C";
        public static string SERVIC_ROLE_TPCD_BIS_BOND_ISSU_AGENT_SALE_BANK = "D";
        public static string SERVIC_ROLE_TPCD_BIS_BOND_ACCEP_ORG = "E";
        public static string SERVIC_ROLE_TPCD_BIS_BOND_ISSU_AGENT = "F";
        public static string SERVIC_ROLE_TPCD_BIS_DERI_SEC_ISSUR = "G";
        /// <summary>
        /// Two-digit service role type codes; the numbering jumps from 04 to 06, so no 05 is
        /// defined here.
        /// </summary>
        public static string SERVIC_ROLE_TPCD_BIS_ELTSC_STK_INFO_NOTC = "01";      //주식정보고시
        public static string SERVIC_ROLE_TPCD_BIS_ELTSC_ISSU_DTAILS_NOTC = "02";   //발행상세이력 고시
        public static string SERVIC_ROLE_TPCD_BIS_ELTSC_INFO_PROV = "03";          //정보제공업무
        public static string SERVIC_ROLE_TPCD_BIS_ELTSC_MIS_NOTC = "04";           //의무고시업무
        public static string SERVIC_ROLE_TPCD_BIS_ELTSC_BOND_ISSUR = "06";
        public static string SERVIC_ROLE_TPCD_BIS_ELTSC_BOND_ISSU_AGENT_LMGR = "07";
        public static string SERVIC_ROLE_TPCD_BIS_ELTSC_BOND_ISSU_AGENT_ONLINE_BRCO = "08";
        public static string SERVIC_ROLE_TPCD_BIS_ELTSC_BOND_ISSU_AGENT_SALE_BANK = "09";
        public static string SERVIC_ROLE_TPCD_BIS_VBOND_ACCEP_ORG = "10";
        public static string SERVIC_ROLE_TPCD_BIS_ELTSC_BOND_ISSU_AGENT = "11";
        public static string SERVIC_ROLE_TPCD_BIS_ELTSC_DERI_SEC_ISSUR = "12";

        // 입력가능구분
        public static string INPUT_POSS_TYPE_SCH_ONLY = "1";         // 조회전용
        /// <summary>
        /// The levels are single digits ordered by privilege, and SetBtnEnabled and
        /// SetBtnVisibility compare them as strings, so "3" above "2" above "1" has to keep holding
        /// if a level is added.
        /// </summary>
        public static string INPUT_POSS_TYPE_INPUT = "2";            // 입력가능
        public static string INPUT_POSS_TYPE_APRV = "3";             // 승인가능

        // 권한요청상품
        public static string BIS_AUTH_MNGT_GOODS_KACD_STK = "0021";                // 주식
        /// <summary>
        /// Goods kind codes are four characters with leading zeros; IsPosesGoods pads a shorter
        /// code to this width before comparing, so "21" matches the stock code "0021".
        /// </summary>
        public static string BIS_AUTH_MNGT_GOODS_KACD_WRTB = "0023";               // 워런트증권
        public static string BIS_AUTH_MNGT_GOODS_KACD_WRTS = "0022";               // 신주인수권증권
        public static string BIS_AUTH_MNGT_GOODS_KACD_ETF = "0081";                // ETF 
        public static string BIS_AUTH_MNGT_GOODS_KACD_KDR = "0051";                // KDR증권
        public static string BIS_AUTH_MNGT_GOODS_KACD_BOND = "0011";               // 채권
        public static string BIS_AUTH_MNGT_GOODS_KACD_SBOND = "1103";              // 특수채
        public static string BIS_AUTH_MNGT_GOODS_KACD_AREA_BOND = "1102";          // 지역개발채권
        public static string BIS_AUTH_MNGT_GOODS_KACD_MBS = "3201";                // MBS 주택저당증권 WB
        public static string BIS_AUTH_MNGT_GOODS_KACD_CD = "0013";                 // 양도성예금증서
        public static string BIS_AUTH_MNGT_GOODS_KACD_BILL = "0012";               // 기업어음상품
        public static string BIS_AUTH_MNGT_GOODS_KACD_SHORTM_CBOND = "0014";       // 단기사채
        public static string BIS_AUTH_MNGT_GOODS_KACD_CISEC = "0031";              // CI증권
        public static string BIS_AUTH_MNGT_GOODS_KACD_ELW = "0042";                // ELW
        public static string BIS_AUTH_MNGT_GOODS_KACD_DLS = "0043";                // DLS(DERIVATIVE LINKED SECURITIES)
        public static string BIS_AUTH_MNGT_GOODS_KACD_ELS = "0041";                // ELS(EQUITY LINKED SECURITIES)
        public static string BIS_AUTH_MNGT_GOODS_KACD_ETN = "0044";                // ETN(Exchanged Tradede Notes)
        public static string BIS_AUTH_MNGT_GOODS_KACD_FRSEC = "0007";              // 외국증권
        public static string BIS_AUTH_MNGT_GOODS_KACD_GOLD = "0082";               // 금현물증서
        public static string BIS_AUTH_MNGT_GOODS_KACD_TRBE = "0032";               // 수익증권         

        // 요청구분
        public static string BIS_ASK_TPCD_ASK = "1";                   // 신청
        /// <summary>
        /// "4" and "9" are the tpcd values BISSecnRegiAuthChk tests for; any other value, including
        /// "1", gives false for internal users there.
        /// </summary>
        public static string BIS_ASK_TPCD_APRY = "4";                  // 승인
        public static string BIS_ASK_TPCD_SAVED = "9";                 // 저장

        #region 공동업무 사용자 권한정보 가져오기
        /// <summary>
        /// 공동업무 사용자 권한정보 가져오기
        /// </summary>
        /// <param name="view">TaskView</param>
        /// <returns>BISUserAuthInfo</returns>
        public static BISUserAuthInfo GetUserAuthInfo(TaskView view)
        {
            // A null view yields null, not an empty object; the input-possibility methods answer
            // search only for null, and the button methods substitute an empty object.
            if (view == null)
            {
                return null;
            }

            // Only one of the two groups of fields below is filled, depending on the user type, so
            // the other group is left unset here and later empty-string checks treat it as
            // missing.
            BISUserAuthInfo bisUserAuth = new BISUserAuthInfo();

            // 개인고객번호
            bisUserAuth.LoginIndiCustno = JALDETROUserInfoUtil.GetIndiCustno(view).ToString();
            // 소속기관고객번호
            bisUserAuth.LoginCorpCustno = JALDETROUserInfoUtil.GetCorpCustno(view).ToString();
            // 소속기관고객명
            bisUserAuth.LoginCorpCustNm = JALDETROUserInfoUtil.GetCorpCustNm(view).ToString();
            // 사용자종류구분
            bisUserAuth.LoginUserTpcd = JALDETROUserInfoUtil.GetUserTpcd(view).ToString();


            // Any type other than the internal constant counts as external: external users get
            // goods from their service role plus service and role codes, internal users get goods
            // from their detailed business division plus the search-only and manager flags.
            if (!BISSecnConstants.USER_TPCD_INSIDE.Equals(bisUserAuth.LoginUserTpcd))
            {
                // 타부서제공상품
                bisUserAuth.GoodsForThis = JALDETROUserInfoUtil.GetGoodsForServiceRole(view);
                // 외부사용자서비스구분코드
                bisUserAuth.LoginUserService = JALDETROUserInfoUtil.GetService(view);
                // 외부사용자서비스역할구분코드
                bisUserAuth.LoginUserServiceRole = JALDETROUserInfoUtil.GetServiceRole(view);
            }
            else
            {
                // 타부서제공상품
                bisUserAuth.GoodsForThis = JALDETROUserInfoUtil.GetGoodsForDtailBizdiv(view);
                // 조회전용여부
                bisUserAuth.LoginSchXuseYn = JALDETROUserInfoUtil.GetSchXuseYn(view);
                // 관리자사용자여부
                bisUserAuth.LoginMngrUseYn = JALDETROUserInfoUtil.GetMngrUseYn(view);
            }

            return bisUserAuth;
        }
        #endregion

        #region 공동업무 화면 서비스역할구분 명 가져오기
        /// <summary>
        /// 공동업무 화면 서비스역할구분 명 가져오기
        /// </summary>
        public static string GetMetaServiceAndServiceRole(TaskView view, string secInfoSvcRoleTpcd)
        {
            string metaServiceAndServiceRoleNm = "";

            if (view == null || string.IsNullOrEmpty(secInfoSvcRoleTpcd))
            {
                return metaServiceAndServiceRoleNm;
            } 
            
            // 공통 코드 제공자
            ICommonCodeProvider commCodeProvider =
                    (System.Windows.Application.Current as IApplication).ServiceLocator.GetInstance<ICommonCodeProvider>();

            // Reads the SEC_INFO_SVC_ROLE_TPCD code group from the application's common code
            // provider, which requires Application.Current to implement IApplication.
            IList<CommonCodeT> secInfoSvcRoleTpcdComboSource = commCodeProvider.GetCode("SEC_INFO_SVC_ROLE_TPCD");

            // 화면 설명 정보
            foreach (CommonCodeT ccT in secInfoSvcRoleTpcdComboSource)
            {
                // Linear scan for the first entry whose code value equals the argument; its
                // description is returned, and an unknown code leaves the empty string.
                if (ccT.CodeValue.Equals(secInfoSvcRoleTpcd))
                {
                    metaServiceAndServiceRoleNm = ccT.CodeValueDescription;
                    break;
                }
            }

            return metaServiceAndServiceRoleNm;
        }
        #endregion

        #region 외부사용자에 대한 대리기관구분코드 가져오기
        /// <summary>
        /// 외부사용자에 대한 대리기관구분코드 가져오기
        /// </summary>
        public static string GetAgOrgTpcd(TaskView view, string issucoCustno)
        {
            string agOrgTpcd = "";

            if (view == null || string.IsNullOrEmpty(issucoCustno))
            {
                return issucoCustno;
            } 
            
            // 공통 코드 제공자
            ICommonCodeProvider commCodeProvider =
                    (System.Windows.Application.Current as IApplication).ServiceLocator.GetInstance<ICommonCodeProvider>();

            // 대리고객구분코드`AG_CUST_TPCD`
            IList<CommonCodeT> agOrgTpcdComboSource = commCodeProvider.GetCode("AG_CUST_TPCD");

            // 화면 설명 정보
            foreach (CommonCodeT ccT in agOrgTpcdComboSource)
            {
                // Reverse lookup in AG_CUST_TPCD: the customer number is compared with each
                // entry's description, not its code value, and the code value of the first match
                // is returned; no match gives the empty string.
                if (ccT.CodeValueDescription.Equals(issucoCustno))
                {
                    agOrgTpcd = ccT.CodeValue;
                    break;
                }
            }
                       
            return agOrgTpcd;

        }
        #endregion

        #region 발행인에게 부여된 계좌 정보 가져오기
        /// <summary>
        /// 발행인에게 부여된 계좌 정보 가져오기
        /// </summary>
        public static ISMG.CisecRegiWS.AcopnoInfoVO[] GetAcopno(string issucoCustno)
        {
            ISMG.CisecRegiWS.AcopnoInfoVO[] arrayAcopderiIinfoVO = null;

            // The search condition carries only the issuer's customer number, in fundCustno.
            ISMG.CisecRegiWS.FundParticulInfoSchCondiVO fundParticulInfoSchCondiVO =
                 new ISMG.CisecRegiWS.FundParticulInfoSchCondiVO();
            fundParticulInfoSchCondiVO.fundCustno = issucoCustno; // 발행인고객번호

            // The proxy comes from EndpointFactory under the "ISMG.CisecRegiWS" key and the using
            // block disposes it once the single call returns; the array is handed back as the
            // service returned it.
            using (SMGCisecRegiWSPortTypeClient proxy = EndpointFactory.GetProxy<ISMG.CisecRegiWS.SMGCisecRegiWSPortTypeClient>("ISMG.CisecRegiWS"))
            {
                arrayAcopderiIinfoVO = proxy.retrieveAcopnoByCustno(fundParticulInfoSchCondiVO);
            }

            return arrayAcopderiIinfoVO;
        }
        #endregion

        /// <summary>
        /// Reports whether a goods code appears in a permitted goods list by exact match on each
        /// entry's CodeValue; a null list or an empty code gives false.
        /// </summary>
        public static bool IsPosesGoods(CommonCodeTCollection goodsForThis, string goodsCodeValue)
        {
            bool isContain = false;

            if (goodsForThis == null || string.IsNullOrEmpty(goodsCodeValue))
            {
                return isContain;
            }

            // Left-pads with '0' to four characters, so "21" becomes "0021" and matches the stored
            // form; a code of four or more characters is unchanged.
            goodsCodeValue = goodsCodeValue.PadLeft(4, '0');

            foreach (CommonCodeT commonCodeT in goodsForThis)
            {
                if (goodsCodeValue.Equals(commonCodeT.CodeValue))
                {
                    isContain = true;
                    break;
                }   
            }

            return isContain;
        }

        /// <summary>
        /// Chooses between search only and input from the screen's service role alone; this method
        /// never returns the approve level.
        /// </summary>
        public static string GetInputPossYnServiceRoleBy(BISUserAuthInfo userAuth, string viewServiceRole)
        {
            string inputPossType = INPUT_POSS_TYPE_SCH_ONLY;

            if (userAuth == null)
            {
                return inputPossType;
            }

            // Internal users, and users with no type, always get search only here; service-role
            // matching applies to external users only.
            if (string.IsNullOrEmpty(userAuth.LoginUserTpcd) || BISSecnConstants.USER_TPCD_INSIDE.Equals(userAuth.LoginUserTpcd))
            {
                return inputPossType;
            }

            // An external user missing either the service code or the service role code is limited
            // to search only.
            if (string.IsNullOrEmpty(userAuth.LoginUserService) || string.IsNullOrEmpty(userAuth.LoginUserServiceRole))
            {
                return inputPossType;
            }

            // A screen with no service role lets any external user who has a service and a role
            // enter data.
            if (string.IsNullOrEmpty(viewServiceRole))
            {
                inputPossType = INPUT_POSS_TYPE_INPUT;
            }
            else if (viewServiceRole.Substring(0, 2).Equals(userAuth.LoginUserService) && viewServiceRole.Substring(2).Equals(userAuth.LoginUserServiceRole))
            {
                // Reached when the screen role's first two characters equal the user's service and
                // the rest equal the role: for "0103" the user needs service "01" and role "03". A
                // screen role shorter than two characters makes Substring throw.
                inputPossType = INPUT_POSS_TYPE_INPUT;
            }            

            return inputPossType;
        }

        /// <summary>
        /// Combines the goods check with the service role check; only internal users can reach the
        /// approve level through this method.
        /// </summary>
        public static string GetInputPossYnGoodsBy(BISUserAuthInfo userAuth, string viewServiceRole, string goodsCodeValue)
        {
            string inputPossType = INPUT_POSS_TYPE_SCH_ONLY;

            if (userAuth == null || string.IsNullOrEmpty(goodsCodeValue))
            {
                return inputPossType;
            }

            // A user with no type, or with an empty permitted goods list, gets search only
            // whatever the screen requires.
            if (string.IsNullOrEmpty(userAuth.LoginUserTpcd) || userAuth.GoodsForThis == null || userAuth.GoodsForThis.Count < 1)
            {
                return inputPossType;
            }

            bool isPoses = false;

            // Here a type code of "1" is treated as internal and every other value as external.
            if (!"1".Equals(userAuth.LoginUserTpcd))
            {
                if (string.IsNullOrEmpty(userAuth.LoginUserService) || string.IsNullOrEmpty(userAuth.LoginUserServiceRole))
                {
                    return inputPossType;
                }

                isPoses = IsPosesGoods(userAuth.GoodsForThis, goodsCodeValue);

                // External input needs the goods to be permitted and, when the screen has a
                // service role, the same two-plus-rest match as GetInputPossYnServiceRoleBy.
                // Example: goods "0021" permitted, screen role "0103", user service "01" and role
                // "03" gives "2"; role "04" gives "1".
                if (string.IsNullOrEmpty(viewServiceRole) && isPoses)
                {
                    inputPossType = INPUT_POSS_TYPE_INPUT;
                }
                else if (!string.IsNullOrEmpty(viewServiceRole) && (viewServiceRole.Substring(0, 2).Equals(userAuth.LoginUserService) && viewServiceRole.Substring(2).Equals(userAuth.LoginUserServiceRole)) && isPoses)
                {
                    inputPossType = INPUT_POSS_TYPE_INPUT;
                }                
            }
            else // 내부사용자
            {
                // Internal users need both flags set; an empty manager flag or search-only flag
                // gives search only.
                if (string.IsNullOrEmpty(userAuth.LoginMngrUseYn) || string.IsNullOrEmpty(userAuth.LoginSchXuseYn))
                {
                    return inputPossType;
                }

                isPoses = IsPosesGoods(userAuth.GoodsForThis, goodsCodeValue);

                // Example: manager "Y", search-only "N" and goods permitted gives "3"; manager "N"
                // with search-only "N" falls to the next branch and gives "2"; search-only "Y", or
                // goods outside the list, gives "1" even for a manager.
                if ("Y".Equals(userAuth.LoginMngrUseYn) && "N".Equals(userAuth.LoginSchXuseYn) && isPoses)
                {
                    inputPossType = INPUT_POSS_TYPE_APRV;
                }
                else if ("N".Equals(userAuth.LoginSchXuseYn) && isPoses)
                {
                    inputPossType = INPUT_POSS_TYPE_INPUT;
                }
            }

            return inputPossType;
        }

        public static string GetInputPossType(BISUserAuthInfo userAuth, string viewServiceRole, string goodsCodeValue)
        {
            // Starts empty, so any combination that no branch below assigns is returned as "".
            string inputPossType = "";

            // A null userAuth still runs through the branches below, each of which also ends in
            // search only for null, so the result for null is always "1".
            if (userAuth == null)
            {
                inputPossType = INPUT_POSS_TYPE_SCH_ONLY;
            }

            // Dispatch depends on which arguments are present. Both go to the goods check, which
            // also tests the role. A role alone goes to the service role check. Goods alone go to
            // the goods check with the role dropped, so only possession counts.
            if (!string.IsNullOrEmpty(viewServiceRole) && !string.IsNullOrEmpty(goodsCodeValue))
            {
                inputPossType = GetInputPossYnGoodsBy(userAuth, viewServiceRole, goodsCodeValue);
            }
            else if (!string.IsNullOrEmpty(viewServiceRole))
            {
                inputPossType = GetInputPossYnServiceRoleBy(userAuth, viewServiceRole);
            }
            else if (!string.IsNullOrEmpty(goodsCodeValue))
            {
                inputPossType = GetInputPossYnGoodsBy(userAuth, null, goodsCodeValue);
            }
            else 
            {
                // With neither a role nor goods, internal users are judged by their flags alone
                // and external users get search only.
                if (userAuth != null && BISSecnConstants.USER_TPCD_INSIDE.Equals(userAuth.LoginUserTpcd))
                {
                    if ("N".Equals(userAuth.LoginSchXuseYn))
                    {
                        inputPossType = INPUT_POSS_TYPE_INPUT;
                    }

                    // Checked after the search-only flag, so a manager gets "3" even when
                    // search-only is "Y". An internal user whose search-only flag is not "N" and
                    // whose manager flag is not "Y" keeps "", which the button methods treat as
                    // search only.
                    if ("Y".Equals(userAuth.LoginMngrUseYn))
                    {
                        inputPossType = INPUT_POSS_TYPE_APRV;
                    }
                }
                else
                {
                    inputPossType = INPUT_POSS_TYPE_SCH_ONLY;
                }
            }

            return inputPossType;
        }

        /// <summary>
        /// Enables or disables each element from its Tag, which must hold a string "type,level"
        /// such as "1,2". The first part marks the element as belonging to type "1" or to other
        /// users, and the second is the minimum level needed.
        /// </summary>
        public static void SetBtnEnabled(FrameworkElement[] arrayFE, BISUserAuthInfo userAuth, string inputPossType)
        {
            if (arrayFE == null || arrayFE.Length < 1)
            {
                return;
            }

            // A missing user or an empty level falls back to search only, and a null user is
            // replaced by an empty info object, so the checks below see a null type and take the
            // non-"1" path.
            if (userAuth == null || string.IsNullOrEmpty(inputPossType))
            {
                inputPossType = INPUT_POSS_TYPE_SCH_ONLY; // 조회전용
            }

            if (userAuth == null)
            {
                userAuth = new BISUserAuthInfo();
            }

            foreach (FrameworkElement fe in arrayFE)
            {
                // Tag must hold a string; one without a comma splits into a single part and the
                // element is disabled below.
                string[] mask = (fe.Tag as string).Split(',');

                if (mask == null || mask.Length < 2)
                {
                    fe.IsEnabled = false;
                    continue;
                }

                // Levels are compared as strings: with Tag "1,3", an internal user at level "2"
                // gives "2".CompareTo("3") < 0 and stays disabled, while level "3" enables it.
                if ("1".Equals(userAuth.LoginUserTpcd) && userAuth.LoginUserTpcd.Equals(mask[0]) && inputPossType.CompareTo(mask[1]) >= 0)
                {
                    fe.IsEnabled = true;
                }
                else if ((!"1".Equals(userAuth.LoginUserTpcd) && !"1".Equals(mask[0]) && inputPossType.CompareTo(mask[1]) >= 0))
                {
                    // Non-"1" users match only elements whose first part is not "1", so elements
                    // marked "1" stay disabled for them; with no user, the forced level "1"
                    // enables only elements whose minimum is "1" or lower.
                    fe.IsEnabled = true;
                }
                else
                {
                    fe.IsEnabled = false;
                }
            }
        }

        /// <summary>
        /// Same mask rules as SetBtnEnabled, applied to visibility: an element that fails is
        /// collapsed, so it takes no layout space, instead of being disabled.
        /// </summary>
        public static void SetBtnVisibility(FrameworkElement[] arrayFE, BISUserAuthInfo userAuth, string inputPossType)
        {
            if (arrayFE == null || arrayFE.Length < 1)
            {
                return;
            }

            if (userAuth == null || string.IsNullOrEmpty(inputPossType))
            {
                inputPossType = INPUT_POSS_TYPE_SCH_ONLY; // 조회전용
            }

            if (userAuth == null)
            {
                userAuth = new BISUserAuthInfo();
            }

            foreach (FrameworkElement fe in arrayFE)
            {
                string[] mask = (fe.Tag as string).Split(',');

                if (mask == null || mask.Length < 2)
                {
                    fe.Visibility = Visibility.Collapsed;
                    continue;
                }

                if ("1".Equals(userAuth.LoginUserTpcd) && userAuth.LoginUserTpcd.Equals(mask[0]) && inputPossType.CompareTo(mask[1]) >= 0)
                {
                    fe.Visibility = Visibility.Visible;
                }
                else if ((!"1".Equals(userAuth.LoginUserTpcd) && !"1".Equals(mask[0]) && inputPossType.CompareTo(mask[1]) >= 0))
                {
                    fe.Visibility = Visibility.Visible;
                }
                else
                {
                    fe.Visibility = Visibility.Collapsed;
                }
            }
        }
        /// <summary>
        /// 권한확인 (승인권한확인, 조회전용확인)
        /// </summary>
        public static bool BISSecnRegiAuthChk(string authMngtGoodsKacd, string tpcd, TaskView t)
        {
            // Answers from fresh JALDETROUserInfoUtil calls on the TaskView rather than from a
            // BISUserAuthInfo, after writing the user's full authority data to the debug output.
            bool retValue = false;

            #region -- 사용 권한 정보 출력 --

            // This block only logs; retValue is decided after it, and Debug.WriteLine calls are
            // compiled only in DEBUG builds.
            System.Diagnostics.Debug.WriteLine("########################################################################");

            // 사용자 권한 관리 물건 구분 코드 
            System.Diagnostics.Debug.WriteLine("### 권한요청상품:[" + authMngtGoodsKacd + "]");
            // 권한신청구분코드 
            System.Diagnostics.Debug.WriteLine("### 권한요청구분(4:승인, 9:등록/수정):[" + tpcd + "]");


            // 사용자 구분 
            System.Diagnostics.Debug.WriteLine("### 사용자구분(1:내부, 외부):[" + JALDETROUserInfoUtil.GetUserTpcd(t) + "]");
            // 주관부서구분코드 
            System.Diagnostics.Debug.WriteLine("### 주관부서(1:특별관리, 2:타부서제공, 3:주관부서사용):[" + JALDETROUserInfoUtil.GetDtailBizDivKacd(t) + "]");
            // 관리자사용자여부 
            System.Diagnostics.Debug.WriteLine("### 관리자사용여부:[" + JALDETROUserInfoUtil.GetMngrUseYn(t) + "]");
            // 조회전용사용자여부 
            System.Diagnostics.Debug.WriteLine("### 조회전용여부:[" + JALDETROUserInfoUtil.GetSchXuseYn(t) + "]");
            // 메뉴에 대한 서비스 역할 
            MenuSvcRoleVOCollection menuSvcRoleVOCollection = JALDETROUserInfoUtil.GetSvcRoleCollection(t, false);
            System.Diagnostics.Debug.WriteLine("### 메뉴서비스:[" + menuSvcRoleVOCollection.Count + "건]");
            // A service role may carry its own list of permitted goods; roles without one are
            // logged without goods.
            foreach (MenuSvcRoleVO menuSvcRoleVO in menuSvcRoleVOCollection)
            {
                System.Diagnostics.Debug.WriteLine("### GetSvcRoleCollection svcCd:[" + menuSvcRoleVO.svcCd + "], svcNm:[" + menuSvcRoleVO.svcNm + "], svcRoleCd:[" + menuSvcRoleVO.svcRoleCd + "], svcRoleNm:[" + menuSvcRoleVO.svcRoleNm + "]");

                // 사용자의 서비스역할에 권한이 있는 상품들
                if (menuSvcRoleVO.menuSvcRoleGoodsVO != null)
                {
                    foreach (MenuSvcRoleGoodsVO menuSvcRoleGoodsVO in menuSvcRoleVO.menuSvcRoleGoodsVO)
                    {
                        System.Diagnostics.Debug.WriteLine("### MenuSvcRoleGoodsVO prmsGoodsCd:[" + menuSvcRoleGoodsVO.prmsGoodsCd + "], prmsGoodsCdNm:[" + menuSvcRoleGoodsVO.prmsGoodsCdNm + "]");
                    }
                }
            }

            // 타부서제공상품
            CommonCodeTCollection commonCodeTs = JALDETROUserInfoUtil.GetGoodsForDtailBizdiv(t);            
            System.Diagnostics.Debug.WriteLine("### 내부서비스역할상품:[" + commonCodeTs.Count + "건]");

            foreach (CommonCodeT commonCodeT in commonCodeTs)
            {
                System.Diagnostics.Debug.WriteLine("### GetGoodsForDtailBizdiv CodeValue:[" + commonCodeT.CodeValue + "], CodeValueDescription:[" + commonCodeT.CodeValueDescription + "]");
            }            

            System.Diagnostics.Debug.WriteLine("-----------------------------------------------------------------------------");

            // 외부사용자서비스역할구분코드 
            System.Diagnostics.Debug.WriteLine("### 외부서비스코드:[" + JALDETROUserInfoUtil.GetService(t) + "]");
            System.Diagnostics.Debug.WriteLine("### 외부서비스역할코드:[" + JALDETROUserInfoUtil.GetServiceRole(t) + "]");
            // 외부사용자 대상 서비스역할상품
            commonCodeTs = JALDETROUserInfoUtil.GetGoodsForServiceRole(t);

            System.Diagnostics.Debug.WriteLine("### 외부서비스역할상품:[" + commonCodeTs.Count + "건]");
            foreach (CommonCodeT commonCodeT in commonCodeTs)
            {
                System.Diagnostics.Debug.WriteLine("### GetGoodsForServiceRole CodeValue:[" + commonCodeT.CodeValue + "], CodeValueDescription:[" + commonCodeT.CodeValueDescription + "]");
            }

            #endregion

            // Internal users can pass only when the detailed business division is "3" or "2"; any
            // other division returns false.
            if (BISSecnConstants.USER_TPCD_INSIDE.Equals(JALDETROUserInfoUtil.GetUserTpcd(t)))
            {
                // 1):내부이면서 주관부서 or  2):내부이면서 타부서제공
                if ("3".Equals(JALDETROUserInfoUtil.GetDtailBizDivKacd(t)) || "2".Equals(JALDETROUserInfoUtil.GetDtailBizDivKacd(t)))
                {
                    // tpcd "4" (approve) needs the manager flag "Y", and tpcd "9" (save) needs a
                    // search-only flag other than "Y"; any other tpcd returns false. In both
                    // allowed cases the goods code must also be in the division's goods list.
                    if ("4".Equals(tpcd))
                    {
                        // 승인이고 관리자
                        if ("Y".Equals(JALDETROUserInfoUtil.GetMngrUseYn(t)))
                        {
                            commonCodeTs = JALDETROUserInfoUtil.GetGoodsForDtailBizdiv(t);

                            foreach (CommonCodeT commonCodeT in commonCodeTs)
                            {
                                // Exact comparison without the zero padding that IsPosesGoods
                                // applies, so the code has to arrive in its four-digit form, such
                                // as "0021".
                                if (authMngtGoodsKacd.Equals(commonCodeT.CodeValue))
                                {
                                    retValue = true;
                                    break;
                                }
                            }
                        }


                    }
                    else if ("9".Equals(tpcd))
                    {
                        // 저장이고 조회전용은 아님
                        if (!"Y".Equals(JALDETROUserInfoUtil.GetSchXuseYn(t)))
                        {
                            commonCodeTs = JALDETROUserInfoUtil.GetGoodsForDtailBizdiv(t);

                            foreach (CommonCodeT commonCodeT in commonCodeTs)
                            {
                                if (authMngtGoodsKacd.Equals(commonCodeT.CodeValue))
                                {
                                    retValue = true;
                                    break;
                                }
                            }
                        }


                    }
                }
            }
            else      // 3):외부
            {
                // External users are checked against their service-role goods only; tpcd and the
                // flags are not consulted.
                commonCodeTs = JALDETROUserInfoUtil.GetGoodsForServiceRole(t);

                foreach (CommonCodeT commonCodeT in commonCodeTs)
                {
                    if (authMngtGoodsKacd.Equals(commonCodeT.CodeValue))
                    {
                        retValue = true;
                        break;
                    }
                }
            }

            System.Diagnostics.Debug.WriteLine("### 권한요청결과:[" + retValue + "] #############################################"); 

            return retValue;
        }

        #region 공동업무 화면 서비스역할구분 명 가져오기
        /// <summary>
        /// 공동업무 화면 서비스역할구분 명 가져오기
        /// </summary>
        public static string GetMetaEltscServiceAndServiceRole(TaskView view, string secInfoSvcRoleTpcd)
        {
            string metaServiceAndServiceRoleNm = "";

            if (view == null || string.IsNullOrEmpty(secInfoSvcRoleTpcd))
            {
                return metaServiceAndServiceRoleNm;
            } 
            
            // 공통 코드 제공자
            ICommonCodeProvider commCodeProvider =
                    (System.Windows.Application.Current as IApplication).ServiceLocator.GetInstance<ICommonCodeProvider>();

            // Same lookup as GetMetaServiceAndServiceRole, but in the ELTSC_INFO_SVC_ROLE_TPCD
            // code group.
            IList<CommonCodeT> secInfoSvcRoleTpcdComboSource = commCodeProvider.GetCode("ELTSC_INFO_SVC_ROLE_TPCD");

            // 화면 설명 정보
            foreach (CommonCodeT ccT in secInfoSvcRoleTpcdComboSource)
            {
                // The first match wins; an unknown code returns the empty string.
                if (ccT.CodeValue.Equals(secInfoSvcRoleTpcd))
                {
                    metaServiceAndServiceRoleNm = ccT.CodeValueDescription;
                    break;
                }
            }

            return metaServiceAndServiceRoleNm;
        }
        #endregion

    }
}
