namespace JALDETRO.SAFE.BCS.TLIB.SLBS.PartrDetailAcRegiWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcs.slbs.partrDetailAcRegi.vo")]
    public partial class PartrAccRegiSchResultVO : abstractVO {
        
        private string accNmField;
        
        private int accNoField;
        
        private string partrEngNmField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string accNm {
            get {
                return this.accNmField;
            }
            set {
                this.accNmField = value;
                this.RaisePropertyChanged("accNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int accNo {
            get {
                return this.accNoField;
            }
            set {
                this.accNoField = value;
                this.RaisePropertyChanged("accNo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string partrEngNm {
            get {
                return this.partrEngNmField;
            }
            set {
                this.partrEngNmField = value;
                this.RaisePropertyChanged("partrEngNm");
            }
        }
    }
}
