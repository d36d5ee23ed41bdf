namespace JALDETRO.SAFE.BER.TLIB.RMDM.FncecoSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.ber.rmdm.fncecoSch.vo")]
    public partial class FncecoSchCondiVO : abstractVO {
        
        private string custnoField;
        
        private string fncecoBroNmField;
        
        private string fncecoBronoField;
        
        private string fncecoMoffiNmField;
        
        private string fncecoMofnoField;
        
        private string fncecoNmField;
        
        private string fncecoNoField;
        
        private string schTypeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string custno {
            get {
                return this.custnoField;
            }
            set {
                this.custnoField = value;
                this.RaisePropertyChanged("custno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fncecoBroNm {
            get {
                return this.fncecoBroNmField;
            }
            set {
                this.fncecoBroNmField = value;
                this.RaisePropertyChanged("fncecoBroNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fncecoBrono {
            get {
                return this.fncecoBronoField;
            }
            set {
                this.fncecoBronoField = value;
                this.RaisePropertyChanged("fncecoBrono");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fncecoMoffiNm {
            get {
                return this.fncecoMoffiNmField;
            }
            set {
                this.fncecoMoffiNmField = value;
                this.RaisePropertyChanged("fncecoMoffiNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fncecoMofno {
            get {
                return this.fncecoMofnoField;
            }
            set {
                this.fncecoMofnoField = value;
                this.RaisePropertyChanged("fncecoMofno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fncecoNm {
            get {
                return this.fncecoNmField;
            }
            set {
                this.fncecoNmField = value;
                this.RaisePropertyChanged("fncecoNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fncecoNo {
            get {
                return this.fncecoNoField;
            }
            set {
                this.fncecoNoField = value;
                this.RaisePropertyChanged("fncecoNo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string schType {
            get {
                return this.schTypeField;
            }
            set {
                this.schTypeField = value;
                this.RaisePropertyChanged("schType");
            }
        }
    }
}
