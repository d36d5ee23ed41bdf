namespace JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.ber.comn.cmm.vo")]
    public partial class CustNmSchVO : abstractVO {
        
        private string custNmField;
        
        private string custnoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string custNm {
            get {
                return this.custNmField;
            }
            set {
                this.custNmField = value;
                this.RaisePropertyChanged("custNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string custno {
            get {
                return this.custnoField;
            }
            set {
                this.custnoField = value;
                this.RaisePropertyChanged("custno");
            }
        }
    }
}
