namespace JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bss.comn.cmm.vo")]
    public partial class SecnAndSecKindLinkSchCondiVO : abstractVO {
        
        private string etfYnField;
        
        private string issuSecnTpcdField;
        
        private string secnTpcdField;
        
        private string setlSecTpcdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string etfYn {
            get {
                return this.etfYnField;
            }
            set {
                this.etfYnField = value;
                this.RaisePropertyChanged("etfYn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string issuSecnTpcd {
            get {
                return this.issuSecnTpcdField;
            }
            set {
                this.issuSecnTpcdField = value;
                this.RaisePropertyChanged("issuSecnTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string secnTpcd {
            get {
                return this.secnTpcdField;
            }
            set {
                this.secnTpcdField = value;
                this.RaisePropertyChanged("secnTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setlSecTpcd {
            get {
                return this.setlSecTpcdField;
            }
            set {
                this.setlSecTpcdField = value;
                this.RaisePropertyChanged("setlSecTpcd");
            }
        }
    }
}
