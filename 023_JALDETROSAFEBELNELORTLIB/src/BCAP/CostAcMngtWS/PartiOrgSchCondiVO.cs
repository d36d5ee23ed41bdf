namespace JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.belnelor.bcap.bizfnMngBr.vo")]
    public partial class PartiOrgSchCondiVO : abstractVO {
        
        private string partiOrgCdNmField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string partiOrgCdNm {
            get {
                return this.partiOrgCdNmField;
            }
            set {
                this.partiOrgCdNmField = value;
                this.RaisePropertyChanged("partiOrgCdNm");
            }
        }
    }
}
