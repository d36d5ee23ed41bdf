namespace JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.belnelor.fees.incfeeRcvp.vo")]
    public partial class CurCdListVO : abstractVO {
        
        private string curCdField;
        
        private string curNmField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string curCd {
            get {
                return this.curCdField;
            }
            set {
                this.curCdField = value;
                this.RaisePropertyChanged("curCd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string curNm {
            get {
                return this.curNmField;
            }
            set {
                this.curNmField = value;
                this.RaisePropertyChanged("curNm");
            }
        }
    }
}
