namespace JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcm.comn.cmm.vo")]
    public partial class CustBrDeptListSchResultVO : abstractVO {
        
        private string teamNoField;
        
        private string teamNmField;
        
        private string[] sectNoField;
        
        private string[] sectNmField;
        
        private string deptCompetnAreaTpCdField;
        
        private string deptCompetnAreaTpNmField;
        
        private string transResultCdField;
        
        private string transResultMsgField;
        
        private string userMsgCdField;
        
        private string userMsgField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string teamNo {
            get {
                return this.teamNoField;
            }
            set {
                this.teamNoField = value;
                this.RaisePropertyChanged("teamNo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string teamNm {
            get {
                return this.teamNmField;
            }
            set {
                this.teamNmField = value;
                this.RaisePropertyChanged("teamNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sectNo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] sectNo {
            get {
                return this.sectNoField;
            }
            set {
                this.sectNoField = value;
                this.RaisePropertyChanged("sectNo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sectNm", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] sectNm {
            get {
                return this.sectNmField;
            }
            set {
                this.sectNmField = value;
                this.RaisePropertyChanged("sectNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string deptCompetnAreaTpCd {
            get {
                return this.deptCompetnAreaTpCdField;
            }
            set {
                this.deptCompetnAreaTpCdField = value;
                this.RaisePropertyChanged("deptCompetnAreaTpCd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string deptCompetnAreaTpNm {
            get {
                return this.deptCompetnAreaTpNmField;
            }
            set {
                this.deptCompetnAreaTpNmField = value;
                this.RaisePropertyChanged("deptCompetnAreaTpNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string transResultCd {
            get {
                return this.transResultCdField;
            }
            set {
                this.transResultCdField = value;
                this.RaisePropertyChanged("transResultCd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string transResultMsg {
            get {
                return this.transResultMsgField;
            }
            set {
                this.transResultMsgField = value;
                this.RaisePropertyChanged("transResultMsg");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userMsgCd {
            get {
                return this.userMsgCdField;
            }
            set {
                this.userMsgCdField = value;
                this.RaisePropertyChanged("userMsgCd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userMsg {
            get {
                return this.userMsgField;
            }
            set {
                this.userMsgField = value;
                this.RaisePropertyChanged("userMsg");
            }
        }
    }
}
