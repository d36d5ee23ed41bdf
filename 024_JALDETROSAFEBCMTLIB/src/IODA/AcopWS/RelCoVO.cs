namespace JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcm.ioda.depoAcop.vo")]
    public partial class RelCoVO : abstractVO {
        
        private string RELCO_NMField;
        
        private string RELCO_NOField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RELCO_NM {
            get {
                return this.RELCO_NMField;
            }
            set {
                this.RELCO_NMField = value;
                this.RaisePropertyChanged("RELCO_NM");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RELCO_NO {
            get {
                return this.RELCO_NOField;
            }
            set {
                this.RELCO_NOField = value;
                this.RaisePropertyChanged("RELCO_NO");
            }
        }
    }
}
