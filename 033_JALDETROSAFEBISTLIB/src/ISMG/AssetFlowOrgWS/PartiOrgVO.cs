namespace JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bis.ismg.assetFlow.vo")]
    public partial class PartiOrgVO : abstractVO {
        
        private string trPartiOrgNoField;
        
        private string trPartiOrgNmField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string trPartiOrgNo {
            get {
                return this.trPartiOrgNoField;
            }
            set {
                this.trPartiOrgNoField = value;
                this.RaisePropertyChanged("trPartiOrgNo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string trPartiOrgNm {
            get {
                return this.trPartiOrgNmField;
            }
            set {
                this.trPartiOrgNmField = value;
                this.RaisePropertyChanged("trPartiOrgNm");
            }
        }
    }
}
