namespace JALDETRO.SAFE.BDA.TLIB.COMN.CustBrCmmInfoSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcm.comn.cmm.vo")]
    public partial class CmmUbAcListSchResultVO : abstractVO {
        
        private string acNmField;
        
        private int acopnoField;
        
        private string acopseqField;
        
        private string[] accacdField;
        
        private string[] accacdNmField;
        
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
        public string[] accacd {
            get {
                return this.accacdField;
            }
            set {
                this.accacdField = value;
                this.RaisePropertyChanged("accacd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] accacdNm {
            get {
                return this.accacdNmField;
            }
            set {
                this.accacdNmField = value;
                this.RaisePropertyChanged("accacdNm");
            }
        }
    }
}
