/*
 * Wraps calls to the common search web service for the BSA counter screens. Each service method
 * builds a request object from its arguments, opens a proxy for the COMN.AgCmmSchWS endpoint,
 * makes one call and hands the response back, often after replacing null or empty strings with "".
 * Several methods also show a message box: the overloads without a TaskView use the view field,
 * and the overloads that take one use that argument instead. The SetCbo methods make no service
 * call; they narrow the rows returned by the rights-date queries into combo box lists, first by
 * date, then by claim type, then by both. The only state an instance holds is the view and two
 * value holders exposed as properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Collections;
using System.Linq;
using System.Collections.ObjectModel;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.DataModel;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.Multilingual;
using JALDETRO.UIFramework.Communication;
using JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS;
using Multilingual = JALDETRO.UIFramework.Multilingual;

namespace JALDETRO.SAFE.BSA.TLIB
{
    /// <summary>
    /// BSA Webservice
    /// </summary>
    public class BSAComnWs
    {
        /// <summary>
        /// ShrbyPaySelectVO를 설정하거나 반환합니다.
        /// </summary>
        public IList<AgKycLstPupCllVO> ShrbyPaySelectVO
        {
            get { return shrbyPaySelectVO; }
            set { shrbyPaySelectVO = value; }
        }
        /// <summary>
        /// Starts as an empty BindingList, so a reader gets a list rather than null until a caller
        /// assigns something else; the setter accepts any IList, including null. No method in this
        /// class reads or fills it.
        /// </summary>
        private IList<AgKycLstPupCllVO> shrbyPaySelectVO = new BindingList<AgKycLstPupCllVO>();

        /// <summary>
        /// 메세지를 표시할 화면Object
        /// </summary>
        public TaskView view = null;
         
        /// <summary>
        /// ResStaffListVO를 설정하거나 반환합니다.
        /// </summary>
        public COMN.AgCmmSchWS.DeptByStaffInfoVO resStaffListVO = new COMN.AgCmmSchWS.DeptByStaffInfoVO();

        /// <summary>
        /// BSA.TLIB.BSAComnWs 클래스의 새 인스턴스를 초기화합니다.
        /// </summary>
        public BSAComnWs()
        {
        }

        /// <summary>
        /// ResStaffListVO를 설정하거나 반환합니다.
        /// </summary>
        public COMN.AgCmmSchWS.DeptByStaffInfoVO ResStaffListVO
        {
            // Reads and writes the public resStaffListVO field directly, so the field and this
            // property share one storage slot; it starts as a new empty DeptByStaffInfoVO, not
            // null. No method in this class changes it.
            get { return resStaffListVO; }
            set { resStaffListVO = value; }
        }

        /// <summary>
        /// 팀별 지점리스트 가져오기
        /// </summary>
        /// <param name="teamCd">팀코드</param>
        /// <returns>지점리스트</returns>
        public System.Collections.IList DeptByStaffList(string teamCd)
        {
            // Every service method here follows this pattern: a fresh proxy is created from the
            // endpoint name for each call and disposed when the using block ends, even when the
            // method returns from inside the block, so no connection stays open between calls.
            using (COMNAgCmmSchWSPortTypeClient client = EndpointFactory.GetProxy<COMNAgCmmSchWSPortTypeClient>("COMN.AgCmmSchWS"))
            {
                // The team code is sent as given, without the null-to-empty replacement that other
                // methods apply.
                DeptByStaffInfoVO[] returnValue = client.retrieveDeptByStaffList(teamCd);
                // The array is handed back as a non-generic IList. Because it is an array it has a
                // fixed size, so Add or Remove on the result throws NotSupportedException.
                return returnValue;
            }
        }

        /// <summary>
        /// 발행사 대표자명 가져오기
        /// </summary>
        /// <param name="issucoCustno">발행사코드</param>
        /// <returns>대표자명</returns>
        public string GetCeoNm(string issucoCustno)
        {
            using (COMNAgCmmSchWSPortTypeClient client = EndpointFactory.GetProxy<COMNAgCmmSchWSPortTypeClient>("COMN.AgCmmSchWS"))
            {
                // The name string from the service is returned unchanged; nothing here trims it or
                // replaces null.
                string returnValue = client.retrieveCeoNm(issucoCustno);
                return returnValue;
            }
        }

        /// <summary>
        /// 발행사코드 3059의 대표자명 가져오기
        /// </summary>
        /// <returns>대표자명</returns>
        public string GetJaldetroCeoNm()
        {
            // Delegates to GetCeoNm with a fixed issuer code, so it makes the same single service
            // call and returns that result unchanged.
            return GetCeoNm("3059");
        }

        /// <summary>
        /// 발행사권리발생, 권리기준일 가져오기 LISTVO
        /// 항목 체인지이벤트가 등록된 ComboBox에서 호출했을때 체인지이벤트가 발생하지 않도록 주의해야함.
        /// </summary>
        /// <param name="issucoCustno">발행사코드</param>
        /// <param name="rgtRacd">청구유형코드</param>
        /// <returns>권리기준일 리스트</returns>
        public System.Collections.IList IssucoByRgtStddt(string issucoCustno, string rgtRacd)
        {
            // Only the issuer code and the claim type are filled; the date field stays unset. Both
            // arguments are sent as given, without the empty-string replacement used elsewhere.
            IssucoByRgtStddtSchCondiVO reqVO = new IssucoByRgtStddtSchCondiVO();
            reqVO.issucoCustno = issucoCustno;
            reqVO.rgtRacd = rgtRacd;
            using (COMNAgCmmSchWSPortTypeClient client = EndpointFactory.GetProxy<COMNAgCmmSchWSPortTypeClient>("COMN.AgCmmSchWS"))
            {
                // The rows come back as an array typed as IList; SetCboRgtStddt and SetCboRgtRacd
                // can reduce rows of this type to combo box lists.
                IssucoByRgtStddtDetailsVO[] returnValue = client.retrieveIssucoByRecentRgtDt(reqVO);
                return returnValue;
            }
        }

        /// <summary>
        /// 발행사권리발생, 청구유형 가져오기 LISTVO
        /// 항목 체인지이벤트가 등록된 ComboBox에서 호출했을때 체인지이벤트가 발생하지 않도록 주의해야함.
        /// </summary>
        /// <param name="issucoCustno">발행사코드</param>
        /// <param name="rgtStddt">권리기준일</param>
        /// <returns>청구유형 리스트</returns>
        public System.Collections.IList IssucoByRgtRacd(string issucoCustno, string rgtStddt)
        {
            IssucoByRgtStddtSchCondiVO reqVO = new IssucoByRgtStddtSchCondiVO();
            reqVO.issucoCustno = issucoCustno;
            // The rights date goes into the request's stddt field and the claim type is left
            // unset, the reverse of IssucoByRgtStddt, which uses the same request type.
            reqVO.stddt = rgtStddt;
            using (COMNAgCmmSchWSPortTypeClient client = EndpointFactory.GetProxy<COMNAgCmmSchWSPortTypeClient>("COMN.AgCmmSchWS"))
            {
                // Calls a different service operation from IssucoByRgtStddt, and returns the
                // fixed-size array the same way.
                IssucoByRgtStddtDetailsVO[] returnValue = client.retrieveIssucoByRecentRgtCd(reqVO);
                return returnValue;
            }
        }


        /// <summary>
        /// BSA의 창구 화면에서의 대리인정보 조회 메소드
        /// CallMap : [BSAComnWs0401-CallMap]
        /// ReferenceTable : AG_RGTR_INFO
        /// </summary>
        /// <param name="args">Input Args</param>
        /// <returns>SubsAndForfProcDetailsVO[] Type Collection</returns>
        public SubsAndForfProcDetailsVO[] retrieveAgRgtrInfoList(SubsAndForfProcDetailsVO[] args)
        {
            using (COMNAgCmmSchWSPortTypeClient client = EndpointFactory.GetProxy<COMNAgCmmSchWSPortTypeClient>("COMN.AgCmmSchWS"))
            {
                // The whole input array is sent in one call and the service's array is returned as
                // is; retrieveAgRgtrInfo uses this method for its single-item case.
                SubsAndForfProcDetailsVO[] returnValue = client.retrieveAgRgtrInfo(args);
                return returnValue;
            }
        }

        /// <summary>
        /// BSA의 창구 화면에서의 대리인정보 조회 메소드
        /// CallMap : [BSAComnWs0401-CallMap]
        /// ReferenceTable : AG_RGTR_INFO
        /// </summary>
        /// <param name="arg">Input Arg</param>
        /// <returns>SubsAndForfProcDetailsVO</returns>
        public SubsAndForfProcDetailsVO retrieveAgRgtrInfo(SubsAndForfProcDetailsVO arg)
        {
            // A null argument skips the service call entirely and yields a new, empty
            // SubsAndForfProcDetailsVO, so on that path the caller gets an object, not null.
            List<SubsAndForfProcDetailsVO> reqList = new List<SubsAndForfProcDetailsVO>();
            SubsAndForfProcDetailsVO returnValue = new SubsAndForfProcDetailsVO();
            if (arg != null)
            {
                reqList.Add(arg);
                using (COMNAgCmmSchWSPortTypeClient client = EndpointFactory.GetProxy<COMNAgCmmSchWSPortTypeClient>("COMN.AgCmmSchWS"))
                {
                    // Wraps the single argument into a one-element array and goes through
                    // retrieveAgRgtrInfoList, which opens its own proxy for the call.
                    SubsAndForfProcDetailsVO[] resList = retrieveAgRgtrInfoList(reqList.ToArray());
                    // Only the first row is used. If the service returns an empty array, the empty
                    // VO created above is returned instead. For example, a three-row result gives
                    // back row zero and drops the other two.
                    if (resList.Length > 0)
                    {
                        returnValue = resList[0];
                    }
                }
            }
            return returnValue;
        }

        /// <summary>
        /// BSA의 창구 화면에서의 대리인목록 조회 메소드
        /// CallMap : [BSAComnWs0401-CallMap]
        /// ReferenceTable : AG_RGTR_INFO
        /// </summary>
        /// <param name="agRgtrNo">대리인번호</param>
        /// <param name="agRgtrNm">대리인성명</param>
        /// <param name="realnmno">실명번호</param>
        /// <returns>AgRgtrListVO[] Type Collection</returns>
        public AgRgtrListVO[] retrieveAgRgtrList(string agRgtrNo, string agRgtrNm, string realnmno)
        {
            using (COMNAgCmmSchWSPortTypeClient client = EndpointFactory.GetProxy<COMNAgCmmSchWSPortTypeClient>("COMN.AgCmmSchWS"))
            {
                // A name of exactly one character stops the search before any service call. A null
                // or empty name skips this check, and the lookup goes ahead with the other fields.
                if (!string.IsNullOrEmpty(agRgtrNm))
                {
                    if (agRgtrNm.Length < 2)
                    {
                        // This overload shows the warning on the view field, which is null unless
                        // a caller has set it; the overload with a TaskView parameter uses that
                        // parameter instead. The text is the SCAG0262 resource formatted with the
                        // Korean sentence as its argument.
                        JaldetroMessageBox.Show(view, Options.None, string.Format(Multilingual.Properties.Resources.SCAG0262, "대량건 조회를 방지하기 위해 성명은 2자이상 입력해주세요."), MessageBoxType.Warning);
                        // Instead of an empty array, the caller gets one row with every field set
                        // to an empty string, so code that reads element zero still finds an item.
                        AgRgtrListVO findNullVO = new AgRgtrListVO();
                        findNullVO.agRgtrNo = "";
                        findNullVO.agRgtrNm = "";
                        findNullVO.realnmno = "";
                        AgRgtrListVO[] returnValue_findNull = new AgRgtrListVO[1];
                        returnValue_findNull[0] = findNullVO;
                        return returnValue_findNull;
                    }
                }
                AgRgtrListVO reqVO = new AgRgtrListVO();
                // Null or empty arguments become empty strings, so the request never carries null
                // fields. For example, a call with only a real-name number sends an empty agent
                // number and an empty agent name.
                reqVO.agRgtrNo = string.IsNullOrEmpty(agRgtrNo) ? "" : agRgtrNo;
                reqVO.agRgtrNm = string.IsNullOrEmpty(agRgtrNm) ? "" : agRgtrNm;
                reqVO.realnmno = string.IsNullOrEmpty(realnmno) ? "" : realnmno;
                // Reached with a name of two or more characters or with no name; the service
                // result is returned without changes.
                AgRgtrListVO[] returnValue = client.retrieveAgRgtrList(reqVO);

                return returnValue;
            }
        }

        /// <summary>
        /// BSA의 창구 화면에서의 대리인목록 조회 메소드
        /// CallMap : [BSAComnWs0401-CallMap]
        /// ReferenceTable : AG_RGTR_INFO
        /// </summary>
        /// <param name="view">화면Object</param>
        /// <param name="agRgtrNo">대리인번호</param>
        /// <param name="agRgtrNm">대리인성명</param>
        /// <param name="realnmno">실명번호</param>
        /// <returns>AgRgtrListVO[] Type Collection</returns>
        public AgRgtrListVO[] retrieveAgRgtrList(TaskView view, string agRgtrNo, string agRgtrNm, string realnmno)
        {
            // Same steps as the overload above, except that the warning is owned by the TaskView
            // passed in, which hides the view field inside this method.
            using (COMNAgCmmSchWSPortTypeClient client = EndpointFactory.GetProxy<COMNAgCmmSchWSPortTypeClient>("COMN.AgCmmSchWS"))
            {
                if (!string.IsNullOrEmpty(agRgtrNm))
                {
                    if (agRgtrNm.Length < 2)
                    {
                        JaldetroMessageBox.Show(view, Options.None, string.Format(Multilingual.Properties.Resources.SCAG0262, "대량건 조회를 방지하기 위해 성명은 2자이상 입력해주세요."), MessageBoxType.Warning);
                        AgRgtrListVO findNullVO = new AgRgtrListVO();
                        findNullVO.agRgtrNo = "";
                        findNullVO.agRgtrNm = "";
                        findNullVO.realnmno = "";
                        AgRgtrListVO[] returnValue_findNull = new AgRgtrListVO[1];
                        returnValue_findNull[0] = findNullVO;
                        return returnValue_findNull;
                    }
                }
                AgRgtrListVO reqVO = new AgRgtrListVO();
                reqVO.agRgtrNo = string.IsNullOrEmpty(agRgtrNo) ? "" : agRgtrNo;
                reqVO.agRgtrNm = string.IsNullOrEmpty(agRgtrNm) ? "" : agRgtrNm;
                reqVO.realnmno = string.IsNullOrEmpty(realnmno) ? "" : realnmno;
                AgRgtrListVO[] returnValue = client.retrieveAgRgtrList(reqVO);
                return returnValue;
            }
        }

        /// <summary>
        /// BSA의 창구 화면에서의 주주정보 조회 메소드
        /// CallMap : [BSAComnWs0402-CallMap]
        /// ReferenceTable : AG_SHR
        /// </summary>
        /// <param name="issucoCustno">발행사코드</param>
        /// <param name="shrNo">주주번호</param>
        /// <returns>AgIssucoByShrVO</returns>
        public AgIssucoByShrVO retrieveIssucoByShrInfo(string issucoCustno, string shrNo)
        {
            using (COMNAgCmmSchWSPortTypeClient client = EndpointFactory.GetProxy<COMNAgCmmSchWSPortTypeClient>("COMN.AgCmmSchWS"))
            {
                AgIssucoByShrVO reqVO = new AgIssucoByShrVO();
                // Both keys become empty strings when null or empty, so the service always gets
                // non-null values.
                reqVO.issucoCustno = string.IsNullOrEmpty(issucoCustno) ? "" : issucoCustno;
                reqVO.shrNo = string.IsNullOrEmpty(shrNo) ? "" : shrNo;
                AgIssucoByShrVO returnValue = client.retrieveAgIssucoByShrInfo(reqVO);
                // Adds a hyphen after the sixth character of the real-name number for display; for
                // example, 1234567890123 becomes 123456-7890123. Values of six characters or fewer
                // come back unchanged. The returned VO is changed in place before it reaches the
                // caller.
                if (returnValue.realnmno.Length > 6)
                {
                    returnValue.realnmno = returnValue.realnmno.Insert(6, "-");
                }
                return returnValue;
            }
        }

        /// <summary>
        /// BSA의 창구 화면에서의 납부자 KYC대상여부 조회 메소드
        /// CallMap : [BSAComnWs0402-CallMap]
        /// ReferenceTable : AG_KYC_LST_PUP_CLL
        /// </summary>
        /// <param name="realnmno">실명번호</param>
        /// <param name="payAmtSum">납부금액합계</param>
        /// <param name="issucoCustno">발행사코드</param>
        /// <param name="kycExecdtOnlyGb">KYC실행일자 구분</param>
        /// <returns>AgKycYnVO</returns>
        public AgKycYnVO retrieveKycYn(string realnmno, string payAmtSum, string issucoCustno, string kycExecdtOnlyGb)
        {
            using (COMNAgCmmSchWSPortTypeClient client = EndpointFactory.GetProxy<COMNAgCmmSchWSPortTypeClient>("COMN.AgCmmSchWS"))
            {
                AgKycYnVO reqVO = new AgKycYnVO();
                // The real-name number only gets the empty-string replacement; the other three
                // fields are also trimmed.
                reqVO.realnmno = string.IsNullOrEmpty(realnmno) ? "" : realnmno;
                // Trim(',') removes commas only at the start and end, so an amount such as ,1,000,
                // becomes 1,000 while the inner separators stay.
                reqVO.payAmtSum = string.IsNullOrEmpty(payAmtSum) ? "" : payAmtSum.Trim(',');
                reqVO.issucoCustno = string.IsNullOrEmpty(issucoCustno) ? "" : issucoCustno.Trim(',');
                reqVO.kycExecdtOnlyGb = string.IsNullOrEmpty(kycExecdtOnlyGb) ? "" : kycExecdtOnlyGb.Trim(',');
                AgKycYnVO returnValue = client.retrieveKycYn(reqVO);
                return returnValue;
            }
        }

        /// <summary>
        /// BSA의 창구 화면에서의 주주별 대리인정보 조회 메소드
        /// CallMap : [BSAComnWs0404-CallMap]
        /// ReferenceTable : AG_RGTR_INFO
        /// </summary>
        /// <param name="issucoCustno">발행사코드</param>
        /// <param name="shrNo">주주번호</param>
        /// <param name="rgtrTpcd">대리인유형코드</param>
        /// <param name="shrbyRgtrNo">주주별대리인번호</param>
        /// <returns>AgShrByRgtrVO</returns>
        public AgShrByRgtrVO retrieveShrByRgtrInfo(string issucoCustno, string shrNo, string rgtrTpcd, string shrbyRgtrNo)
        {
            using (COMNAgCmmSchWSPortTypeClient client = EndpointFactory.GetProxy<COMNAgCmmSchWSPortTypeClient>("COMN.AgCmmSchWS"))
            {
                AgShrByRgtrVO reqVO = new AgShrByRgtrVO();
                // All four keys get the same null-to-empty replacement before the single service
                // call.
                reqVO.issucoCustno = string.IsNullOrEmpty(issucoCustno) ? "" : issucoCustno;
                reqVO.shrNo = string.IsNullOrEmpty(shrNo) ? "" : shrNo;
                reqVO.rgtrTpcd = string.IsNullOrEmpty(rgtrTpcd) ? "" : rgtrTpcd;
                reqVO.shrbyRgtrNo = string.IsNullOrEmpty(shrbyRgtrNo) ? "" : shrbyRgtrNo;
                AgShrByRgtrVO returnValue = client.retrieveShrByRgtrInfo(reqVO);
                // Same hyphen formatting as in retrieveIssucoByShrInfo, applied to the
                // registrant's real-name number in the response.
                if (returnValue.realnmno.Length > 6)
                {
                    returnValue.realnmno = returnValue.realnmno.Insert(6, "-");
                }
                return returnValue;
            }
        }

        /// <summary>
        /// BSA 통화코드를 조회 한다.
        /// </summary>
        /// <returns>통화코드 목록</returns>
        public CurCdDetailsVO[] retrieveCurCdList()
        {
            using (COMNAgCmmSchWSPortTypeClient client = EndpointFactory.GetProxy<COMNAgCmmSchWSPortTypeClient>("COMN.AgCmmSchWS"))
            {
                // Takes no condition, so every call fetches the full currency code list from the
                // service again; this class keeps no cache.
                CurCdDetailsVO[] returnValue = client.retrieveCurCd();
                return returnValue;

            }
        }

        /// <summary>
        /// 발행사, 권리발생일 에 해당하는 통지발송사유 가져오기 LISTVO
        /// </summary>
        /// <param name="issucoCustno">발행사코드</param>
        /// <param name="rgtStddt">권리발생일</param>
        /// <returns>IList</returns>
        public System.Collections.IList notcRacdList(string issucoCustno, string rgtStddt)
        {
            // The rights date goes into the rgtStdDt field of a separate request type; both values
            // are sent as given.
            AgNotcRsnSchCondiVO reqVO = new AgNotcRsnSchCondiVO();
            reqVO.issucoCustno = issucoCustno;
            reqVO.rgtStdDt = rgtStddt;
            using (COMNAgCmmSchWSPortTypeClient client = EndpointFactory.GetProxy<COMNAgCmmSchWSPortTypeClient>("COMN.AgCmmSchWS"))
            {
                // The reasons come back as an array typed as IList, with the same fixed size as
                // the other list methods.
                COMN.AgCmmSchWS.AgNotcRsnVO[] returnValue = client.retrieveAgAnotiSendRsn(reqVO);
                return returnValue;
            }
        }

        /// <summary>
        /// 발행사코드, 권리발생일, 통지발송사유에 해당하는 메일발송번호 데이터 가져오기
        /// </summary>
        /// <param name="issucoCustno">발행사코드</param>
        /// <param name="rgtStdDt">권리발생일</param>
        /// <param name="agAnotiSendRacd">통지발송사유코드</param>
        /// <returns>메일발송번호</returns>
        public string mailNotcSeq(string issucoCustno, string rgtStdDt, string agAnotiSendRacd)
        {
            string returnValue = string.Empty;
            // All three conditions are copied into the request as given, including null.
            MailNotcSeqSchCondiVO reqVO = new MailNotcSeqSchCondiVO();
            reqVO.issucoCustno = issucoCustno;
            reqVO.rgtStdDt = rgtStdDt;
            reqVO.agAnotiSendRacd = agAnotiSendRacd;
            using (COMNAgCmmSchWSPortTypeClient client = EndpointFactory.GetProxy<COMNAgCmmSchWSPortTypeClient>("COMN.AgCmmSchWS"))
            {
                MailNotcSeqVO resVO = client.retrieveMailNotcSeq(reqVO);
                // The service's mailNotcSeq value is turned into text with ToString before it is
                // returned.
                return resVO.mailNotcSeq.ToString();
            }
        }

        /// <summary>
        /// 발행사명 조회 
        /// </summary>
        /// <param name="issucoCustno">발행사코드</param>
        /// <returns>발행사명</returns>
        public string retrieveCustNm(string issucoCustno)
        {
            string returnValue = string.Empty;

            using (COMNAgCmmSchWSPortTypeClient client = EndpointFactory.GetProxy<COMNAgCmmSchWSPortTypeClient>("COMN.AgCmmSchWS"))
            {
                // The issuer name is returned exactly as the service sends it.
                returnValue = client.retrieveIssucoNm(issucoCustno);
                return returnValue;
            }
        }

        /// <summary>
        /// BSA 주주명부 주주에 대한 대리인 정보 담당 대리인의 개인고객번호와 기간이 유효한지 확인해서 유효한 메세지 호출
        /// </summary>
        /// <param name="issucoCustno">발행사코드</param>
        /// <param name="shrNo">주주번호</param>
        public void retrieveShrByAgentInfo(string issucoCustno, string shrNo)
        {
            // Sends only the issuer code and the shareholder number. A message appears only when
            // the service reports a result greater than zero; otherwise the method ends without
            // output, since it returns nothing.
            using (COMNAgCmmSchWSPortTypeClient client = EndpointFactory.GetProxy<COMNAgCmmSchWSPortTypeClient>("COMN.AgCmmSchWS"))
            {
                AgShrByRgtrVO reqVO = new AgShrByRgtrVO();
                reqVO.issucoCustno = string.IsNullOrEmpty(issucoCustno) ? "" : issucoCustno;
                reqVO.shrNo = string.IsNullOrEmpty(shrNo) ? "" : shrNo;
                AgShrByRgtrVO resVo = client.retrieveShrByAgentInfo(reqVO);
                if (resVo.result > 0)
                {
                    String txtAgBgnDe = resVo.agentNtrsBeginDt;
                    String txtAgExpryDe = resVo.agentNtrsExpryDt;
                    String legalAgentNm = resVo.shrbyRgtrNm;

                    // A missing begin or expiry date is shown as 99991231, so the message always
                    // has two ends to its period.
                    if (String.IsNullOrEmpty(txtAgBgnDe))
                    {
                        txtAgBgnDe = "99991231";
                    }
                    if (String.IsNullOrEmpty(txtAgExpryDe))
                    {
                        txtAgExpryDe = "99991231";
                    }
                    
                    // Inserting at index 6 before index 4 keeps both positions valid in the
                    // original yyyyMMdd layout: 99991231 becomes 999912-31 and then 9999-12-31.
                    // Reversing the order would move the second position by one. Insert(6) needs
                    // at least six characters, so a shorter non-empty date throws
                    // ArgumentOutOfRangeException.
                    txtAgBgnDe = txtAgBgnDe.Insert(6, "-").Insert(4, "-");
                    txtAgExpryDe = txtAgExpryDe.Insert(6, "-").Insert(4, "-");
                    // The message combines the formatted period with the registrant name from the
                    // same response.
                    string caution = "해당 청구자의 (법정,상임)대리인이 \n" + txtAgBgnDe + " ~ " + txtAgExpryDe + " 까지 \n"
                                     + legalAgentNm + " 이(가) 선임되어 있습니다.";

                    // Shown on the view field, with the extra argument 2 passed to the message box
                    // as given.
                    JaldetroMessageBox.Show(view, 2, Options.None, caution, MessageBoxType.Information);
                }
            }
        }

        /// <summary>
        /// BSA 주주명부 주주에 대한 대리인 정보 담당 대리인의 개인고객번호와 기간이 유효한지 확인해서 유효한 메세지 호출
        /// </summary>
        /// <param name="view">화면Object</param>
        /// <param name="issucoCustno">발행사코드</param>
        /// <param name="shrNo">주주번호</param>
        public void retrieveShrByAgentInfo(TaskView view, string issucoCustno, string shrNo)
        {
            // Same logic as the overload above; the message is owned by the TaskView argument
            // rather than the view field.
            using (COMNAgCmmSchWSPortTypeClient client = EndpointFactory.GetProxy<COMNAgCmmSchWSPortTypeClient>("COMN.AgCmmSchWS"))
            {
                AgShrByRgtrVO reqVO = new AgShrByRgtrVO();
                reqVO.issucoCustno = string.IsNullOrEmpty(issucoCustno) ? "" : issucoCustno;
                reqVO.shrNo = string.IsNullOrEmpty(shrNo) ? "" : shrNo;
                AgShrByRgtrVO resVo = client.retrieveShrByAgentInfo(reqVO);
                if (resVo.result > 0)
                {
                    String txtAgBgnDe = resVo.agentNtrsBeginDt;
                    String txtAgExpryDe = resVo.agentNtrsExpryDt;
                    String legalAgentNm = resVo.shrbyRgtrNm;

                    if (String.IsNullOrEmpty(txtAgBgnDe))
                    {
                        txtAgBgnDe = "99991231";
                    }
                    if (String.IsNullOrEmpty(txtAgExpryDe))
                    {
                        txtAgExpryDe = "99991231";
                    }

                    txtAgBgnDe = txtAgBgnDe.Insert(6, "-").Insert(4, "-");
                    txtAgExpryDe = txtAgExpryDe.Insert(6, "-").Insert(4, "-");
                    string caution = "해당 청구자의 (법정,상임)대리인이 \n" + txtAgBgnDe + " ~ " + txtAgExpryDe + " 까지 \n"
                                     + legalAgentNm + " 이(가) 선임되어 있습니다.";

                    JaldetroMessageBox.Show(view, 2, Options.None, caution, MessageBoxType.Information);
                }
            }
        }

        #region 발행사등록 / 발행사등록 조회

        /// <summary>
        /// 발행사코드로 발행사정보 조회
        /// </summary>
        /// <param name="issucoCustno">발행사 코드</param>
        /// <returns>IssucoSchResultVO</returns>
        public IssucoSchResultVO retrieveIssuco(string issucoCustno)
        {
            using (COMNAgCmmSchWSPortTypeClient client = EndpointFactory.GetProxy<COMNAgCmmSchWSPortTypeClient>("COMN.AgCmmSchWS"))
            {
                // Although named reqVO, this is the service response, and it is returned without
                // changes.
                IssucoSchResultVO reqVO = client.retrieveIssuco(issucoCustno);
                return reqVO;
            }
        }

        /// <summary>
        /// 발행사코드로 조회해서 최근 Confirm 내역이였는지 확인해서 유효한 메세지 호출
        /// </summary>
        /// <param name="custno">발행사 코드</param>
        public void confirmIssuco(string custno)
        {
            using (COMNAgCmmSchWSPortTypeClient client = EndpointFactory.GetProxy<COMNAgCmmSchWSPortTypeClient>("COMN.AgCmmSchWS"))
            {
                IssucoSchResultVO reqVO = client.confirmIssuco(custno);
                // Messages appear only when result is positive. errorCd is then checked for three
                // substrings with separate if statements, not else-if, so an errorCd holding both
                // -1 and -3 shows two boxes, one after the other.
                if (reqVO.result > 0)
                {
                    // Contains is a substring test, so -1 also matches inside a longer code that
                    // contains it, such as -10.
                    if (reqVO.errorCd.Contains("-1"))
                    {
                        // SCAG0100 takes no argument; the -3 and -4 messages insert the issuer
                        // name from the response.
                        JaldetroMessageBox.Show(view, Options.None, String.Format(Multilingual.Properties.Resources.SCAG0100), MessageBoxType.Information);
                    }
                    if (reqVO.errorCd.Contains("-3"))
                    {
                        JaldetroMessageBox.Show(view, Options.None, String.Format(Multilingual.Properties.Resources.SCAG0105, reqVO.issucoNm), MessageBoxType.Information);
                    }
                    if (reqVO.errorCd.Contains("-4"))
                    {
                        JaldetroMessageBox.Show(view, Options.None, String.Format(Multilingual.Properties.Resources.SCAG0103, reqVO.issucoNm), MessageBoxType.Information);
                    }
                }
            }
        }

        /// <summary>
        /// 발행사코드로 조회해서 최근 Confirm 내역이였는지 확인해서 유효한 메세지 호출
        /// </summary>
        /// <param name="view">화면Object</param>
        /// <param name="custno">발행사 코드</param>
        public void confirmIssuco(TaskView view, string custno)
        {
            using (COMNAgCmmSchWSPortTypeClient client = EndpointFactory.GetProxy<COMNAgCmmSchWSPortTypeClient>("COMN.AgCmmSchWS"))
            {
                // Same checks and messages as the overload above, shown on the TaskView argument
                // instead of the view field.
                IssucoSchResultVO reqVO = client.confirmIssuco(custno);
                if (reqVO.result > 0)
                {
                    if (reqVO.errorCd.Contains("-1"))
                    {
                        JaldetroMessageBox.Show(view, Options.None, String.Format(Multilingual.Properties.Resources.SCAG0100), MessageBoxType.Information);
                    }
                    if (reqVO.errorCd.Contains("-3"))
                    {
                        JaldetroMessageBox.Show(view, Options.None, String.Format(Multilingual.Properties.Resources.SCAG0105, reqVO.issucoNm), MessageBoxType.Information);
                    }
                    if (reqVO.errorCd.Contains("-4"))
                    {
                        JaldetroMessageBox.Show(view, Options.None, String.Format(Multilingual.Properties.Resources.SCAG0103, reqVO.issucoNm), MessageBoxType.Information);
                    }
                }
            }
        }

        /// <summary>
        /// 발행사코드로 조회해서 최근 Confirm 내역이였는지 확인해서 유효한 메세지 호출
        /// </summary>
        /// <param name="custno">발행사 코드</param>
        public void confirmIssucoForSnametr(string custno)
        {
            using (COMNAgCmmSchWSPortTypeClient client = EndpointFactory.GetProxy<COMNAgCmmSchWSPortTypeClient>("COMN.AgCmmSchWS"))
            {
                // Uses the same checks as confirmIssuco plus a fourth for -5 with SCAG0107, all
                // applied to the response of confirmIssucoForSnametr.
                IssucoSchResultVO reqVO = client.confirmIssucoForSnametr(custno);
                if (reqVO.result > 0)
                {
                    if (reqVO.errorCd.Contains("-1"))
                    {
                        JaldetroMessageBox.Show(view, Options.None, String.Format(Multilingual.Properties.Resources.SCAG0100), MessageBoxType.Information);
                    }
                    if (reqVO.errorCd.Contains("-3"))
                    {
                        JaldetroMessageBox.Show(view, Options.None, String.Format(Multilingual.Properties.Resources.SCAG0105, reqVO.issucoNm), MessageBoxType.Information);
                    }
                    if (reqVO.errorCd.Contains("-4"))
                    {
                        JaldetroMessageBox.Show(view, Options.None, String.Format(Multilingual.Properties.Resources.SCAG0103, reqVO.issucoNm), MessageBoxType.Information);
                    }
                    if (reqVO.errorCd.Contains("-5"))
                    {
                        JaldetroMessageBox.Show(view, Options.None, String.Format(Multilingual.Properties.Resources.SCAG0107, reqVO.issucoNm), MessageBoxType.Information);
                    }
                }
            }
        }

        /// <summary>
        /// 발행사코드로 조회해서 최근 Confirm 내역이였는지 확인해서 유효한 메세지 호출
        /// </summary>
        /// <param name="view">화면Object</param>
        /// <param name="custno">발행사 코드</param>
        public void confirmIssucoForSnametr(TaskView view, string custno)
        {
            using (COMNAgCmmSchWSPortTypeClient client = EndpointFactory.GetProxy<COMNAgCmmSchWSPortTypeClient>("COMN.AgCmmSchWS"))
            {
                // Identical to the overload above except that the four possible messages go to the
                // TaskView argument.
                IssucoSchResultVO reqVO = client.confirmIssucoForSnametr(custno);
                if (reqVO.result > 0)
                {
                    if (reqVO.errorCd.Contains("-1"))
                    {
                        JaldetroMessageBox.Show(view, Options.None, String.Format(Multilingual.Properties.Resources.SCAG0100), MessageBoxType.Information);
                    }
                    if (reqVO.errorCd.Contains("-3"))
                    {
                        JaldetroMessageBox.Show(view, Options.None, String.Format(Multilingual.Properties.Resources.SCAG0105, reqVO.issucoNm), MessageBoxType.Information);
                    }
                    if (reqVO.errorCd.Contains("-4"))
                    {
                        JaldetroMessageBox.Show(view, Options.None, String.Format(Multilingual.Properties.Resources.SCAG0103, reqVO.issucoNm), MessageBoxType.Information);
                    }
                    if (reqVO.errorCd.Contains("-5"))
                    {
                        JaldetroMessageBox.Show(view, Options.None, String.Format(Multilingual.Properties.Resources.SCAG0107, reqVO.issucoNm), MessageBoxType.Information);
                    }
                }
            }
        }

        /// <summary>
        /// 발행사코드로 조회해서 최근 Confirm 내역이였는지 확인해서 유효한 메세지 호출
        /// </summary>
        /// <param name="custno">발행사 코드</param>
        public void confirmIssucoForPledg(string custno)
        {
            using (COMNAgCmmSchWSPortTypeClient client = EndpointFactory.GetProxy<COMNAgCmmSchWSPortTypeClient>("COMN.AgCmmSchWS"))
            {
                // Only -1 and -3 are checked here, so any other code in errorCd shows nothing.
                IssucoSchResultVO reqVO = client.confirmIssucoForPledg(custno);
                if (reqVO.result > 0)
                {
                    if (reqVO.errorCd.Contains("-1"))
                    {
                        JaldetroMessageBox.Show(view, Options.None, String.Format(Multilingual.Properties.Resources.SCAG0100), MessageBoxType.Information);
                    }
                    if (reqVO.errorCd.Contains("-3"))
                    {
                        JaldetroMessageBox.Show(view, Options.None, String.Format(Multilingual.Properties.Resources.SCAG0105, reqVO.issucoNm), MessageBoxType.Information);
                    }
                }
            }
        }

        /// <summary>
        /// 발행사코드로 조회해서 최근 Confirm 내역이였는지 확인해서 유효한 메세지 호출
        /// </summary>
        /// <param name="view">화면Object</param>
        /// <param name="custno">발행사 코드</param>
        public void confirmIssucoForPledg(TaskView view, string custno)
        {
            using (COMNAgCmmSchWSPortTypeClient client = EndpointFactory.GetProxy<COMNAgCmmSchWSPortTypeClient>("COMN.AgCmmSchWS"))
            {
                // Same two checks as the overload above, with messages owned by the TaskView
                // argument.
                IssucoSchResultVO reqVO = client.confirmIssucoForPledg(custno);
                if (reqVO.result > 0)
                {
                    if (reqVO.errorCd.Contains("-1"))
                    {
                        JaldetroMessageBox.Show(view, Options.None, String.Format(Multilingual.Properties.Resources.SCAG0100), MessageBoxType.Information);
                    }
                    if (reqVO.errorCd.Contains("-3"))
                    {
                        JaldetroMessageBox.Show(view, Options.None, String.Format(Multilingual.Properties.Resources.SCAG0105, reqVO.issucoNm), MessageBoxType.Information);
                    }
                }
            }
        }
        #endregion

        #region 통지서출력, 발행사별 청구유형 현황 통계 팝업, 발행사별 대량건 처리이력 통계 팝업, 통지서 재출력, 징구서류 재출력
        /// <summary>
        /// 발행사 코드와 권리청구구분 코드 체크하여 권리기준일 가져오는  LISTVO
        /// 항목 체인지이벤트가 등록된 ComboBox에서 호출했을때 체인지이벤트가 발생하지 않도록 주의해야함.
        /// </summary>
        /// <param name="issucoCustno">발행사코드</param>
        /// <param name="rgtRacd">청구유형코드(쉼표로 구분)</param>
        /// <returns>권리기준일 리스트</returns>
        public System.Collections.IList RetrieveIssucoByRecentRgtDtAndRgtRacd(string issucoCustno, string rgtRacd)
        {
            IssucoByRgtStddtSchCondiVO reqVO = new IssucoByRgtStddtSchCondiVO();
            reqVO.issucoCustno = issucoCustno;
            // With claim types given, each one is wrapped in single quotes: 01,02 becomes '01',
            // '02'. A space after a comma is kept inside the quotes, so 01, 02 gives '01', ' 02'.
            // A null or empty value leaves rgtRacd unset, which is what the one-argument overload
            // sends.
            if (!String.IsNullOrEmpty(rgtRacd))
            {
                // Single quotes in the input are doubled first. Doing this after the comma step
                // would also double the quotes that step adds.
                reqVO.rgtRacd = "'" + rgtRacd.Replace("'", "''").Replace(",", "', '") + "'";
            }
            using (COMNAgCmmSchWSPortTypeClient client = EndpointFactory.GetProxy<COMNAgCmmSchWSPortTypeClient>("COMN.AgCmmSchWS"))
            {
                // The service result is returned directly from inside the using block; the proxy
                // is still disposed.
                return client.retrieveIssucoByRecentRgtDtAndRgtRacd(reqVO);
            }
        }

        /// <summary>
        /// 발행사코드에 해당하는 권리기준일 가져오는  LISTVO
        /// 항목 체인지이벤트가 등록된 ComboBox에서 호출했을때 체인지이벤트가 발생하지 않도록 주의해야함.
        /// </summary>
        /// <param name="issucoCustno">발행사코드</param>
        /// <returns>권리기준일 리스트</returns>
        public System.Collections.IList RetrieveOddlotStkIssucoByRecentRgtDtAndRgtRacd(string issucoCustno)
        {
            IssucoByRgtStddtSchCondiVO reqVO = new IssucoByRgtStddtSchCondiVO();
            // Sets only the issuer code and calls a separate service operation; no claim-type list
            // is built.
            reqVO.issucoCustno = issucoCustno;

            using (COMNAgCmmSchWSPortTypeClient client = EndpointFactory.GetProxy<COMNAgCmmSchWSPortTypeClient>("COMN.AgCmmSchWS"))
            {
                return client.retrieveOddlotStkIssucoByRecentRgtDtAndRgtRacd(reqVO);
            }
        }

        /// <summary>
        /// 발행사코드에 해당하는 권리기준일 가져오는  LISTVO
        /// 항목 체인지이벤트가 등록된 ComboBox에서 호출했을때 체인지이벤트가 발생하지 않도록 주의해야함.
        /// </summary>
        /// <param name="issucoCustno">발행사코드</param>
        /// <returns>권리기준일 리스트</returns>
        public System.Collections.IList RetrieveIssucoByRecentRgtDtAndRgtRacd(string issucoCustno)
        {
            // Passes null, so the two-argument overload leaves rgtRacd unset in the request.
            return RetrieveIssucoByRecentRgtDtAndRgtRacd(issucoCustno, null);
        }

        /// <summary>
        /// LIST로 받아와서 ComboBox에 설정할 데이타 셋팅하기
        /// 항목 체인지이벤트가 등록된 ComboBox에서 호출했을때 체인지이벤트가 발생하지 않도록 주의해야함.
        /// </summary>
        public System.Collections.IList SetCboRgtStddt(System.Collections.IList RgtStddtListVO)
        {
            // Makes no service call. An empty input yields an empty array rather than null; a null
            // input throws when Count is read.
            IList<IssucoByRgtStddtDetailsVO> uniqueList = new List<IssucoByRgtStddtDetailsVO>();

            if (RgtStddtListVO.Count > 0)
            {
                // The marker starts as an empty string, so a leading row whose rgtStddt is empty
                // counts as a repeat and is skipped.
                string uniqueRgtStddt = string.Empty;
                // Each element is cast to IssucoByRgtStddtDetailsVO by the foreach; an element of
                // another type throws InvalidCastException.
                foreach (IssucoByRgtStddtDetailsVO detailVO in RgtStddtListVO)
                {
                    // A row is kept only when its date differs from the one just before it, so
                    // repeats are removed only when adjacent: dates A, A, B, A give A, B, A. The
                    // input therefore needs to be grouped by date to give a list without repeats.
                    if (!uniqueRgtStddt.Equals(detailVO.rgtStddt))
                    {
                        uniqueRgtStddt = detailVO.rgtStddt;
                        uniqueList.Add(detailVO);
                    }
                }
            }
            return uniqueList.ToArray();
        }

        /// <summary>
        /// LIST로 받아와서 ComboBox에 설정할 데이타 셋팅하기
        /// 항목 체인지이벤트가 등록된 ComboBox에서 호출했을때 체인지이벤트가 발생하지 않도록 주의해야함.
        /// </summary>
        public System.Collections.IList SetCboRgtRacd(System.Collections.IList RgtStddtListVO, string rgtStddt)
        {
            IList<IssucoByRgtStddtDetailsVO> uniqueList = new List<IssucoByRgtStddtDetailsVO>();

            // Returns an empty array unless both the list and a date are given.
            if (RgtStddtListVO.Count > 0 && !String.IsNullOrEmpty(rgtStddt))
            {
                string uniqueRgtRacd = string.Empty;
                foreach (IssucoByRgtStddtDetailsVO detailVO in RgtStddtListVO)
                {
                    // Rows with another date are ignored. Among matching rows, rgtRacd repeats are
                    // dropped only when adjacent, as in SetCboRgtStddt, and the first row of each
                    // run is the one kept.
                    if (detailVO.rgtStddt.Equals(rgtStddt))
                    {
                        if (!uniqueRgtRacd.Equals(detailVO.rgtRacd))
                        {
                            uniqueRgtRacd = detailVO.rgtRacd;
                            uniqueList.Add(detailVO);
                        }
                    }
                }
            }
            return uniqueList.ToArray();
        }

        /// <summary>
        /// LIST로 받아와서 ComboBox에 설정할 데이타 셋팅하기
        /// 항목 체인지이벤트가 등록된 ComboBox에서 호출했을때 체인지이벤트가 발생하지 않도록 주의해야함.
        /// </summary>
        public System.Collections.IList SetCboNewnIssuco(System.Collections.IList RgtStddtListVO, string rgtStddt, string rgtRacd)
        {
            IList<IssucoByRgtStddtDetailsVO> uniqueList = new List<IssucoByRgtStddtDetailsVO>();

            if (RgtStddtListVO.Count > 0 && !String.IsNullOrEmpty(rgtStddt) && !String.IsNullOrEmpty(rgtStddt))
            {
                foreach (IssucoByRgtStddtDetailsVO detailVO in RgtStddtListVO)
                {
                    // Both rgtStddt and rgtRacd must match exactly. Every matching row is kept,
                    // with no de-duplication, so the result can hold several rows.
                    if (detailVO.rgtStddt.Equals(rgtStddt) && detailVO.rgtRacd.Equals(rgtRacd))
                    {
                        uniqueList.Add(detailVO);
                    }
                }
            }
            return uniqueList.ToArray();
        }

        /// <summary>
        /// 담당지점의 담당지점명과 담당직원 담당업무 구분코드에대한 정보 조회
        /// </summary>
        /// <param name="deptno">지점번호</param>
        public string retrieveDetpStaffNm(string deptno)
        {
            string retStr = string.Empty;
            using (COMNAgCmmSchWSPortTypeClient client = EndpointFactory.GetProxy<COMNAgCmmSchWSPortTypeClient>("COMN.AgCmmSchWS"))
            {
                // The text from the service is returned unchanged; the deptno argument is sent as
                // given.
                retStr = client.retrieveDetpStaffNm(deptno);
                return retStr;
            }
        }

        /// <summary>
        /// 권리발행주식종류코드로 권리발행주식종류명 조회
        /// </summary>
        /// <param name="issucoCustno">발행사코드</param>
        /// <param name="rgtStdDt">권리발생일</param>
        /// <param name="rgtRacd">청구유형코드</param>
        public System.Collections.IList RgtIssuStkKacd(string issucoCustno, string rgtStdDt, string rgtRacd)
        {
            RgtIssuStkKacdSchCondiVO reqVO = new RgtIssuStkKacdSchCondiVO();
            // The three conditions are copied as given, with no empty-string replacement, and the
            // result array is returned as an IList.
            reqVO.issucoCustno = issucoCustno;
            reqVO.rgtStdDt = rgtStdDt;
            reqVO.rgtRacd = rgtRacd;
            using (COMNAgCmmSchWSPortTypeClient client = EndpointFactory.GetProxy<COMNAgCmmSchWSPortTypeClient>("COMN.AgCmmSchWS"))
            {
                RgtIssuStkKacdVO[] returnValue = client.retrieveRgtIssuStkKacd(reqVO);
                return returnValue;
            }
        }
        #endregion

        /// <summary>
        /// 지급계좌 최종번호 및 최종등록일자 가져오기
        /// </summary>
        /// <param name="issucoCustno">발행사코드</param>
        /// <param name="shrNo">주주번호</param>
        public AgMnytrAcSchResultVO retrieveAgMnytrAcLastInfo(string issucoCustno, string shrNo)
        {
            using (COMNAgCmmSchWSPortTypeClient client = EndpointFactory.GetProxy<COMNAgCmmSchWSPortTypeClient>("COMN.AgCmmSchWS"))
            {
                AgMnytrAcSchCondiVO reqVO = new AgMnytrAcSchCondiVO();
                // Null or empty keys are sent as empty strings; the response object is returned
                // unchanged.
                reqVO.issucoCustno = string.IsNullOrEmpty(issucoCustno) ? "" : issucoCustno;
                reqVO.shrNo = string.IsNullOrEmpty(shrNo) ? "" : shrNo;
                AgMnytrAcSchResultVO returnValue = client.retrieveAgMnytrAcLastInfo(reqVO);
                return returnValue;
            }
        }

        /// <summary>
        /// 배치결과파일 삭제
        /// </summary>
        /// <param name="DestFilePath">배치결과파일 경로</param>
        /// <param name="DestFileName">배치결과파일명</param>
        public int deleteBatchResultFile(string DestFilePath, string DestFileName)
        {
            // Shows an information message, with extra argument 5, on the view field before
            // anything is deleted, then wraps the single name in a one-item list and calls the
            // list overload.
            JaldetroMessageBox.Show(view, 5, Options.None, "TLIB : deleteBatchResultFile (String DestFilePath, String DestFileName) 호출 ", MessageBoxType.Information);
            List<string> DestFileList = new List<string>();
            DestFileList.Add(DestFileName);
            return deleteBatchResultFile(DestFilePath, DestFileList);
        }

        /// <summary>
        /// 배치결과파일 삭제
        /// </summary>
        /// <param name="view">화면Object</param>
        /// <param name="DestFilePath">배치결과파일 경로</param>
        /// <param name="DestFileName">배치결과파일명</param>
        public int deleteBatchResultFile(TaskView view, string DestFilePath, string DestFileName)
        {
            // Shows the message on the TaskView argument, then forwards to the list overload
            // without a view, since the deletion step itself shows nothing.
            JaldetroMessageBox.Show(view, 5, Options.None, "TLIB : deleteBatchResultFile (String DestFilePath, String DestFileName) 호출 ", MessageBoxType.Information);
            List<string> DestFileList = new List<string>();
            DestFileList.Add(DestFileName);
            return deleteBatchResultFile(DestFilePath, DestFileList);
        }

        /// <summary>
        /// 배치결과파일 삭제
        /// </summary>
        /// <param name="DestFilePath">배치결과파일 경로</param>
        /// <param name="DestFileList">배치결과파일명 목록</param>
        public int deleteBatchResultFile(string DestFilePath, List<string> DestFileList)
        {
            using (COMNAgCmmSchWSPortTypeClient client = EndpointFactory.GetProxy<COMNAgCmmSchWSPortTypeClient>("COMN.AgCmmSchWS"))
            {
                List<BatchResultFileDelCondiVO> reqVOList = new List<BatchResultFileDelCondiVO>();
                // Builds one request per file name, all with the same path; for example, two names
                // give a two-element array sharing one filePath.
                foreach (string DestFileName in DestFileList)
                {
                    BatchResultFileDelCondiVO reqVO = new BatchResultFileDelCondiVO();
                    reqVO.filePath = DestFilePath;
                    reqVO.fileName = DestFileName;
                    reqVOList.Add(reqVO);
                }
                // The whole batch goes to the service in one call and its integer result is
                // returned as is. An empty list still makes the call, with an empty array.
                return client.deleteBatchResultFile(reqVOList.ToArray());
            }
        }

        /// <summary>
        /// 배치결과파일 삭제
        /// </summary>
        /// <param name="view">화면Object</param>
        /// <param name="DestFilePath">배치결과파일 경로</param>
        /// <param name="DestFileList">배치결과파일명 목록</param>
        public int deleteBatchResultFile(TaskView view, string DestFilePath, List<string> DestFileList)
        {
            using (COMNAgCmmSchWSPortTypeClient client = EndpointFactory.GetProxy<COMNAgCmmSchWSPortTypeClient>("COMN.AgCmmSchWS"))
            {
                // Builds the same batch request as the overload above and returns the service's
                // integer result unchanged.
                List<BatchResultFileDelCondiVO> reqVOList = new List<BatchResultFileDelCondiVO>();
                foreach (string DestFileName in DestFileList)
                {
                    BatchResultFileDelCondiVO reqVO = new BatchResultFileDelCondiVO();
                    reqVO.filePath = DestFilePath;
                    reqVO.fileName = DestFileName;
                    reqVOList.Add(reqVO);
                }
                return client.deleteBatchResultFile(reqVOList.ToArray());
            }
        }

        /// <summary>
        /// 발행사, 적용일자, ISIN으로 SECN_ISSU_WHCD 조회
        /// </summary>
        /// <param name="issucoCustno">발행사코드</param>
        /// <param name="apliDt">적용일자</param>
        /// <param name="isin">ISIN</param>
        public SecnIssuWhcdSchResultVO retrieveIssucoSecnIssuWhcd(string issucoCustno, string apliDt, string isin)
        {
            using (COMNAgCmmSchWSPortTypeClient client = EndpointFactory.GetProxy<COMNAgCmmSchWSPortTypeClient>("COMN.AgCmmSchWS"))
            {
                SecnIssuWhcdSchCondiVO reqVO = new SecnIssuWhcdSchCondiVO();
                // All three conditions get the null-to-empty replacement before the call.
                reqVO.issucoCustno = string.IsNullOrEmpty(issucoCustno) ? "" : issucoCustno;
                reqVO.apliDt = string.IsNullOrEmpty(apliDt) ? "" : apliDt;
                reqVO.isin = string.IsNullOrEmpty(isin) ? "" : isin;

                SecnIssuWhcdSchResultVO returnValue = client.retrieveIssucoSecnIssuWhcd(reqVO);
                return returnValue;
            }
        }

        /// <summary>
        /// 발행사 자격유효일자 가져오기
        /// </summary>
        /// <param name="issucoCustno">발행사코드</param>
        public IssurQualifErasDtSchResultVO retrieveIssurQualifErasDt(string issucoCustno)
        {
            using (COMNAgCmmSchWSPortTypeClient client = EndpointFactory.GetProxy<COMNAgCmmSchWSPortTypeClient>("COMN.AgCmmSchWS"))
            {
                IssurQualifErasDtSchCondiVO reqVO = new IssurQualifErasDtSchCondiVO();
                // Only the issuer code is sent; a null or empty code is sent as an empty string.
                reqVO.issucoCustno = string.IsNullOrEmpty(issucoCustno) ? "" : issucoCustno;
                IssurQualifErasDtSchResultVO returnValue = client.retrieveIssurQualifErasDt(reqVO);
                return returnValue;
            }
        }

        /// <summary>
        /// 계좌별 상세정보 조회
        /// </summary>
        /// <param name="acopno">계좌유효번호</param>
        /// <param name="acopseq">계좌개설일련번호</param>
        /// <param name="accacd">계좌종류코드</param>
        public AcDetailInfoByAcResultVO retrieveAcDetailInfoByAc(int acopno, string acopseq, string accacd)
        {
            using (COMNAgCmmSchWSPortTypeClient client = EndpointFactory.GetProxy<COMNAgCmmSchWSPortTypeClient>("COMN.AgCmmSchWS"))
            {
                AcDetailInfoByAcCondiVO reqVO = new AcDetailInfoByAcCondiVO();
                // The two string fields get the empty-string replacement; acopno is an int and is
                // sent as given.
                reqVO.accacd = string.IsNullOrEmpty(accacd) ? "" : accacd;
                reqVO.acopseq = string.IsNullOrEmpty(acopseq) ? "" : acopseq;
                reqVO.acopno = acopno;
                AcDetailInfoByAcResultVO returnValue = client.retrieveAcDetailInfoByAc(reqVO);
                return returnValue;
            }
        }

        /// <summary>
        /// 발행사권리발생, 권리기준일 가져오기 LISTVO
        /// 항목 체인지이벤트가 등록된 ComboBox에서 호출했을때 체인지이벤트가 발생하지 않도록 주의해야함.
        /// </summary>
        /// <param name="reqVO">조회조건</param>
        /// <returns>권리기준일 리스트</returns>
        public System.Collections.IList RetrieveIssucoByRecentRgtDtAndRgtRacd(IssucoByRgtStddtSchCondiVO reqVO)
        {
            using (COMNAgCmmSchWSPortTypeClient client = EndpointFactory.GetProxy<COMNAgCmmSchWSPortTypeClient>("COMN.AgCmmSchWS"))
            {
                // Sends the caller's reqVO unchanged, so unlike the string overload, no quoting or
                // escaping of rgtRacd happens here.
                return client.retrieveIssucoByRecentRgtDtAndRgtRacd(reqVO);

            }
        }

    }
}
