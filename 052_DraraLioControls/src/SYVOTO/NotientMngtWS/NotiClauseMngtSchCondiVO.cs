namespace DraraLio.Controls.SYVOTO.NotientMngtWS {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.2022")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcm.syvoto.safesys.vo")]
    public class NotiClauseMngtSchCondiVO : abstractVO {
        
        private string notibodKacdField;
        
        private string notientBizTpcdField;
        
        private string notientRegiStcdField;
        
        private string teamCdField;
        
        private string condiSrchCdField;
        
        private string schwdField;
        
        private string firstRegiDtFromField;
        
        private string firstRegiDtToField;
        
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
        public string notientRegiStcd {
            get {
                return this.notientRegiStcdField;
            }
            set {
                this.notientRegiStcdField = value;
                this.RaisePropertyChanged("notientRegiStcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string teamCd {
            get {
                return this.teamCdField;
            }
            set {
                this.teamCdField = value;
                this.RaisePropertyChanged("teamCd");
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
        public string firstRegiDtFrom {
            get {
                return this.firstRegiDtFromField;
            }
            set {
                this.firstRegiDtFromField = value;
                this.RaisePropertyChanged("firstRegiDtFrom");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string firstRegiDtTo {
            get {
                return this.firstRegiDtToField;
            }
            set {
                this.firstRegiDtToField = value;
                this.RaisePropertyChanged("firstRegiDtTo");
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
        
        public NotiClauseMngtSchCondiVO() {
        }
    }
}
