namespace JALDETRO.SAFE.BDR.TLIB.COMN.BizNoByDeptWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcm.comn.cmm.vo")]
    public partial class BizNoByDeptSchCondiVO : abstractVO {
        
        private string deptNoField;
        
        private string sectNoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string deptNo {
            get {
                return this.deptNoField;
            }
            set {
                this.deptNoField = value;
                this.RaisePropertyChanged("deptNo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sectNo {
            get {
                return this.sectNoField;
            }
            set {
                this.sectNoField = value;
                this.RaisePropertyChanged("sectNo");
            }
        }
    }
}
