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
    public partial class BizdivBySecTpcdSrchResultVO : abstractVO {
        
        private string codevalueField;
        
        private string codevalueNmField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string codevalue {
            get {
                return this.codevalueField;
            }
            set {
                this.codevalueField = value;
                this.RaisePropertyChanged("codevalue");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string codevalueNm {
            get {
                return this.codevalueNmField;
            }
            set {
                this.codevalueNmField = value;
                this.RaisePropertyChanged("codevalueNm");
            }
        }
    }
}
