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
    public partial class FundbySecnListInfoVO : abstractVO {
        
        private string fund_CdField;
        
        private string secn_CdField;
        
        private string secn_NmField;
        
        private string secn_TpcdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fund_Cd {
            get {
                return this.fund_CdField;
            }
            set {
                this.fund_CdField = value;
                this.RaisePropertyChanged("fund_Cd");
            }
        }
        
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
