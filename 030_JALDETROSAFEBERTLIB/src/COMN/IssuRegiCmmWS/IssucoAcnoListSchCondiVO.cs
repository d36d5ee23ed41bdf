namespace JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.ber.comn.cmm.vo")]
    public partial class IssucoAcnoListSchCondiVO : abstractVO {
        
        private string accacdField;
        
        private string acNmField;
        
        private string acopnoField;
        
        private string acopseqField;
        
        private string agentYnField;
        
        private string issuAgentAccacdField;
        
        private string issuAgentAcopnoField;
        
        private string issuAgentAcopseqField;
        
        private string svcCdField;
        
        private string[] svcCdArrangField;
        
        private string[] svcRoleCdField;
        
        private string tmnStopAcSchYnField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string accacd {
            get {
                return this.accacdField;
            }
            set {
                this.accacdField = value;
                this.RaisePropertyChanged("accacd");
            }
        }
        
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
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string agentYn {
            get {
                return this.agentYnField;
            }
            set {
                this.agentYnField = value;
                this.RaisePropertyChanged("agentYn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string issuAgentAccacd {
            get {
                return this.issuAgentAccacdField;
            }
            set {
                this.issuAgentAccacdField = value;
                this.RaisePropertyChanged("issuAgentAccacd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string issuAgentAcopno {
            get {
                return this.issuAgentAcopnoField;
            }
            set {
                this.issuAgentAcopnoField = value;
                this.RaisePropertyChanged("issuAgentAcopno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string issuAgentAcopseq {
            get {
                return this.issuAgentAcopseqField;
            }
            set {
                this.issuAgentAcopseqField = value;
                this.RaisePropertyChanged("issuAgentAcopseq");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string svcCd {
            get {
                return this.svcCdField;
            }
            set {
                this.svcCdField = value;
                this.RaisePropertyChanged("svcCd");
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
    }
}
