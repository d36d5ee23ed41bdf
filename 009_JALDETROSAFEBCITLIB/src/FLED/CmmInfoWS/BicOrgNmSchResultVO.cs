namespace JALDETRO.SAFE.BCI.TLIB.FLED.CmmInfoWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bci.fled.ofsFundSvc.vo")]
    public partial class BicOrgNmSchResultVO : abstractVO {
        
        private string bicNmField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bicNm {
            get {
                return this.bicNmField;
            }
            set {
                this.bicNmField = value;
                this.RaisePropertyChanged("bicNm");
            }
        }
    }
}
