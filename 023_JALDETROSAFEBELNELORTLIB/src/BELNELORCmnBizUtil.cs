/*
 * Static helpers for screens that use the COMN.FirmbankingWS service: they fetch bank-office
 * lists, department business types, account names and balances, and fill JALDETRO combo boxes from
 * those results and from common codes. Bank-office lists and per-department business-type arrays
 * are kept in static fields, so the first call in the process goes to the service and later calls
 * reuse the result. loadBizTypeCombo and loadSaveTypeCombo both read through getBizTypeCd, so a
 * business-type combo and its save-type combo see the same cached array for a department. Common
 * codes come from the ICommonCodeProvider found through the current application's service locator.
 * checkAuth compares the certificate OID the service reports for the user with the one chosen
 * through SignKoreaDLL.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Forms.Integration;
using System.ServiceModel;
using AxRENTETROLib;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.FxExtension;
using JALDETRO.UIFramework.Multilingual.Properties;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;
using Microsoft.Practices.ServiceLocation;
using JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS;

namespace JALDETRO.SAFE.BELNELOR.TLIB
{
    /// <summary>
    /// All members are static, so the three caches below are shared by every screen in the process.
    /// No method here clears them, and the two lists are rebuilt only while they are null or empty.
    /// </summary>
    public class BELNELORCmnBizUtil
    {
        /// <summary>
        /// Bank-office list from retrieveFncecoMoffiList, shared by both getFncecoMofList
        /// overloads.
        /// </summary>
        private static IList<FncecoMoffiInfoVO> fncecoMofList = null;
        /// <summary>
        /// Separate cache for retrieveBizfnFncecoMoffiList, filled by getBizfnFncecoMofList.
        /// </summary>
        private static IList<FncecoMoffiInfoVO> bizfnFncecoMofList = null;
		/// <summary>
		/// Maps a department number to the ChargDeptByBizTypeVO array the service returned for it,
		/// with 152800 stored under 150900. A null reply is stored too, and Contains still finds
		/// the key, so the service is not asked again for that department.
		/// </summary>
		private static Hashtable bizTypeHash = new Hashtable();

        /// <summary>
        /// Returns the cached list when it has items. An empty cached list counts as not loaded, so
        /// a reply with no rows leads to a fresh call next time. Call parameters come from a new
        /// BehaviorParameterT rather than from a view.
        /// </summary>
        public static IList<FncecoMoffiInfoVO> getFncecoMofList()
        {
            if (fncecoMofList != null && fncecoMofList.Count > 0)
            {
                return fncecoMofList;
            }

            // The field is replaced before the call, so if the call throws, the field is left as
            // an empty list and the next call retries.
            fncecoMofList = new BindingList<FncecoMoffiInfoVO>();
            BehaviorParameterT output = new BehaviorParameterT();
            using (var channel = EndpointFactory.GetExtendedProxy<COMNFirmbankingWSPortTypeClient_Extended>("COMN.FirmbankingWS", null, output, new WaitMessageBox()))
            {
                var list = channel.retrieveFncecoMoffiList(string.Empty);
                fncecoMofList.AddRange(list);
            }

            return fncecoMofList;
        }

        /// <summary>
        /// Same cache as the overload above; only the call parameters differ, here taken from
        /// view.GetWSParameter(). Whichever overload fills the list first decides its contents for
        /// both.
        /// </summary>
        public static IList<FncecoMoffiInfoVO> getFncecoMofList(TaskView view)
        {
            if (fncecoMofList != null && fncecoMofList.Count > 0)
            {
                return fncecoMofList;
            }

            fncecoMofList = new BindingList<FncecoMoffiInfoVO>();
            using (var channel = EndpointFactory.GetExtendedProxy<COMNFirmbankingWSPortTypeClient_Extended>("COMN.FirmbankingWS", null, view.GetWSParameter(), new WaitMessageBox()))
            {
                var list = channel.retrieveFncecoMoffiList(string.Empty);
                fncecoMofList.AddRange(list);
            }

            return fncecoMofList;
        }

        /// <summary>
        /// Returns null when the current Application is not an IApplication or has no service
        /// locator. With isAllItem, a 전체 entry with an empty CodeValue is put first; it copies
        /// CodeID and CodeName from list[0], so the provider's list must not be empty then.
        /// </summary>
        public static IList<CommonCodeT> getCommonCode(string commonCode, bool isAllItem)
        {
            IApplication app = System.Windows.Application.Current as IApplication;
            IServiceLocator serviceLocator = null;
            if (app != null)
            {
                serviceLocator = app.ServiceLocator;
            }

            IList<CommonCodeT> list = null;

            if (serviceLocator != null)
            {
                var provider = serviceLocator.GetInstance<ICommonCodeProvider>();
                list = provider.GetCode(commonCode);
                if (isAllItem)
                {
                    var all = new CommonCodeT();
                    all.CodeID = list[0].CodeID;
                    all.CodeName = list[0].CodeName;
                    all.CodeValue = string.Empty;
                    all.CodeValueDescription = "전체";
                    list.Insert(0, all);
                }
            }
            return list;
        }

        /// <summary>
        /// Same as the two-argument overload, except that the leading 전체 entry takes allCodeValue
        /// as its CodeValue, for example "0" instead of an empty string.
        /// </summary>
        public static IList<CommonCodeT> getCommonCode(string commonCode, bool isAllItem, string allCodeValue)
        {
            IApplication app = System.Windows.Application.Current as IApplication;
            IServiceLocator serviceLocator = null;
            if (app != null)
            {
                serviceLocator = app.ServiceLocator;
            }

            IList<CommonCodeT> list = null;

            if (serviceLocator != null)
            {
                var provider = serviceLocator.GetInstance<ICommonCodeProvider>();
                list = provider.GetCode(commonCode);
                if (isAllItem)
                {
                    var all = new CommonCodeT();
                    all.CodeID = list[0].CodeID;
                    all.CodeName = list[0].CodeName;
                    all.CodeValue = allCodeValue;
                    all.CodeValueDescription = "전체";
                    list.Insert(0, all);
                }
            }
            return list;
        }

        /// <summary>
        /// Fetches the business types a department handles and caches them per department for the
        /// life of the process.
        /// </summary>
        public static ChargDeptByBizTypeVO[] getBizTypeCd(string deptNo, TaskView view)
        {
            ChargDeptByBizTypeVO[] bizTypeList = null;

            // 152800 shares 150900's list, so both numbers are requested and cached under 150900.
            if ("152800".Equals(deptNo)) deptNo = "150900";

            if (bizTypeHash.Contains(deptNo))
            {
                bizTypeList = (ChargDeptByBizTypeVO[])bizTypeHash[deptNo];
            }
            else
            {
                using (var channel = EndpointFactory.GetExtendedProxy<COMNFirmbankingWSPortTypeClient_Extended>("COMN.FirmbankingWS", null, view.GetWSParameter(), new WaitMessageBox()))
                {
                    bizTypeList = channel.retrieveChargDeptByBizType(deptNo);
                    // Add is reached only when the key is absent, so this path does not hit a
                    // duplicate key.
                    bizTypeHash.Add(deptNo, bizTypeList);
                }
            }

            return bizTypeList;
        }

        /// <summary>
        /// Fills a business-type combo. The deptNo argument picks which list to fetch, while the
        /// user's own deptno and sectno from JALDETROUserInfoUtil decide the order and filtering.
        /// </summary>
        public static void loadBizTypeCombo(JALDETROComboBox sender, string deptNo, TaskView view)
        {
            string sectNm = JALDETROUserInfoUtil.GetSectNm(view);
            string deptNm = JALDETROUserInfoUtil.GetDeptNm(view);

            string sectno = JALDETROUserInfoUtil.GetSectno(view);
            string deptno = JALDETROUserInfoUtil.GetDeptno(view);

            // A null service reply becomes an empty array, which leaves the combo with an empty
            // source.
            ChargDeptByBizTypeVO[] bizTypeList = getBizTypeCd(deptNo, view) ?? new ChargDeptByBizTypeVO[0];
            IList<ChargDeptByBizTypeVO> itemsSource = new BindingList<ChargDeptByBizTypeVO>();
            IList<ChargDeptByBizTypeVO> itemsSourceIT = new BindingList<ChargDeptByBizTypeVO>();

            // Keeps the first row for each bizTpcd and drops later rows with the same code. The
            // array can repeat a bizTpcd across save-type rows, as loadSaveTypeCombo reads it.
            Hashtable tempHash = new Hashtable();

            ChargDeptByBizTypeVO itemItCsb017 = null;
            foreach (var bizTypeVO in bizTypeList)
            {
                if (!tempHash.ContainsKey(bizTypeVO.bizTpcd))
                {
                    tempHash.Add(bizTypeVO.bizTpcd, bizTypeVO);
                    // For users of department 150900 or 152800, one business type is moved to the
                    // top: 01 for section 150903, 152802 or an empty section, and 02 for section
                    // 150901. For any other section of these departments no row is added.
                    if ("150900".Equals(deptno) || "152800".Equals(deptno))
                    {
                        if ("150903".Equals(sectno) || "152802".Equals(sectno) || "".Equals(sectno))
                        {
                            if (bizTypeVO.bizTpcd == "01")
                            {
                                itemItCsb017 = bizTypeVO;
                            }
                            else
                            {
                                itemsSource.Add(bizTypeVO);
                            }
                        }
                        else if ("150901".Equals(sectno))
                        {
                            if (bizTypeVO.bizTpcd == "02")
                            {
                                itemItCsb017 = bizTypeVO;
                            }
                            else
                            {
                                itemsSource.Add(bizTypeVO);
                            }
                        }
                    }
                    else
                    {
                        itemsSource.Add(bizTypeVO);
                    }
                }

            }

            // Example: rows 01, 02, 03 give 02, 01, 03 for a 150901 user and 01, 02, 03 for a
            // 150903 user.
            if (itemItCsb017 != null)
            {
                itemsSource.Insert(0, itemItCsb017);

            }

            // Items bind by bizTpcd, so this combo's SelectedValue is the code to pass as
            // bizTypeCd to loadSaveTypeCombo.
            sender.ItemsSource = itemsSource;
            sender.DisplayMemberPath = "bizTypeNm";
            sender.SelectedValuePath = "bizTpcd";
        }


        /// <summary>
        /// 담당자가 담당하는 업무과 입/출금 구분(선택)에 따른 입/출금 구분 조회
        /// </summary>
        public static void loadSaveTypeCombo(JALDETROComboBox sender, string deptNo, string bizTypeCd, TaskView view)
        {
            if ("152800".Equals(deptNo))
            {
                deptNo = "150900";
            }

            ChargDeptByBizTypeVO[] bizTypeList = getBizTypeCd(deptNo, view) ?? new ChargDeptByBizTypeVO[0];
            IList<ChargDeptByBizTypeVO> itemsSource = new BindingList<ChargDeptByBizTypeVO>();

            // Keys are the saveTpcd values already in the list. The synthetic entries below take
            // Z, Y and the empty string, so the second loop leaves out service rows with those
            // codes.
            Hashtable tempHash = new Hashtable();
            // 업무구분 첫번째 항목이 있으면 원화/외화/전체계좌항목 추가
            int checkCount = 0;
            // Although checkCount is tested three times, all three blocks run for the first row
            // whose bizTpcd matches, because each block raises the counter into the next test.
            // After that checkCount is 3 and this loop adds nothing more.
            foreach (var vo1 in bizTypeList)
            {
                if (vo1.bizTpcd.Equals(bizTypeCd))
                {
                    if (!tempHash.ContainsKey(vo1.saveTpcd))
                    {
                        // For business types 01 and 02 the list starts with Z 원화계좌 전체 and then Y
                        // 외화계좌 전체. Every business type then gets an empty-code 전체계좌 entry.
                        if (checkCount == 0)
                        {
                            //계좌잔액조회, 결제원장조회 만 원화계좌전체추가
                            if (vo1.bizTpcd.Equals("01") || vo1.bizTpcd.Equals("02"))
                            {
                                ChargDeptByBizTypeVO newVo = new ChargDeptByBizTypeVO();
                                newVo.bizTpcd = vo1.bizTpcd;
                                newVo.bizTypeNm = vo1.bizTypeNm;
                                newVo.saveTpcd = "Z";
                                newVo.saveTypeNm = "원화계좌 전체";
                                tempHash.Add(newVo.saveTpcd, newVo);
                                itemsSource.Add(newVo);
                            }
                            checkCount++;
                        }
                        if (checkCount == 1)
                        {
                            //계좌잔액조회, 결제원장조회 만 외화계좌전체추가
                            if (vo1.bizTpcd.Equals("01") || vo1.bizTpcd.Equals("02"))
                            {
                                ChargDeptByBizTypeVO newVo = new ChargDeptByBizTypeVO();
                                newVo.bizTpcd = vo1.bizTpcd;
                                newVo.bizTypeNm = vo1.bizTypeNm;
                                newVo.saveTpcd = "Y";
                                newVo.saveTypeNm = "외화계좌 전체";
                                tempHash.Add(newVo.saveTpcd, newVo);
                                itemsSource.Add(newVo);
                            }
                            checkCount++;
                        }

                        if (checkCount == 2)
                        {
                            // 모든업무에서 전체계좌 추가 
                            ChargDeptByBizTypeVO newVo = new ChargDeptByBizTypeVO();
                            newVo.bizTpcd = vo1.bizTpcd;
                            newVo.bizTypeNm = vo1.bizTypeNm;
                            newVo.saveTpcd = "";
                            newVo.saveTypeNm = "전체계좌";
                            tempHash.Add(newVo.saveTpcd, newVo);
                            itemsSource.Add(newVo);
                            checkCount++;
                        }
                    }
                }
            }


            // Each service row of the chosen business type is then appended in array order, once
            // per saveTpcd. Example: bizTypeCd 01 with rows whose saveTpcd is 1 and 2 gives Z, Y,
            // "", 1, 2; bizTypeCd 03 with the same rows gives "", 1, 2. If no row matches, the
            // combo gets an empty list.
            foreach (var bizTypeVO in bizTypeList)
            {
                if (bizTypeVO.bizTpcd.Equals(bizTypeCd))
                {
                    if (!tempHash.ContainsKey(bizTypeVO.saveTpcd))
                    {
                        {
                            tempHash.Add(bizTypeVO.saveTpcd, bizTypeVO);
                            itemsSource.Add(bizTypeVO);
                        }
                    }
                }
            }

            // SelectedValue is saveTpcd, so choosing 전체계좌 yields an empty string, and the two
            // currency-wide entries yield Z and Y.
            sender.ItemsSource = itemsSource;
            sender.DisplayMemberPath = "saveTypeNm";
            sender.SelectedValuePath = "saveTpcd";
        }




        /// <summary>
        /// Uses the user's section number, or the department number when the section is null or
        /// empty. That code is both the admin test and the key looked up in SECT_BY_COST_TPCD.
        /// </summary>
        public static void loadCostTypeCode(JALDETROComboBox sender, TaskView view)
        {
            string deptNo = JALDETROUserInfoUtil.GetSectno(view);
            if (string.IsNullOrEmpty(deptNo))
            {
                deptNo = JALDETROUserInfoUtil.GetDeptno(view);
            }

            bool isAdmin = false;

            // These four codes count as admin and get the full cost-type group.
            if ("152801".Equals(deptNo) || "152802".Equals(deptNo) || "152803".Equals(deptNo) || "600032".Equals(deptNo))
            {
                isAdmin = true;
            }

            loadCostTypeCode(sender, deptNo, isAdmin);
        }

        /// <summary>
        /// 부서에 따른 비용항목코드 구분
        /// </summary>
        /// <param name="bizDivCd">부서코드</param>
        public static void loadCostTypeCode(JALDETROComboBox sender, string bizDivCd)
        {
            // Non-admin path of the three-argument overload.
            loadCostTypeCode(sender, bizDivCd, false);
        }

        /// <summary>
        /// Admins get the full TALLAVIK_COST_TPCD group with a leading "전체". Everyone else keeps the
        /// items already bound to the combo and appends one group. That group is the entry in
        /// SECT_BY_COST_TPCD whose CodeValue equals bizDivCd; its CodeValueDescription is the name
        /// of the code group to load.
        /// </summary>
        public static void loadCostTypeCode(JALDETROComboBox sender, string bizDivCd, bool isAdmin)
        {
            IList<CommonCodeT> list = null;


            if (isAdmin)
            {
                list = getCommonCode("TALLAVIK_COST_TPCD", true);//전체
            }
            else
            {
                //2. 나머지 경우 공동 코드 : SECT_BY_COST_TPCD 에서 KEY(부서코드)에 맞는 tallaVik_COST_TPCD 의 한 분류만 조회
                IList<CommonCodeT> userDeptCmm = getCommonCode("SECT_BY_COST_TPCD", false);
                list = new BindingList<CommonCodeT>();

                // Items already bound stay in the new list, so each non-admin call appends another
                // group after them. Those items must be CommonCodeT, or the cast throws.
                if (sender.ItemsSource != null)
                {
                    var tempEnum = sender.ItemsSource.GetEnumerator();

                    if (tempEnum != null)
                    {
                        while (tempEnum.MoveNext())
                        {
                            var commCodeItem = (CommonCodeT)tempEnum.Current;
                            list.Add(commCodeItem);
                        }
                    }

                }


                if (userDeptCmm != null)
                {
                    // Only the first SECT_BY_COST_TPCD entry whose CodeValue equals bizDivCd is
                    // used. With no match, only the carried-over items remain.
                    foreach (var temp in userDeptCmm)
                    {
                        if (temp.CodeValue.Equals(bizDivCd))
                        {
                            var tempLi = getCommonCode(temp.CodeValueDescription, false);
                            list.AddRange(tempLi);
                            break;
                        }

                    }
                }


                // A 전체 entry with CodeValue "0" is added only when there are two or more items and
                // index 0 is not already 전체, so a repeat call over an existing list adds no second
                // one. Example: no prior items and a group of three codes give four items, 전체
                // first. The admin path's 전체 instead carries an empty CodeValue.
                if (list.Count > 0)
                {
                    if (list.Count <= 1) //한개인경우 전체항목 생략
                    {

                    }
                    else
                    {
                        var value = string.Empty;
                        value = "0"; //지행 구분없이 전체항목은 무조건 '0'

                        CommonCodeT newItem = new CommonCodeT();
                        newItem.CodeValue = value;
                        newItem.CodeValueDescription = "전체";
                        if (!list[0].CodeValueDescription.Equals("전체"))
                        {
                            list.Insert(0, newItem);
                        }
                        else
                        {

                        }
                    }
                }

            }


            // The member paths are set before ItemsSource, and SelectedIndex 0 picks 전체 whenever
            // it was added.
            sender.DisplayMemberPath = "CodeValueDescription";
            sender.SelectedValuePath = "CodeValue";
            sender.ItemsSource = list;
            sender.SelectedIndex = 0;



        }


        /// <summary>
        /// Same caching rules as getFncecoMofList, but it fills a separate list from
        /// retrieveBizfnFncecoMoffiList, so the two lists do not overwrite each other.
        /// </summary>
        public static IList<FncecoMoffiInfoVO> getBizfnFncecoMofList()
        {
            if (bizfnFncecoMofList != null && bizfnFncecoMofList.Count > 0)
            {
                return bizfnFncecoMofList;
            }

            bizfnFncecoMofList = new BindingList<FncecoMoffiInfoVO>();
            BehaviorParameterT output = new BehaviorParameterT();
            using (var channel = EndpointFactory.GetExtendedProxy<COMNFirmbankingWSPortTypeClient_Extended>("COMN.FirmbankingWS", null, output, new WaitMessageBox()))
            {
                var list = channel.retrieveBizfnFncecoMoffiList(string.Empty);
                bizfnFncecoMofList.AddRange(list);
            }

            return bizfnFncecoMofList;
        }

        /// <summary>
        /// 금융기관 은행의 계좌명을 조회한다.
        /// </summary>
        public static SaverNameSchResultVO RetrieveSaverName(SaverNameSchCondiVO vo, TaskView task)
        {

            SaverNameSchResultVO retVO = null;


            // A bank number that is empty or "0" is checked first, then an empty account number.
            // Only the first failure is shown as a warning, and null is returned without calling
            // the service.
            string errMsg = string.Empty;
            if (string.IsNullOrEmpty(vo.fncecoMofno) || vo.fncecoMofno.Equals("0"))
            {
                errMsg = string.Format(Resources.XBCB0006, "은행명");
            }
            else if (string.IsNullOrEmpty(vo.acno))
            {
                errMsg = string.Format(Resources.XBCB0006, "계좌번호");
            }


            if (!string.IsNullOrEmpty(errMsg))
            {
                JaldetroMessageBox.Show(task, Options.None, errMsg, MessageBoxType.Warning);
                return null;
            }


            // Unlike the other calls here, the call parameter is built with SignedReqType.Soap.
            using (var channel = EndpointFactory.GetExtendedProxy<COMNFirmbankingWSPortTypeClient_Extended>("COMN.FirmbankingWS", null, task.GetWSParameter(SignedReqType.Soap), new WaitMessageBox()))
            {
                retVO = channel.retrieveSaverName(vo);
            }

            return retVO;
        }



        /// <summary>
        /// 대내계좌잔액조회전문에 대한 정보를 조회한다.
        /// </summary>
        public static CurrentRemSchResultVO[] RetrieveCurrentRemList(CurrentRemSchCondiVO vo, TaskView task)
        {

            CurrentRemSchResultVO[] retArr = null;


            string errMsg = string.Empty;
            // bizType is the only required field. When it is empty, a warning is shown and null is
            // returned.
            if (string.IsNullOrEmpty(vo.bizType))
            {
                errMsg = string.Format(Resources.XBCB0006, "업무구분");
            }


            if (!string.IsNullOrEmpty(errMsg))
            {
                JaldetroMessageBox.Show(task, Options.None, errMsg, MessageBoxType.Warning);
                return retArr;
            }

            using (var channel = EndpointFactory.GetExtendedProxy<COMNFirmbankingWSPortTypeClient_Extended>("COMN.FirmbankingWS", null, task.GetWSParameter(), new WaitMessageBox()))
            {
                retArr = channel.retrieveCurrentRemList(vo);
                // The result is returned from inside the using block, and the channel is disposed
                // as the method leaves it.
                return retArr;
            }
        }

        /// <summary>
        /// Returns true only when the OID chosen through SignKoreaDLL.CheckCertificate equals the
        /// value the service returns for the current user. In every other case, including no
        /// selection, it shows a BCAP0016 warning and returns false.
        /// </summary>
        public static bool checkAuth(TaskView view, WindowsFormsHost axHost)
        {
            var result = false;
            var userSeq = JALDETROUserInfoUtil.GetUserRegiSeq(view);

            string forUse = string.Empty;
            using (var channel = EndpointFactory.GetExtendedProxy<COMNFirmbankingWSPortTypeClient_Extended>("COMN.FirmbankingWS", null, view.GetWSParameter(), new WaitMessageBox()))
            {
                // The user sequence is sent as a string by ref, and the value the service leaves
                // in forUse is the one compared below.
                forUse = Convert.ToString(userSeq);
                channel.retrieveCertiInfo(ref forUse);
            }



            // The certificate is chosen only after the channel has been disposed, so no service
            // call is open during the selection.
            var selectedOid = SignKoreaDLL.CheckCertificate(true);

            if (selectedOid != null && selectedOid.Equals(forUse))
            {
                result = true;
            }
            else
            {

                string msg = string.Format(Resources.BCAP0016, "인증");
                JaldetroMessageBox.Show(view, Options.None, msg, MessageBoxType.Warning);
                result = false;

            }

            return result;

        }


        /// <summary>
        /// Popup 인증을 수행하여 OID값을 가져온다
        /// </summary>
        private static string popupAuth(WindowsFormsHost axHost)
        {
            string selectedOid = string.Empty;

            AxRENTETROLib.AxRenteTro KScomm = null;

            try
            {
                KScomm = new AxRENTETROLib.AxRenteTro();
                axHost.Child = KScomm;

                //interlink API를 호출하기 위한 필수 함수 호출 
                KScomm.SetSelectDialogMode(1);
                KScomm.InitAPI();

                selectedOid = KScomm.SetMatchedContextExt("", "", "", 256);

                KScomm.UnsetMatchedContext();
            }
            catch (System.Exception)
            {

            }
            finally
            {
                if (KScomm != null)
                {
                    KScomm.DeviceCleanUp();
                }
                if (axHost.Child != null)
                {
                    axHost.Child = null;
                }
            }

            return selectedOid;
        }

        /// <summary>
        /// Passes vo to retrieveTallavikSetlRemList and returns the service's array from inside the
        /// using block.
        /// </summary>
        public static TallavikSetlRemSchResultVO[] RetrieveTallavikSetlRemList(TallavikSetlRemSchCondiVO vo, TaskView task)
        {

            TallavikSetlRemSchResultVO[] retArr = null;

            string errMsg = string.Empty;

            if (!string.IsNullOrEmpty(errMsg))
            {
                JaldetroMessageBox.Show(task, Options.None, errMsg, MessageBoxType.Warning);
                return retArr;
            }

            using (var channel = EndpointFactory.GetExtendedProxy<COMNFirmbankingWSPortTypeClient_Extended>("COMN.FirmbankingWS", null, task.GetWSParameter(), new WaitMessageBox()))
            {
                retArr = channel.retrieveTallavikSetlRemList(vo);
                return retArr;
            }
        }




    }
}
