namespace JALDETRO.SAFE.BDE.TLIB.COMN.DepoScrCmmWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bde.comn.cmm.vo")]
    public partial class FundLdgrRemSchCondiVO : abstractVO {
        
        private string acbookEntryDtField;
        
        private string fundCustnoField;
        
        private string isinField;
        
        private string secTpcdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string acbookEntryDt {
            get {
                return this.acbookEntryDtField;
            }
            set {
                this.acbookEntryDtField = value;
                this.RaisePropertyChanged("acbookEntryDt");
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
        public string secTpcd {
            get {
                return this.secTpcdField;
            }
            set {
                this.secTpcdField = value;
                this.RaisePropertyChanged("secTpcd");
            }
        }
    }
}
