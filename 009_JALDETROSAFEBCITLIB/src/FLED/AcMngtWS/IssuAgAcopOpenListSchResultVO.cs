using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS
{
    [Serializable]
    [XmlType(Namespace = "jaldetro.safe.bci.fled.ofsFundSvc.vo")]
    [GeneratedCode("System.Xml", "4.0.30319.1026")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class IssuAgAcopOpenListSchResultVO : abstractVO
    {
        private string acReferInfoContentField;
        private string accountIdField;
        private string applicantField;
        private string askDtField;
        private string askOrgAcField;
        private string askOrgAcNmField;
        private string askOrgAcopNoField;
        private string askOrgAcopseqField;
        private string askOrgCorpCustnoField;
        private string askSeqField;
        private string bizmcoCorpCustnoField;
        private string divPolicyTpcdField;
        private string expectTrDtField;
        private string firstRegirNoField;
        private string fundCdField;
        private string fundNmField;
        private string invstObjOfsfundTpcdField;
        private string mngcoBizAgentCorpCustnoField;
        private string mngcoCorpCustnoField;
        private string ofsfundIsinField;
        private string ofsfundIsinNmField;
        private string ofsfundLinkOrgAcNmField;
        private string ofsfundLinkOrgAcnoField;
        private string ofsfundLinkOrgTpcdField;
        private string ofsfundRecmRcvtrNmField;
        private string ofsfundSecnTpcdField;
        private string openFinishEmailEtrnsYnField;
        private string partrTypeField;
        private string portfolioIdField;
        private string pstatNmField;
        private string sellcoAprvTpcdField;
        private string sellcoCorpCustnoField;
        private string sellcoNmField;
        private string taAcNmField;
        private string taOrgNoField;
        private string trusteeAprvTpcdField;
        private string trusteeBizAgentCorpCustnoField;
        private string trusteeBizAgentCorpNmField;
        private string trusteeCorpCustnoField;
        private string trusteeCorpNmField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
        public string acReferInfoContent
        {
            get { return acReferInfoContentField; }
            set { acReferInfoContentField = value; RaisePropertyChanged("acReferInfoContent"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
        public string accountId
        {
            get { return accountIdField; }
            set { accountIdField = value; RaisePropertyChanged("accountId"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
        public string applicant
        {
            get { return applicantField; }
            set { applicantField = value; RaisePropertyChanged("applicant"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
        public string askDt
        {
            get { return askDtField; }
            set { askDtField = value; RaisePropertyChanged("askDt"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 4)]
        public string askOrgAc
        {
            get { return askOrgAcField; }
            set { askOrgAcField = value; RaisePropertyChanged("askOrgAc"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 5)]
        public string askOrgAcNm
        {
            get { return askOrgAcNmField; }
            set { askOrgAcNmField = value; RaisePropertyChanged("askOrgAcNm"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 6)]
        public string askOrgAcopNo
        {
            get { return askOrgAcopNoField; }
            set { askOrgAcopNoField = value; RaisePropertyChanged("askOrgAcopNo"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 7)]
        public string askOrgAcopseq
        {
            get { return askOrgAcopseqField; }
            set { askOrgAcopseqField = value; RaisePropertyChanged("askOrgAcopseq"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 8)]
        public string askOrgCorpCustno
        {
            get { return askOrgCorpCustnoField; }
            set { askOrgCorpCustnoField = value; RaisePropertyChanged("askOrgCorpCustno"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 9)]
        public string askSeq
        {
            get { return askSeqField; }
            set { askSeqField = value; RaisePropertyChanged("askSeq"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 10)]
        public string bizmcoCorpCustno
        {
            get { return bizmcoCorpCustnoField; }
            set { bizmcoCorpCustnoField = value; RaisePropertyChanged("bizmcoCorpCustno"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 11)]
        public string divPolicyTpcd
        {
            get { return divPolicyTpcdField; }
            set { divPolicyTpcdField = value; RaisePropertyChanged("divPolicyTpcd"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 12)]
        public string expectTrDt
        {
            get { return expectTrDtField; }
            set { expectTrDtField = value; RaisePropertyChanged("expectTrDt"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 13)]
        public string firstRegirNo
        {
            get { return firstRegirNoField; }
            set { firstRegirNoField = value; RaisePropertyChanged("firstRegirNo"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 14)]
        public string fundCd
        {
            get { return fundCdField; }
            set { fundCdField = value; RaisePropertyChanged("fundCd"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 15)]
        public string fundNm
        {
            get { return fundNmField; }
            set { fundNmField = value; RaisePropertyChanged("fundNm"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 16)]
        public string invstObjOfsfundTpcd
        {
            get { return invstObjOfsfundTpcdField; }
            set { invstObjOfsfundTpcdField = value; RaisePropertyChanged("invstObjOfsfundTpcd"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 17)]
        public string mngcoBizAgentCorpCustno
        {
            get { return mngcoBizAgentCorpCustnoField; }
            set { mngcoBizAgentCorpCustnoField = value; RaisePropertyChanged("mngcoBizAgentCorpCustno"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 18)]
        public string mngcoCorpCustno
        {
            get { return mngcoCorpCustnoField; }
            set { mngcoCorpCustnoField = value; RaisePropertyChanged("mngcoCorpCustno"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 19)]
        public string ofsfundIsin
        {
            get { return ofsfundIsinField; }
            set { ofsfundIsinField = value; RaisePropertyChanged("ofsfundIsin"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 20)]
        public string ofsfundIsinNm
        {
            get { return ofsfundIsinNmField; }
            set { ofsfundIsinNmField = value; RaisePropertyChanged("ofsfundIsinNm"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 21)]
        public string ofsfundLinkOrgAcNm
        {
            get { return ofsfundLinkOrgAcNmField; }
            set { ofsfundLinkOrgAcNmField = value; RaisePropertyChanged("ofsfundLinkOrgAcNm"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 22)]
        public string ofsfundLinkOrgAcno
        {
            get { return ofsfundLinkOrgAcnoField; }
            set { ofsfundLinkOrgAcnoField = value; RaisePropertyChanged("ofsfundLinkOrgAcno"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 23)]
        public string ofsfundLinkOrgTpcd
        {
            get { return ofsfundLinkOrgTpcdField; }
            set { ofsfundLinkOrgTpcdField = value; RaisePropertyChanged("ofsfundLinkOrgTpcd"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 24)]
        public string ofsfundRecmRcvtrNm
        {
            get { return ofsfundRecmRcvtrNmField; }
            set { ofsfundRecmRcvtrNmField = value; RaisePropertyChanged("ofsfundRecmRcvtrNm"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 25)]
        public string ofsfundSecnTpcd
        {
            get { return ofsfundSecnTpcdField; }
            set { ofsfundSecnTpcdField = value; RaisePropertyChanged("ofsfundSecnTpcd"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 26)]
        public string openFinishEmailEtrnsYn
        {
            get { return openFinishEmailEtrnsYnField; }
            set { openFinishEmailEtrnsYnField = value; RaisePropertyChanged("openFinishEmailEtrnsYn"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 27)]
        public string partrType
        {
            get { return partrTypeField; }
            set { partrTypeField = value; RaisePropertyChanged("partrType"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 28)]
        public string portfolioId
        {
            get { return portfolioIdField; }
            set { portfolioIdField = value; RaisePropertyChanged("portfolioId"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 29)]
        public string pstatNm
        {
            get { return pstatNmField; }
            set { pstatNmField = value; RaisePropertyChanged("pstatNm"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 30)]
        public string sellcoAprvTpcd
        {
            get { return sellcoAprvTpcdField; }
            set { sellcoAprvTpcdField = value; RaisePropertyChanged("sellcoAprvTpcd"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 31)]
        public string sellcoCorpCustno
        {
            get { return sellcoCorpCustnoField; }
            set { sellcoCorpCustnoField = value; RaisePropertyChanged("sellcoCorpCustno"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 32)]
        public string sellcoNm
        {
            get { return sellcoNmField; }
            set { sellcoNmField = value; RaisePropertyChanged("sellcoNm"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 33)]
        public string taAcNm
        {
            get { return taAcNmField; }
            set { taAcNmField = value; RaisePropertyChanged("taAcNm"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 34)]
        public string taOrgNo
        {
            get { return taOrgNoField; }
            set { taOrgNoField = value; RaisePropertyChanged("taOrgNo"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 35)]
        public string trusteeAprvTpcd
        {
            get { return trusteeAprvTpcdField; }
            set { trusteeAprvTpcdField = value; RaisePropertyChanged("trusteeAprvTpcd"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 36)]
        public string trusteeBizAgentCorpCustno
        {
            get { return trusteeBizAgentCorpCustnoField; }
            set { trusteeBizAgentCorpCustnoField = value; RaisePropertyChanged("trusteeBizAgentCorpCustno"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 37)]
        public string trusteeBizAgentCorpNm
        {
            get { return trusteeBizAgentCorpNmField; }
            set { trusteeBizAgentCorpNmField = value; RaisePropertyChanged("trusteeBizAgentCorpNm"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 38)]
        public string trusteeCorpCustno
        {
            get { return trusteeCorpCustnoField; }
            set { trusteeCorpCustnoField = value; RaisePropertyChanged("trusteeCorpCustno"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 39)]
        public string trusteeCorpNm
        {
            get { return trusteeCorpNmField; }
            set { trusteeCorpNmField = value; RaisePropertyChanged("trusteeCorpNm"); }
        }
    }
}
