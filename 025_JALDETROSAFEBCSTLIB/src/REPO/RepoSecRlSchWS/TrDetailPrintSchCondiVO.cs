namespace JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcs.repo.cmm.vo")]
    public partial class TrDetailPrintSchCondiVO : abstractVO {
        
        private string bizTpcdField;
        
        private string isinField;
        
        private long repoNoField;
        
        private string schDtField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bizTpcd {
            get {
                return this.bizTpcdField;
            }
            set {
                this.bizTpcdField = value;
                this.RaisePropertyChanged("bizTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string isin {
            get {
                return this.isinField;
            }
            set {
                this.isinField = value;
                this.RaisePropertyChanged("isin");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long repoNo {
            get {
                return this.repoNoField;
            }
            set {
                this.repoNoField = value;
                this.RaisePropertyChanged("repoNo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string schDt {
            get {
                return this.schDtField;
            }
            set {
                this.schDtField = value;
                this.RaisePropertyChanged("schDt");
            }
        }
    }
}
