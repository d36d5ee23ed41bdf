/*
 * Looks up accounts by code for a search control. SearchByCode fills the shared request object
 * with the service code, a fixed "Y" flag and the service role. GetAccountList then calls the
 * customer web service and maps each result row to an AccountT. Both name searches throw
 * NotSupportedException, and the format argument is ignored. Because the request object is a field
 * reused across calls, each search overwrites the previous values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;
using JALDETRO.UIFramework.Communication;
using System.ComponentModel;
using JALDETRO.UIFramework.UI;
namespace JALDETRO.SAFE.BDR.TLIB.BizUtility
{
    /// <summary>
    /// 계좌조회에 사용하는 검색서비스
    /// </summary>
    public class CodeSearchService : ICodeSearchServiceEx, ICodeSearchService
    {
        private string service = null;
        private string serviceRole = null;
        private TaskView view = null;

        /// <summary>
        /// 입력 
        /// </summary>
        private CmmUbSvcByAcListSchCondiVO input = new CmmUbSvcByAcListSchCondiVO();

        /// <summary>
        /// The view is used only as the owner of error message boxes.
        /// </summary>
        public CodeSearchService(TaskView view1, string service1, string serviceRole1)
        {
            this.service = service1;
            this.serviceRole = serviceRole1;
            this.view = view1;
        }

        #region ICodeSearchServiceEx 멤버

        public IEnumerable SearchByCode(string code, AccountFormat format)
        {
            return SearchByCode(code);
        }

        public IEnumerable SearchByName(string name, AccountFormat format)
        {
            throw new NotSupportedException();
        }

        #endregion

        #region ICodeSearchService 멤버

        public IEnumerable SearchByCode(string code)
        {
            AccountT accountmodel = new AccountT();
            accountmodel.AccountNo = code;

            using (COMNCustBrCmmInfoSchWSPortTypeClient client = EndpointFactory.GetProxy<COMNCustBrCmmInfoSchWSPortTypeClient>("COMN.CustBrCmmInfoSchWS"))
            {
                input.svcCd = service;
                input.tmnStopAcSchYn = "Y";
                input.svcRoleCd = new String[] { serviceRole };

                return GetAccountList(view, client);
            }
        }

        private IEnumerable GetAccountList(TaskView view, COMNCustBrCmmInfoSchWSPortTypeClient client)
        {
            IList<AccountT> col = new BindingList<AccountT>();

            //입력결과VO(출력VO)
            CmmUbSvcByAcListSchResultVO[] res = client.retrieveCmmUbSvcByAcList(input);

            // Only the first row's status is checked, and an empty response array throws
            // IndexOutOfRangeException here. Any transResultCd other than "00" shows the code and
            // message and returns null, not an empty list.
            if (!res[0].transResultCd.Equals("00"))
            {
                JaldetroMessageBox.Show(view, Options.FadeIn, "[" + res[0].transResultCd + "]" + res[0].transResultMsg);
                return null;
            }

            // The user message code must also equal "COMM9003"; otherwise that message is shown
            // and null is returned.
            if (!res[0].userMsgCd.Equals("COMM9003"))
            {
                JaldetroMessageBox.Show(view, Options.FadeIn, "[" + res[0].userMsgCd + "]" + res[0].userMsg);
                return null;
            }

            // Each row becomes an AccountT with its number, sequence and name, in response order.
            foreach (CmmUbSvcByAcListSchResultVO _vo in res)
            {
                col.Add(new AccountT
                {
                    Acopno = _vo.acopno.ToString(),
                    Acopseq = _vo.acopseq,
                    AccountName = _vo.acNm
                });
            }
            return col;
        }

        public IEnumerable SearchByName(string name)
        {
            throw new NotSupportedException();
        }

        #endregion

        public static void Main(string[] args)
        {
            // Prints 21, since int.Parse accepts leading zeros.
            Console.WriteLine(int.Parse("0021"));
        }
    }
}
