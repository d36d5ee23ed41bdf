namespace JALDETRO.UIFramework.Communication.COMN.LoginMngWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcm.comn.cmm.vo")]
    public partial class JALDETROLoginVO : abstractVO {
        
        private string CERTIDNField;
        
        private string CERTISIGNField;
        
        private string MEM_LOGIN_IDField;
        
        private string MEM_LOGIN_PWDField;
        
        private string SSO_TYPEField;
        
        private long USER_REGI_SEQField;
        
        private string USER_TPCDField;
        
        private string USER_TPNMField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CERTIDN {
            get {
                return this.CERTIDNField;
            }
            set {
                this.CERTIDNField = value;
                this.RaisePropertyChanged("CERTIDN");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CERTISIGN {
            get {
                return this.CERTISIGNField;
            }
            set {
                this.CERTISIGNField = value;
                this.RaisePropertyChanged("CERTISIGN");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MEM_LOGIN_ID {
            get {
                return this.MEM_LOGIN_IDField;
            }
            set {
                this.MEM_LOGIN_IDField = value;
                this.RaisePropertyChanged("MEM_LOGIN_ID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MEM_LOGIN_PWD {
            get {
                return this.MEM_LOGIN_PWDField;
            }
            set {
                this.MEM_LOGIN_PWDField = value;
                this.RaisePropertyChanged("MEM_LOGIN_PWD");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SSO_TYPE {
            get {
                return this.SSO_TYPEField;
            }
            set {
                this.SSO_TYPEField = value;
                this.RaisePropertyChanged("SSO_TYPE");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long USER_REGI_SEQ {
            get {
                return this.USER_REGI_SEQField;
            }
            set {
                this.USER_REGI_SEQField = value;
                this.RaisePropertyChanged("USER_REGI_SEQ");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string USER_TPCD {
            get {
                return this.USER_TPCDField;
            }
            set {
                this.USER_TPCDField = value;
                this.RaisePropertyChanged("USER_TPCD");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string USER_TPNM {
            get {
                return this.USER_TPNMField;
            }
            set {
                this.USER_TPNMField = value;
                this.RaisePropertyChanged("USER_TPNM");
            }
        }
    }
}
