namespace JALDETRO.SAFE.BCS.TLIB.CALL.ClcallInfoSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcs.call.cmm.vo")]
    public partial class ClcallTrnoSrchCondiVO : abstractVO {
        
        private string brcoAccacdField;
        
        private int brcoAcopnoField;
        
        private string brcoAcopseqField;
        
        private string brokSortCdField;
        
        private string colatKindTpcdField;
        
        private long indiCustnoField;
        
        private string isinField;
        
        private string partrAccacdField;
        
        private int partrAcopnoField;
        
        private string partrAcopseqField;
        
        private string rqTpcdField;
        
        private string schBeginDtField;
        
        private string schDtField;
        
        private string schExpryDtField;
        
        private string svcCdField;
        
        private string svcRoleCdField;
        
        private string trOtherAccacdField;
        
        private int trOtherAcopnoField;
        
        private string trOtherAcopseqField;
        
        private string trusteeAccacdField;
        
        private int trusteeAcopnoField;
        
        private string trusteeAcopseqField;
        
        private long userRegiSeqField;
        
        private string userTpcdField;
        
        private string varreqBizTpcdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string brcoAccacd {
            get {
                return this.brcoAccacdField;
            }
            set {
                this.brcoAccacdField = value;
                this.RaisePropertyChanged("brcoAccacd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int brcoAcopno {
            get {
                return this.brcoAcopnoField;
            }
            set {
                this.brcoAcopnoField = value;
                this.RaisePropertyChanged("brcoAcopno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string brcoAcopseq {
            get {
                return this.brcoAcopseqField;
            }
            set {
                this.brcoAcopseqField = value;
                this.RaisePropertyChanged("brcoAcopseq");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string brokSortCd {
            get {
                return this.brokSortCdField;
            }
            set {
                this.brokSortCdField = value;
                this.RaisePropertyChanged("brokSortCd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string colatKindTpcd {
            get {
                return this.colatKindTpcdField;
            }
            set {
                this.colatKindTpcdField = value;
                this.RaisePropertyChanged("colatKindTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long indiCustno {
            get {
                return this.indiCustnoField;
            }
            set {
                this.indiCustnoField = value;
                this.RaisePropertyChanged("indiCustno");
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
        public string partrAccacd {
            get {
                return this.partrAccacdField;
            }
            set {
                this.partrAccacdField = value;
                this.RaisePropertyChanged("partrAccacd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int partrAcopno {
            get {
                return this.partrAcopnoField;
            }
            set {
                this.partrAcopnoField = value;
                this.RaisePropertyChanged("partrAcopno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string partrAcopseq {
            get {
                return this.partrAcopseqField;
            }
            set {
                this.partrAcopseqField = value;
                this.RaisePropertyChanged("partrAcopseq");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rqTpcd {
            get {
                return this.rqTpcdField;
            }
            set {
                this.rqTpcdField = value;
                this.RaisePropertyChanged("rqTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string schBeginDt {
            get {
                return this.schBeginDtField;
            }
            set {
                this.schBeginDtField = value;
                this.RaisePropertyChanged("schBeginDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string schDt {
            get {
                return this.schDtField;
            }
            set {
                this.schDtField = value;
                this.RaisePropertyChanged("schDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string schExpryDt {
            get {
                return this.schExpryDtField;
            }
            set {
                this.schExpryDtField = value;
                this.RaisePropertyChanged("schExpryDt");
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
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string svcRoleCd {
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
        public string trOtherAccacd {
            get {
                return this.trOtherAccacdField;
            }
            set {
                this.trOtherAccacdField = value;
                this.RaisePropertyChanged("trOtherAccacd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int trOtherAcopno {
            get {
                return this.trOtherAcopnoField;
            }
            set {
                this.trOtherAcopnoField = value;
                this.RaisePropertyChanged("trOtherAcopno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string trOtherAcopseq {
            get {
                return this.trOtherAcopseqField;
            }
            set {
                this.trOtherAcopseqField = value;
                this.RaisePropertyChanged("trOtherAcopseq");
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
        public int trusteeAcopno {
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long userRegiSeq {
            get {
                return this.userRegiSeqField;
            }
            set {
                this.userRegiSeqField = value;
                this.RaisePropertyChanged("userRegiSeq");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userTpcd {
            get {
                return this.userTpcdField;
            }
            set {
                this.userTpcdField = value;
                this.RaisePropertyChanged("userTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string varreqBizTpcd {
            get {
                return this.varreqBizTpcdField;
            }
            set {
                this.varreqBizTpcdField = value;
                this.RaisePropertyChanged("varreqBizTpcd");
            }
        }
    }
}
