namespace JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcm.syvoto.safesys.vo")]
    public partial class NotiClauseMngtSchCondiVO : abstractVO {
        
        private string notibodKacdField;
        
        private string notientBizTpcdField;
        
        private string notientDetailClsfContentField;
        
        private string condiSrchCdField;
        
        private string schwdField;
        
        private string aprvDtFromField;
        
        private string aprvDtToField;
        
        private int pgIndexField;
        
        private int pgSizeField;
        
        private string notientDelYnField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string notibodKacd {
            get {
                return this.notibodKacdField;
            }
            set {
                this.notibodKacdField = value;
                this.RaisePropertyChanged("notibodKacd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string notientBizTpcd {
            get {
                return this.notientBizTpcdField;
            }
            set {
                this.notientBizTpcdField = value;
                this.RaisePropertyChanged("notientBizTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string notientDetailClsfContent {
            get {
                return this.notientDetailClsfContentField;
            }
            set {
                this.notientDetailClsfContentField = value;
                this.RaisePropertyChanged("notientDetailClsfContent");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string condiSrchCd {
            get {
                return this.condiSrchCdField;
            }
            set {
                this.condiSrchCdField = value;
                this.RaisePropertyChanged("condiSrchCd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string schwd {
            get {
                return this.schwdField;
            }
            set {
                this.schwdField = value;
                this.RaisePropertyChanged("schwd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string aprvDtFrom {
            get {
                return this.aprvDtFromField;
            }
            set {
                this.aprvDtFromField = value;
                this.RaisePropertyChanged("aprvDtFrom");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string aprvDtTo {
            get {
                return this.aprvDtToField;
            }
            set {
                this.aprvDtToField = value;
                this.RaisePropertyChanged("aprvDtTo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int pgIndex {
            get {
                return this.pgIndexField;
            }
            set {
                this.pgIndexField = value;
                this.RaisePropertyChanged("pgIndex");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int pgSize {
            get {
                return this.pgSizeField;
            }
            set {
                this.pgSizeField = value;
                this.RaisePropertyChanged("pgSize");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string notientDelYn {
            get {
                return this.notientDelYnField;
            }
            set {
                this.notientDelYnField = value;
                this.RaisePropertyChanged("notientDelYn");
            }
        }
    }
}
