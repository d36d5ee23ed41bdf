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
    public partial class IndiInfoModfUbSchResultVO : abstractVO {
        
        private string custnoField;
        
        private string corpCustnoField;
        
        private string corpCustNmField;
        
        private string workplcNmField;
        
        private string passtafCorpCustnoField;
        
        private string passtafCorpCustNmField;
        
        private string userYnField;
        
        private string passtafYnField;
        
        private string userTpcdListField;
        
        private string userTpcdNmListField;
        
        private string passtafRegiListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string custno {
            get {
                return this.custnoField;
            }
            set {
                this.custnoField = value;
                this.RaisePropertyChanged("custno");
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
        public string workplcNm {
            get {
                return this.workplcNmField;
            }
            set {
                this.workplcNmField = value;
                this.RaisePropertyChanged("workplcNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string passtafCorpCustno {
            get {
                return this.passtafCorpCustnoField;
            }
            set {
                this.passtafCorpCustnoField = value;
                this.RaisePropertyChanged("passtafCorpCustno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string passtafCorpCustNm {
            get {
                return this.passtafCorpCustNmField;
            }
            set {
                this.passtafCorpCustNmField = value;
                this.RaisePropertyChanged("passtafCorpCustNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userYn {
            get {
                return this.userYnField;
            }
            set {
                this.userYnField = value;
                this.RaisePropertyChanged("userYn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string passtafYn {
            get {
                return this.passtafYnField;
            }
            set {
                this.passtafYnField = value;
                this.RaisePropertyChanged("passtafYn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userTpcdList {
            get {
                return this.userTpcdListField;
            }
            set {
                this.userTpcdListField = value;
                this.RaisePropertyChanged("userTpcdList");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userTpcdNmList {
            get {
                return this.userTpcdNmListField;
            }
            set {
                this.userTpcdNmListField = value;
                this.RaisePropertyChanged("userTpcdNmList");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string passtafRegiList {
            get {
                return this.passtafRegiListField;
            }
            set {
                this.passtafRegiListField = value;
                this.RaisePropertyChanged("passtafRegiList");
            }
        }
    }
}
