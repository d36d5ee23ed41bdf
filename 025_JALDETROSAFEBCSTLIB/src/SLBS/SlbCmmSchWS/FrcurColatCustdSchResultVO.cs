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
    public partial class FrcurColatCustdSchResultVO : abstractVO {
        
        private string frcurColatCustdField;
        
        private string frcurColatCustdNmField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string frcurColatCustd {
            get {
                return this.frcurColatCustdField;
            }
            set {
                this.frcurColatCustdField = value;
                this.RaisePropertyChanged("frcurColatCustd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string frcurColatCustdNm {
            get {
                return this.frcurColatCustdNmField;
            }
            set {
                this.frcurColatCustdNmField = value;
                this.RaisePropertyChanged("frcurColatCustdNm");
            }
        }
    }
}
