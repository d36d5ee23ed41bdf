namespace JALDETRO.SAFE.BIM.TLIB.COMN.SetlCmmProcWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bss.comn.cmm.vo")]
    public partial class InvstRegnoSchCondiVO : abstractVO {
        
        private string invstRegnoField;
        
        private long secucoAcopnoField;
        
        private string secucoAcopseqField;
        
        private int secucoBronoField;
        
        private long trsacNoField;
        
        private long trustOrgAcopnoField;
        
        private string trustOrgAcopseqField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string invstRegno {
            get {
                return this.invstRegnoField;
            }
            set {
                this.invstRegnoField = value;
                this.RaisePropertyChanged("invstRegno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long secucoAcopno {
            get {
                return this.secucoAcopnoField;
            }
            set {
                this.secucoAcopnoField = value;
                this.RaisePropertyChanged("secucoAcopno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string secucoAcopseq {
            get {
                return this.secucoAcopseqField;
            }
            set {
                this.secucoAcopseqField = value;
                this.RaisePropertyChanged("secucoAcopseq");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int secucoBrono {
            get {
                return this.secucoBronoField;
            }
            set {
                this.secucoBronoField = value;
                this.RaisePropertyChanged("secucoBrono");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long trsacNo {
            get {
                return this.trsacNoField;
            }
            set {
                this.trsacNoField = value;
                this.RaisePropertyChanged("trsacNo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long trustOrgAcopno {
            get {
                return this.trustOrgAcopnoField;
            }
            set {
                this.trustOrgAcopnoField = value;
                this.RaisePropertyChanged("trustOrgAcopno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string trustOrgAcopseq {
            get {
                return this.trustOrgAcopseqField;
            }
            set {
                this.trustOrgAcopseqField = value;
                this.RaisePropertyChanged("trustOrgAcopseq");
            }
        }
    }
}
