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
    public partial class TrOtherAcSchUbResultVO : abstractVO {
        
        private string trOtherAccacdField;
        
        private string trOtherAcNmField;
        
        private int trOtherAcopnoField;
        
        private string trOtherAcopseqField;
        
        private string trOtherAcPptyTypeNmField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string trOtherAccacd {
            get {
                return this.trOtherAccacdField;
            }
            set {
                this.trOtherAccacdField = value;
                this.RaisePropertyChanged("trOtherAccacd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string trOtherAcNm {
            get {
                return this.trOtherAcNmField;
            }
            set {
                this.trOtherAcNmField = value;
                this.RaisePropertyChanged("trOtherAcNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int trOtherAcopno {
            get {
                return this.trOtherAcopnoField;
            }
            set {
                this.trOtherAcopnoField = value;
                this.RaisePropertyChanged("trOtherAcopno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string trOtherAcopseq {
            get {
                return this.trOtherAcopseqField;
            }
            set {
                this.trOtherAcopseqField = value;
                this.RaisePropertyChanged("trOtherAcopseq");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string trOtherAcPptyTypeNm {
            get {
                return this.trOtherAcPptyTypeNmField;
            }
            set {
                this.trOtherAcPptyTypeNmField = value;
                this.RaisePropertyChanged("trOtherAcPptyTypeNm");
            }
        }
    }
}
