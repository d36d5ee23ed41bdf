namespace JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcm.cure.custRelConfront.vo")]
    public partial class VocVO : abstractVO {
        
        private string vocMngtYyField;
        
        private string vocNoField;
        
        private string vocCacdField;
        
        private string vocCacdNmField;
        
        private string vocDtailCacdField;
        
        private string vocDtailCacdNmField;
        
        private string vocBizTpcdField;
        
        private string vocBizTpcdNmField;
        
        private string vocTitleNmField;
        
        private string vocContentField;
        
        private string vocRegiDtField;
        
        private string vocRegirNmField;
        
        private string vocRegirIndiCustnoField;
        
        private string vocPstatCdField;
        
        private string vocPstatCdNmField;
        
        private string vocCoNmField;
        
        private string vocCustNmField;
        
        private string vocReciPathTpcdField;
        
        private string vocReciPathTpcdNmField;
        
        private string vocCopeSchdDtField;
        
        private string vocCopeContent1Field;
        
        private string vocCopeContent2Field;
        
        private string vocCopeContent3Field;
        
        private string vocReplySatisftnRsnContentField;
        
        private string vocProcDeptNmField;
        
        private int schCountField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vocMngtYy {
            get {
                return this.vocMngtYyField;
            }
            set {
                this.vocMngtYyField = value;
                this.RaisePropertyChanged("vocMngtYy");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vocNo {
            get {
                return this.vocNoField;
            }
            set {
                this.vocNoField = value;
                this.RaisePropertyChanged("vocNo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vocCacd {
            get {
                return this.vocCacdField;
            }
            set {
                this.vocCacdField = value;
                this.RaisePropertyChanged("vocCacd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vocCacdNm {
            get {
                return this.vocCacdNmField;
            }
            set {
                this.vocCacdNmField = value;
                this.RaisePropertyChanged("vocCacdNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vocDtailCacd {
            get {
                return this.vocDtailCacdField;
            }
            set {
                this.vocDtailCacdField = value;
                this.RaisePropertyChanged("vocDtailCacd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vocDtailCacdNm {
            get {
                return this.vocDtailCacdNmField;
            }
            set {
                this.vocDtailCacdNmField = value;
                this.RaisePropertyChanged("vocDtailCacdNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vocBizTpcd {
            get {
                return this.vocBizTpcdField;
            }
            set {
                this.vocBizTpcdField = value;
                this.RaisePropertyChanged("vocBizTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vocBizTpcdNm {
            get {
                return this.vocBizTpcdNmField;
            }
            set {
                this.vocBizTpcdNmField = value;
                this.RaisePropertyChanged("vocBizTpcdNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vocTitleNm {
            get {
                return this.vocTitleNmField;
            }
            set {
                this.vocTitleNmField = value;
                this.RaisePropertyChanged("vocTitleNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vocContent {
            get {
                return this.vocContentField;
            }
            set {
                this.vocContentField = value;
                this.RaisePropertyChanged("vocContent");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vocRegiDt {
            get {
                return this.vocRegiDtField;
            }
            set {
                this.vocRegiDtField = value;
                this.RaisePropertyChanged("vocRegiDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vocRegirNm {
            get {
                return this.vocRegirNmField;
            }
            set {
                this.vocRegirNmField = value;
                this.RaisePropertyChanged("vocRegirNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vocRegirIndiCustno {
            get {
                return this.vocRegirIndiCustnoField;
            }
            set {
                this.vocRegirIndiCustnoField = value;
                this.RaisePropertyChanged("vocRegirIndiCustno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vocPstatCd {
            get {
                return this.vocPstatCdField;
            }
            set {
                this.vocPstatCdField = value;
                this.RaisePropertyChanged("vocPstatCd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vocPstatCdNm {
            get {
                return this.vocPstatCdNmField;
            }
            set {
                this.vocPstatCdNmField = value;
                this.RaisePropertyChanged("vocPstatCdNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vocCoNm {
            get {
                return this.vocCoNmField;
            }
            set {
                this.vocCoNmField = value;
                this.RaisePropertyChanged("vocCoNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vocCustNm {
            get {
                return this.vocCustNmField;
            }
            set {
                this.vocCustNmField = value;
                this.RaisePropertyChanged("vocCustNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vocReciPathTpcd {
            get {
                return this.vocReciPathTpcdField;
            }
            set {
                this.vocReciPathTpcdField = value;
                this.RaisePropertyChanged("vocReciPathTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vocReciPathTpcdNm {
            get {
                return this.vocReciPathTpcdNmField;
            }
            set {
                this.vocReciPathTpcdNmField = value;
                this.RaisePropertyChanged("vocReciPathTpcdNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vocCopeSchdDt {
            get {
                return this.vocCopeSchdDtField;
            }
            set {
                this.vocCopeSchdDtField = value;
                this.RaisePropertyChanged("vocCopeSchdDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vocCopeContent1 {
            get {
                return this.vocCopeContent1Field;
            }
            set {
                this.vocCopeContent1Field = value;
                this.RaisePropertyChanged("vocCopeContent1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vocCopeContent2 {
            get {
                return this.vocCopeContent2Field;
            }
            set {
                this.vocCopeContent2Field = value;
                this.RaisePropertyChanged("vocCopeContent2");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vocCopeContent3 {
            get {
                return this.vocCopeContent3Field;
            }
            set {
                this.vocCopeContent3Field = value;
                this.RaisePropertyChanged("vocCopeContent3");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vocReplySatisftnRsnContent {
            get {
                return this.vocReplySatisftnRsnContentField;
            }
            set {
                this.vocReplySatisftnRsnContentField = value;
                this.RaisePropertyChanged("vocReplySatisftnRsnContent");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vocProcDeptNm {
            get {
                return this.vocProcDeptNmField;
            }
            set {
                this.vocProcDeptNmField = value;
                this.RaisePropertyChanged("vocProcDeptNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int schCount {
            get {
                return this.schCountField;
            }
            set {
                this.schCountField = value;
                this.RaisePropertyChanged("schCount");
            }
        }
    }
}
