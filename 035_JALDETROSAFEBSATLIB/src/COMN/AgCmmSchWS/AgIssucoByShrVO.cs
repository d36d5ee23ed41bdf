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
    public partial class AgIssucoByShrVO : abstractVO {
        
        private string issucoCustnoField;
        
        private string realnmnoField;
        
        private string shrNoField;
        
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
        public string realnmno {
            get {
                return this.realnmnoField;
            }
            set {
                this.realnmnoField = value;
                this.RaisePropertyChanged("realnmno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string shrNo {
            get {
                return this.shrNoField;
            }
            set {
                this.shrNoField = value;
                this.RaisePropertyChanged("shrNo");
            }
        }
    }
}
