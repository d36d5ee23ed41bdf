namespace JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bsa.comn.cmm.vo")]
    public partial class MailNotcSeqSchCondiVO : abstractVO {
        
        private string agAnotiSendRacdField;
        
        private string issucoCustnoField;
        
        private string rgtStdDtField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string agAnotiSendRacd {
            get {
                return this.agAnotiSendRacdField;
            }
            set {
                this.agAnotiSendRacdField = value;
                this.RaisePropertyChanged("agAnotiSendRacd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string issucoCustno {
            get {
                return this.issucoCustnoField;
            }
            set {
                this.issucoCustnoField = value;
                this.RaisePropertyChanged("issucoCustno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rgtStdDt {
            get {
                return this.rgtStdDtField;
            }
            set {
                this.rgtStdDtField = value;
                this.RaisePropertyChanged("rgtStdDt");
            }
        }
    }
}
