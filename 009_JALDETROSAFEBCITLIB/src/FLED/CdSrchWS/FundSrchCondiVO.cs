namespace JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bci.fled.cmm.vo")]
    public partial class FundSrchCondiVO : abstractVO {
        
        private string bizExecEmpAcopnoField;
        
        private string bizExecEmpAcopseqField;
        
        private string bizmcoAcopnoField;
        
        private string bizmcoAcopseqField;
        
        private string domfundIncludeYnField;
        
        private string frMngodDtField;
        
        private string frsecInputFundYnField;
        
        private string frsecYnField;
        
        private string fundCdField;
        
        private string fundNmField;
        
        private string fundTpcdField;
        
        private string hedgeFundYnField;
        
        private string mngcoAcopnoField;
        
        private string mngcoAcopseqField;
        
        private string ofsfundIncludeYnField;
        
        private string pbPecuAcopnoField;
        
        private string pbPecuAcopseqField;
        
        private string pefEmpAcopnoField;
        
        private string pefEmpAcopseqField;
        
        private string pefYnField;
        
        private string schExcurSortTypeField;
        
        private string schTypeField;
        
        private string svcCdField;
        
        private string toMngodDtField;
        
        private string trusteeAcopnoField;
        
        private string trusteeAcopseqField;
        
        private string userIdField;
        
        private string viceBizmcoFundSearchYnField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bizExecEmpAcopno {
            get {
                return this.bizExecEmpAcopnoField;
            }
            set {
                this.bizExecEmpAcopnoField = value;
                this.RaisePropertyChanged("bizExecEmpAcopno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bizExecEmpAcopseq {
            get {
                return this.bizExecEmpAcopseqField;
            }
            set {
                this.bizExecEmpAcopseqField = value;
                this.RaisePropertyChanged("bizExecEmpAcopseq");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bizmcoAcopno {
            get {
                return this.bizmcoAcopnoField;
            }
            set {
                this.bizmcoAcopnoField = value;
                this.RaisePropertyChanged("bizmcoAcopno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bizmcoAcopseq {
            get {
                return this.bizmcoAcopseqField;
            }
            set {
                this.bizmcoAcopseqField = value;
                this.RaisePropertyChanged("bizmcoAcopseq");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string domfundIncludeYn {
            get {
                return this.domfundIncludeYnField;
            }
            set {
                this.domfundIncludeYnField = value;
                this.RaisePropertyChanged("domfundIncludeYn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string frMngodDt {
            get {
                return this.frMngodDtField;
            }
            set {
                this.frMngodDtField = value;
                this.RaisePropertyChanged("frMngodDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string frsecInputFundYn {
            get {
                return this.frsecInputFundYnField;
            }
            set {
                this.frsecInputFundYnField = value;
                this.RaisePropertyChanged("frsecInputFundYn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string frsecYn {
            get {
                return this.frsecYnField;
            }
            set {
                this.frsecYnField = value;
                this.RaisePropertyChanged("frsecYn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fundCd {
            get {
                return this.fundCdField;
            }
            set {
                this.fundCdField = value;
                this.RaisePropertyChanged("fundCd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fundNm {
            get {
                return this.fundNmField;
            }
            set {
                this.fundNmField = value;
                this.RaisePropertyChanged("fundNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fundTpcd {
            get {
                return this.fundTpcdField;
            }
            set {
                this.fundTpcdField = value;
                this.RaisePropertyChanged("fundTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hedgeFundYn {
            get {
                return this.hedgeFundYnField;
            }
            set {
                this.hedgeFundYnField = value;
                this.RaisePropertyChanged("hedgeFundYn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string mngcoAcopno {
            get {
                return this.mngcoAcopnoField;
            }
            set {
                this.mngcoAcopnoField = value;
                this.RaisePropertyChanged("mngcoAcopno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string mngcoAcopseq {
            get {
                return this.mngcoAcopseqField;
            }
            set {
                this.mngcoAcopseqField = value;
                this.RaisePropertyChanged("mngcoAcopseq");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ofsfundIncludeYn {
            get {
                return this.ofsfundIncludeYnField;
            }
            set {
                this.ofsfundIncludeYnField = value;
                this.RaisePropertyChanged("ofsfundIncludeYn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string pbPecuAcopno {
            get {
                return this.pbPecuAcopnoField;
            }
            set {
                this.pbPecuAcopnoField = value;
                this.RaisePropertyChanged("pbPecuAcopno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string pbPecuAcopseq {
            get {
                return this.pbPecuAcopseqField;
            }
            set {
                this.pbPecuAcopseqField = value;
                this.RaisePropertyChanged("pbPecuAcopseq");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string pefEmpAcopno {
            get {
                return this.pefEmpAcopnoField;
            }
            set {
                this.pefEmpAcopnoField = value;
                this.RaisePropertyChanged("pefEmpAcopno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string pefEmpAcopseq {
            get {
                return this.pefEmpAcopseqField;
            }
            set {
                this.pefEmpAcopseqField = value;
                this.RaisePropertyChanged("pefEmpAcopseq");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string pefYn {
            get {
                return this.pefYnField;
            }
            set {
                this.pefYnField = value;
                this.RaisePropertyChanged("pefYn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string schExcurSortType {
            get {
                return this.schExcurSortTypeField;
            }
            set {
                this.schExcurSortTypeField = value;
                this.RaisePropertyChanged("schExcurSortType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string schType {
            get {
                return this.schTypeField;
            }
            set {
                this.schTypeField = value;
                this.RaisePropertyChanged("schType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string svcCd {
            get {
                return this.svcCdField;
            }
            set {
                this.svcCdField = value;
                this.RaisePropertyChanged("svcCd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string toMngodDt {
            get {
                return this.toMngodDtField;
            }
            set {
                this.toMngodDtField = value;
                this.RaisePropertyChanged("toMngodDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string trusteeAcopno {
            get {
                return this.trusteeAcopnoField;
            }
            set {
                this.trusteeAcopnoField = value;
                this.RaisePropertyChanged("trusteeAcopno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string trusteeAcopseq {
            get {
                return this.trusteeAcopseqField;
            }
            set {
                this.trusteeAcopseqField = value;
                this.RaisePropertyChanged("trusteeAcopseq");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userId {
            get {
                return this.userIdField;
            }
            set {
                this.userIdField = value;
                this.RaisePropertyChanged("userId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string viceBizmcoFundSearchYn {
            get {
                return this.viceBizmcoFundSearchYnField;
            }
            set {
                this.viceBizmcoFundSearchYnField = value;
                this.RaisePropertyChanged("viceBizmcoFundSearchYn");
            }
        }
    }
}
