namespace JALDETRO.SAFE.BRM.TLIB.COMN.IssuSessDdProcRgtCmmWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.brm.comn.cmm.vo")]
    public partial class BrmBizInfoVO : abstractVO {
        
        private string deptNoField;
        
        private string sectNoField;
        
        private string bizNoField;
        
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
    }
}
