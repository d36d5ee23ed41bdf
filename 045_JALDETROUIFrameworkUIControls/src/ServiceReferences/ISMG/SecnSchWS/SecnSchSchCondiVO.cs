namespace JALDETRO.UIFramework.UI.Controls.ISMG.SecnSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bis.ismg.secnsch.vo")]
    public partial class SecnSchSchCondiVO : abstractVO {
        
        private string isinField;

        private string secnNmField;

        private string secnTypeField;

        private string secnKacdField;

        private string bondTypeField;

        private string issuSecnTpcdField;

        private string listTypeField;

        private string etfIncluYnField;

        private string xtinSecnIncluYnField;

        private string fundCdTypeField;

        private string fundCdField;

        private string fundNmField;

        private string trusteeAccacdField;

        private string trusteeAcopnoField;

        private string trusteeAcopseqField;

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
        public string secnNm {
            get {
                return this.secnNmField;
            }
            set {
                this.secnNmField = value;
                this.RaisePropertyChanged("secnNm");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string secnType {
            get {
                return this.secnTypeField;
            }
            set {
                this.secnTypeField = value;
                this.RaisePropertyChanged("secnType");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string secnKacd {
            get {
                return this.secnKacdField;
            }
            set {
                this.secnKacdField = value;
                this.RaisePropertyChanged("secnKacd");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bondType {
            get {
                return this.bondTypeField;
            }
            set {
                this.bondTypeField = value;
                this.RaisePropertyChanged("bondType");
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
        public string listType {
            get {
                return this.listTypeField;
            }
            set {
                this.listTypeField = value;
                this.RaisePropertyChanged("listType");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string etfIncluYn {
            get {
                return this.etfIncluYnField;
            }
            set {
                this.etfIncluYnField = value;
                this.RaisePropertyChanged("etfIncluYn");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string xtinSecnIncluYn {
            get {
                return this.xtinSecnIncluYnField;
            }
            set {
                this.xtinSecnIncluYnField = value;
                this.RaisePropertyChanged("xtinSecnIncluYn");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fundCdType {
            get {
                return this.fundCdTypeField;
            }
            set {
                this.fundCdTypeField = value;
                this.RaisePropertyChanged("fundCdType");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fundCd {
            get {
                return this.fundCdField;
            }
            set {
                this.fundCdField = value;
                this.RaisePropertyChanged("fundCd");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fundNm {
            get {
                return this.fundNmField;
            }
            set {
                this.fundNmField = value;
                this.RaisePropertyChanged("fundNm");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string trusteeAccacd {
            get {
                return this.trusteeAccacdField;
            }
            set {
                this.trusteeAccacdField = value;
                this.RaisePropertyChanged("trusteeAccacd");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string trusteeAcopno {
            get {
                return this.trusteeAcopnoField;
            }
            set {
                this.trusteeAcopnoField = value;
                this.RaisePropertyChanged("trusteeAcopno");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string trusteeAcopseq {
            get {
                return this.trusteeAcopseqField;
            }
            set {
                this.trusteeAcopseqField = value;
                this.RaisePropertyChanged("trusteeAcopseq");
            }
        }
    }
}
