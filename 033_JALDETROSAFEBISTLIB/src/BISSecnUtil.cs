/*
 * Static helpers: a reflection copy between value objects, two permission checks, and a builder
 * for a Korean or English bond name. BISInputAuthChk decides only on whether secnTpcd is empty;
 * the rest of it writes the user's permission data from JALDETROUserInfoUtil to debug output.
 * BISEltscModfAuthChk sends the isin to the ISMG.SecnMngtWS service and returns true only when the
 * answer's modfPossYn is exactly Y. CreateBondNm adds code-driven segments in a fixed order,
 * joined by '/', and returns them in parentheses, or an empty string when no segment applies.
 */
using System;
using System.Reflection;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using System.Reflection.Emit;
using System.Diagnostics;

using JALDETRO.UIFramework;
using JALDETRO.UIFramework.DataModel;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;
using JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS;

namespace JALDETRO.SAFE.BIS.TLIB
{
    public class BISSecnUtil
    {
        #region CopyValueObject
        /// <summary>
        /// VO 객체 복사. 소스 객체에 값을 셋팅후 타겟 객체에 복사처리하는 경우 사용.
        /// </summary>
        /// <typeparam name="S">복사할 원본 VO</typeparam>
        /// <typeparam name="T">결과를 받아 줄 VO</typeparam>
        /// <param name="source">원본</param>
        /// <param name="target">타겟</param>
        public static void CopyValueObject<S, T>(S source, ref T target)
        {
            //Source 1건에 대한 모든 속성값을 타겟의 속성값에 설정해 줌.
            PropertyInfo[] sourcePropertyInfos = source.GetType().GetProperties();

            // Copies each public property of source's runtime type into the same-named property of
            // target's runtime type, but only when that property exists and its type is exactly
            // equal. A property that is missing, or whose type differs even as int versus long or
            // int versus int?, is skipped without error. A matching target property without a
            // setter makes SetValue throw ArgumentException.
            foreach (PropertyInfo sourcePropertyInfo in sourcePropertyInfos)
            {
                //원본의 속성이 타겟에 존재하지 않으면 에러발생하여 예외처리
                if (target.GetType().GetProperty(sourcePropertyInfo.Name) != null &&
                    (sourcePropertyInfo.PropertyType).Equals(target.GetType().GetProperty(sourcePropertyInfo.Name).PropertyType))
                {
                    // The getter's result is assigned as is, so a reference-type property ends up
                    // pointing to the same object in source and target.
                    target.GetType().GetProperty(sourcePropertyInfo.Name).SetValue(target, sourcePropertyInfo.GetValue(source, null), null);
                }
            }
        }
        #endregion

