namespace JALDETRO.SAFE.BDE.TLIB.COMN.DepoScrCmmWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bde.comn.cmm.vo")]
    public partial class GoldBrndSchCondiVO : abstractVO {
        
        private string procDtField;
        
        private string schTpcdField;
        
        private string tpcdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string procDt {
            get {
                return this.procDtField;
            }
            set {
                this.procDtField = value;
                this.RaisePropertyChanged("procDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string schTpcd {
            get {
                return this.schTpcdField;
            }
            set {
                this.schTpcdField = value;
                this.RaisePropertyChanged("schTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tpcd {
            get {
                return this.tpcdField;
            }
            set {
                this.tpcdField = value;
                this.RaisePropertyChanged("tpcd");
            }
        }
    }
}
