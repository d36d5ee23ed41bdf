namespace JALDETRO.SAFE.BDE.TLIB.COMN.DepoScrCmmWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bde.comn.cmm.vo")]
    public partial class BwSecnVerfInfoVO : abstractVO {
        
        private string cbondIssuNtimesField;
        
        private int ocrNoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cbondIssuNtimes {
            get {
                return this.cbondIssuNtimesField;
            }
            set {
                this.cbondIssuNtimesField = value;
                this.RaisePropertyChanged("cbondIssuNtimes");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ocrNo {
            get {
                return this.ocrNoField;
            }
            set {
                this.ocrNoField = value;
                this.RaisePropertyChanged("ocrNo");
            }
        }
    }
}
