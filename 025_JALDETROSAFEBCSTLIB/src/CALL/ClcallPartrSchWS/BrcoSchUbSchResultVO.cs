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
    public partial class BrcoSchUbSchResultVO : abstractVO {
        
        private string brcoAccacdField;
        
        private string brcoAccacdNmField;
        
        private string brcoAcNmField;
        
        private int brcoAcopnoField;
        
        private string brcoAcopseqField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string brcoAccacd {
            get {
                return this.brcoAccacdField;
            }
            set {
                this.brcoAccacdField = value;
                this.RaisePropertyChanged("brcoAccacd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string brcoAccacdNm {
            get {
                return this.brcoAccacdNmField;
            }
            set {
                this.brcoAccacdNmField = value;
                this.RaisePropertyChanged("brcoAccacdNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string brcoAcNm {
            get {
                return this.brcoAcNmField;
            }
            set {
                this.brcoAcNmField = value;
                this.RaisePropertyChanged("brcoAcNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int brcoAcopno {
            get {
                return this.brcoAcopnoField;
            }
            set {
                this.brcoAcopnoField = value;
                this.RaisePropertyChanged("brcoAcopno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string brcoAcopseq {
            get {
                return this.brcoAcopseqField;
            }
            set {
                this.brcoAcopseqField = value;
                this.RaisePropertyChanged("brcoAcopseq");
            }
        }
    }
}
