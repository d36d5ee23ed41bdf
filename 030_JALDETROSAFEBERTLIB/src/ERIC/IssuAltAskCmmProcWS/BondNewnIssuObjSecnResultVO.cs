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
    public partial class BondNewnIssuObjSecnResultVO : abstractVO {
        
        private string issuRegiAskDtField;
        
        private string issuRegiAskGroupNoField;
        
        private string issuRegiAskNoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string issuRegiAskDt {
            get {
                return this.issuRegiAskDtField;
            }
            set {
                this.issuRegiAskDtField = value;
                this.RaisePropertyChanged("issuRegiAskDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string issuRegiAskGroupNo {
            get {
                return this.issuRegiAskGroupNoField;
            }
            set {
                this.issuRegiAskGroupNoField = value;
                this.RaisePropertyChanged("issuRegiAskGroupNo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string issuRegiAskNo {
            get {
                return this.issuRegiAskNoField;
            }
            set {
                this.issuRegiAskNoField = value;
                this.RaisePropertyChanged("issuRegiAskNo");
            }
        }
    }
}
