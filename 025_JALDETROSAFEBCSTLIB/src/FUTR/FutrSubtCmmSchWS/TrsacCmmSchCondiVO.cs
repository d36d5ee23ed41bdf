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
    public partial class TrsacCmmSchCondiVO : abstractVO {
        
        private string futcoAccacdField;
        
        private int futcoAcopnoField;
        
        private string futcoAcopseqField;
        
        private int futcoBronoField;
        
        private string futcoTrsacNmField;
        
        private long futcoTrsacNoField;
        
        private string schObjField;
        
        private string schStdField;
        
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
        public string futcoTrsacNm {
            get {
                return this.futcoTrsacNmField;
            }
            set {
                this.futcoTrsacNmField = value;
                this.RaisePropertyChanged("futcoTrsacNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long futcoTrsacNo {
            get {
                return this.futcoTrsacNoField;
            }
            set {
                this.futcoTrsacNoField = value;
                this.RaisePropertyChanged("futcoTrsacNo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string schObj {
            get {
                return this.schObjField;
            }
            set {
                this.schObjField = value;
                this.RaisePropertyChanged("schObj");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string schStd {
            get {
                return this.schStdField;
            }
            set {
                this.schStdField = value;
                this.RaisePropertyChanged("schStd");
            }
        }
    }
}
