namespace JALDETRO.SAFE.BCI.TLIB.FLED.FrgnCisecWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bci.fled.ofsFundSvc.vo")]
    public partial class FrgnCisecSecnSrchSchCondiVO : abstractVO {
        
        private string commonCdField;
        
        private string ofsfundIsinField;
        
        private string ofsfundLinkOrgTpcdField;
        
        private string ofsfundSecnTpcdField;
        
        private string ofsfundSecnNmField;
        
        private string ofsfundLinkOrgAcnoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string commonCd {
            get {
                return this.commonCdField;
            }
            set {
                this.commonCdField = value;
                this.RaisePropertyChanged("commonCd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ofsfundIsin {
            get {
                return this.ofsfundIsinField;
            }
            set {
                this.ofsfundIsinField = value;
                this.RaisePropertyChanged("ofsfundIsin");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ofsfundLinkOrgTpcd {
            get {
                return this.ofsfundLinkOrgTpcdField;
            }
            set {
                this.ofsfundLinkOrgTpcdField = value;
                this.RaisePropertyChanged("ofsfundLinkOrgTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ofsfundSecnTpcd {
            get {
                return this.ofsfundSecnTpcdField;
            }
            set {
                this.ofsfundSecnTpcdField = value;
                this.RaisePropertyChanged("ofsfundSecnTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ofsfundSecnNm {
            get {
                return this.ofsfundSecnNmField;
            }
            set {
                this.ofsfundSecnNmField = value;
                this.RaisePropertyChanged("ofsfundSecnNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ofsfundLinkOrgAcno {
            get {
                return this.ofsfundLinkOrgAcnoField;
            }
            set {
                this.ofsfundLinkOrgAcnoField = value;
                this.RaisePropertyChanged("ofsfundLinkOrgAcno");
            }
        }
    }
}
