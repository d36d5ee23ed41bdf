/*
 * Implements the code searches behind the search controls for securities, issuers and service
 * accounts. Each service keeps its condition object in a public property, which is created on
 * first use and then reused, so fields that callers set beforehand carry into every search. A code
 * search fills the code field and a name search the name field. The service calls a web-service
 * proxy obtained from EndpointFactory.GetProxy by its endpoint key and disposes the proxy
 * afterwards. Securities and issuers come back as arrays, while accounts are copied into a
 * BindingList of AccountT.
 */
using System;
using System.Collections;
using System.ComponentModel;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;
using JALDETRO.UIFramework.UI.Controls.ISMG.IssucoSchWS;
using JALDETRO.UIFramework.UI.Controls.ISMG.SecnSchWS;

namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// 종목 검색 서비스 (ISMG.SecnSchWS): the securities of an ISIN or of a name, narrowed by the
    /// other fields of requestCondiVO. The rows are SecnInfoListsVO.
    /// </summary>
    public class ISINSearchService : ICodeSearchService
    {
        /// <summary>
        /// Fields other than isin and secnNm are left to the caller and persist between searches.
        /// </summary>
        public SecnSchSchCondiVO requestCondiVO { get; set; }

        public IEnumerable SearchByCode(string code)
        {
            // The newly created condition is stored back, so later calls and the caller share the
            // same object.
            SecnSchSchCondiVO condition = requestCondiVO ?? (requestCondiVO = new SecnSchSchCondiVO());
            condition.isin = code;
            // Blanking the name keeps an earlier name search from narrowing this code search.
            condition.secnNm = string.Empty;
            return Search(condition);
        }

        public IEnumerable SearchByName(string name)
        {
            SecnSchSchCondiVO condition = requestCondiVO ?? (requestCondiVO = new SecnSchSchCondiVO());
            condition.isin = string.Empty;
            condition.secnNm = name;
            return Search(condition);
        }

        private static SecnInfoListsVO[] Search(SecnSchSchCondiVO condition)
        {
            // The using block disposes the proxy as soon as the reply is in.
            using (SMGSecnSchWSPortTypeClient client = EndpointFactory.GetProxy<SMGSecnSchWSPortTypeClient>("ISMG.SecnSchWS"))
            {
                // A null reply becomes an empty array, so callers can always enumerate the result.
                return client.retrieveSecnInfoLists(condition) ?? new SecnInfoListsVO[0];
            }
        }
    }
}

namespace JALDETRO.UIFramework.UI.Controls.CommonSearch
{
    /// <summary>
    /// 발행회사 검색 서비스 (ISMG.IssucoSchWS): the issuers of a number or of a name, narrowed by the
    /// other fields of BISissucoInfoSchCondiVO. The rows are IssucoInfoListsVO.
    /// </summary>
    public class IssucoSearchService : ICodeSearchService
    {
        /// <summary>
        /// Fields other than issucoNo and issucoNm are set by the caller and kept across searches.
        /// </summary>
        public IssucoInfoSchCondiVO BISissucoInfoSchCondiVO { get; set; }

        public IEnumerable SearchByCode(string code)
        {
            IssucoInfoSchCondiVO condition = BISissucoInfoSchCondiVO ?? (BISissucoInfoSchCondiVO = new IssucoInfoSchCondiVO());
            condition.issucoNo = code;
            // The name is cleared so that only the issuer number filters a code search.
            condition.issucoNm = string.Empty;
            return Search(condition);
        }

        public IEnumerable SearchByName(string name)
        {
            IssucoInfoSchCondiVO condition = BISissucoInfoSchCondiVO ?? (BISissucoInfoSchCondiVO = new IssucoInfoSchCondiVO());
            condition.issucoNo = string.Empty;
            condition.issucoNm = name;
            return Search(condition);
        }

        private static IssucoInfoListsVO[] Search(IssucoInfoSchCondiVO condition)
        {
            using (SMGIssucoSchWSPortTypeClient client = EndpointFactory.GetProxy<SMGIssucoSchWSPortTypeClient>("ISMG.IssucoSchWS"))
            {
                return client.retrieveIssucoInfoLists(condition) ?? new IssucoInfoListsVO[0];
            }
        }
    }
}

namespace JALDETRO.UIFramework.UI.Controls.AccountSearch
{
    /// <summary>
    /// 서비스 계좌 검색 (COMN.CustBrCmmInfoSchWS, retrieveCmmUbSvcAcByAcList): the accounts of the
    /// services and roles in requestCondiVO. A code search asks for that account number and
    /// sequence; a name search asks for all the accounts and keeps those whose name contains the
    /// name.
    /// </summary>
    public class SvcAccountSearchService : ICodeSearchServiceEx
    {
        public CmmUbSvcAcByAcListSchCondiVO requestCondiVO { get; set; }

        /// <summary>
        /// Without a format, the code is read as a plain account number.
        /// </summary>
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
            CmmUbSvcAcByAcListSchCondiVO condition = requestCondiVO ?? (requestCondiVO = new CmmUbSvcAcByAcListSchCondiVO());
            // A null parse result or a non-numeric operating number, for example "12A", returns an
            // empty list without calling the service.
            AccountNumberParts parts = AccountNumberFormat.Parse(format, code);
            int acopno;
            if (parts == null || !int.TryParse(parts.Acopno, out acopno))
                return new BindingList<AccountT>();
            condition.acopno = acopno;
            condition.acopseq = parts.Acopseq;
            // A null name means ToAccounts keeps every returned row.
            return ToAccounts(Search(condition), null, format);
        }

        public IEnumerable SearchByName(string name, AccountFormat format)
        {
            CmmUbSvcAcByAcListSchCondiVO condition = requestCondiVO ?? (requestCondiVO = new CmmUbSvcAcByAcListSchCondiVO());
            // Zero and null clear the number and sequence left by an earlier code search, so the
            // service returns all accounts of the condition.
            condition.acopno = 0;
            condition.acopseq = null;
            return ToAccounts(Search(condition), name, format);
        }

        private static CmmUbSvcAcByAcListSchResultVO[] Search(CmmUbSvcAcByAcListSchCondiVO condition)
        {
            using (COMNCustBrCmmInfoSchWSPortTypeClient client = EndpointFactory.GetProxy<COMNCustBrCmmInfoSchWSPortTypeClient>("COMN.CustBrCmmInfoSchWS"))
            {
                return client.retrieveCmmUbSvcAcByAcList(condition);
            }
        }

        private static BindingList<AccountT> ToAccounts(CmmUbSvcAcByAcListSchResultVO[] rows, string name, AccountFormat format)
        {
            BindingList<AccountT> accounts = new BindingList<AccountT>();
            if (rows == null) return accounts;
            foreach (CmmUbSvcAcByAcListSchResultVO row in rows)
            {
                // Matching is a case-insensitive substring test in the current culture. When a
                // name is given, rows without a name are dropped; an empty name keeps every row.
                if (!string.IsNullOrEmpty(name) && (row.acNm == null || row.acNm.IndexOf(name, StringComparison.CurrentCultureIgnoreCase) < 0))
                    continue;
                // This result has no category fields, so null is passed for them.
                accounts.Add(new AccountT(row.acopno.ToString(), row.acopseq, null, null, row.acNm));
            }
            return accounts;
        }
    }
}
