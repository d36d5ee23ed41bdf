namespace JALDETRO.SAFE.BCI.TLIB.CIIA.IsaAcWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bci.ciia.cmm.vo")]
    public partial class IsaAcSrchCondiVO : abstractVO {
        
        private string acNmField;
        
        private string acopnoField;
        
        private string acopseqField;
        
        private string[] svcCdArrangField;
        
        private string[] svcRoleCdField;
        
        private string tmnStopAcSchYnField;
        
        private string userIdField;
        
        private string userTypeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string acNm {
            get {
                return this.acNmField;
            }
            set {
                this.acNmField = value;
                this.RaisePropertyChanged("acNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string acopno {
            get {
                return this.acopnoField;
            }
            set {
                this.acopnoField = value;
                this.RaisePropertyChanged("acopno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string acopseq {
            get {
                return this.acopseqField;
            }
            set {
                this.acopseqField = value;
                this.RaisePropertyChanged("acopseq");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("svcCdArrang", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] svcCdArrang {
            get {
                return this.svcCdArrangField;
            }
            set {
                this.svcCdArrangField = value;
                this.RaisePropertyChanged("svcCdArrang");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("svcRoleCd", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] svcRoleCd {
            get {
                return this.svcRoleCdField;
            }
            set {
                this.svcRoleCdField = value;
                this.RaisePropertyChanged("svcRoleCd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tmnStopAcSchYn {
            get {
                return this.tmnStopAcSchYnField;
            }
            set {
                this.tmnStopAcSchYnField = value;
                this.RaisePropertyChanged("tmnStopAcSchYn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userId {
            get {
                return this.userIdField;
            }
            set {
                this.userIdField = value;
                this.RaisePropertyChanged("userId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userType {
            get {
                return this.userTypeField;
            }
            set {
                this.userTypeField = value;
                this.RaisePropertyChanged("userType");
            }
        }
    }
}