        /// <summary>
        /// * 메소드 제목 : <b>보안신고 권한체크</b>
        /// * 메소드 설명 : 보안번호가 있으면 입력 가능. 사용자 권한정보를 디버그 출력한다.
        /// </summary>
        /// <param name="t">컨트롤 이벤트 실행하는 화면 object. 일반적으로 this 를 사용</param>
        /// <returns>value - true(입력가능), false(입력불가)</returns>
        public static bool BISInputAuthChk(string secnTpcd, TaskView t)
        {
            //보안번호값이 없을경우 무조건 입력불가
            if (BISValidationUtil.BISISEmpty(secnTpcd)) {
                return false;
            }
            #region 사용자권한체크 로직 
             // The block below only writes to debug output and does not affect the result.
             // Debug.WriteLine calls, including the JALDETROUserInfoUtil calls in their arguments,
             // are removed in builds without DEBUG. The calls assigned to svcRoleVOList, cc and
             // dd, and their loops, still run in every build.
             Debug.WriteLine("########################################################################");
             Debug.WriteLine("########################################################################");
             Debug.WriteLine("########################################################################");
             Debug.WriteLine("### 내/외부여부(1:내부, 2:외부):" + JALDETROUserInfoUtil.GetUserTpcd(t));
             Debug.WriteLine("### 외부서비스:" + JALDETROUserInfoUtil.GetService(t));
             Debug.WriteLine("### 외부서비스역할:" + JALDETROUserInfoUtil.GetServiceRole(t));
             MenuSvcRoleVOCollection svcRoleVOList  = JALDETROUserInfoUtil.GetSvcRoleCollection(t, false);
             Debug.WriteLine("### 외부서비스역할:" + svcRoleVOList.Count + "건");
             foreach(MenuSvcRoleVO vo in svcRoleVOList) {
                 Debug.WriteLine("### SvcRoleCollection svcCd:" + vo.svcCd + ", svcNm:" + vo.svcNm + ", svcRoleCd:" + vo.svcRoleCd + ", svcRoleNm" + vo.svcRoleNm);
             }
             Debug.WriteLine("### 서비스사용제한(1:일반, 2:조회전용):" + JALDETROUserInfoUtil.GetSvcUseLimitTpcd(t));
             CommonCodeTCollection cc = JALDETROUserInfoUtil.GetGoodsForServiceRole(t);
             Debug.WriteLine("### 외부서비스역할상품:" + cc.Count + "건"); 
             foreach(CommonCodeT bb in cc) { 
                CommonCodeT aa = bb;
                Debug.WriteLine("### GoodsForServiceRol CodeValue:" + aa.CodeValue + ", CodeValueDescription:" + aa.CodeValueDescription);
             }
             Debug.WriteLine("### 내부사용자조회전용여부:" + JALDETROUserInfoUtil.GetSchXuseYn(t));
             Debug.WriteLine("### 내부관리자사용여부:" + JALDETROUserInfoUtil.GetMngrUseYn(t));
             CommonCodeTCollection dd = JALDETROUserInfoUtil.GetGoodsForDtailBizdiv(t);
             Debug.WriteLine("### 내부메뉴별세부업무상품:" + dd.Count + "건"); 
             foreach(CommonCodeT dd1 in dd) { 
                CommonCodeT aa = dd1;
                Debug.WriteLine("### GoodsForDtailBizdiv CodeValue:" + aa.CodeValue + ", CodeValueDescription:" + aa.CodeValueDescription);
             }
             Debug.WriteLine("### 내부주관/타부서/특별관리여부:" + JALDETROUserInfoUtil.GetDtailBizDivKacd(t));
             Debug.WriteLine("########################################################################"); 
            #endregion

            // Any non-empty secnTpcd reaches this line, whatever the user data logged above
            // contains.
            return true;
        }
        /// <summary>
        /// * 메소드 제목 : <b>채권명칭 생성</b>
        /// * 메소드 설명 : 채권명칭을 생성하여 반환.
        /// </summary>
        /// <param name="ntimes">회차  예)F2008-1</param>
        /// <param name="recuWay">모집방법(11:공모, 21:사모, 22:PCBO사모)</param>
        /// <param name="stkRlCbond">판매유동화채권구분(1:전환사채, 2:교환사채, 3:신주인수권부사채, 4:신주인수권분리형사채, 5:일반사채, 6:질권설정부사채, 7:조건부전환사채, 8:조건부상각형사채)</param>
        /// <param name="option">정형화채권여부(9401:CALL옵션, 9402:PUT옵션, 9403:CALL옵션+PUT옵션, 99:해당사항없음)</param>
        /// <param name="forcErlyRedYn">강제상환조건여부(Y/N)</param>
        /// <param name="mrChgTpcd">특약변경옵션구분(1:해당없음, 2:특약변경, 3:Pick-up옵션)</param>
        /// <param name="rankTpcd">선후순위구분(1:선순위, 2:후순위, 3:중순위)</param>
        /// <param name="curCd">통화코드</param>
        /// <param name="engNmYn">영문명칭여부</param>
        /// <returns>value - 채권명칭</returns>
        public static string CreateBondNm(string ntimes, string recuWay, string stkRlCbond, string option, string forcErlyRedYn, string mrChgTpcd, string rankTpcd, string curCd, string engNmYn) {

            // Calls the full overload with qibYn, exerMbodyTpcd and intEstmMannTpcd empty, so
            // names built through this overload never contain the QIB or collateral segments.
            return CreateBondNm(ntimes, recuWay, stkRlCbond, option, forcErlyRedYn, mrChgTpcd, rankTpcd, curCd, engNmYn, "", "", "");
        }
        //보안신고입력에서 담보채를 채권명칭에 표기하기 위해 작성
        public static string CreateBondNm(string ntimes, string recuWay, string stkRlCbond, string option, string forcErlyRedYn, string mrChgTpcd, string rankTpcd, string curCd, string engNmYn, string qibYn, string exerMbodyTpcd, string intEstmMannTpcd)
        {
            //회차는 생성된 bondNm 상에 포함되는경우가 있으므로 초기화
            ntimes = "";

            // ntimes is cleared above, so the result is either a parenthesized list of segments or
            // an empty string and never contains ntimes.
            string bondNm = "";
            string bondEngNm = "";
            // Only codes 21 and 22 add a recruitment segment; 11 or any other value adds nothing.
            if ("21".Equals(recuWay))
            {
                bondNm = "사모";
                bondEngNm = "Priv";
            }
            else if ("22".Equals(recuWay))
            {
                bondNm = "PCBO사모";
                bondEngNm = "PCBO";
            }

            // bondNm and bondEngNm always gain a segment in the same step, so checking bondNm
            // alone for emptiness picks the '/' separator correctly for both.
            if ("Y".Equals(qibYn))
            {
                if (!"".Equals(bondNm))
                {
                    bondNm = bondNm + "/QIB";
                    bondEngNm = bondEngNm + "/QIB";
                }
                else
                {
                    bondNm = bondNm + "QIB";
                    bondEngNm = bondEngNm + "QIB";
                }
            }

            // stkRlCbond codes 1 to 4, 7 and 8 add a segment; 5, 6 or any other value adds none.
            // Codes 3 and 4 differ in Korean but both give BW in English.
            if (!"".Equals(bondNm))
            {
                if ("1".Equals(stkRlCbond))
                {
                    bondNm = bondNm + "/전환";
                    bondEngNm = bondEngNm + "/CB";
                }
                else if ("2".Equals(stkRlCbond))
                {
                    bondNm = bondNm + "/교환";
                    bondEngNm = bondEngNm + "/EB";
                }
                else if ("3".Equals(stkRlCbond))
                {
                    bondNm = bondNm + "/신";
                    bondEngNm = bondEngNm + "/BW";
                }
                else if ("4".Equals(stkRlCbond))
                {
                    bondNm = bondNm + "/분리신";
                    bondEngNm = bondEngNm + "/BW";
                }
                else if ("7".Equals(stkRlCbond))
                {
                    bondNm = bondNm + "/조건전환";
                    bondEngNm = bondEngNm + "/HybCB";
                }
                else if ("8".Equals(stkRlCbond))
                {
                    bondNm = bondNm + "/조건상각";
                    bondEngNm = bondEngNm + "/HybDep";
                }
            }
            else
            {
                if ("1".Equals(stkRlCbond))
                {
                    bondNm = bondNm + "전환";
                    bondEngNm = bondEngNm + "CB";
                }
                else if ("2".Equals(stkRlCbond))
                {
                    bondNm = bondNm + "교환";
                    bondEngNm = bondEngNm + "EB";
                }
                else if ("3".Equals(stkRlCbond))
                {
                    bondNm = bondNm + "신";
                    bondEngNm = bondEngNm + "BW";
                }
                else if ("4".Equals(stkRlCbond))
                {
                    bondNm = bondNm + "분리신";
                    bondEngNm = bondEngNm + "BW";
                }
                else if ("7".Equals(stkRlCbond))
                {
                    bondNm = bondNm + "조건전환";
                    bondEngNm = bondEngNm + "HybCB";
                }
                else if ("8".Equals(stkRlCbond))
                {
                    bondNm = bondNm + "조건상각";
                    bondEngNm = bondEngNm + "HybDep";
                }
            }


            // These are two separate ifs rather than else-if, so 9403 passes both and adds the
            // call segment followed by the put segment.
            if ("9401".Equals(option) || "9403".Equals(option))
            {
                if (!"".Equals(bondNm))
                {
                    bondNm = bondNm + "/콜";
                    bondEngNm = bondEngNm + "/Call";
                }
                else
                {
                    bondNm = bondNm + "콜";
                    bondEngNm = bondEngNm + "Call";
                }
            }
            if ("9402".Equals(option) || "9403".Equals(option))
            {
                if (!"".Equals(bondNm))
                {
                    bondNm = bondNm + "/풋";
                    bondEngNm = bondEngNm + "/Put";
                }
                else
                {
                    bondNm = bondNm + "풋";
                    bondEngNm = bondEngNm + "Put";
                }
            }
            if ("Y".Equals(forcErlyRedYn))
            {
                if (!"".Equals(bondNm))
                {
                    bondNm = bondNm + "/강제";
                    bondEngNm = bondEngNm + "/Comp";
                }
                else
                {
                    bondNm = bondNm + "강제";
                    bondEngNm = bondEngNm + "Comp";
                }
            }
            // Rank 1, or any value other than 2 and 3, adds nothing.
            if (!"".Equals(bondNm))
            {
                if ("2".Equals(rankTpcd))
                {
                    bondNm = bondNm + "/후";
                    bondEngNm = bondEngNm + "/Sub";
                }
                else if ("3".Equals(rankTpcd))
                {
                    bondNm = bondNm + "/중";
                    bondEngNm = bondEngNm + "/Mid";
                }
            }
            else
            {
                if ("2".Equals(rankTpcd))
                {
                    bondNm = bondNm + "후";
                    bondEngNm = bondEngNm + "Sub";
                }
                else if ("3".Equals(rankTpcd))
                {
                    bondNm = bondNm + "중";
                    bondEngNm = bondEngNm + "Mid";
                }
            }
            //담보채관련 start
            if (!"".Equals(bondNm))
            {
                // The collateral segment needs both codes to match one pair: intEstmMannTpcd 2
                // with exerMbodyTpcd 1, or 9 with 2. Any other combination adds nothing.
                if ("2".Equals(intEstmMannTpcd) && "1".Equals(exerMbodyTpcd))
                {
                    bondNm = bondNm + "/비정형";
                    bondEngNm = bondEngNm + "/CA";
                }
                else if ("9".Equals(intEstmMannTpcd) && "2".Equals(exerMbodyTpcd))
                {
                    bondNm = bondNm + "/단순";
                    bondEngNm = bondEngNm + "/NoCA";
                }
            }
            else
            {
                if ("2".Equals(intEstmMannTpcd) && "1".Equals(exerMbodyTpcd))
                {
                    bondNm = bondNm + "비정형";
                    bondEngNm = bondEngNm + "CA";
                }
                else if ("9".Equals(intEstmMannTpcd) && "2".Equals(exerMbodyTpcd))
                {
                    bondNm = bondNm + "단순";
                    bondEngNm = bondEngNm + "NoCA";
                }
            }
            //담보채관련 end
            if (!"".Equals(bondNm))
            {
                // Example: recuWay 21, stkRlCbond 1, option 9403 and rankTpcd 2 give (사모/전환/콜/풋/후)
                // and (Priv/CB/Call/Put/Sub). recuWay 11, stkRlCbond 5, option 99, forcErlyRedYn N
                // and rankTpcd 1 give an empty string.
                bondNm = ntimes + "(" + bondNm + ")";
            }
            else
            {
                bondNm = ntimes;
            }
            if (!"".Equals(bondEngNm))
            {
                bondEngNm = ntimes + "(" + bondEngNm + ")";
            }
            else
            {
                bondEngNm = ntimes;
            }
            // Only the exact string Y selects the English name; null, lower-case y or anything
            // else returns the Korean one.
            if ("Y".Equals(engNmYn))
            {
                return bondEngNm;
            }
            else
            {
                return bondNm;
            }
        }
        /// <summary>
        /// * 메소드 제목 : <b>종목/약식종목등록/수정여부</b>
        /// * 메소드 설명 : 종목정보등록 메뉴 이동 시 종목정보는 선/후에만 권면할 수 있으며 (종목품목구분=1인 경우만) 전체 보안종목 및 약식종목은 
        ///                권면하지 않는다.
        /// </summary>
        /// <param name="isin">ISIN번호</param>
        /// <param name="view">컨트롤 이벤트 실행하는 화면 object. 일반적으로 this 를 사용</param>
        /// <returns>value - true(등록/수정가능), false(등록불가)</returns>
        public static bool BISEltscModfAuthChk(string isin, TaskView view) {
            // chk stays false unless the service answer explicitly allows modification.
            bool chk = false;
            if (BISValidationUtil.BISISEmpty(isin))
            {
                // Whatever BISISEmpty reports as empty is sent to the service as an empty string.
                isin = "";
            }
            EltscModfAuthSchCondiVO modfAuthSchCondiVO = new EltscModfAuthSchCondiVO();
            modfAuthSchCondiVO.isin = isin;
            EltscModfAuthVO modfAuthVO = new EltscModfAuthVO();
            Debug.WriteLine("########################################################################");
            Debug.WriteLine("### 내/외부여부(1:내부, 2:외부):" + JALDETROUserInfoUtil.GetUserTpcd(view));
            Debug.WriteLine("### 내부사용자조회전용여부:" + JALDETROUserInfoUtil.GetSchXuseYn(view));
            Debug.WriteLine("### 내부관리자사용여부:" + JALDETROUserInfoUtil.GetMngrUseYn(view));
            Debug.WriteLine("### 부서번호:" + JALDETROUserInfoUtil.GetDeptno(view));
            Debug.WriteLine("### 부서명:" + JALDETROUserInfoUtil.GetDeptNm(view));
            Debug.WriteLine("########################################################################");
            // The proxy comes from EndpointFactory under the key ISMG.SecnMngtWS and is disposed
            // when the using block ends. Exceptions from the service call are not caught here and
            // reach the caller.
            using (SMGSecnMngtWSPortTypeClient client = EndpointFactory.GetProxy<SMGSecnMngtWSPortTypeClient>("ISMG.SecnMngtWS"))
            {
                modfAuthVO = client.retrieveEltscModfAuthChk(modfAuthSchCondiVO);
                // A null response, a null flag, or any flag other than exactly Y leaves chk false.
                if(modfAuthVO != null && modfAuthVO.modfPossYn != null && modfAuthVO.modfPossYn.Equals("Y")) {
                    chk = true;
                }
                Debug.WriteLine("### 수정가능여부:" + (modfAuthVO != null ? modfAuthVO.modfPossYn : null));
            }
            return chk;
        }
    }
}
