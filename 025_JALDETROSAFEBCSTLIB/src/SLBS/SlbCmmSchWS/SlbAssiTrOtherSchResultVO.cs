namespace JALDETRO.SAFE.BCS.TLIB.SLBS.SlbCmmSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcs.slbs.cmm.vo")]
    public partial class SlbAssiTrOtherSchResultVO : abstractVO {
        
        private string otherAcopnoField;
        
        private string otherAcopseqField;
        
        private string otherAccacdField;
        
        private string otherAcopNmField;
        
        private string otherAcdNmField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string otherAcopno {
            get {
                return this.otherAcopnoField;
            }
            set {
                this.otherAcopnoField = value;
                this.RaisePropertyChanged("otherAcopno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string otherAcopseq {
            get {
                return this.otherAcopseqField;
            }
            set {
                this.otherAcopseqField = value;
                this.RaisePropertyChanged("otherAcopseq");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string otherAccacd {
            get {
                return this.otherAccacdField;
            }
            set {
                this.otherAccacdField = value;
                this.RaisePropertyChanged("otherAccacd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string otherAcopNm {
            get {
                return this.otherAcopNmField;
            }
            set {
                this.otherAcopNmField = value;
                this.RaisePropertyChanged("otherAcopNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string otherAcdNm {
            get {
                return this.otherAcdNmField;
            }
            set {
                this.otherAcdNmField = value;
                this.RaisePropertyChanged("otherAcdNm");
            }
        }
    }
}
