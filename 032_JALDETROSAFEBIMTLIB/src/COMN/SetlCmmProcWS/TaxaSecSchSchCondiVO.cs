namespace JALDETRO.SAFE.BIM.TLIB.COMN.SetlCmmProcWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bss.comn.cmm.vo")]
    public partial class TaxaSecSchSchCondiVO : abstractVO {
        
        private string setlDtField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setlDt {
            get {
                return this.setlDtField;
            }
            set {
                this.setlDtField = value;
                this.RaisePropertyChanged("setlDt");
            }
        }
    }
}
