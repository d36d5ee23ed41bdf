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
    public partial class TrsacRegiSchCondiVO : abstractVO {
        
        private string futcoAccacdField;
        
        private string futcoAcopnoField;
        
        private string futcoAcopseqField;
        
        private string futcoBronoField;
        
        private string futcoTrsacNoField;
        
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
        public string futcoAcopno {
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
        public string futcoBrono {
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
        public string futcoTrsacNo {
            get {
                return this.futcoTrsacNoField;
            }
            set {
                this.futcoTrsacNoField = value;
                this.RaisePropertyChanged("futcoTrsacNo");
            }
        }
    }
}
