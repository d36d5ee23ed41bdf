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
    public partial class AcSrchResultVO : abstractVO {
        
        private string acNmField;
        
        private string acopnoField;
        
        private string acopseqField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string acNm {
            get {
                return this.acNmField;
            }
            set {
                this.acNmField = value;
                this.RaisePropertyChanged("acNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string acopno {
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
    }
}
