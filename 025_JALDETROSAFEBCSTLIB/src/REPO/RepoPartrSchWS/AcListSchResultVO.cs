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
    public partial class AcListSchResultVO : abstractVO {
        
        private string accacdField;
        
        private string acNmField;
        
        private string acopnoField;
        
        private string acoprNmField;
        
        private string acopseqField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string accacd {
            get {
                return this.accacdField;
            }
            set {
                this.accacdField = value;
                this.RaisePropertyChanged("accacd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string acNm {
            get {
                return this.acNmField;
            }
            set {
                this.acNmField = value;
                this.RaisePropertyChanged("acNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string acopno {
            get {
                return this.acopnoField;
            }
            set {
                this.acopnoField = value;
                this.RaisePropertyChanged("acopno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string acoprNm {
            get {
                return this.acoprNmField;
            }
            set {
                this.acoprNmField = value;
                this.RaisePropertyChanged("acoprNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string acopseq {
            get {
                return this.acopseqField;
            }
            set {
                this.acopseqField = value;
                this.RaisePropertyChanged("acopseq");
            }
        }
    }
}
