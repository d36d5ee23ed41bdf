namespace JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bss.orst.sorInvstrSetl.vo")]
    public partial class AcgroupNoNmVO : abstractVO {
        
        private string acgroupAcopnoField;
        
        private string acgroupNmField;
        
        private string acgroupSeqField;
        
        private string acopnoField;
        
        private string acoprNmField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string acgroupAcopno {
            get {
                return this.acgroupAcopnoField;
            }
            set {
                this.acgroupAcopnoField = value;
                this.RaisePropertyChanged("acgroupAcopno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string acgroupNm {
            get {
                return this.acgroupNmField;
            }
            set {
                this.acgroupNmField = value;
                this.RaisePropertyChanged("acgroupNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string acgroupSeq {
            get {
                return this.acgroupSeqField;
            }
            set {
                this.acgroupSeqField = value;
                this.RaisePropertyChanged("acgroupSeq");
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
        public string acoprNm {
            get {
                return this.acoprNmField;
            }
            set {
                this.acoprNmField = value;
                this.RaisePropertyChanged("acoprNm");
            }
        }
    }
}
