namespace JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizPrgsMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcm.trac.bizPrgsMngt.vo")]
    public partial class BizPrgsMngtObjVO : abstractVO {
        
        private string svcNmField;
        
        private string prgmIdField;
        
        private string prgmNmField;
        
        private string bizPrgsFnshYnField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string svcNm {
            get {
                return this.svcNmField;
            }
            set {
                this.svcNmField = value;
                this.RaisePropertyChanged("svcNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string prgmId {
            get {
                return this.prgmIdField;
            }
            set {
                this.prgmIdField = value;
                this.RaisePropertyChanged("prgmId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string prgmNm {
            get {
                return this.prgmNmField;
            }
            set {
                this.prgmNmField = value;
                this.RaisePropertyChanged("prgmNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bizPrgsFnshYn {
            get {
                return this.bizPrgsFnshYnField;
            }
            set {
                this.bizPrgsFnshYnField = value;
                this.RaisePropertyChanged("bizPrgsFnshYn");
            }
        }
    }
}
