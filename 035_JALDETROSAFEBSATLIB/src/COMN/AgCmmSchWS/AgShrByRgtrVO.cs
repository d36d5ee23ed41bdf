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
    public partial class AgShrByRgtrVO : abstractVO {
        
        private string agentNtrsBeginDtField;
        
        private string agentNtrsExpryDtField;
        
        private string issucoCustnoField;
        
        private string realnmnoField;
        
        private string rgtrTpcdField;
        
        private string shrbyRgtrNmField;
        
        private string shrbyRgtrNoField;
        
        private string shrNoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string agentNtrsBeginDt {
            get {
                return this.agentNtrsBeginDtField;
            }
            set {
                this.agentNtrsBeginDtField = value;
                this.RaisePropertyChanged("agentNtrsBeginDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string agentNtrsExpryDt {
            get {
                return this.agentNtrsExpryDtField;
            }
            set {
                this.agentNtrsExpryDtField = value;
                this.RaisePropertyChanged("agentNtrsExpryDt");
            }
        }
        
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
        public string realnmno {
            get {
                return this.realnmnoField;
            }
            set {
                this.realnmnoField = value;
                this.RaisePropertyChanged("realnmno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rgtrTpcd {
            get {
                return this.rgtrTpcdField;
            }
            set {
                this.rgtrTpcdField = value;
                this.RaisePropertyChanged("rgtrTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string shrbyRgtrNm {
            get {
                return this.shrbyRgtrNmField;
            }
            set {
                this.shrbyRgtrNmField = value;
                this.RaisePropertyChanged("shrbyRgtrNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string shrbyRgtrNo {
            get {
                return this.shrbyRgtrNoField;
            }
            set {
                this.shrbyRgtrNoField = value;
                this.RaisePropertyChanged("shrbyRgtrNo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string shrNo {
            get {
                return this.shrNoField;
            }
            set {
                this.shrNoField = value;
                this.RaisePropertyChanged("shrNo");
            }
        }
    }
}
