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
    public partial class RepoFundCdSchCondiVO : abstractVO {
        
        private string buyerFundCdField;
        
        private string buyerFundCdNmField;
        
        private string mngcoAccacdField;
        
        private long mngcoAcopnoField;
        
        private string mngcoAcopseqField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string buyerFundCd {
            get {
                return this.buyerFundCdField;
            }
            set {
                this.buyerFundCdField = value;
                this.RaisePropertyChanged("buyerFundCd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string buyerFundCdNm {
            get {
                return this.buyerFundCdNmField;
            }
            set {
                this.buyerFundCdNmField = value;
                this.RaisePropertyChanged("buyerFundCdNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string mngcoAccacd {
            get {
                return this.mngcoAccacdField;
            }
            set {
                this.mngcoAccacdField = value;
                this.RaisePropertyChanged("mngcoAccacd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long mngcoAcopno {
            get {
                return this.mngcoAcopnoField;
            }
            set {
                this.mngcoAcopnoField = value;
                this.RaisePropertyChanged("mngcoAcopno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string mngcoAcopseq {
            get {
                return this.mngcoAcopseqField;
            }
            set {
                this.mngcoAcopseqField = value;
                this.RaisePropertyChanged("mngcoAcopseq");
            }
        }
    }
}
