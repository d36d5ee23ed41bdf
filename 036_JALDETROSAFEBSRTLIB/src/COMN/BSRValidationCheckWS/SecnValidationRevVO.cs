namespace JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bsr.comn.cmm.vo")]
    public partial class SecnValidationRevVO : abstractVO {
        
        private string rgtDmanTpcdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rgtDmanTpcd {
            get {
                return this.rgtDmanTpcdField;
            }
            set {
                this.rgtDmanTpcdField = value;
                this.RaisePropertyChanged("rgtDmanTpcd");
            }
        }
    }
}
