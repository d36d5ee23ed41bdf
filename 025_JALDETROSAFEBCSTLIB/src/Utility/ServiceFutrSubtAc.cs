/*
 * Checks the sales account type of an account for derivative-linked securities through the
 * retrieveFutrSubtAc call of FUTR.FutrSubtCmmSchWS. Each of the four overloads fills the single
 * shared SearchAcChk condition object by writing all five of its fields, then calls the service
 * through a proxy that is disposed after the call. When the result code is 0, each overload shows
 * the FUTR0037 error box and still returns the service result. The three-argument forms send an
 * empty account classification code and zero branch and trust account numbers. The TaskView forms
 * pass the view as the owner of the message box instead of null.
 */
using System;
using System.Windows;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.Communication;
using JALDETRO.SAFE.BCS.TLIB.FUTR.FutrSubtCmmSchWS;
using JALDETRO.UIFramework.Multilingual.Properties;

namespace JALDETRO.SAFE.BCS.TLIB.Utility
{
    /// <summary>
    /// 파생결합증권 복수 판매계좌유형 조회 서비스
    /// </summary>
    public class ServiceFutrSubtAc
    {
        // Event Handler
        private EventHandler futrAcTpcdHandler;
        
        // 조회조건
        private FutrSubtAcChkCondiVO searchAcChk = new FutrSubtAcChkCondiVO();

        // 조회조건 Property
        public FutrSubtAcChkCondiVO SearchAcChk
        {
            // The condition object is kept between calls and reused. If it is replaced with null,
            // the next Retrieve call throws when it writes the fields.
            get { return searchAcChk; }
            set { searchAcChk = value; }
        }
        
        // 파생결합증권 복수 판매계좌유형 판단에 대한 Event..
        public event EventHandler futrAcTpcdSelected
        {
            add { futrAcTpcdHandler += value; }
            remove { futrAcTpcdHandler -= value; }
        }

        /// <summary>
        /// 파생결합증권 판매계좌유형 조회
        /// </summary>
        public FutrSubtAcChkResultVO RetrieveFutrSubtAc(int acopno, string acopseq)
        {
            FutrSubtAcChkResultVO resultVO = new FutrSubtAcChkResultVO();

            // All five fields are written on every call, so values from an earlier call do not
            // carry over. For example, after a call that sent branch 12, this overload sends
            // branch 0.
            SearchAcChk.futcoAcopno = acopno;
            SearchAcChk.futcoAcopseq = acopseq;
            SearchAcChk.futcoAccacd = ""; // 계정분류코드
            SearchAcChk.futcoBrono = 0;   // 영업점번호
            SearchAcChk.futcoTrustAcno = 0;   // 신탁계좌번호

            using (FUTRFutrSubtCmmSchWSPortTypeClient client = EndpointFactory.GetProxy<FUTRFutrSubtCmmSchWSPortTypeClient>("FUTR.FutrSubtCmmSchWS"))
            {
                resultVO = client.retrieveFutrSubtAc(SearchAcChk);

                // A result code of 0 only triggers the message. The result object is still
                // returned, so callers must check result themselves.
                if (resultVO.result == 0)
                {
                    JaldetroMessageBox.Show(null, Options.OK, string.Format(Resources.FUTR0037), MessageBoxType.Error);  // 파생상품가입대상 계좌가 아닙니다.
                }
            }
            return resultVO;
        }

        /// <summary>
        /// Works like the two-argument form, except that the caller supplies the classification
        /// code, branch number and trust account number.
        /// </summary>
        public FutrSubtAcChkResultVO RetrieveFutrSubtAc(int acopno, string acopseq, string futco_accacd, int futco_brono, long futco_trust_acno)
        {
            FutrSubtAcChkResultVO resultVO = new FutrSubtAcChkResultVO();

            SearchAcChk.futcoAcopno = acopno;
            SearchAcChk.futcoAcopseq = acopseq;
            SearchAcChk.futcoAccacd = futco_accacd;
            SearchAcChk.futcoBrono = futco_brono;
            SearchAcChk.futcoTrustAcno = futco_trust_acno;

            using (FUTRFutrSubtCmmSchWSPortTypeClient client = EndpointFactory.GetProxy<FUTRFutrSubtCmmSchWSPortTypeClient>("FUTR.FutrSubtCmmSchWS"))
            {
                resultVO = client.retrieveFutrSubtAc(SearchAcChk);

                if (resultVO.result == 0)
                {
                    JaldetroMessageBox.Show(null, Options.OK, string.Format(Resources.FUTR0037), MessageBoxType.Error);  // 파생상품가입대상 계좌가 아닙니다.
                }
            }
            return resultVO;
        }

        /// <summary>
        /// 파생결합증권 판매계좌유형 조회
        /// </summary>
        public FutrSubtAcChkResultVO RetrieveFutrSubtAc(TaskView view, int acopno, string acopseq)
        {
            // Works like the first overload, except that view owns the error message box.
            FutrSubtAcChkResultVO resultVO = new FutrSubtAcChkResultVO();

            SearchAcChk.futcoAcopno = acopno;
            SearchAcChk.futcoAcopseq = acopseq;
            SearchAcChk.futcoAccacd = ""; // 계정분류코드
            SearchAcChk.futcoBrono = 0;   // 영업점번호
            SearchAcChk.futcoTrustAcno = 0;   // 신탁계좌번호

            using (FUTRFutrSubtCmmSchWSPortTypeClient client = EndpointFactory.GetProxy<FUTRFutrSubtCmmSchWSPortTypeClient>("FUTR.FutrSubtCmmSchWS"))
            {
                resultVO = client.retrieveFutrSubtAc(SearchAcChk);

                if (resultVO.result == 0)
                {
                    JaldetroMessageBox.Show(view, Options.OK, string.Format(Resources.FUTR0037), MessageBoxType.Error);  // 파생상품가입대상 계좌가 아닙니다.
                }
            }
            return resultVO;
        }

        /// <summary>
        /// Works like the five-argument overload, except that view owns the error message box.
        /// </summary>
        public FutrSubtAcChkResultVO RetrieveFutrSubtAc(TaskView view, int acopno, string acopseq, string futco_accacd, int futco_brono, long futco_trust_acno)
        {
            FutrSubtAcChkResultVO resultVO = new FutrSubtAcChkResultVO();

            SearchAcChk.futcoAcopno = acopno;
            SearchAcChk.futcoAcopseq = acopseq;
            SearchAcChk.futcoAccacd = futco_accacd;
            SearchAcChk.futcoBrono = futco_brono;
            SearchAcChk.futcoTrustAcno = futco_trust_acno;

            using (FUTRFutrSubtCmmSchWSPortTypeClient client = EndpointFactory.GetProxy<FUTRFutrSubtCmmSchWSPortTypeClient>("FUTR.FutrSubtCmmSchWS"))
            {
                resultVO = client.retrieveFutrSubtAc(SearchAcChk);

                if (resultVO.result == 0)
                {
                    JaldetroMessageBox.Show(view, Options.OK, string.Format(Resources.FUTR0037), MessageBoxType.Error);  // 파생상품가입대상 계좌가 아닙니다.
                }
            }
            return resultVO;
        }
    }
}
