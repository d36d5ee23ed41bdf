using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS
{
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("System.Xml", "4.0.30319.1026")]
    [XmlType(Namespace="jaldetro.safe.bci.fled.ofsFundSvc.vo")]
    public class LinkOrgAcRegiInputInfoVO : abstractVO
    {
        private string askDtField;
        private string askOrgAcNmField;
        private string askOrgAcopnoField;
        private string askOrgAcopseqField;
        private string askOrgCorpCustnoField;
        private string askSeqField;
        private string fundCdField;
        private string fundCustnoField;
        private string fundNmField;
        private string invstObjOfsfundTpcdField;
        private string linkOrgDivPolicyTpcdField;
        private string ofsfundLinkOrgAcNmField;
        private string ofsfundLinkOrgAcnoField;
        private string ofsfundLinkOrgTpcdField;
        private string partrTypeField;
        private string portfolioIdField;
        private string sellcoAcopnoField;
        private string sellcoAcopseqField;
        private string svcRangeTpcdField;
        private string tmnYnField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string askDt
        {
            get
            {
                return this.askDtField;
            }
            set
            {
                this.askDtField = value;
                base.RaisePropertyChanged("askDt");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string askOrgAcNm
        {
            get
            {
                return this.askOrgAcNmField;
            }
            set
            {
                this.askOrgAcNmField = value;
                base.RaisePropertyChanged("askOrgAcNm");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)]
        public string askOrgAcopno
        {
            get
            {
                return this.askOrgAcopnoField;
            }
            set
            {
                this.askOrgAcopnoField = value;
                base.RaisePropertyChanged("askOrgAcopno");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=3)]
        public string askOrgAcopseq
        {
            get
            {
                return this.askOrgAcopseqField;
            }
            set
            {
                this.askOrgAcopseqField = value;
                base.RaisePropertyChanged("askOrgAcopseq");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=4)]
        public string askOrgCorpCustno
        {
            get
            {
                return this.askOrgCorpCustnoField;
            }
            set
            {
                this.askOrgCorpCustnoField = value;
                base.RaisePropertyChanged("askOrgCorpCustno");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=5)]
        public string askSeq
        {
            get
            {
                return this.askSeqField;
            }
            set
            {
                this.askSeqField = value;
                base.RaisePropertyChanged("askSeq");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=6)]
        public string fundCd
        {
            get
            {
                return this.fundCdField;
            }
            set
            {
                this.fundCdField = value;
                base.RaisePropertyChanged("fundCd");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=7)]
        public string fundCustno
        {
            get
            {
                return this.fundCustnoField;
            }
            set
            {
                this.fundCustnoField = value;
                base.RaisePropertyChanged("fundCustno");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=8)]
        public string fundNm
        {
            get
            {
                return this.fundNmField;
            }
            set
            {
                this.fundNmField = value;
                base.RaisePropertyChanged("fundNm");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=9)]
        public string invstObjOfsfundTpcd
        {
            get
            {
                return this.invstObjOfsfundTpcdField;
            }
            set
            {
                this.invstObjOfsfundTpcdField = value;
                base.RaisePropertyChanged("invstObjOfsfundTpcd");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=10)]
        public string linkOrgDivPolicyTpcd
        {
            get
            {
                return this.linkOrgDivPolicyTpcdField;
            }
            set
            {
                this.linkOrgDivPolicyTpcdField = value;
                base.RaisePropertyChanged("linkOrgDivPolicyTpcd");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=11)]
        public string ofsfundLinkOrgAcNm
        {
            get
            {
                return this.ofsfundLinkOrgAcNmField;
            }
            set
            {
                this.ofsfundLinkOrgAcNmField = value;
                base.RaisePropertyChanged("ofsfundLinkOrgAcNm");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=12)]
        public string ofsfundLinkOrgAcno
        {
            get
            {
                return this.ofsfundLinkOrgAcnoField;
            }
            set
            {
                this.ofsfundLinkOrgAcnoField = value;
                base.RaisePropertyChanged("ofsfundLinkOrgAcno");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=13)]
        public string ofsfundLinkOrgTpcd
        {
            get
            {
                return this.ofsfundLinkOrgTpcdField;
            }
            set
            {
                this.ofsfundLinkOrgTpcdField = value;
                base.RaisePropertyChanged("ofsfundLinkOrgTpcd");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=14)]
        public string partrType
        {
            get
            {
                return this.partrTypeField;
            }
            set
            {
                this.partrTypeField = value;
                base.RaisePropertyChanged("partrType");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=15)]
        public string portfolioId
        {
            get
            {
                return this.portfolioIdField;
            }
            set
            {
                this.portfolioIdField = value;
                base.RaisePropertyChanged("portfolioId");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0x10)]
        public string sellcoAcopno
        {
            get
            {
                return this.sellcoAcopnoField;
            }
            set
            {
                this.sellcoAcopnoField = value;
                base.RaisePropertyChanged("sellcoAcopno");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0x11)]
        public string sellcoAcopseq
        {
            get
            {
                return this.sellcoAcopseqField;
            }
            set
            {
                this.sellcoAcopseqField = value;
                base.RaisePropertyChanged("sellcoAcopseq");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0x12)]
        public string svcRangeTpcd
        {
            get
            {
                return this.svcRangeTpcdField;
            }
            set
            {
                this.svcRangeTpcdField = value;
                base.RaisePropertyChanged("svcRangeTpcd");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0x13)]
        public string tmnYn
        {
            get
            {
                return this.tmnYnField;
            }
            set
            {
                this.tmnYnField = value;
                base.RaisePropertyChanged("tmnYn");
            }
        }
    }
}
