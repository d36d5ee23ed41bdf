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
    public partial class FrxchWrtrptSrchResultVO : abstractVO {
        
        private string frxchWrtrptCdField;
        
        private string frxchWrtrptNmField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string frxchWrtrptCd {
            get {
                return this.frxchWrtrptCdField;
            }
            set {
                this.frxchWrtrptCdField = value;
                this.RaisePropertyChanged("frxchWrtrptCd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string frxchWrtrptNm {
            get {
                return this.frxchWrtrptNmField;
            }
            set {
                this.frxchWrtrptNmField = value;
                this.RaisePropertyChanged("frxchWrtrptNm");
            }
        }
    }
}
