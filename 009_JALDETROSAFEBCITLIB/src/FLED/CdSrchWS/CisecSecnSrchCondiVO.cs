namespace JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bci.fled.cmm.vo")]
    public partial class CisecSecnSrchCondiVO : abstractVO {
        
        private string domfundIncludeYnField;
        
        private string isinField;
        
        private string ofsfundIncludeYnField;
        
        private string schExcurSortTypeField;
        
        private string secnNmField;
        
        private string svcCdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string domfundIncludeYn {
            get {
                return this.domfundIncludeYnField;
            }
            set {
                this.domfundIncludeYnField = value;
                this.RaisePropertyChanged("domfundIncludeYn");
            }
        }
        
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
        public string ofsfundIncludeYn {
            get {
                return this.ofsfundIncludeYnField;
            }
            set {
                this.ofsfundIncludeYnField = value;
                this.RaisePropertyChanged("ofsfundIncludeYn");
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
        public string svcCd {
            get {
                return this.svcCdField;
            }
            set {
                this.svcCdField = value;
                this.RaisePropertyChanged("svcCd");
            }
        }
    }
}
