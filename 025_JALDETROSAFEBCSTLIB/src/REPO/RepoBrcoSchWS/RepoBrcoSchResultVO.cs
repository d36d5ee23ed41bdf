namespace JALDETRO.SAFE.BCS.TLIB.REPO.RepoBrcoSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcs.repo.cmm.vo")]
    public partial class RepoBrcoSchResultVO : abstractVO {
        
        private string brcoAccacdField;
        
        private string brcoAccacdNmField;
        
        private string brcoAccountNmField;
        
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
        public string brcoAccountNm {
            get {
                return this.brcoAccountNmField;
            }
            set {
                this.brcoAccountNmField = value;
                this.RaisePropertyChanged("brcoAccountNm");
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
