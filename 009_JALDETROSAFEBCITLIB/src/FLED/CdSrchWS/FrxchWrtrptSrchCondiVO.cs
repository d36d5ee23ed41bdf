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
    public partial class FrxchWrtrptSrchCondiVO : abstractVO {
        
        private string frxchWrtrptTpCdField;
        
        private string fx1000IncluYnField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string frxchWrtrptTpCd {
            get {
                return this.frxchWrtrptTpCdField;
            }
            set {
                this.frxchWrtrptTpCdField = value;
                this.RaisePropertyChanged("frxchWrtrptTpCd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fx1000IncluYn {
            get {
                return this.fx1000IncluYnField;
            }
            set {
                this.fx1000IncluYnField = value;
                this.RaisePropertyChanged("fx1000IncluYn");
            }
        }
    }
}
