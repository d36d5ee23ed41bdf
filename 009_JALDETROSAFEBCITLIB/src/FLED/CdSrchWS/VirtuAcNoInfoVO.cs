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
    public partial class VirtuAcNoInfoVO : abstractVO {
        
        private int acopnoField;
        
        private string acopseqField;
        
        private string bizfnFeeCdField;
        
        private int custnoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int acopno {
            get {
                return this.acopnoField;
            }
            set {
                this.acopnoField = value;
                this.RaisePropertyChanged("acopno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string acopseq {
            get {
                return this.acopseqField;
            }
            set {
                this.acopseqField = value;
                this.RaisePropertyChanged("acopseq");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bizfnFeeCd {
            get {
                return this.bizfnFeeCdField;
            }
            set {
                this.bizfnFeeCdField = value;
                this.RaisePropertyChanged("bizfnFeeCd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int custno {
            get {
                return this.custnoField;
            }
            set {
                this.custnoField = value;
                this.RaisePropertyChanged("custno");
            }
        }
    }
}
