namespace JALDETRO.SAFE.BER.TLIB.ERIC.IssuAltAskCmmProcWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.ber.eric.issuAltAskCmmProc.vo")]
    public partial class IssuRegiAttcfileListVO : abstractVO {
        
        private string attcfileModfPrmsYnField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string attcfileModfPrmsYn {
            get {
                return this.attcfileModfPrmsYnField;
            }
            set {
                this.attcfileModfPrmsYnField = value;
                this.RaisePropertyChanged("attcfileModfPrmsYn");
            }
        }
    }
}
