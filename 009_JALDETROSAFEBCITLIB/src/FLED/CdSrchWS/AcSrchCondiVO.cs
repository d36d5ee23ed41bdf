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
    public partial class AcSrchCondiVO : abstractVO {
        
        private string acNmField;
        
        private string bizExecEmpAcopnoField;
        
        private string bizExecEmpAcopseqField;
        
        private string biznmAcopnoField;
        
        private string biznmAcopseqField;
        
        private string frMngodDtField;
        
        private string mngcoAcopnoField;
        
        private string mngcoAcopseqField;
        
        private string pefEmpAcopnoField;
        
        private string pefEmpAcopseqField;
        
        private string schExcurSortTypeField;
        
        private string schTypeField;
        
        private string svcCdField;
        
        private string toMngodDtField;
        
        private string truscoAcopnoField;
        
        private string truscoAcopseqField;
        
        private string userIdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string acNm {
            get {
                return this.acNmField;
            }
            set {
                this.acNmField = value;
                this.RaisePropertyChanged("acNm");
            }
        }
        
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
        public string biznmAcopno {
            get {
                return this.biznmAcopnoField;
            }
            set {
                this.biznmAcopnoField = value;
                this.RaisePropertyChanged("biznmAcopno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string biznmAcopseq {
            get {
                return this.biznmAcopseqField;
            }
            set {
                this.biznmAcopseqField = value;
                this.RaisePropertyChanged("biznmAcopseq");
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
        public string truscoAcopno {
            get {
                return this.truscoAcopnoField;
            }
            set {
                this.truscoAcopnoField = value;
                this.RaisePropertyChanged("truscoAcopno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string truscoAcopseq {
            get {
                return this.truscoAcopseqField;
            }
            set {
                this.truscoAcopseqField = value;
                this.RaisePropertyChanged("truscoAcopseq");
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
    }
}
