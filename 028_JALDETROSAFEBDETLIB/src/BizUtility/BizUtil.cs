/*
 * Static helpers for deposit screens. They turn a denomination code and a sheet count into a
 * quantity, flag empty input fields on a control, and set up security-type combo boxes and account
 * search controls from the logged-in user's type and rights. The business-number lookups each call
 * COMN.BizNoByDeptWS with the user's department and section and return one field of the reply;
 * Get_DeptNo builds on GetDeptno and falls back to a default code. The combo and account helpers
 * read user data through JALDETROUserInfoUtil and change the passed controls in place. Their
 * shorter overloads only fill in default arguments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.Multilingual.Properties;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.UI.Controls.AccountSearch;
using JALDETRO.SAFE.BDE.TLIB.COMN.BizNoByDeptWS;
using System.Windows;
using Cylerel.Controls.Validation;
using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;
namespace JALDETRO.SAFE.BDE.TLIB.BizUtility
{
    public class BizUtil
    {
        #region 금액계산용
        /// <summary>
        /// Multiplies Qty by the factor for Key: 1→1, 2→5, 3→10, 4→50, 5→100, 6→500, 7→1000, then
        /// keys 8 to 13 step by ten from 10,000 to 1,000,000,000. Any other Key returns 0. The
        /// factor is cast to long before multiplying, so Key 13 with Qty 5 gives 5,000,000,000
        /// without int overflow.
        /// </summary>
        public static long Get_CisecStockQty(int Key, int Qty)
        {


            long loStockQty = 0;
            switch (Key)
            {

                case 1:



                    loStockQty = (long)Qty;
                    break;
                case 2:


                    loStockQty = (long)5 * Qty;
                    break;
                case 3:


                    loStockQty = (long)10 * Qty;
                    break;
                case 4:


                    loStockQty = (long)50 * Qty;
                    break;
                case 5:


                    loStockQty = (long)100 * Qty;
                    break;
                case 6:


                    loStockQty = (long)500 * Qty;
                    break;
                case 7:


                    loStockQty = (long)1000 * Qty;
                    break;
                case 8:


                    loStockQty = (long)10000 * Qty;
                    break;
                case 9:


                    loStockQty = (long)100000 * Qty;
                    break;
                case 10:


                    loStockQty = (long)1000000 * Qty;
                    break;
                case 11:


                    loStockQty = (long)10000000 * Qty;
                    break;
                case 12:


                    loStockQty = (long)100000000 * Qty;
                    break;
                case 13:


                    loStockQty = (long)1000000000 * Qty;
                    break;

            }

            return loStockQty;
        }


        /// <summary>
        /// Uses the same table as Get_CisecStockQty for keys 1 to 8, but 9 means ×3 and both 0 and
        /// 10 mean ×4. Keys 11 and up, like any other unlisted key, return 0. Example: Key 10 with
        /// Qty 7 gives 28.
        /// </summary>
        public static long Get_StockQty(int Key, int Qty)
        {

            long loStockQty = 0;
            switch (Key)
            {

                case 1:



                    loStockQty = (long)Qty;
                    break;
                case 2:


                    loStockQty = (long)5 * Qty;
                    break;
                case 3:


                    loStockQty = (long)10 * Qty;
                    break;
                case 4:


                    loStockQty = (long)50 * Qty;
                    break;
                case 5:


                    loStockQty = (long)100 * Qty;
                    break;
                case 6:


                    loStockQty = (long)500 * Qty;
                    break;
                case 7:


                    loStockQty = (long)1000 * Qty;
                    break;
                case 8:


                    loStockQty = (long)10000 * Qty;
                    break;
                case 9:

                    loStockQty = (long)3 * Qty;
                    break;
                case 0:
                case 10:
                    loStockQty = (long)4 * Qty;
                    break;

            }


            return loStockQty;




        }

        /// <summary>
        /// Multiplies qty by the face amount for dnomCd. Codes listed with a bare break (12, 14,
        /// 16–19 and others) return 0, the same value as a code not listed at all. The long cast on
        /// each factor keeps large ones such as 1,240,000,000 × qty from overflowing int. Example:
        /// code 13 with qty 2 gives 6000.
        /// </summary>
        public static long GetDnomGty(int dnomCd, int qty)
        {
            long retDnomGty = 0;

            switch (dnomCd)
            {
                case 1: retDnomGty = (long)qty; break;
                case 2: retDnomGty = (long)5 * qty; break;
                case 3: retDnomGty = (long)10 * qty; break;
                case 4: retDnomGty = (long)50 * qty; break;
                case 5: retDnomGty = (long)100 * qty; break;
                case 6: retDnomGty = (long)500 * qty; break;
                case 7: retDnomGty = (long)1000 * qty; break;
                case 8: retDnomGty = (long)10000 * qty; break;
                case 9: retDnomGty = (long)3 * qty; break;

                case 10: retDnomGty = (long)4 * qty; break;
                case 11: retDnomGty = (long)1000 * qty; break;
                case 12: break;
                case 13: retDnomGty = (long)3000 * qty; break;
                case 14: break;
                case 15: retDnomGty = (long)5000 * qty; break;
                case 16: break;
                case 17: break;
                case 18: break;
                case 19: break;
                case 20: retDnomGty = (long)1160000000 * qty; break;
                case 21: retDnomGty = (long)10000 * qty; break;





                case 22: break;
                case 23: retDnomGty = (long)30000 * qty; break;
                case 24: break;
                case 25: retDnomGty = (long)50000 * qty; break;
                case 26: break;
                case 27: break;
                case 28: break;
                case 29: break;
                case 30: retDnomGty = (long)1240000000 * qty; break;
                case 31: retDnomGty = (long)100000 * qty; break;
                case 32: retDnomGty = (long)200000 * qty; break;
                case 33: retDnomGty = (long)300000 * qty; break;
                case 34: break;
                case 35: retDnomGty = (long)500000 * qty; break;
                case 36: break;
                case 37: break;
                case 38: break;
                case 39: break;
                case 40: retDnomGty = (long)330000000 * qty; break;
                case 41: retDnomGty = (long)1000000 * qty; break;
                case 42: break;
                case 43: break;
                case 44: break;
                case 45: retDnomGty = (long)5000000 * qty; break;
                case 46: break;
                case 47: break;
                case 48: break;
                case 49: break;
                case 50: retDnomGty = (long)370000000 * qty; break;
                case 51: retDnomGty = (long)10000000 * qty; break;
                case 52: break;
                case 53: break;
                case 54: break;
                case 55: retDnomGty = (long)50000000 * qty; break;
                case 60: retDnomGty = (long)22000000 * qty; break;
                case 61: retDnomGty = (long)100000000 * qty; break;
                case 62: break;
                case 63: break;
                case 64: retDnomGty = (long)400000000 * qty; break;
                case 65: retDnomGty = (long)500000000 * qty; break;
                case 71: retDnomGty = (long)1000000000 * qty; break;

            }

            return retDnomGty;

        }

        /// <summary>
        /// 액면단위금액구하기
        /// </summary>
        /// <param name="dnomCd">액면단위</param>
        /// <param name="qty">수량</param>
        /// <returns>액면단위금액</returns>
        public static long GetDnomGty(string dnomCd, int qty)
        {
            // int.Parse accepts leading zeros, so "05" selects code 5; a non-numeric or null
            // string throws instead of returning 0.
            return GetDnomGty(int.Parse(dnomCd), qty);
        }

        /// <summary>
        /// 액면단위금액 구하기(1매 기본)
        /// </summary>
        /// <param name="dnomCd">액면단위</param>
        /// <returns>액면단위금액</returns>
        public static long GetDnomGty(string dnomCd)
        {
            // Face amount of a single sheet, e.g. "13" gives 3000 and "12" gives 0.
            return GetDnomGty(int.Parse(dnomCd), 1);
        }

        /// <summary>
        /// 액면단위금액 구하기(1매 기본)
        /// </summary>
        /// <param name="dnomCd">액면단위</param>
        /// <returns>액면단위금액</returns>
        public static long GetDnomGty(int dnomCd)
        {
            return GetDnomGty(dnomCd, 1);
        }

        #endregion

        /// <summary>
        /// 팀이 담당하는 sto 확인
        /// </summary>
        /// <param name="view">view</param>
        /// <returns>sto 코드</returns>
        public static string Get_DeptNo(TaskView view)
        {

            // GetDeptno returns the bizNo field of the web-service reply, not the user's raw
            // department number, so this costs one service call.
            string sRetDeptNo = GetDeptno(view);


            // Only these six codes pass through unchanged. Any other result, including null, is
            // replaced by "151200".
            if (!("151200".Equals(sRetDeptNo)
                || "310000".Equals(sRetDeptNo)
                || "310100".Equals(sRetDeptNo)
                || "310200".Equals(sRetDeptNo)
                || "310300".Equals(sRetDeptNo)
                || "310400".Equals(sRetDeptNo)
                ))
            {

                sRetDeptNo = "151200";

            }



            return sRetDeptNo;

        }

        /// <summary>
        /// ISIN check
        /// </summary>
        /// <param name="element">element</param>
        /// <param name="isin">isin</param>
        /// <returns></returns>
        public static bool ISIN_Validation(FrameworkElement element, string isin)
        {
            // Only null or empty is checked, not the ISIN format. The result is inverted: true
            // means the field is empty and an error is now set on element. False means the check
            // passed and any earlier error was cleared.
            if (isin == null || string.Empty.Equals(isin))
            {
                ValidationManager.SetArtificialValidationError(element, "종목번호를 입력해 주십시요"); //ISIN was not entered
                return true;
            }
            else
            {
                ValidationManager.ResetArtificialValidationError(element);
                return false;
            }
        }


        public static bool ValidationCheck(string value, FrameworkElement element, string mes)
        {
            // The error is cleared first, so a field that has since been filled no longer shows a
            // stale error.
            ValidationManager.ResetArtificialValidationError(element);
            if (String.IsNullOrEmpty(value))
            {
                ValidationManager.SetArtificialValidationError(element, String.Format(Resources.DEPO0014, mes));
            }
            else
            {
                ValidationManager.ResetArtificialValidationError(element);
            }

            // An empty value gets both the inline error on element and a modal box built from the
            // same DEPO0014 template with mes inserted. The result is true only for a non-empty
            // value.
            if (String.IsNullOrEmpty(value))
            {
                JaldetroMessageBox.Show(element, 2, Options.None, String.Format(Resources.DEPO0014, mes), MessageBoxType.Error);
                return false;
            }
            else
            {
                return true;
            }
        }

        #region Main추가


        /// <summary>
        /// Fills each combo with the entries of common-code group CodeID that the current user may
        /// handle. User type "1" takes its allowed goods from GetGoodsForDtailBizdiv, and every
        /// other type from GetGoodsForServiceRole. When no running application implements
        /// IApplication, the method returns before touching any combo.
        /// </summary>
        public static void setUserComboSecType(TaskView view,JALDETRO.UIFramework.UI.Controls.JALDETROComboBox[] combos, string CodeID)
        {
            string sUserTpcd = JALDETROUserInfoUtil.GetUserTpcd(view);
            IApplication app = System.Windows.Application.Current as IApplication;

            if (app == null)
            {
                return;
            }

            //유가증권 서비스 전 종목
            ICommonCodeProvider provider = app.ServiceLocator.GetInstance<ICommonCodeProvider>();
            IList<CommonCodeT> codesecList = provider.GetCode(CodeID);
            CommonCodeTCollection newSecCollection = null;

            //직원 유저일 때
            if ("1".Equals(sUserTpcd))
            {
                newSecCollection = JALDETROUserInfoUtil.GetGoodsForDtailBizdiv(view);
            }
            else
            {
                newSecCollection = JALDETROUserInfoUtil.GetGoodsForServiceRole(view);
            }

            // Set of allowed code values. The ContainsKey test skips duplicates so Add never sees
            // the same key twice.
            Dictionary<int, bool> tmpUserGoogs = new Dictionary<int, bool>();

            foreach (CommonCodeT codeTarget in newSecCollection)
            {
                if (!tmpUserGoogs.ContainsKey(int.Parse(codeTarget.CodeValue)))
                {
                    tmpUserGoogs.Add(int.Parse(codeTarget.CodeValue), true);

                    /**
                     * 임시권과 가권은 같은 품목으로 인식
                     */
                    if (21 == int.Parse(codeTarget.CodeValue))
                    {
                        // Allowing 21 also allows 121. The indexer is used instead of Add, so a
                        // later 121 in the collection hits the ContainsKey guard rather than
                        // throwing on a duplicate key.
                        tmpUserGoogs[121] = true;
                    }
                }

            }

            //사용자 권한에 맞는 유가증권만 표시
            CommonCodeTCollection newSecList = new CommonCodeTCollection();

            foreach (CommonCodeT codeTarget in codesecList)
            {
                // CodeValue must parse as an int here and in the loop above; a non-numeric code
                // throws FormatException.
                if (tmpUserGoogs.ContainsKey(int.Parse(codeTarget.CodeValue)))
                {
                    newSecList.Add(codeTarget);
                }
            }

            // Every combo is bound to the same newSecList instance. When the filtered list is
            // empty, ItemsSource is left alone, so the combos keep whatever items they had.
            for (int i = 0; i < combos.Length; i++)
            {
                JALDETRO.UIFramework.UI.Controls.JALDETROComboBox cboSecnType = combos[i];

                cboSecnType.DisplayMemberPath = "CodeValueDescription";
                cboSecnType.SelectedValuePath = "CodeValue";
                if (newSecList.Count > 0)
                {
                    cboSecnType.ItemsSource = newSecList;
                    cboSecnType.SelectedIndex = 0;

                }
            }
        }

        public static void setUserComboSecType(TaskView view,JALDETRO.UIFramework.UI.Controls.JALDETROComboBox combos, string CodeID)
        {
            setUserComboSecType(view, new JALDETRO.UIFramework.UI.Controls.JALDETROComboBox[]  {combos}, CodeID);
        }

        /// <summary>
        /// Works like the CodeID overload, but each combo names its own code group through the
        /// attached CommonCode.CodeIDProperty and gets its own filtered list. Here the allowed set
        /// is built before the IApplication check.
        /// </summary>
        public static void setUserComboSecType(TaskView view, JALDETRO.UIFramework.UI.Controls.JALDETROComboBox[] combos)
        {
            string sUserTpcd = JALDETROUserInfoUtil.GetUserTpcd(view);
            //유가증권 서비스 전 종목


            CommonCodeTCollection newSecCollection = null;

            //직원 유저일 때
            if ("1".Equals(sUserTpcd))
            {
                newSecCollection = JALDETROUserInfoUtil.GetGoodsForDtailBizdiv(view);
            }
            else
            {
                newSecCollection = JALDETROUserInfoUtil.GetGoodsForServiceRole(view);
            }

            Dictionary<int, bool> tmpUserGoogs = new Dictionary<int, bool>();

            foreach (CommonCodeT codeTarget in newSecCollection)
            {
                if (!tmpUserGoogs.ContainsKey(int.Parse(codeTarget.CodeValue)))
                {
                    tmpUserGoogs.Add(int.Parse(codeTarget.CodeValue), true);

                    /**
                     * 임시권과 가권은 같은 품목으로 인식
                     */
                    if (21 == int.Parse(codeTarget.CodeValue))
                    {
                        tmpUserGoogs[121] = true;
                    }
                }

            }

            IApplication app = System.Windows.Application.Current as IApplication;

            if (app == null)
            {
                return;
            }

            //유가증권 서비스 전 종목
            ICommonCodeProvider provider = app.ServiceLocator.GetInstance<ICommonCodeProvider>();
            IList<CommonCodeT> codesecList;
            CommonCodeTCollection newSecList;
            for (int i = 0; i < combos.Length; i++)
            {
                JALDETRO.UIFramework.UI.Controls.JALDETROComboBox cboSecnType = combos[i];

                cboSecnType.DisplayMemberPath = "CodeValueDescription";
                cboSecnType.SelectedValuePath = "CodeValue";

                string CodeID = cboSecnType.GetValue(CommonCode.CodeIDProperty) as string;
                codesecList = provider.GetCode(CodeID);

                newSecList = new CommonCodeTCollection();

                foreach (CommonCodeT codeTarget in codesecList)
                {
                    if (tmpUserGoogs.ContainsKey(int.Parse(codeTarget.CodeValue)))
                    {
                        newSecList.Add(codeTarget);
                    }
                }

                // Unlike the CodeID overload, an empty result is still assigned, which clears the
                // combo; only the selection is skipped.
                if (newSecList.Count > 0)
                {
                    cboSecnType.ItemsSource = newSecList;
                    cboSecnType.SelectedIndex = 0;

                }
                else
                {
                     cboSecnType.ItemsSource = newSecList;
                }
            }
        }

        public static void setUserComboSecType(TaskView view, JALDETRO.UIFramework.UI.Controls.JALDETROComboBox combos)
        {
            setUserComboSecType(view, new JALDETRO.UIFramework.UI.Controls.JALDETROComboBox[] {combos});
        }


        /// <summary>
        /// Sets how depoAc finds accounts. User type "2" is limited to the accounts that
        /// GetSpecificAccounts returns for service and serviceRole. Every other type searches
        /// freely through UnspecificAccountSearchService, filtered by account class and the
        /// closed-account flag.
        /// </summary>
        public static void setUserAcccount(string userTpcd, 
            JALDETRO.UIFramework.UI.Controls.AccountSearchControl depoAc, 
            TaskView view, 
            string service, 
            string serviceRole, 
            string onlyAccacd,
            string aboliAcIncluYn)
        {
            //내직원 여부에 따른 계좌
            if ("2".Equals(userTpcd))
            {
                depoAc.SearchSpecificAccount = true;
                AccountTCollection specificAccountCollection = JALDETROUserInfoUtil.GetSpecificAccounts(view, service, serviceRole);
                //권한에 따른 계좌

                if (string.IsNullOrEmpty(onlyAccacd))
                {
                    depoAc.SpecificAccounts = specificAccountCollection;
                }
                else
                {
                    AccountTCollection tmpSpecificAccountCollection = new AccountTCollection();
                    foreach (AccountT a in specificAccountCollection)
                    {
                        // This is a substring test against the whole onlyAccacd string, so "01,03"
                        // keeps accounts whose Accacd is "01" or "03".
                        if (onlyAccacd.Contains(a.Accacd))
                        {
                            tmpSpecificAccountCollection.Add(a);
                        }
                    }

                    depoAc.SpecificAccounts = tmpSpecificAccountCollection;
                }
            }
            else
            {
                depoAc.SearchSpecificAccount = false;

                CmmUbAcListSchCondiVO inputData = new CmmUbAcListSchCondiVO();

                if (string.IsNullOrEmpty(onlyAccacd))
                {
                    inputData.accacd = "01,02,03"; //	계좌분류코드(01:일반계좌,02:임시위탁계좌 03:임시예수계좌)
                }
                else
                {
                    // A non-empty onlyAccacd replaces the default class list exactly as given.
                    inputData.accacd = onlyAccacd;
                }

                inputData.aboliAcIncluYn = aboliAcIncluYn;      //  해지계좌포함여부

                depoAc.AccountSearchService = new UnspecificAccountSearchService { requestCondiVO = inputData };
            }
        }

        public static void setUserAcccount(string userTpcd, 
            JALDETRO.UIFramework.UI.Controls.AccountSearchControl depoAc, 
            TaskView view, 
            string service, 
            string serviceRole,
            string onlyAccacd)
        {
            // Closed accounts are included by default ("Y").
            setUserAcccount(userTpcd, depoAc, view, service, serviceRole, onlyAccacd, "Y");
        }

        public static void setUserAcccount(string userTpcd, 
            JALDETRO.UIFramework.UI.Controls.AccountSearchControl depoAc, 
            TaskView view, 
            string service, 
            string serviceRole)
        {
            // An empty onlyAccacd keeps every specific account for type "2" and uses the default
            // class list otherwise.
            setUserAcccount(userTpcd, depoAc, view, service, serviceRole, "", "Y");
        }

        public static void setUserAcccount(string userTpcd,
            JALDETRO.UIFramework.UI.Controls.AccountSearchControl depoAc,
            TaskView view)
        {
            // Empty service and serviceRole are passed straight to GetSpecificAccounts when the
            // user type is "2".
            setUserAcccount(userTpcd, depoAc, view, "", "", "", "Y");
        }

        /// <summary>
        /// Builds the query from the user's department and section numbers, calls
        /// retrieveBizInfoByDept and returns bizNo. The using block disposes the proxy after the
        /// call. The three methods below repeat the same request for other fields, so reading
        /// several fields costs one service call each.
        /// </summary>
        public static string GetDeptno(TaskView view)
        {
            // AFB2830A0786에 의거 업무담당TLIB.COMN.BizNoByDeptWS을 생성하여 반환한다.
            BizNoByDeptSchCondiVO bizNoByDeptSchCondiVO = new BizNoByDeptSchCondiVO();
            bizNoByDeptSchCondiVO.deptNo = JALDETROUserInfoUtil.GetDeptno(view);
            bizNoByDeptSchCondiVO.sectNo = JALDETROUserInfoUtil.GetSectno(view);

            COMNBizNoByDeptWSPortTypeClient comnBizNoByDeptWSPortTypeClient = EndpointFactory.GetProxy<COMNBizNoByDeptWSPortTypeClient>("COMN.BizNoByDeptWS");
            using (comnBizNoByDeptWSPortTypeClient)
            {
                BizNoByDeptVO bizNoByDeptVo = comnBizNoByDeptWSPortTypeClient.retrieveBizInfoByDept(bizNoByDeptSchCondiVO);
                return bizNoByDeptVo.bizNo;
            }
        }

        /// <summary>
        /// Same request as GetDeptno, returning bizNm from the reply.
        /// </summary>
        public static string GetDeptnm(TaskView view)
        {
            // AFB2830A0786에 의거 업무담당TLIB.COMN.BizNoByDeptWS을 생성하여 반환한다.
            BizNoByDeptSchCondiVO bizNoByDeptSchCondiVO = new BizNoByDeptSchCondiVO();
            bizNoByDeptSchCondiVO.deptNo = JALDETROUserInfoUtil.GetDeptno(view);
            bizNoByDeptSchCondiVO.sectNo = JALDETROUserInfoUtil.GetSectno(view);

            COMNBizNoByDeptWSPortTypeClient comnBizNoByDeptWSPortTypeClient = EndpointFactory.GetProxy<COMNBizNoByDeptWSPortTypeClient>("COMN.BizNoByDeptWS");
            using (comnBizNoByDeptWSPortTypeClient)
            {
                BizNoByDeptVO bizNoByDeptVo = comnBizNoByDeptWSPortTypeClient.retrieveBizInfoByDept(bizNoByDeptSchCondiVO);
                return bizNoByDeptVo.bizNm;
            }
        }

        /// <summary>
        /// Same request as GetDeptno, returning bizDtailNo from the reply.
        /// </summary>
        public static string GetBizDtailNo(TaskView view)
        {
            // AFB2830A0786에 의거 업무담당TLIB.COMN.BizNoByDeptWS을 생성하여 반환한다.
            BizNoByDeptSchCondiVO bizNoByDeptSchCondiVO = new BizNoByDeptSchCondiVO();
            bizNoByDeptSchCondiVO.deptNo = JALDETROUserInfoUtil.GetDeptno(view);
            bizNoByDeptSchCondiVO.sectNo = JALDETROUserInfoUtil.GetSectno(view);

            COMNBizNoByDeptWSPortTypeClient comnBizNoByDeptWSPortTypeClient = EndpointFactory.GetProxy<COMNBizNoByDeptWSPortTypeClient>("COMN.BizNoByDeptWS");
            using (comnBizNoByDeptWSPortTypeClient)
            {
                BizNoByDeptVO bizNoByDeptVo = comnBizNoByDeptWSPortTypeClient.retrieveBizInfoByDept(bizNoByDeptSchCondiVO);
                return bizNoByDeptVo.bizDtailNo;
            }
        }


        /// <summary>
        /// Same request as GetDeptno, returning bizDtailNm from the reply.
        /// </summary>
        public static string GetBizDtailNm(TaskView view)
        {
            // AFB2830A0786에 의거 업무담당TLIB.COMN.BizNoByDeptWS을 생성하여 반환한다.
            BizNoByDeptSchCondiVO bizNoByDeptSchCondiVO = new BizNoByDeptSchCondiVO();
            bizNoByDeptSchCondiVO.deptNo = JALDETROUserInfoUtil.GetDeptno(view);
            bizNoByDeptSchCondiVO.sectNo = JALDETROUserInfoUtil.GetSectno(view);

            COMNBizNoByDeptWSPortTypeClient comnBizNoByDeptWSPortTypeClient = EndpointFactory.GetProxy<COMNBizNoByDeptWSPortTypeClient>("COMN.BizNoByDeptWS");
            using (comnBizNoByDeptWSPortTypeClient)
            {
                BizNoByDeptVO bizNoByDeptVo = comnBizNoByDeptWSPortTypeClient.retrieveBizInfoByDept(bizNoByDeptSchCondiVO);
                return bizNoByDeptVo.bizDtailNm;
            }
        }

        #endregion



    }
}
