/*
 * Looks up accounts for a code-search control. SearchByCode opens a proxy for the
 * COMN.SetlCmmProcWS endpoint and sends the condition held in requestCondiVO through
 * retrieveAcList. It then turns the returned rows into an AccountTCollection of account numbers,
 * sequences and names. The proxy is disposed in a finally block, so it is released whether the
 * list is built, null is returned or the call throws. Name searches are not supported and throw
 * NotSupportedException.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.SAFE.BSS.TLIB.UserControl;
using JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS;
using JALDETRO.UIFramework.FxExtension;
using JALDETRO.UIFramework.Communication;

namespace JALDETRO.SAFE.BSS.TLIB.UserControl
{
    public class AcSearchService : ICodeSearchServiceEx
    {

        #region 전역변수
        /// <summary>
        /// Search condition sent on every SearchByCode call; it keeps its last assigned value
        /// between calls, so set it before searching.
        /// </summary>
        AcSchCondiVO  condiVO ;
        #endregion
        #region 프로퍼티

        public AcSchCondiVO  requestCondiVO
        {
            get { return this.condiVO; }
            set { this.condiVO = value; }
        }

        #endregion

        /// <summary>
        /// The account format is ignored; this delegates to the one-argument overload.
        /// </summary>
        public IEnumerable SearchByCode(string code, AccountFormat format)
        {
            return this.SearchByCode(code);
        }

        public IEnumerable SearchByName(string name, AccountFormat format)
        {
            throw new NotSupportedException();
        }
        
        public IEnumerable SearchByCode(string code)
        {
            AccountT   aT = new AccountT();
            aT.AccountNo = code;

            COMNSetlCmmProcWSPortTypeClient client = EndpointFactory.GetProxy<COMNSetlCmmProcWSPortTypeClient>("COMN.SetlCmmProcWS");

            try
            {
                return GetAccountList(client);
            }
            finally
            {
                if (client != null)
                    ((IDisposable)client).Dispose();
            }
        }

        /// <summary>
        /// Passes null as the parent object for any error message box.
        /// </summary>
        private IEnumerable GetAccountList(COMNSetlCmmProcWSPortTypeClient client)
        {
            return GetAccountList(null, client);
        }
        
        private IEnumerable GetAccountList(DependencyObject parentObj, COMNSetlCmmProcWSPortTypeClient client)
        {
            AccountTCollection lst = new AccountTCollection();            
            // Only the first row's transResultCd is checked. Any value other than "00" shows
            // "[code]message" (code 12 with message abc gives "[12]abc") and returns null instead
            // of a list.
            AcSchVO[] t = client.retrieveAcList(requestCondiVO);

            //예외처리
            if (!t[0].transResultCd.Equals("00"))
            {
                string exMsg = string.Format("[" + t[0].transResultCd + "]" + t[0].transResultMsg);
                JaldetroMessageBox.Show(parentObj, Options.O, exMsg);
                return null;
            }

            foreach (AcSchVO a in t)
            {
                //계정번호,계정일련번호,계정명
                lst.Add(new AccountT
                {
                    Acopno = a.acopno.ToString(),
                    Acopseq = a.acopseq,
                    AccountName = a.acnm
                });
            }

            return lst;
        }

        public IEnumerable SearchByName(string name)
        {
            throw new NotSupportedException();
        }
    }
}
