namespace JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bci.fled.ofsFundSvc.vo")]
    public partial class FrsecSecucoSrchSchCondiVO : abstractVO {
        
        private string bicUseYnField;
        
        private string brcoCdField;
        
        private string brcoGrcdRegiTmnYnField;
        
        private string mngcoAcopnoField;
        
        private string mngcoAcopseqField;
        
        private string partiOrgShotnCdUseYnField;
        
        private string schTypeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bicUseYn {
            get {
                return this.bicUseYnField;
            }
            set {
                this.bicUseYnField = value;
                this.RaisePropertyChanged("bicUseYn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string brcoCd {
            get {
                return this.brcoCdField;
            }
            set {
                this.brcoCdField = value;
                this.RaisePropertyChanged("brcoCd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string brcoGrcdRegiTmnYn {
            get {
                return this.brcoGrcdRegiTmnYnField;
            }
            set {
                this.brcoGrcdRegiTmnYnField = value;
                this.RaisePropertyChanged("brcoGrcdRegiTmnYn");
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
        public string partiOrgShotnCdUseYn {
            get {
                return this.partiOrgShotnCdUseYnField;
            }
            set {
                this.partiOrgShotnCdUseYnField = value;
                this.RaisePropertyChanged("partiOrgShotnCdUseYn");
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
    }
}
