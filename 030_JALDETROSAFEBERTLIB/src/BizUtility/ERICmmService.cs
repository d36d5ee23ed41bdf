/*
 * Static helpers that each call one remote operation and hand back its result, or one field of it.
 * Every method gets a new proxy from EndpointFactory under a configuration name, either
 * "ERIC.IssuAltAskCmmProcWS" or "ERIC.RegiAskBizIntegrityCfmWS". It fills a request VO, makes a
 * single call and disposes the proxy when the using block ends. The methods share no state and can
 * be called in any order. SearchbondNewnIssuObjSecn is the only one that involves the user: when
 * the service returns several rows, a popup is shown so the user can choose one.
 */
using System;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI;
using System.Windows;
using System.Windows.Controls;
using System.Collections;
using JALDETRO.SAFE.BER.TLIB.BizUtility;
using JALDETRO.SAFE.BER.TLIB.ERIC;
using System.Windows.Forms;
using JALDETRO.SAFE.BER.TLIB.COMN;
using JALDETRO.SAFE.BER.TLIB.ERIC.IssuAltAskCmmProcWS;
using JALDETRO.SAFE.BER.TLIB.ERIC.RegiAskBizIntegrityCfmWS;
using System.ServiceModel.Dispatcher;

namespace JALDETRO.SAFE.BER.TLIB.BizUtility
{
    public class ERICmmService
    {
        /// <summary>
        /// 종목별등록신청정보 조회
        /// </summary> 
        public static BondNewnIssuObjSecnResultVO SearchbondNewnIssuObjSecn(TaskView view, BondNewnIssuObjSecnSchVO schVO)
        {
            // The result object is created before the call, so the caller always gets a non-null
            // VO. When there are no rows, or the popup does not return a selection, its three
            // fields keep their default values.
            BondNewnIssuObjSecnResultVO resultVO = new BondNewnIssuObjSecnResultVO();

            // The using block disposes the proxy when the method returns, and also when the
            // service call throws.
            using (ERICIssuAltAskCmmProcWSPortTypeClient_Extended client =
                EndpointFactory.GetProxy<ERICIssuAltAskCmmProcWSPortTypeClient_Extended>("ERIC.IssuAltAskCmmProcWS"))
            {
                BondNewnIssuObjSecnResultVO[] vos = client.retrieveIssuRegiNewnIssuObjSecn(schVO);

                // The row count picks the path. For example, three rows go to popup BER_ERIC05012D
                // as its Input, one row is copied directly, and zero rows leave resultVO
                // unchanged.
                if (vos.Length > 1)
                {
                    DialogParameter dialog = new DialogParameter();
                    dialog = new DialogParameter();
                    dialog.Header = "종목별등록신청정보";
                    // With both the OK and Cancel buttons hidden, fields are copied only when
                    // ShowDialog returns true and Output is a Hashtable.
                    dialog.HideCancelButton = true;
                    dialog.HideOKButton = true;
                    dialog.Input = vos;
                    // The popup is owned by the window that hosts the calling view.
                    dialog.Owner = Window.GetWindow(view);

                    if (JALDETROPopupUtil.ShowDialog(view, "BER_ERIC05012D", dialog, PopupSize.Width600) == true)
                    {
                        if (dialog.Output != null)
                        {
                            Hashtable table = dialog.Output as Hashtable;
                            if (table != null)
                            {
                                // Convert.ToString turns a missing key (a null value) into an
                                // empty string, so these fields are never null on this path.
                                resultVO.issuRegiAskDt = Convert.ToString(table["issuRegiAskDt"]);
                                resultVO.issuRegiAskNo = Convert.ToString(table["issuRegiAskNo"]);
                                resultVO.issuRegiAskGroupNo = Convert.ToString(table["issuRegiAskGroupNo"]);
                            }
                        }
                    }
                }
                else if (vos.Length == 1)
                {
                    // Only the three request key fields are copied from the single row; its other
                    // values are not carried over.
                    resultVO.issuRegiAskDt = vos[0].issuRegiAskDt;
                    resultVO.issuRegiAskNo = vos[0].issuRegiAskNo;
                    resultVO.issuRegiAskGroupNo = vos[0].issuRegiAskGroupNo;
                }
                else if (vos.Length == 0) //건수가 없을때
                {
                }
            }

            return resultVO;
        }

        /// <summary>
        /// PQ신청정보 조회
        /// </summary> 
        public static PqAskDetailsVO SearchPqAskSecn(PqAbcInfoSchCondiVO schVO)
        {

            using (ERICIssuAltAskCmmProcWSPortTypeClient_Extended client =
                EndpointFactory.GetProxy<ERICIssuAltAskCmmProcWSPortTypeClient_Extended>("ERIC.IssuAltAskCmmProcWS"))
            {
                return client.retrievePqAskInfo(schVO);
            }
        }

