/*
 * Static helpers for the BER screens. Three of them call the COMN.IssuRegiCmmWS service through a
 * proxy from EndpointFactory, opening and disposing it within the one call. Those three fetch a
 * department's business codes, a customer name or an external user sequence. Two overloads turn
 * explicit arrays or the session's service and role codes into parallel lists for
 * AcSearchUtil.getIssuUserTpcd. The date-range helpers share one static from-to picker map, and
 * both TextChanged handlers use it so that a change on either side pulls the other one along,
 * keeping from no later than to.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.Controls;
using Infragistics.Windows.Editors;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.Security;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.Communication;

using JALDETRO.UIFramework.Multilingual;
using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;
using JALDETRO.UIFramework.DataModel;
using JALDETRO.SAFE.BER.TLIB.DataModel;
using ComnIssuRegiCmmWS = JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS;

namespace JALDETRO.SAFE.BER.TLIB.BizUtility
{
    public class BERBizCmmUtil
    {
        #region 사용자세션정보에서 업무구분코드 리스트 가져온다.
        /// <summary>
        /// 사용자세션정보에서 업무구분코드 리스트 가져온다.
        /// </summary>
        /// <param name="sessionInfo"></param>
        /// <returns></returns>
        internal static List<string> GetBizTpcdList(BERUserSessionInfo sessionInfo)
        {
            // Stays empty for any user whose type code is not USER_TPCD_INSIDE, so outside users
            // get no business codes and no service call is made.
            List<string> retValue = new List<string>();
            if (sessionInfo.UserTpcd == BERConstants.USER_TPCD_INSIDE)
            {
                using (ComnIssuRegiCmmWS.COMNIssuRegiCmmWSPortTypeClient proxy = EndpointFactory.GetProxy<ComnIssuRegiCmmWS.COMNIssuRegiCmmWSPortTypeClient>("COMN.IssuRegiCmmWS"))
                {
                    ComnIssuRegiCmmWS.DeptIssuRegiBizSortCdSchCondiVO condiVO = new ComnIssuRegiCmmWS.DeptIssuRegiBizSortCdSchCondiVO();
                    // The session's Sectno is sent as the department number, so the codes returned
                    // belong to the user's section.
                    condiVO.deptno = sessionInfo.Sectno;
                    ComnIssuRegiCmmWS.DeptIssuRegiBizSortCdSchResultVO[] arrResultVO = proxy.retrieveDeptIssuRegiBizSortCdList(condiVO);
                    // A null or empty reply returns the empty list. Otherwise each result row adds
                    // its code in reply order, with duplicates kept.
                    if (arrResultVO == null || arrResultVO.Count() == 0)
                        return retValue;
                    foreach (ComnIssuRegiCmmWS.DeptIssuRegiBizSortCdSchResultVO t in arrResultVO)
                    {
                        retValue.Add(t.issuRegiBizSortCd);
                    }
                }
            }

            return retValue;
        }
        /// <summary>
        /// 사용자세션으로 발행사/대리 계산
        /// </summary>
        /// <param name="svcCdArr">서비스코드 배열(한개만..)</param>
        /// <param name="svcRoleCdArr">서비스 롤코드 배열(한개만..)</param>
        /// <returns></returns>
        public static string GetIssuUserTpcd(string issuRegiSecTpcd, string[] svcCdArr, string[] svcRoleCdArr)
        {
            List<string> arrSvcCd = new List<string>();
            List<string> arrSvcRoleCd = new List<string>();
            // Both arrays are copied into lists for AcSearchUtil. A null array makes AddRange
            // throw ArgumentNullException.
            arrSvcCd.AddRange(svcCdArr);
            arrSvcRoleCd.AddRange(svcRoleCdArr);
            return AcSearchUtil.getIssuUserTpcd(issuRegiSecTpcd, arrSvcCd, arrSvcRoleCd);

        }

        public static string GetIssuUserTpcd(string issuRegiSecTpcd, BERUserSessionInfo sessionInfo)
        {
            List<string> arrSvcCd = new List<string>();
            List<string> arrSvcRoleCd = new List<string>();
            // If either the single service code or its role code is blank, every pair in
            // SvcCdCollection is used instead, and a null collection leaves both lists empty. Code
            // and role are added together, so element i of one list always belongs to element i of
            // the other.
            if (string.IsNullOrEmpty(sessionInfo.SvcCd) || string.IsNullOrEmpty(sessionInfo.SvcRoleCd))
            {
                if (sessionInfo.SvcCdCollection != null)
                {
                    foreach (MenuSvcRoleVO param in sessionInfo.SvcCdCollection)
                    {
                        arrSvcCd.Add(param.svcCd);
                        arrSvcRoleCd.Add(param.svcRoleCd);
                    }
                }
            }
            else
            {
                // Both session values are set, so exactly one pair is passed.
                arrSvcCd.Add(sessionInfo.SvcCd);
                arrSvcRoleCd.Add(sessionInfo.SvcRoleCd);
            }

            return AcSearchUtil.getIssuUserTpcd(issuRegiSecTpcd, arrSvcCd, arrSvcRoleCd);

        }
        #endregion
        public static string GetCustNm(string custno)
        {
            // A null or empty customer number returns an empty string without calling the service.
            if (string.IsNullOrEmpty(custno))
                return string.Empty;
            using (ComnIssuRegiCmmWS.COMNIssuRegiCmmWSPortTypeClient proxy = EndpointFactory.GetProxy<ComnIssuRegiCmmWS.COMNIssuRegiCmmWSPortTypeClient>("COMN.IssuRegiCmmWS"))
            {
                ComnIssuRegiCmmWS.CustNmSchVO schVO = new ComnIssuRegiCmmWS.CustNmSchVO();
                schVO.custno = custno;
                // The service writes the name into the same VO passed by ref, and the name is then
                // read back from it.
                proxy.retrieveCustNm(ref schVO);
                return schVO.custNm;
            }
        }
        #region Date from to
        /// <summary>
        /// Maps each from-picker to its to-picker. A pair is dropped when the from-picker unloads and
        /// restored when it loads again; registering the same from-picker twice makes Add throw.
        /// </summary>
        private static Dictionary<JALDETRODateTimePicker, JALDETRODateTimePicker> dic = new Dictionary<JALDETRODateTimePicker, JALDETRODateTimePicker>();
        /// <summary>
        /// 날짜 입력 from~to 설정
        /// </summary>
        /// <param name="fromDateTimePicker"></param>
        /// <param name="toDateTimePicker"></param>
        public static void SetDateTimeFromTo(JALDETRODateTimePicker fromDateTimePicker, JALDETRODateTimePicker toDateTimePicker)
        {
            // The handlers are shared static methods, so they find the partner picker through dic
            // rather than through a closure.
            fromDateTimePicker.TextChanged += new RoutedPropertyChangedEventHandler<string>(fromDateTimePicker_TextChanged);
            toDateTimePicker.TextChanged += new RoutedPropertyChangedEventHandler<string>(toDateTimePicker_TextChanged);

            dic.Add(fromDateTimePicker, toDateTimePicker);
            // Loaded assigns through the indexer, which overwrites instead of throwing when the
            // pair is still held, as it is on the first load after registration.
            fromDateTimePicker.Unloaded += (s, args) => dic.Remove(fromDateTimePicker);
            fromDateTimePicker.Loaded += (s, args) => dic[fromDateTimePicker] = toDateTimePicker;
        }

        private static void fromDateTimePicker_TextChanged(object sender, RoutedPropertyChangedEventArgs<string> e)
        {
            JALDETRODateTimePicker fromCurDateTimePicker = sender as JALDETRODateTimePicker;
            JALDETRODateTimePicker toRelDateTimePicker;

            // The pair is only checked while it is held and both pickers hold text; a blank side
            // is left alone.
            if (dic.TryGetValue(fromCurDateTimePicker, out toRelDateTimePicker) && !string.IsNullOrEmpty(fromCurDateTimePicker.Text) && !string.IsNullOrEmpty(toRelDateTimePicker.Text))
            {
                // 시작일이 종료일보다 크면 같은 날짜로 처리
                if (string.Compare(fromCurDateTimePicker.Text, toRelDateTimePicker.Text) > 0)
                {
                    // The texts are compared as strings, which orders dates only when both use one
                    // fixed-width digit layout. Setting the to-picker fires
                    // toDateTimePicker_TextChanged, which then sees equal texts (Compare returns
                    // 0) and changes nothing, so the two handlers do not loop.
                    toRelDateTimePicker.Text = fromCurDateTimePicker.Text;
                }
            }
        }

        private static void toDateTimePicker_TextChanged(object sender, RoutedPropertyChangedEventArgs<string> e)
        {
            JALDETRODateTimePicker toCurDateTimePicker = sender as JALDETRODateTimePicker;
            JALDETRODateTimePicker fromRelDateTimePicker = null;

            // Finds the from-picker by a linear scan over dic. If one to-picker is paired with
            // several from-pickers, the first match in enumeration order wins.
            foreach (var data in dic)
            {
                if (data.Value == toCurDateTimePicker)
                {
                    fromRelDateTimePicker = data.Key;
                    break;
                }
            }

            if (fromRelDateTimePicker != null && !string.IsNullOrEmpty(fromRelDateTimePicker.Text) && !string.IsNullOrEmpty(toCurDateTimePicker.Text))
            {
                // 시작일이 종료일보다 크면 같은 날짜로 처리
                if (string.Compare(fromRelDateTimePicker.Text, toCurDateTimePicker.Text) > 0)
                {
                    // Pulls the start date back to the end date. The from-picker's TextChanged
                    // that follows compares equal and stops there.
                    fromRelDateTimePicker.Text = toCurDateTimePicker.Text;
                }
            }
        }
        #endregion
        /// <summary>
        /// 사용자일련번호로 외부사용자일련번호를 구한다.
        /// </summary>
        /// <param name="UserRegiSeq"></param>
        /// <returns></returns>
        public static string GetExtCorpUserRegiSeq(string UserRegiSeq)
        {
            // The sequence goes out and comes back through the same ref parameter, so the method
            // returns whatever the service left in it.
            using (ComnIssuRegiCmmWS.COMNIssuRegiCmmWSPortTypeClient proxy = EndpointFactory.GetProxy<ComnIssuRegiCmmWS.COMNIssuRegiCmmWSPortTypeClient>("COMN.IssuRegiCmmWS"))
            {
                proxy.retrieveExtCorpUserRegiSeq(ref UserRegiSeq);
                return UserRegiSeq;
            }
        }
    }
}
