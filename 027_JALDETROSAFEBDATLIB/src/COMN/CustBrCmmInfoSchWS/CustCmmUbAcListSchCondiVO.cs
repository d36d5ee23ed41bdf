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
    public partial class CustCmmUbAcListSchCondiVO : abstractVO {
        
        private string schTpcdField;
        
        private int acopnoField;
        
        private string acopseqField;
        
        private string acNmField;
        
        private string beginChrtField;
        
        private string accacdField;
        
        private string acSortTpcdField;
        
        private string aboliAcIncluYnField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string schTpcd {
            get {
                return this.schTpcdField;
            }
            set {
                this.schTpcdField = value;
                this.RaisePropertyChanged("schTpcd");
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
        public string beginChrt {
            get {
                return this.beginChrtField;
            }
            set {
                this.beginChrtField = value;
                this.RaisePropertyChanged("beginChrt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string accacd {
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
        public string acSortTpcd {
            get {
                return this.acSortTpcdField;
            }
            set {
                this.acSortTpcdField = value;
                this.RaisePropertyChanged("acSortTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string aboliAcIncluYn {
            get {
                return this.aboliAcIncluYnField;
            }
            set {
                this.aboliAcIncluYnField = value;
                this.RaisePropertyChanged("aboliAcIncluYn");
            }
        }
    }
}
