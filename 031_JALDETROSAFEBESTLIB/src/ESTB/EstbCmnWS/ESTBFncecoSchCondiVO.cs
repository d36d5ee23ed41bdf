namespace JALDETRO.SAFE.BES.TLIB.ESTB.EstbCmnWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bes.estb.estbCommon.vo")]
    public partial class ESTBFncecoSchCondiVO : abstractVO {
        
        private string fncecoNoField;
        
        private string fncecoNmField;
        
        private string fncecoBronoField;
        
        private string fncecoBroNmField;
        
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
        public string fncecoBroNm {
            get {
                return this.fncecoBroNmField;
            }
            set {
                this.fncecoBroNmField = value;
                this.RaisePropertyChanged("fncecoBroNm");
            }
        }
    }
}
