namespace JALDETRO.SAFE.BCS.TLIB.SLBS.SlbCmmSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcs.slbs.cmm.vo")]
    public partial class SlbBizByFundSchDetailsVO : abstractVO {
        
        private string currentFundCdField;
        
        private string currentFundNameField;
        
        private string fundCdField;
        
        private string fundCustnoField;
        
        private string fundNmField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string currentFundCd {
            get {
                return this.currentFundCdField;
            }
            set {
                this.currentFundCdField = value;
                this.RaisePropertyChanged("currentFundCd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string currentFundName {
            get {
                return this.currentFundNameField;
            }
            set {
                this.currentFundNameField = value;
                this.RaisePropertyChanged("currentFundName");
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
        public string fundCustno {
            get {
                return this.fundCustnoField;
            }
            set {
                this.fundCustnoField = value;
                this.RaisePropertyChanged("fundCustno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fundNm {
            get {
                return this.fundNmField;
            }
            set {
                this.fundNmField = value;
                this.RaisePropertyChanged("fundNm");
            }
        }
    }
}
