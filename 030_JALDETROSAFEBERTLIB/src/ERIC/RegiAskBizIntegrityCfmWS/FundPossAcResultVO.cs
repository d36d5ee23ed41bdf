namespace JALDETRO.SAFE.BER.TLIB.ERIC.RegiAskBizIntegrityCfmWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.ber.eric.regiAskBizIntegrityCfm.vo")]
    public partial class FundPossAcResultVO : abstractVO {
        
        private string possYnField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string possYn {
            get {
                return this.possYnField;
            }
            set {
                this.possYnField = value;
                this.RaisePropertyChanged("possYn");
            }
        }
    }
}
