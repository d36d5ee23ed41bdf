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
    public partial class ClcallTrusteeAcSchUbResultVO : abstractVO {
        
        private string trusteeAccacdField;
        
        private string trusteeAcClsfNmField;
        
        private string trusteeAcNmField;
        
        private int trusteeAcopnoField;
        
        private string trusteeAcopseqField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string trusteeAccacd {
            get {
                return this.trusteeAccacdField;
            }
            set {
                this.trusteeAccacdField = value;
                this.RaisePropertyChanged("trusteeAccacd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string trusteeAcClsfNm {
            get {
                return this.trusteeAcClsfNmField;
            }
            set {
                this.trusteeAcClsfNmField = value;
                this.RaisePropertyChanged("trusteeAcClsfNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string trusteeAcNm {
            get {
                return this.trusteeAcNmField;
            }
            set {
                this.trusteeAcNmField = value;
                this.RaisePropertyChanged("trusteeAcNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int trusteeAcopno {
            get {
                return this.trusteeAcopnoField;
            }
            set {
                this.trusteeAcopnoField = value;
                this.RaisePropertyChanged("trusteeAcopno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string trusteeAcopseq {
            get {
                return this.trusteeAcopseqField;
            }
            set {
                this.trusteeAcopseqField = value;
                this.RaisePropertyChanged("trusteeAcopseq");
            }
        }
    }
}
