namespace JALDETRO.SAFE.BCS.TLIB.LBRM.LbrmCmmSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcs.lbrm.cmm.vo")]
    public partial class LbrmCmmSchCondiVO : abstractVO {
        
        private string slbCustNmField;
        
        private int slbCustnoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string slbCustNm {
            get {
                return this.slbCustNmField;
            }
            set {
                this.slbCustNmField = value;
                this.RaisePropertyChanged("slbCustNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int slbCustno {
            get {
                return this.slbCustnoField;
            }
            set {
                this.slbCustnoField = value;
                this.RaisePropertyChanged("slbCustno");
            }
        }
    }
}
