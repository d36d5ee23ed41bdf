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
    public partial class SecnValidationReqVO : abstractVO {
        
        private string isinField;
        
        private string workTypeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string isin {
            get {
                return this.isinField;
            }
            set {
                this.isinField = value;
                this.RaisePropertyChanged("isin");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string workType {
            get {
                return this.workTypeField;
            }
            set {
                this.workTypeField = value;
                this.RaisePropertyChanged("workType");
            }
        }
    }
}
