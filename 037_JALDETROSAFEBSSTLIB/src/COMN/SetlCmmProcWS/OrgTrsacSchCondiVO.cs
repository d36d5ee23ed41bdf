namespace JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bss.orst.insetlBr.vo")]
    public partial class OrgTrsacSchCondiVO : abstractVO {
        
        private long fundCustnoField;
        
        private string orgTypeField;
        
        private string schMannField;
        
        private int secucoAcopnoField;
        
        private string secucoAcopseqField;
        
        private int secucoBronoField;
        
        private string svcCdField;
        
        private string svcRoleCdField;
        
        private string trsacNmField;
        
        private string trsacNmSchCondiField;
        
        private long trsacNoField;
        
        private string trsacUseYnField;
        
        private int trustOrgAcopnoField;
        
        private string trustOrgAcopseqField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long fundCustno {
            get {
                return this.fundCustnoField;
            }
            set {
                this.fundCustnoField = value;
                this.RaisePropertyChanged("fundCustno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string orgType {
            get {
                return this.orgTypeField;
            }
            set {
                this.orgTypeField = value;
                this.RaisePropertyChanged("orgType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string schMann {
            get {
                return this.schMannField;
            }
            set {
                this.schMannField = value;
                this.RaisePropertyChanged("schMann");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int secucoAcopno {
            get {
                return this.secucoAcopnoField;
            }
            set {
                this.secucoAcopnoField = value;
                this.RaisePropertyChanged("secucoAcopno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string secucoAcopseq {
            get {
                return this.secucoAcopseqField;
            }
            set {
                this.secucoAcopseqField = value;
                this.RaisePropertyChanged("secucoAcopseq");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int secucoBrono {
            get {
                return this.secucoBronoField;
            }
            set {
                this.secucoBronoField = value;
                this.RaisePropertyChanged("secucoBrono");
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
        public string trsacNm {
            get {
                return this.trsacNmField;
            }
            set {
                this.trsacNmField = value;
                this.RaisePropertyChanged("trsacNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string trsacNmSchCondi {
            get {
                return this.trsacNmSchCondiField;
            }
            set {
                this.trsacNmSchCondiField = value;
                this.RaisePropertyChanged("trsacNmSchCondi");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long trsacNo {
            get {
                return this.trsacNoField;
            }
            set {
                this.trsacNoField = value;
                this.RaisePropertyChanged("trsacNo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string trsacUseYn {
            get {
                return this.trsacUseYnField;
            }
            set {
                this.trsacUseYnField = value;
                this.RaisePropertyChanged("trsacUseYn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int trustOrgAcopno {
            get {
                return this.trustOrgAcopnoField;
            }
            set {
                this.trustOrgAcopnoField = value;
                this.RaisePropertyChanged("trustOrgAcopno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string trustOrgAcopseq {
            get {
                return this.trustOrgAcopseqField;
            }
            set {
                this.trustOrgAcopseqField = value;
                this.RaisePropertyChanged("trustOrgAcopseq");
            }
        }
    }
}
