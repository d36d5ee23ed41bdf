namespace JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcm.syvoto.userMngt.vo")]
    public partial class MemSeceAskInfoUbSchResultVO : abstractVO {
        
        private string custNmField;
        
        private string memLoginIdField;
        
        private string memSeceAskUnprocYnField;
        
        private string memSeceAskAprvYnField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string custNm {
            get {
                return this.custNmField;
            }
            set {
                this.custNmField = value;
                this.RaisePropertyChanged("custNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string memLoginId {
            get {
                return this.memLoginIdField;
            }
            set {
                this.memLoginIdField = value;
                this.RaisePropertyChanged("memLoginId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string memSeceAskUnprocYn {
            get {
                return this.memSeceAskUnprocYnField;
            }
            set {
                this.memSeceAskUnprocYnField = value;
                this.RaisePropertyChanged("memSeceAskUnprocYn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string memSeceAskAprvYn {
            get {
                return this.memSeceAskAprvYnField;
            }
            set {
                this.memSeceAskAprvYnField = value;
                this.RaisePropertyChanged("memSeceAskAprvYn");
            }
        }
    }
}
