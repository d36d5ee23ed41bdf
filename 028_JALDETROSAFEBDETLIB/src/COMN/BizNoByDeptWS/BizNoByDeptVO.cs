namespace JALDETRO.SAFE.BDE.TLIB.COMN.BizNoByDeptWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bde.comn.cmm.vo")]
    public partial class BizNoByDeptVO : abstractVO {
        
        private string bizNoField;
        
        private string bizNmField;
        
        private string bizDtailNoField;
        
        private string bizDtailNmField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bizNo {
            get {
                return this.bizNoField;
            }
            set {
                this.bizNoField = value;
                this.RaisePropertyChanged("bizNo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bizNm {
            get {
                return this.bizNmField;
            }
            set {
                this.bizNmField = value;
                this.RaisePropertyChanged("bizNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bizDtailNo {
            get {
                return this.bizDtailNoField;
            }
            set {
                this.bizDtailNoField = value;
                this.RaisePropertyChanged("bizDtailNo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bizDtailNm {
            get {
                return this.bizDtailNmField;
            }
            set {
                this.bizDtailNmField = value;
                this.RaisePropertyChanged("bizDtailNm");
            }
        }
    }
}
