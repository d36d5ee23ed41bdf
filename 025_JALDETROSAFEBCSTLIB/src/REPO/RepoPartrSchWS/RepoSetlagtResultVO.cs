namespace JALDETRO.SAFE.BCS.TLIB.REPO.RepoPartrSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcs.repo.cmm.vo")]
    public partial class RepoSetlagtResultVO : abstractVO {
        
        private string aceptAccacdField;
        
        private string aceptAccanmField;
        
        private string aceptAcnmField;
        
        private string aceptAcopnoField;
        
        private string aceptAcopseqField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string aceptAccacd {
            get {
                return this.aceptAccacdField;
            }
            set {
                this.aceptAccacdField = value;
                this.RaisePropertyChanged("aceptAccacd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string aceptAccanm {
            get {
                return this.aceptAccanmField;
            }
            set {
                this.aceptAccanmField = value;
                this.RaisePropertyChanged("aceptAccanm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string aceptAcnm {
            get {
                return this.aceptAcnmField;
            }
            set {
                this.aceptAcnmField = value;
                this.RaisePropertyChanged("aceptAcnm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string aceptAcopno {
            get {
                return this.aceptAcopnoField;
            }
            set {
                this.aceptAcopnoField = value;
                this.RaisePropertyChanged("aceptAcopno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string aceptAcopseq {
            get {
                return this.aceptAcopseqField;
            }
            set {
                this.aceptAcopseqField = value;
                this.RaisePropertyChanged("aceptAcopseq");
            }
        }
    }
}
