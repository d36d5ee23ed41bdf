/*
 * Looks up the trust registration of a sales account for derivative-linked securities through
 * retrieveFutrSubtTrsac on FUTR.FutrSubtCmmSchWS. Each method writes its inputs into the shared
 * SearchTrsac condition, converting the numbers to strings, and calls the service through a proxy
 * that is disposed when the using block exits. When the result code is 0, each method shows the
 * FUTR0005 error box and returns null. RetrieveFutrSubtTrsac returns the whole result, while
 * ResultAcNm returns only its trsrNm. The TaskView overloads differ only in passing the view as
 * the owner of the message box.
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
    /// 파생결합증권 판매신탁등록 조회 서비스
    /// </summary>
    public class ServiceTrustAc
    {
       // Event Handler
        private EventHandler futrAcTrsacHandler;
        
        // 조회조건
        private TrsacRegiSchCondiVO searchTrsac = new TrsacRegiSchCondiVO();

        // 조회조건 Property
        public TrsacRegiSchCondiVO SearchTrsac
        {
            // The same condition object is reused by every method. If it is set to null, the next
            // lookup throws when it writes the fields.
            get { return searchTrsac; }
            set { searchTrsac = value; }
        }

        // 파생결합증권 판매신탁등록 판단에 대한 Event..
        public event EventHandler futrAcTrsacSelected
        {
            add { futrAcTrsacHandler += value; }
            remove { futrAcTrsacHandler -= value; }
        }

        /// <summary>
        /// 파생결합증권 판매신탁등록 조회
        /// </summary>
        public TrsacRegiSchResultVO RetrieveFutrSubtTrsac(int acopno, string acopseq, string accacd, int brono, long trsacNo)
        {
            TrsacRegiSchResultVO resultVO = new TrsacRegiSchResultVO();
 
            // The condition holds strings, so the numbers are converted with ToString. For
            // example, acopno 1234 is sent as "1234", and a trsacNo of 0 is sent as "0" rather
            // than as an empty string.
            SearchTrsac.futcoAcopno = acopno.ToString();
            SearchTrsac.futcoAcopseq = acopseq;
            SearchTrsac.futcoAccacd = accacd;
            SearchTrsac.futcoBrono = brono.ToString();
            SearchTrsac.futcoTrsacNo = trsacNo.ToString();

            using (FUTRFutrSubtCmmSchWSPortTypeClient client = EndpointFactory.GetProxy<FUTRFutrSubtCmmSchWSPortTypeClient>("FUTR.FutrSubtCmmSchWS"))
            {
               resultVO = client.retrieveFutrSubtTrsac( SearchTrsac);
            
                // Unlike ServiceFutrSubtAc, a result code of 0 here makes the method return null
                // after the message, so callers must test for null before reading any field.
                if (resultVO.result == 0)
                {
                    JaldetroMessageBox.Show(null, Options.OK, string.Format(Resources.FUTR0005), MessageBoxType.Error);  //  이상품 가입대상 계좌가 아닙니다.
                    return null;
                }
            }
            return resultVO;
        }

        /// <summary>
        /// 파생결합증권 판매신탁등록 조회 Account 명칭 추출용
        /// </summary>
        public String ResultAcNm(int Acopno, string Acopseq, string Accacd, int Brono, long TrsacNo)
        {
            // The empty starting value is never returned as it is. On success it is replaced with
            // trsrNm, and on failure the method returns null, so callers receive either null or
            // whatever trsrNm holds.
            String retval = "";

            SearchTrsac.futcoAcopno = Acopno.ToString();
            SearchTrsac.futcoAcopseq = Acopseq;
            SearchTrsac.futcoAccacd = Accacd;
            SearchTrsac.futcoBrono = Brono.ToString();
            SearchTrsac.futcoTrsacNo = TrsacNo.ToString();

            using (FUTRFutrSubtCmmSchWSPortTypeClient client = EndpointFactory.GetProxy<FUTRFutrSubtCmmSchWSPortTypeClient>("FUTR.FutrSubtCmmSchWS"))
            {
                TrsacRegiSchResultVO resultVO2 = client.retrieveFutrSubtTrsac(SearchTrsac);

                if (resultVO2.result == 0)
                {
                    JaldetroMessageBox.Show(null, Options.OK, string.Format(Resources.FUTR0005), MessageBoxType.Error);  //  이상품 가입대상 계좌가 아닙니다.
                    return null;
                }
                else
                {
                    retval = resultVO2.trsrNm;
                }
            }
            return retval;
        }

        /// <summary>
        /// 파생결합증권 판매신탁등록 조회
        /// </summary>
        public TrsacRegiSchResultVO RetrieveFutrSubtTrsac(TaskView view, int acopno, string acopseq, string accacd, int brono, long trsacNo)
        {
            // Works like the five-argument overload, except that view owns the error message box.
            // A failed check still returns null.
            TrsacRegiSchResultVO resultVO = new TrsacRegiSchResultVO();

            SearchTrsac.futcoAcopno = acopno.ToString();
            SearchTrsac.futcoAcopseq = acopseq;
            SearchTrsac.futcoAccacd = accacd;
            SearchTrsac.futcoBrono = brono.ToString();
            SearchTrsac.futcoTrsacNo = trsacNo.ToString();

            using (FUTRFutrSubtCmmSchWSPortTypeClient client = EndpointFactory.GetProxy<FUTRFutrSubtCmmSchWSPortTypeClient>("FUTR.FutrSubtCmmSchWS"))
            {
                resultVO = client.retrieveFutrSubtTrsac(SearchTrsac);

                if (resultVO.result == 0)
                {
                    JaldetroMessageBox.Show(view, Options.OK, string.Format(Resources.FUTR0005), MessageBoxType.Error);  //  이상품 가입대상 계좌가 아닙니다.
                    return null;
                }
            }
            return resultVO;
        }

        /// <summary>
        /// 파생결합증권 판매신탁등록 조회 Account 명칭 추출용
        /// </summary>
        public String ResultAcNm(TaskView view, int Acopno, string Acopseq, string Accacd, int Brono, long TrsacNo)
        {
            // Works like the other ResultAcNm, except that view owns the error message box. The
            // method returns null on a result code of 0 and trsrNm otherwise.
            String retval = "";

            SearchTrsac.futcoAcopno = Acopno.ToString();
            SearchTrsac.futcoAcopseq = Acopseq;
            SearchTrsac.futcoAccacd = Accacd;
            SearchTrsac.futcoBrono = Brono.ToString();
            SearchTrsac.futcoTrsacNo = TrsacNo.ToString();

            using (FUTRFutrSubtCmmSchWSPortTypeClient client = EndpointFactory.GetProxy<FUTRFutrSubtCmmSchWSPortTypeClient>("FUTR.FutrSubtCmmSchWS"))
            {
                TrsacRegiSchResultVO resultVO2 = client.retrieveFutrSubtTrsac(SearchTrsac);

                if (resultVO2.result == 0)
                {
                    JaldetroMessageBox.Show(view, Options.OK, string.Format(Resources.FUTR0005), MessageBoxType.Error);  //  이상품 가입대상 계좌가 아닙니다.
                    return null;
                }
                else
                {
                    retval = resultVO2.trsrNm;
                }
            }
            return retval;
        }
    }
}
