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
    public partial class RepoTrOtherSchResultVO : abstractVO {
        
        private string trOtherAccacdField;
        
        private string trOtherAccacdNmField;
        
        private string trOtherAccountNameField;
        
        private int trOtherAcopnoField;
        
        private string trOtherAcopseqField;
        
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
        public string trOtherAccacdNm {
            get {
                return this.trOtherAccacdNmField;
            }
            set {
                this.trOtherAccacdNmField = value;
                this.RaisePropertyChanged("trOtherAccacdNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string trOtherAccountName {
            get {
                return this.trOtherAccountNameField;
            }
            set {
                this.trOtherAccountNameField = value;
                this.RaisePropertyChanged("trOtherAccountName");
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
    }
}
