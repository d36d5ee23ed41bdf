namespace JALDETRO.SAFE.BDR.TLIB.COMN.BizNoByDeptWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcm.comn.cmm.vo")]
    public partial class BizNoByDeptVO : abstractVO {
        
        private string bizNoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bizNo {
            get {
                return this.bizNoField;
            }
            set {
                this.bizNoField = value;
                this.RaisePropertyChanged("bizNo");
            }
        }
    }
}
