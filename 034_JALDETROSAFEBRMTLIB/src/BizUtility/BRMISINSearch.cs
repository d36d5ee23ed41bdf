/*
 * Sets up ISINSearchControl lookups and reads fields of the security the user picked. The
 * type-setting methods build a SecnSchSchCondiVO with xtinSecnIncluYn set to "Y" and place it on
 * the control's CodeSearchService, which must be an ISINSearchService, so the condition applies to
 * later searches from that control. RgtDmanTypeOfSecnCd first maps its numeric type code to a
 * secnType and then delegates. The getters read properties of the SecnInfoListsVO carried by a
 * CodeSelectedEventArgs, and a private reflection helper reads a named property from the control's
 * current results.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Reflection;

using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.Communication;

using JALDETRO.SAFE.BRM.TLIB.Utility;
using JALDETRO.UIFramework.UI.Controls.ISMG.SecnSchWS;


namespace JALDETRO.SAFE.BRM.TLIB.BizUtility
{
    public class BRMISINSearch
    {
        public BRMISINSearch()
        {
        }

        #region 종목코드
        
        public static void RgtDmanTypeOfSecnCd(ISINSearchControl secnCd, string sRgtDmanType)
        {
            // The value starts as the input, so non-numeric text and numbers outside the switch
            // pass through unchanged: "2" becomes "13", "54" becomes "23", and "7" stays "7".
            string sRgtISINType = sRgtDmanType;
            int xType = 0;

            if(int.TryParse(sRgtDmanType, out xType))
            {
                switch (xType)
                {
                    case 1: // 주식 -> 주권
                        sRgtISINType = "11"; break;
                    case 2: // 채권 -> 지분형 --21
                        sRgtISINType = "13"; break;
                    case 3: // 펀드 -> CI/CP  --22
                        sRgtISINType = "12"; break;
                    case 4: // 파생결합증권 -> 주권 --25
                        sRgtISINType = "11"; break;
                    case 5: // ELS -> 주권 --26
                        sRgtISINType = "11"; break;
                    case 6: // ELW -> 주권 --27
                        sRgtISINType = "11"; break;
                    case 51: // 제1호 유체동산담보부증권 -> 주권 --28
                        sRgtISINType = "11"; break;
                    case 52: // 제2호 용익물권담보부증권 -> 주권 --28
                        sRgtISINType = "11"; break;
                    case 53: // 제3호 채권담보부증권 -> 주권 --단기사채 --28
                        sRgtISINType = "11"; break;
                    case 54: // 지분형ELS -> 단기사채 --24
                        sRgtISINType = "23"; break;
                }
            }

            SecnTypeOfSecnCd(secnCd, sRgtISINType);
        }

        public static void SecnTypeOfSecnCd(ISINSearchControl secnCd, string sSecnType)
        {
            SecnSchSchCondiVO schcondvo = new SecnSchSchCondiVO();
            schcondvo.secnType = sSecnType;
            schcondvo.xtinSecnIncluYn = "Y";
            ((ISINSearchService)secnCd.CodeSearchService).requestCondiVO = schcondvo;
            
        }

        /// <summary>
        /// secnType is set only when sSecnType parses as an int, and so are fundCdType and the fund
        /// titles; otherwise the request carries just xtinSecnIncluYn. An empty or null fundCdType
        /// keeps the control's current titles.
        /// </summary>
        public static void SecnTypeOfSecnCd(ISINSearchControl secnCd, string sSecnType, string fundCdType)
        {
            SecnSchSchCondiVO schcondvo = new SecnSchSchCondiVO();
            schcondvo.xtinSecnIncluYn = "Y";

            int xType = 0;
            if (int.TryParse(sSecnType, out xType))
            {
                if (!string.IsNullOrEmpty(fundCdType))
                {
                    secnCd.CodeTitle = "펀드코드";
                    secnCd.NameTitle = "펀드명";
                    schcondvo.fundCdType = fundCdType;
                }

                schcondvo.secnType = sSecnType;
            }
            ((ISINSearchService)secnCd.CodeSearchService).requestCondiVO = schcondvo;
        }

        // 값 뽑을 때 SelectionChangedEventArgs를 쓸경우 콤보박스 변경시 에러발생, 은행명 취득이 실패하기 때문에 CodeSelectedEventArgs를 사용
        public static string GetIsinCustno(CodeSelectedEventArgs e)
        {
            // Each getter casts e.SelectedItem to SecnInfoListsVO, so it throws if the selection
            // is some other type.
            return ((SecnInfoListsVO)e.SelectedItem).issucoCustno;
        }
        public static string GetIsinEngSecnNm(CodeSelectedEventArgs e)
        {
            return ((SecnInfoListsVO)e.SelectedItem).engSecnNm;
        }
        public static string GetIsinKorSecnNm(CodeSelectedEventArgs e)
        {
            return ((SecnInfoListsVO)e.SelectedItem).korSecnNm;
        }
        public static string GetIsinAgOrgTpcd(CodeSelectedEventArgs e)
        {
            return ((SecnInfoListsVO)e.SelectedItem).agOrgTpcd;
        }
        public static string GetIsinIssuCurCd(CodeSelectedEventArgs e)
        {
            return ((SecnInfoListsVO)e.SelectedItem).issuCurCd;
        }
        public static string GetIsinSecnTpcd(CodeSelectedEventArgs e)
        {
            return ((SecnInfoListsVO)e.SelectedItem).secnTpcd;
        }

        private static string GetISINControlValue(ISINSearchControl objIsin, string sPropertyNm)
        {
            // Returns "" when there are no results, or when no entry's isin and korSecnNm equal
            // the control's CodeValue and NameValue. Otherwise the first matching entry supplies
            // the value.
            IEnumerable selectedSecnInfoList = objIsin.Results;
            if (objIsin.Results == null)
            {
                return "";
            }

            foreach (SecnInfoListsVO selResult in selectedSecnInfoList)
            {
                // 선택된 ISIN그룹이 입력된 ISIN그룹인경우에만 확인한다.
                if (GetISINValue(selResult, "isin") == objIsin.CodeValue
                    && GetISINValue(selResult, "korSecnNm") == objIsin.NameValue)
                {
                    return GetISINValue(selResult, sPropertyNm);
                }
            }
            return "";

        }

        private static string GetISINValue(SecnInfoListsVO secnInfoVo, string sPropertyNm)
        {
            // The property is looked up among public properties by exact, case-sensitive name. An
            // unknown name gives "", and so does a property whose value is null, because ToString
            // then throws and the catch returns "".
            Type t = secnInfoVo.GetType();
            PropertyInfo[] prop = t.GetProperties();
            foreach (PropertyInfo p in prop)
            {
                try
                {
                    if (sPropertyNm == p.Name.ToString())
                    {
                        return p.GetValue(secnInfoVo, null).ToString();
                    }
                }
                catch
                {
                    return "";
                }
            }
            return "";
        }

        #endregion

    }
}
