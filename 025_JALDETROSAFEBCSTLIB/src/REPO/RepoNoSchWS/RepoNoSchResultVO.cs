namespace JALDETRO.SAFE.BCS.TLIB.REPO.RepoNoSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcs.repo.cmm.vo")]
    public partial class RepoNoSchResultVO : abstractVO {
        
        private string marginRepoNoContentField;
        
        private long repoNoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string marginRepoNoContent {
            get {
                return this.marginRepoNoContentField;
            }
            set {
                this.marginRepoNoContentField = value;
                this.RaisePropertyChanged("marginRepoNoContent");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long repoNo {
            get {
                return this.repoNoField;
            }
            set {
                this.repoNoField = value;
                this.RaisePropertyChanged("repoNo");
            }
        }
    }
}
