namespace JALDETRO.SAFE.BIS.TLIB.ISMG.CisecRegiWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bis.ismg.secnRegi.vo")]
    public partial class FundParticulInfoSchCondiVO : abstractVO {
        
        private string fundCustnoField;
        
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
    }
}
