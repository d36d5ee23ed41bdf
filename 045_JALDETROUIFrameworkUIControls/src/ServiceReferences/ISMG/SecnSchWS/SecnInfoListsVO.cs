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
    public partial class SecnInfoListsVO : abstractVO {
        
        private string isinField;

        private string korSecnNmField;

        private string engSecnNmField;

        private string secnTpcdField;

        private string secnKacdField;

        private string issucoCustnoField;

        private string issuCurCdField;

        private string agOrgTpcdField;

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
        public string korSecnNm {
            get {
                return this.korSecnNmField;
            }
            set {
                this.korSecnNmField = value;
                this.RaisePropertyChanged("korSecnNm");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string engSecnNm {
            get {
                return this.engSecnNmField;
            }
            set {
                this.engSecnNmField = value;
                this.RaisePropertyChanged("engSecnNm");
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
        public string issucoCustno {
            get {
                return this.issucoCustnoField;
            }
            set {
                this.issucoCustnoField = value;
                this.RaisePropertyChanged("issucoCustno");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string issuCurCd {
            get {
                return this.issuCurCdField;
            }
            set {
                this.issuCurCdField = value;
                this.RaisePropertyChanged("issuCurCd");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string agOrgTpcd {
            get {
                return this.agOrgTpcdField;
            }
            set {
                this.agOrgTpcdField = value;
                this.RaisePropertyChanged("agOrgTpcd");
            }
        }
    }
}
