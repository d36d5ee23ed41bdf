namespace JALDETRO.SAFE.BCI.TLIB.REDM.CdSrchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bci.redm.cmm.vo")]
    public partial class CurCdListSchResultVO : abstractVO {
        
        private string curCdField;
        
        private string curCdNmMergeField;
        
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
        public string curCdNmMerge {
            get {
                return this.curCdNmMergeField;
            }
            set {
                this.curCdNmMergeField = value;
                this.RaisePropertyChanged("curCdNmMerge");
            }
        }
    }
}
