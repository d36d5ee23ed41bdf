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
    public partial class SecnDtailKacdBySecnListInfoVO : abstractVO {
        
        private string secn_CdField;
        
        private string secn_Dtail_KacdField;
        
        private string secn_KacdField;
        
        private string secn_NmField;
        
        private string secn_TpcdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string secn_Cd {
            get {
                return this.secn_CdField;
            }
            set {
                this.secn_CdField = value;
                this.RaisePropertyChanged("secn_Cd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string secn_Dtail_Kacd {
            get {
                return this.secn_Dtail_KacdField;
            }
            set {
                this.secn_Dtail_KacdField = value;
                this.RaisePropertyChanged("secn_Dtail_Kacd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string secn_Kacd {
            get {
                return this.secn_KacdField;
            }
            set {
                this.secn_KacdField = value;
                this.RaisePropertyChanged("secn_Kacd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string secn_Nm {
            get {
                return this.secn_NmField;
            }
            set {
                this.secn_NmField = value;
                this.RaisePropertyChanged("secn_Nm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string secn_Tpcd {
            get {
                return this.secn_TpcdField;
            }
            set {
                this.secn_TpcdField = value;
                this.RaisePropertyChanged("secn_Tpcd");
            }
        }
    }
}
