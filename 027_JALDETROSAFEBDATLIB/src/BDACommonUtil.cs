using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI;

namespace JALDETRO.SAFE.BDA.TLIB
{
    /// <summary>
    /// <para>BDA 업무 공통 유틸리티</para>
    /// </summary>
    public static class BDACommonUtil
    {
        #region Message Contants

        /// <summary>
        /// Field name inserted into the required-value message when deptNo is missing.
        /// </summary>
        private const string MSG_DEPTNO = "부서번호";

        #endregion //

        #region 공통코드

        /// <summary>
        /// 공통코드 조회
        /// </summary>
        /// <param name="codeID">공통코드 조회조건</param>
        /// <returns>공통코드목록</returns>
        public static IList<CommonCodeT> GetCommonCode(string codeID)
        {            
            // The code provider comes from the application's service locator, so this works only
            // when Application.Current implements IApplication.
            ICommonCodeProvider codeProvider = (Application.Current as IApplication).ServiceLocator.GetInstance<ICommonCodeProvider>();
            return codeProvider.GetCode(codeID);
        }

        /// <summary>
        /// 공통코드 명칭 조회
        /// </summary>
        /// <param name="codeID">공통코드조회조건</param>
        /// <param name="codeValue">코드</param>
        /// <returns>공통코드명</returns>
        public static string GetCommonCodeName(string codeID, string codeValue)
        {
            IList<CommonCodeT> list = GetCommonCode(codeID);
            // codeValue must not be null, since Equals is called on it. An unknown code returns an
            // empty string, not null.
            CommonCodeT data = list.FirstOrDefault<CommonCodeT>(c => codeValue.Equals(c.CodeValue));
            return data == null ? string.Empty : data.CodeValueDescription;
        }

        #endregion

        #region Yes/No 리스트 

        /// <summary>
        /// Yes / No 데이터 List 만들기
        /// </summary>
        /// <param name="firstItem">첫 항목</param>
        /// <param name="textYes">표시할 Yes문자열 구성</param>
        /// <param name="textNo">표시할 No문자열 구성</param>
        /// <returns>Yes / No 데이터 List</returns>
        public static IList<CommonCodeT> CreateYesNoData(FirtItemType firstItem = FirtItemType.None, string textYes = "Y", string textNo = "N")
        {
            // A new list is built on every call, so callers may insert into it freely.
            IList<CommonCodeT> list = new List<CommonCodeT>();
            if (firstItem != FirtItemType.None)
            {
                CommonCodeT first = new CommonCodeT();
                first.CodeValue = null; //(초기값이든 선택하세요이든) null 입니다.
                //첫번째 항목 구성
                if (firstItem == FirtItemType.All)
                {
                    first.CodeValueDescription = "전체";
                }
                else if (firstItem == FirtItemType.Select)
                {
                    first.CodeValueDescription = "선택하세요";
                }
                list.Add(first);
            }

            //Column 에서 Combo 를 이용하여 Bind하고자 않고 Text 만 표현하려면 Columns 의 Settings Read only true로 설정한다.

            //Yes / No 항목
            CommonCodeT item1 = new CommonCodeT();
            item1.CodeValue = "Y";
            item1.CodeValueDescription = textYes;
            list.Add(item1);

            CommonCodeT item2 = new CommonCodeT();
            item2.CodeValue = "N";
            item2.CodeValueDescription = textNo;
            list.Add(item2);
            return list;
        }

        #endregion

        #region 부서결제자 조회 

        /// <summary>
        /// 부서결제자 조회
        /// </summary>
        /// <param name="view">TaskView</param>
        /// <param name="deptNo">부서번호</param>
        /// <returns>부서결제자(직원정보) 자료 모음</returns>
        public static IList<JaldetroEmpInfoVO> GetDeptApprStaff(TaskView view, string deptNo)
        {
            // A missing department number raises an exception with a localized message, and no
            // service call is made.
            if (string.IsNullOrEmpty(deptNo))
            {
                throw new Exception(string.Format(JALDETRO.UIFramework.Multilingual.Properties.Resources.BZSP0199, MSG_DEPTNO));
            }

            COMN.DrtraCmmBizWS.JaldetroEmpInfoVO[] vo = null;
            // The WCF proxy is disposed right after the call. The call is synchronous, so it
            // blocks the calling thread.
            using (COMN.DrtraCmmBizWS.COMNDrtraCmmBizWSPortTypeClient wsClient = JALDETRO.UIFramework.Communication.EndpointFactory.GetProxy<COMN.DrtraCmmBizWS.COMNDrtraCmmBizWSPortTypeClient>("COMN.DrtraCmmBizWS"))
            {
                COMN.DrtraCmmBizWS.DeptEmpSchCondiVO condi = new COMN.DrtraCmmBizWS.DeptEmpSchCondiVO()
                {
                    deptno = deptNo
                };

                vo = wsClient.retrieveDeptApprStaff(condi);
            }
            // A null reply is passed on as null, not as an empty list, so callers must check for
            // both.
            if (vo == null)
            {
                return null;
            }
            JaldetroEmpInfoVO[] condiVO = BDAObjectUtil.Convert<COMN.DrtraCmmBizWS.JaldetroEmpInfoVO, JaldetroEmpInfoVO>(vo);
            return condiVO.ToList<JaldetroEmpInfoVO>();
        }
        #endregion

