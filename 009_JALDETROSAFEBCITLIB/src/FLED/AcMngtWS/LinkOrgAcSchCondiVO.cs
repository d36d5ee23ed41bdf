namespace JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bci.fled.ofsFundSvc.vo")]
    public partial class LinkOrgAcSchCondiVO : abstractVO {
        
        private string askOrgAcopnoField;
        
        private string askOrgAcopseqField;
        
        private string invstObjOfsfundTpcdField;
        
        private string ofsfundLinkOrgAcNmField;
        
        private string ofsfundLinkOrgAcnoField;
        
        private string ofsfundLinkOrgTpcdField;
        
        private string orderOrgStdYnField;
        
        private string schExcurSortTypeField;
        
        private string setlOrgStdYnField;
        
        private string svcRangeTpcdField;
        
        private string truscoAcopnoField;
        
        private string truscoAcopseqField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string askOrgAcopno {
            get {
                return this.askOrgAcopnoField;
            }
            set {
                this.askOrgAcopnoField = value;
                this.RaisePropertyChanged("askOrgAcopno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string askOrgAcopseq {
            get {
                return this.askOrgAcopseqField;
            }
            set {
                this.askOrgAcopseqField = value;
                this.RaisePropertyChanged("askOrgAcopseq");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string invstObjOfsfundTpcd {
            get {
                return this.invstObjOfsfundTpcdField;
            }
            set {
                this.invstObjOfsfundTpcdField = value;
                this.RaisePropertyChanged("invstObjOfsfundTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ofsfundLinkOrgAcNm {
            get {
                return this.ofsfundLinkOrgAcNmField;
            }
            set {
                this.ofsfundLinkOrgAcNmField = value;
                this.RaisePropertyChanged("ofsfundLinkOrgAcNm");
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
        public string orderOrgStdYn {
            get {
                return this.orderOrgStdYnField;
            }
            set {
                this.orderOrgStdYnField = value;
                this.RaisePropertyChanged("orderOrgStdYn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string schExcurSortType {
            get {
                return this.schExcurSortTypeField;
            }
            set {
                this.schExcurSortTypeField = value;
                this.RaisePropertyChanged("schExcurSortType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setlOrgStdYn {
            get {
                return this.setlOrgStdYnField;
            }
            set {
                this.setlOrgStdYnField = value;
                this.RaisePropertyChanged("setlOrgStdYn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string svcRangeTpcd {
            get {
                return this.svcRangeTpcdField;
            }
            set {
                this.svcRangeTpcdField = value;
                this.RaisePropertyChanged("svcRangeTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string truscoAcopno {
            get {
                return this.truscoAcopnoField;
            }
            set {
                this.truscoAcopnoField = value;
                this.RaisePropertyChanged("truscoAcopno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string truscoAcopseq {
            get {
                return this.truscoAcopseqField;
            }
            set {
                this.truscoAcopseqField = value;
                this.RaisePropertyChanged("truscoAcopseq");
            }
        }
    }
}
