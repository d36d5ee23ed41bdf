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
    public partial class EtcSecnSrchCondiVO : abstractVO {
        
        private string isinField;
        
        private string isinNmField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string isin {
            get {
                return this.isinField;
            }
            set {
                this.isinField = value;
                this.RaisePropertyChanged("isin");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string isinNm {
            get {
                return this.isinNmField;
            }
            set {
                this.isinNmField = value;
                this.RaisePropertyChanged("isinNm");
            }
        }
    }
}
