namespace JALDETRO.SAFE.BCS.TLIB.SLBS.SlbCmmSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcs.slbs.cmm.vo")]
    public partial class SlbExtPartrInfoSchCondiVO : abstractVO {
        
        private string partrAccacdField;
        
        private string partrAcopnoField;
        
        private string partrAcopseqField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string partrAccacd {
            get {
                return this.partrAccacdField;
            }
            set {
                this.partrAccacdField = value;
                this.RaisePropertyChanged("partrAccacd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string partrAcopno {
            get {
                return this.partrAcopnoField;
            }
            set {
                this.partrAcopnoField = value;
                this.RaisePropertyChanged("partrAcopno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string partrAcopseq {
            get {
                return this.partrAcopseqField;
            }
            set {
                this.partrAcopseqField = value;
                this.RaisePropertyChanged("partrAcopseq");
            }
        }
    }
}
