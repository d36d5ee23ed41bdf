namespace JALDETRO.SAFE.BIM.TLIB.COMN.SetlCmmProcWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bss.comn.cmm.vo")]
    public partial class SecnInfoSchResultVO : abstractVO {
        
        private string issuSecnTpcdField;
        
        private string listTpcdField;
        
        private string martTypeAccordYnField;
        
        private string setlSecTpcdField;
        
        private string taxaObjSecTpcdField;
        
        private string tdDdCmprTrPossYnField;
        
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
        public string listTpcd {
            get {
                return this.listTpcdField;
            }
            set {
                this.listTpcdField = value;
                this.RaisePropertyChanged("listTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string martTypeAccordYn {
            get {
                return this.martTypeAccordYnField;
            }
            set {
                this.martTypeAccordYnField = value;
                this.RaisePropertyChanged("martTypeAccordYn");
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string taxaObjSecTpcd {
            get {
                return this.taxaObjSecTpcdField;
            }
            set {
                this.taxaObjSecTpcdField = value;
                this.RaisePropertyChanged("taxaObjSecTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tdDdCmprTrPossYn {
            get {
                return this.tdDdCmprTrPossYnField;
            }
            set {
                this.tdDdCmprTrPossYnField = value;
                this.RaisePropertyChanged("tdDdCmprTrPossYn");
            }
        }
    }
}
