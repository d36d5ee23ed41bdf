/*
 * Searches unspecified accounts by fetching every account of the condition through
 * retrieveCmmUbAcList and filtering on the client. A code search compares the operating number as
 * text, both as typed and without leading zeros. It also requires an equal sequence and, when the
 * parsed code carries one, an equal category. A name search keeps rows whose name contains the
 * text.
 */
using System;
using System.Collections;
using System.ComponentModel;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;

namespace JALDETRO.UIFramework.UI.Controls.AccountSearch
{
    /// <summary>
    /// 불특정 계좌 검색 (COMN.CustBrCmmInfoSchWS, retrieveCmmUbAcList): the accounts of the
    /// categories in requestCondiVO (accacd, e.g. "71,72,73"; aboliAcIncluYn for closed ones). A
    /// code search keeps the account of the typed number, a name search those whose name contains
    /// the name.
    /// </summary>
    public class UnspecificAccountSearchService : ICodeSearchServiceEx
    {
        /// <summary>
        /// Unlike the other services, a null condition is not stored; each call sends a new default
        /// condition instead.
        /// </summary>
        public CmmUbAcListSchCondiVO requestCondiVO { get; set; }

        public IEnumerable SearchByCode(string code)
        {
            return SearchByCode(code, AccountFormat.AccountNo);
        }

        public IEnumerable SearchByName(string name)
        {
            return SearchByName(name, AccountFormat.AccountNo);
        }

        public IEnumerable SearchByCode(string code, AccountFormat format)
        {
            AccountNumberParts parts = AccountNumberFormat.Parse(format, code);
            BindingList<AccountT> accounts = new BindingList<AccountT>();
            // An unparseable code returns an empty list before the service is called.
            if (parts == null) return accounts;
            foreach (CmmUbAcListSchResultVO row in Search())
            {
                // For example, a typed "00123" matches a row numbered 123 through the trimmed
                // form.
                if (row.acopno.ToString() == parts.Acopno.TrimStart('0') || row.acopno.ToString() == parts.Acopno)
                    if (row.acopseq == parts.Acopseq && (parts.Accacd == null || row.accacd == parts.Accacd))
                        accounts.Add(ToAccount(row));
            }
            return accounts;
        }

        public IEnumerable SearchByName(string name, AccountFormat format)
        {
            BindingList<AccountT> accounts = new BindingList<AccountT>();
            foreach (CmmUbAcListSchResultVO row in Search())
            {
                // An empty name keeps every row.
                if (string.IsNullOrEmpty(name) || (row.acNm != null && row.acNm.IndexOf(name, StringComparison.CurrentCultureIgnoreCase) >= 0))
                    accounts.Add(ToAccount(row));
            }
            return accounts;
        }

        private CmmUbAcListSchResultVO[] Search()
        {
            using (COMNCustBrCmmInfoSchWSPortTypeClient client = EndpointFactory.GetProxy<COMNCustBrCmmInfoSchWSPortTypeClient>("COMN.CustBrCmmInfoSchWS"))
            {
                // A null reply becomes an empty array, so the foreach loops above never see null.
                return client.retrieveCmmUbAcList(requestCondiVO ?? new CmmUbAcListSchCondiVO()) ?? new CmmUbAcListSchResultVO[0];
            }
        }

        private static AccountT ToAccount(CmmUbAcListSchResultVO row)
        {
            // Unlike the service-account search, this keeps the category code and its name.
            return new AccountT(row.acopno.ToString(), row.acopseq, row.accacd, row.accacdNm, row.acNm);
        }
    }
}
