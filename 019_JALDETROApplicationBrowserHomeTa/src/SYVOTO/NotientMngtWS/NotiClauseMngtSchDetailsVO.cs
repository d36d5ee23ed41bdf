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
    public partial class NotiClauseMngtSchDetailsVO : abstractVO {
        
        private string notientSeqField;
        
        private string firstRegiDttmField;
        
        private string notientBizTpcdField;
        
        private string notientDetailClsfContentField;
        
        private string notientTitleNmField;
        
        private string notientContentField;
        
        private string deptNmField;
        
        private string writerNmField;
        
        private string notientRegiStcdField;
        
        private string notientAprvDtField;
        
        private string fileListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string notientSeq {
            get {
                return this.notientSeqField;
            }
            set {
                this.notientSeqField = value;
                this.RaisePropertyChanged("notientSeq");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string firstRegiDttm {
            get {
                return this.firstRegiDttmField;
            }
            set {
                this.firstRegiDttmField = value;
                this.RaisePropertyChanged("firstRegiDttm");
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
        public string notientTitleNm {
            get {
                return this.notientTitleNmField;
            }
            set {
                this.notientTitleNmField = value;
                this.RaisePropertyChanged("notientTitleNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string notientContent {
            get {
                return this.notientContentField;
            }
            set {
                this.notientContentField = value;
                this.RaisePropertyChanged("notientContent");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string deptNm {
            get {
                return this.deptNmField;
            }
            set {
                this.deptNmField = value;
                this.RaisePropertyChanged("deptNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string writerNm {
            get {
                return this.writerNmField;
            }
            set {
                this.writerNmField = value;
                this.RaisePropertyChanged("writerNm");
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
        public string notientAprvDt {
            get {
                return this.notientAprvDtField;
            }
            set {
                this.notientAprvDtField = value;
                this.RaisePropertyChanged("notientAprvDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fileList {
            get {
                return this.fileListField;
            }
            set {
                this.fileListField = value;
                this.RaisePropertyChanged("fileList");
            }
        }
    }
}
