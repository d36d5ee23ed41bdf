namespace JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS {
    using System.Xml.Serialization;
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Schema;
    using System.ServiceModel;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bsr.dwsr.regissuDocuReci.vo")]
    public partial class EachRegiDetailsVO : abstractVO {
        
        private string eachCredrRealnmnoPrintField;
        
        private long bondAccepAmtField;
        
        private string bondEachRegiPstatCdField;
        
        private string eachCredrNmField;
        
        private string eachCredrRealnmnoField;
        
        private string uploadDtField;
        
        private string uploadValidationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=101)]
        public string eachCredrRealnmnoPrint {
            get {
                eachCredrRealnmnoPrintField = eachCredrRealnmnoField;
                if(!string.IsNullOrEmpty(eachCredrRealnmnoField) && eachCredrRealnmnoField.Length == 13) {
                    eachCredrRealnmnoPrintField = eachCredrRealnmnoPrintField.Substring(0, 7);
                    eachCredrRealnmnoPrintField = eachCredrRealnmnoPrintField.PadRight(13, '*');    		
                }
                return this.eachCredrRealnmnoPrintField;
            }
            set {
                this.eachCredrRealnmnoPrintField = value;
                this.RaisePropertyChanged("eachCredrRealnmnoPrint");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public long bondAccepAmt {
            get {
                return this.bondAccepAmtField;
            }
            set {
                this.bondAccepAmtField = value;
                this.RaisePropertyChanged("bondAccepAmt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string bondEachRegiPstatCd {
            get {
                return this.bondEachRegiPstatCdField;
            }
            set {
                this.bondEachRegiPstatCdField = value;
                this.RaisePropertyChanged("bondEachRegiPstatCd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string eachCredrNm {
            get {
                return this.eachCredrNmField;
            }
            set {
                this.eachCredrNmField = value;
                this.RaisePropertyChanged("eachCredrNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string eachCredrRealnmno {
            get {
                return this.eachCredrRealnmnoField;
            }
            set {
                this.eachCredrRealnmnoField = value;
                this.RaisePropertyChanged("eachCredrRealnmno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string uploadDt {
            get {
                return this.uploadDtField;
            }
            set {
                this.uploadDtField = value;
                this.RaisePropertyChanged("uploadDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string uploadValidation {
            get {
                return this.uploadValidationField;
            }
            set {
                this.uploadValidationField = value;
                this.RaisePropertyChanged("uploadValidation");
            }
        }
    }
}
