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
    public partial class BrcoSchUbSchCondiVO : abstractVO {
        
        private long indiCustnoField;
        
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
