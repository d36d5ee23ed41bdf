namespace JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bci.fled.cmm.vo")]
    public partial class FundSellcoSrchCondiVO : abstractVO {
        
        private string acNmField;
        
        private string fundCdField;
        
        private string sellcoAcopnoField;
        
        private string sellcoAcopseqField;
        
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
        public string fundCd {
            get {
                return this.fundCdField;
            }
            set {
                this.fundCdField = value;
                this.RaisePropertyChanged("fundCd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sellcoAcopno {
            get {
                return this.sellcoAcopnoField;
            }
            set {
                this.sellcoAcopnoField = value;
                this.RaisePropertyChanged("sellcoAcopno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sellcoAcopseq {
            get {
                return this.sellcoAcopseqField;
            }
            set {
                this.sellcoAcopseqField = value;
                this.RaisePropertyChanged("sellcoAcopseq");
            }
        }
    }
}
