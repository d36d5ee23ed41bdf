namespace JALDETRO.SAFE.BES.TLIB.COMN.DepoScrCmmWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bde.comn.cmm.vo")]
    public partial class AcVerfResultVO : abstractVO {
        
        private string errorTpcdField;
        
        private string acTypeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string errorTpcd {
            get {
                return this.errorTpcdField;
            }
            set {
                this.errorTpcdField = value;
                this.RaisePropertyChanged("errorTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string acType {
            get {
                return this.acTypeField;
            }
            set {
                this.acTypeField = value;
                this.RaisePropertyChanged("acType");
            }
        }
    }
}
