/*
 * Account lookup for a code-search control. Searches by code return the accounts registered under
 * the service and service role given to the constructor, and searches by name throw
 * NotSupportedException. Each code search fills the shared request object, calls
 * COMN.CustBrCmmInfoSchWS and turns the reply rows into AccountT items in a BindingList.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;

namespace JALDETRO.SAFE.BDE.TLIB.BizUtility
{
    public class CodeSearchService : ICodeSearchServiceEx
    {
        private String service = null;

        private String serviceRole = null;

        private TaskView view = null;
        /// <summary>
        /// A single request object, kept for the life of the instance and overwritten on every
        /// search.
        /// </summary>
        private CmmUbSvcByAcListSchCondiVO input = new CmmUbSvcByAcListSchCondiVO();
        public CodeSearchService(TaskView view1, String service1, String serviceRole1)
        {
            service = service1;
            serviceRole = serviceRole1;
            view = view1;
        }
        /// <summary>
        /// The format argument is ignored.
        /// </summary>
        public IEnumerable SearchByCode(string code, AccountFormat format)
        {
            return SearchByCode(code);
        }

        public IEnumerable SearchByName(string name, AccountFormat format)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// The code argument is never sent. Only service, serviceRole and tmnStopAcSchYn set to "Y"
        /// go into the request, so every code returns the same list. The list is fully built before
        /// the using block disposes the client.
        /// </summary>
        public IEnumerable SearchByCode(string code)
        {
            using (COMNCustBrCmmInfoSchWSPortTypeClient client = EndpointFactory.GetProxy<COMNCustBrCmmInfoSchWSPortTypeClient>("COMN.CustBrCmmInfoSchWS"))
            {
                input.svcCd = service;
                input.tmnStopAcSchYn = "Y";
                input.svcRoleCd = new string[1];
                input.svcRoleCd[0] = serviceRole;
                return GetAccountList(client);
            }
        }

        private IEnumerable GetAccountList(COMNCustBrCmmInfoSchWSPortTypeClient client)
        {
            IList<AccountT> results = new BindingList<AccountT>();

            CmmUbSvcByAcListSchResultVO[] output = client.retrieveCmmUbSvcByAcList(input);

            // Only the first row's status is read. A transResultCd other than "00", or a userMsgCd
            // other than "COMM9003", shows that code and message and returns null instead of a
            // list.
            if (!output[0].transResultCd.Equals("00"))
            {
                JaldetroMessageBox.Show(view, Options.None, "[" + output[0].transResultCd + "]" + output[0].transResultMsg);
                return null;
            }

            if (!output[0].userMsgCd.Equals("COMM9003"))
            {
                JaldetroMessageBox.Show(view, Options.None, "[" + output[0].userMsgCd + "]" + output[0].userMsg);
                return null;
            }

            foreach (CmmUbSvcByAcListSchResultVO svcByAcVO in output)
            {
                results.Add(new AccountT()
                {
                    Acopno = svcByAcVO.acopno.ToString(),
                    Acopseq = svcByAcVO.acopseq,
                    AccountName = svcByAcVO.acNm
                });
            }

            return results;
        }

        public IEnumerable SearchByName(string name)
        {
            throw new NotSupportedException();
        }

        public static void Main(string[] args)
        {
            // int.Parse drops the leading zeros, so this prints 21.
            Console.WriteLine( int.Parse("0021"));
        }
    }
}
