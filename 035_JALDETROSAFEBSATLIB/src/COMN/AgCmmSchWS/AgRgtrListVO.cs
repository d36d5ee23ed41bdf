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
    public partial class AgRgtrListVO : abstractVO {
        
        private string agRgtrNmField;
        
        private string agRgtrNoField;
        
        private string realnmnoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string agRgtrNm {
            get {
                return this.agRgtrNmField;
            }
            set {
                this.agRgtrNmField = value;
                this.RaisePropertyChanged("agRgtrNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string agRgtrNo {
            get {
                return this.agRgtrNoField;
            }
            set {
                this.agRgtrNoField = value;
                this.RaisePropertyChanged("agRgtrNo");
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
