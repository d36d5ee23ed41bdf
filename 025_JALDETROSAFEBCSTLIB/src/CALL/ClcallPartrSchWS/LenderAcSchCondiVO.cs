namespace JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcs.call.cmm.vo")]
    public partial class LenderAcSchCondiVO : abstractVO {
        
        private long indiCustnoField;
        
        private string partrAccacdField;
        
        private int partrAcopnoField;
        
        private string partrAcopseqField;
        
        private string schCondiObjTpcdField;
        
        private string schDtField;
        
        private string svcCdField;
        
        private string svcRoleCdField;
        
        private long userRegiSeqField;
        
        private string userTpcdField;
        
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
        public string schCondiObjTpcd {
            get {
                return this.schCondiObjTpcdField;
            }
            set {
                this.schCondiObjTpcdField = value;
                this.RaisePropertyChanged("schCondiObjTpcd");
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
    }
}