        /// <summary>
        /// 계좌 펀드 가능 유무 조회
        /// </summary> 
        public static string SelectFundAcYn(AccountT accountVO)
        {

            using (ERICRegiAskBizIntegrityCfmWSPortTypeClient_Extended client =
                EndpointFactory.GetProxy<ERICRegiAskBizIntegrityCfmWSPortTypeClient_Extended>("ERIC.RegiAskBizIntegrityCfmWS"))
            {
                // The request carries the account number split into its three parts, taken from
                // the AccountT.
                FundPossAcRqInfoVO reqVO = new FundPossAcRqInfoVO();
                reqVO.acopno = accountVO.Acopno;
                reqVO.acopseq = accountVO.Acopseq;
                reqVO.accacd = accountVO.Accacd;

                FundPossAcResultVO resultVO = client.checkFundPossAc(reqVO);
                // The service flag is returned as is. The overload below makes the same call from
                // three separate strings.
                return resultVO.possYn;
            }
        }

        /// <summary>
        /// 계좌 펀드 가능 유무 조회
        /// </summary> 
        public static string SelectFundAcYn(string acopno, string acopseq, string accacd)
        {

            using (ERICRegiAskBizIntegrityCfmWSPortTypeClient_Extended client =
                EndpointFactory.GetProxy<ERICRegiAskBizIntegrityCfmWSPortTypeClient_Extended>("ERIC.RegiAskBizIntegrityCfmWS"))
            {
                FundPossAcRqInfoVO reqVO = new FundPossAcRqInfoVO();
                reqVO.acopno = acopno;
                reqVO.acopseq = acopseq;
                reqVO.accacd = accacd;

                FundPossAcResultVO resultVO = client.checkFundPossAc(reqVO);
                return resultVO.possYn;
            }
        }

        /// <summary>
        /// [납입정보수정] 
        /// 은행 회원번호 보유정보 조회
        /// </summary> 
        public static string SearchPayinInfoSumiObjYn(PayinBankCustnoSchCondiVO reqVO)
        {
            using (ERICIssuAltAskCmmProcWSPortTypeClient_Extended client =
                EndpointFactory.GetProxy<ERICIssuAltAskCmmProcWSPortTypeClient_Extended>("ERIC.IssuAltAskCmmProcWS"))
            {
                PayinBankCustnoSchResultVO resultVO = client.retrievePayinBankCustno(reqVO);

                // Only the member number is taken from the service result; the rest of the VO is
                // discarded.
                return resultVO.custno;
            }
        }

        /// <summary>
        /// [심사결과통지대상자정보조회]
        /// </summary> 
        public static JudgResultNotcInfoVO SearchJudgResultNotcObjerInfo(TaskView taskView)
        {
            using (ERICIssuAltAskCmmProcWSPortTypeClient_Extended client =
                EndpointFactory.GetProxy<ERICIssuAltAskCmmProcWSPortTypeClient_Extended>("ERIC.IssuAltAskCmmProcWS"))
            {
                JudgResultNotcObjerCondiVO reqVO = new JudgResultNotcObjerCondiVO();

               
                // The member number comes from the user information linked to the given task view
                // and is converted to a string for the request.
                reqVO.custno = JALDETROUserInfoUtil.GetIndiCustno(taskView).ToString();
                JudgResultNotcInfoVO resultVO = client.retrieveJudgResultNotcObjerInfo(reqVO);
                return resultVO;
            }
        }

        /// <summary>
        /// [납입정보수정] 
        /// PQ신청정보에 의한 증권정보 조회
        /// </summary> 
        public static SecnbyPqAskInfoSchResultVO SearchSecnbyPqAskInfo(SecnbyPqAskInfoSchCondiVO reqVO)
        {
            using (ERICIssuAltAskCmmProcWSPortTypeClient_Extended client =
                EndpointFactory.GetProxy<ERICIssuAltAskCmmProcWSPortTypeClient_Extended>("ERIC.IssuAltAskCmmProcWS"))
            {
                SecnbyPqAskInfoSchResultVO resultVO = client.retrieveSecnbyPqAskInfo(reqVO);
                return resultVO;
            }
        }

        /// <summary>
        /// 첨부파일목록조회
        /// </summary>
        public static string SelectIssuRegiAttcfileModfPrmsYn(IssuRegiAttcfileListVO reqVO)
        {
            using (ERICIssuAltAskCmmProcWSPortTypeClient_Extended client =
                EndpointFactory.GetProxy<ERICIssuAltAskCmmProcWSPortTypeClient_Extended>("ERIC.IssuAltAskCmmProcWS"))
            {
                // Because the argument is passed by ref, the client may replace reqVO. The flag is
                // then read from whatever object reqVO refers to after the call.
                client.retrieveIssuRegiAttcfile(ref reqVO);
                return reqVO.attcfileModfPrmsYn;
            }
        }
    }

}
