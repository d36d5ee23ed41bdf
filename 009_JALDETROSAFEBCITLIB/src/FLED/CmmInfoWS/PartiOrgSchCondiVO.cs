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
    public partial class PartiOrgSchCondiVO : abstractVO {
        
        private string corpCustNmField;
        
        private string corpCustnoField;
        
        private string ofsfundPartiOrgTpcdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string corpCustNm {
            get {
                return this.corpCustNmField;
            }
            set {
                this.corpCustNmField = value;
                this.RaisePropertyChanged("corpCustNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string corpCustno {
            get {
                return this.corpCustnoField;
            }
            set {
                this.corpCustnoField = value;
                this.RaisePropertyChanged("corpCustno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ofsfundPartiOrgTpcd {
            get {
                return this.ofsfundPartiOrgTpcdField;
            }
            set {
                this.ofsfundPartiOrgTpcdField = value;
                this.RaisePropertyChanged("ofsfundPartiOrgTpcd");
            }
        }
    }
}
