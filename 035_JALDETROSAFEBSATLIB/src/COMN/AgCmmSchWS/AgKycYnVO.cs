namespace JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bsa.comn.cmm.vo")]
    public partial class AgKycYnVO : abstractVO {
        
        private string issucoCustnoField;
        
        private string kycExecdtOnlyGbField;
        
        private string payAmtSumField;
        
        private string realnmnoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string issucoCustno {
            get {
                return this.issucoCustnoField;
            }
            set {
                this.issucoCustnoField = value;
                this.RaisePropertyChanged("issucoCustno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kycExecdtOnlyGb {
            get {
                return this.kycExecdtOnlyGbField;
            }
            set {
                this.kycExecdtOnlyGbField = value;
                this.RaisePropertyChanged("kycExecdtOnlyGb");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string payAmtSum {
            get {
                return this.payAmtSumField;
            }
            set {
                this.payAmtSumField = value;
                this.RaisePropertyChanged("payAmtSum");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string realnmno {
            get {
                return this.realnmnoField;
            }
            set {
                this.realnmnoField = value;
                this.RaisePropertyChanged("realnmno");
            }
        }
    }
}
