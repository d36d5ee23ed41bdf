namespace JALDETRO.SAFE.BCS.TLIB.FUTR.FutrSubtCmmSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcs.futr.cmm.vo")]
    public partial class FutrSubtAcChkCondiVO : abstractVO {
        
        private string futcoAccacdField;
        
        private int futcoAcopnoField;
        
        private string futcoAcopseqField;
        
        private int futcoBronoField;
        
        private long futcoTrustAcnoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string futcoAccacd {
            get {
                return this.futcoAccacdField;
            }
            set {
                this.futcoAccacdField = value;
                this.RaisePropertyChanged("futcoAccacd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int futcoAcopno {
            get {
                return this.futcoAcopnoField;
            }
            set {
                this.futcoAcopnoField = value;
                this.RaisePropertyChanged("futcoAcopno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string futcoAcopseq {
            get {
                return this.futcoAcopseqField;
            }
            set {
                this.futcoAcopseqField = value;
                this.RaisePropertyChanged("futcoAcopseq");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int futcoBrono {
            get {
                return this.futcoBronoField;
            }
            set {
                this.futcoBronoField = value;
                this.RaisePropertyChanged("futcoBrono");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long futcoTrustAcno {
            get {
                return this.futcoTrustAcnoField;
            }
            set {
                this.futcoTrustAcnoField = value;
                this.RaisePropertyChanged("futcoTrustAcno");
            }
        }
    }
}
