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
    public partial class CustnoIssurMngtAcnoSchCondiVO : abstractVO {
        
        private string corpCustnoField;
        
        private string issuRegiSecTpcdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string corpCustno {
            get {
                return this.corpCustnoField;
            }
            set {
                this.corpCustnoField = value;
                this.RaisePropertyChanged("corpCustno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string issuRegiSecTpcd {
            get {
                return this.issuRegiSecTpcdField;
            }
            set {
                this.issuRegiSecTpcdField = value;
                this.RaisePropertyChanged("issuRegiSecTpcd");
            }
        }
    }
}