        #region WEB HTML 처리부

        /// <summary>
        /// <para>웹 HTML 텍스트를 SAFE 로 변경함</para>
        /// <para>변경되는 경우는 &lt;br&gt; 태그등이 들어간 경우뿐임</para>
        /// </summary>
        /// <param name="strWeb">문자열</param>
        /// <returns>문자열</returns>
        public static string ConvertWebTextToSAFEText(string strWeb)
        {
            if (string.IsNullOrEmpty(strWeb)) { return strWeb; }

            string strText = strWeb;
            // Only the exact lowercase forms "<br>" and "<br/>" are converted; "<BR>" and "<br />"
            // are left as they are.
            strText = strText.Replace("<br>", "\r\n").Replace("<br/>", "\r\n");
            // Numeric entities are matched without the closing ';', which is left behind in the
            // text. For example, "&#160;" becomes " ;".
            strText = strText.Replace("&nbsp;", " ").Replace("&#160", " "); //공백
            strText = strText.Replace("&lt;", "<").Replace("&#60", "<");
            strText = strText.Replace("&gt;", ">").Replace("&#62", ">");
            strText = strText.Replace("&#64", "＠");
            strText = strText.Replace("&copy;", "ⓒ").Replace("&#169", "ⓒ");
            // "&amp;" is decoded after the other entities, so "&amp;lt;" becomes "&lt;", not "<".
            strText = strText.Replace("&amp;", "&").Replace("&#38", "&");
            strText = strText.Replace("&quot;", "″").Replace("&#34", "″");
            strText = strText.Replace("&yen;", "￥").Replace("&#165", "￥");
            strText = strText.Replace("&reg;", "®").Replace("&#174", "®");
            strText = strText.Replace("&sect;", "§").Replace("&#167", "§");
            strText = strText.Replace("&euro;", "€").Replace("&#8346", "€");
            strText = strText.Replace("&trade;", "™").Replace("&#8482", "™");
            return strText;
        }

        /// <summary>
        /// <para>SAFE 텍스트를 Web Text 로 변경함</para>
        /// </summary>
        /// <param name="strSafe">문자열</param>
        /// <returns>문자열</returns>
        public static string ConvertSAFETextToWebText(string strSafe)
        {
            if (string.IsNullOrEmpty(strSafe)) { return strSafe; }

            string strText = strSafe;

            // '&' is escaped first, so the entities added later are not escaped twice. The "&#38"
            // replacement after it cannot match, because the '&' has already been changed.
            strText = strText.Replace("&", "&amp;").Replace("&#38", "&amp;");
            // Every space becomes "&nbsp;", not just runs of spaces.
            strText = strText.Replace(" ", "&nbsp;").Replace("&#160", "&nbsp;");
            strText = strText.Replace("&#64", "＠");
            strText = strText.Replace("ⓒ", "&copy;").Replace("&#169", "&copy;");

            strText = strText.Replace("″", "&quot;").Replace("&#34", "&quot;"); //" 처럼 긴 형태(' 형태)
            strText = strText.Replace("￥", "&yen;").Replace("&#165", "&yen;");

            strText = strText.Replace("®", "&reg;").Replace("&#174", "&reg;");
            strText = strText.Replace("§", "&sect;").Replace("&#167", "&sect;");
            strText = strText.Replace("€", "&euro;").Replace("&#8346", "&euro;");
            strText = strText.Replace("™", "&trade;").Replace("&#8482", "&trade;");

            // '<' and '>' are escaped after the entity replacements, which add no angle brackets,
            // so the "<br/>" added on the next step is not escaped.
            strText = strText.Replace("<", "&lt;").Replace("&#60", "&lt;");
            strText = strText.Replace(">", "&gt;").Replace("&#62", "&gt;");
            // "\r\n" is handled first so it becomes a single break; a lone '\r' is left as it is.
            strText = strText.Replace("\r\n", "<br/>").Replace("\n", "<br/>");

            return strText;
        }

        #endregion

        #region 문자열의 바이트 길이 가져오기

        /// <summary>
        /// <para>문자열의 바이트 길이를 가져온다.</para>
        /// </summary>
        /// <param name="str">텍스트</param>
        /// <returns>바이트 길이</returns>
        public static int GetByteLength(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return 0;
            }
            else
            {
                // Encoding.Default is the system ANSI code page, so the result depends on the
                // machine's locale. Characters the code page cannot represent are replaced, and
                // the count reflects the replacement bytes.
                return System.Text.Encoding.Default.GetBytes(str).Length;
            }
        }
        #endregion
    }
}
