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
    public partial class AssetMngtAcControlSrchCondiVO : abstractVO {
        
        private string invstadBizerAcopnoField;
        
        private string invstadBizerAcopseqField;
        
        private string invstadCustNmField;
        
        private string invstadCustTrustAcnoField;
        
        private string schExcurSortTypeField;
        
        private string schTypeField;
        
        private string secucoAcopnoField;
        
        private string secucoAcopseqField;
        
        private string svcCdField;
        
        private string userIdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string invstadBizerAcopno {
            get {
                return this.invstadBizerAcopnoField;
            }
            set {
                this.invstadBizerAcopnoField = value;
                this.RaisePropertyChanged("invstadBizerAcopno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string invstadBizerAcopseq {
            get {
                return this.invstadBizerAcopseqField;
            }
            set {
                this.invstadBizerAcopseqField = value;
                this.RaisePropertyChanged("invstadBizerAcopseq");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string invstadCustNm {
            get {
                return this.invstadCustNmField;
            }
            set {
                this.invstadCustNmField = value;
                this.RaisePropertyChanged("invstadCustNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string invstadCustTrustAcno {
            get {
                return this.invstadCustTrustAcnoField;
            }
            set {
                this.invstadCustTrustAcnoField = value;
                this.RaisePropertyChanged("invstadCustTrustAcno");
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
        public string secucoAcopno {
            get {
                return this.secucoAcopnoField;
            }
            set {
                this.secucoAcopnoField = value;
                this.RaisePropertyChanged("secucoAcopno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string secucoAcopseq {
            get {
                return this.secucoAcopseqField;
            }
            set {
                this.secucoAcopseqField = value;
                this.RaisePropertyChanged("secucoAcopseq");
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
