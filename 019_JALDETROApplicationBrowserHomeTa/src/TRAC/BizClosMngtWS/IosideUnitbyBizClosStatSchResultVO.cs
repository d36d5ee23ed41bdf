namespace JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcm.trac.bizClosMngt.vo")]
    public partial class IosideUnitbyBizClosStatSchResultVO : abstractVO {
        
        private string bizClosLclsCdField;
        
        private string bizClosLclsNmField;
        
        private string bizClosMclsCdField;
        
        private string bizClosMclsNmField;
        
        private string bizClosSclsCdField;
        
        private string bizClosSclsNmField;
        
        private string bizClosStatCdField;
        
        private string closUbExtnTtmField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bizClosLclsCd {
            get {
                return this.bizClosLclsCdField;
            }
            set {
                this.bizClosLclsCdField = value;
                this.RaisePropertyChanged("bizClosLclsCd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bizClosLclsNm {
            get {
                return this.bizClosLclsNmField;
            }
            set {
                this.bizClosLclsNmField = value;
                this.RaisePropertyChanged("bizClosLclsNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bizClosMclsCd {
            get {
                return this.bizClosMclsCdField;
            }
            set {
                this.bizClosMclsCdField = value;
                this.RaisePropertyChanged("bizClosMclsCd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bizClosMclsNm {
            get {
                return this.bizClosMclsNmField;
            }
            set {
                this.bizClosMclsNmField = value;
                this.RaisePropertyChanged("bizClosMclsNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bizClosSclsCd {
            get {
                return this.bizClosSclsCdField;
            }
            set {
                this.bizClosSclsCdField = value;
                this.RaisePropertyChanged("bizClosSclsCd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bizClosSclsNm {
            get {
                return this.bizClosSclsNmField;
            }
            set {
                this.bizClosSclsNmField = value;
                this.RaisePropertyChanged("bizClosSclsNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bizClosStatCd {
            get {
                return this.bizClosStatCdField;
            }
            set {
                this.bizClosStatCdField = value;
                this.RaisePropertyChanged("bizClosStatCd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string closUbExtnTtm {
            get {
                return this.closUbExtnTtmField;
            }
            set {
                this.closUbExtnTtmField = value;
                this.RaisePropertyChanged("closUbExtnTtm");
            }
        }
    }
}
