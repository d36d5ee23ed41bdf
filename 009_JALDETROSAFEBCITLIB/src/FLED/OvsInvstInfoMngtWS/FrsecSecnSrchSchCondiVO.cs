namespace JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bci.fled.ofsFundSvc.vo")]
    public partial class FrsecSecnSrchSchCondiVO : abstractVO {
        
        private string secnCdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string secnCd {
            get {
                return this.secnCdField;
            }
            set {
                this.secnCdField = value;
                this.RaisePropertyChanged("secnCd");
            }
        }
    }
}
