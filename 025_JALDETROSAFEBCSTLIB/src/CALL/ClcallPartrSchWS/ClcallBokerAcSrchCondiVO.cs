namespace JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcs.call.cmm.vo")]
    public partial class ClcallBokerAcSrchCondiVO : abstractVO {
        
        private string clcallSbankTpcdField;
        
        private string partrAccacdField;
        
        private string partrAcNmField;
        
        private int partrAcopnoField;
        
        private string partrAcopseqField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string clcallSbankTpcd {
            get {
                return this.clcallSbankTpcdField;
            }
            set {
                this.clcallSbankTpcdField = value;
                this.RaisePropertyChanged("clcallSbankTpcd");
            }
        }
        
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
        public string partrAcNm {
            get {
                return this.partrAcNmField;
            }
            set {
                this.partrAcNmField = value;
                this.RaisePropertyChanged("partrAcNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int partrAcopno {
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
