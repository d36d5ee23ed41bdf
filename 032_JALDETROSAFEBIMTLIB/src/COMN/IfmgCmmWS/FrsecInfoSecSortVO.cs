namespace JALDETRO.SAFE.BIM.TLIB.COMN.IfmgCmmWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bim.comn.cmm.vo")]
    public partial class FrsecInfoSecSortVO : abstractVO {
        
        private string frsecifSecSortClsfTpcdField;
        
        private string frsecifSecSortCdField;
        
        private string frsecifSecSortNmField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string frsecifSecSortClsfTpcd {
            get {
                return this.frsecifSecSortClsfTpcdField;
            }
            set {
                this.frsecifSecSortClsfTpcdField = value;
                this.RaisePropertyChanged("frsecifSecSortClsfTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string frsecifSecSortCd {
            get {
                return this.frsecifSecSortCdField;
            }
            set {
                this.frsecifSecSortCdField = value;
                this.RaisePropertyChanged("frsecifSecSortCd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string frsecifSecSortNm {
            get {
                return this.frsecifSecSortNmField;
            }
            set {
                this.frsecifSecSortNmField = value;
                this.RaisePropertyChanged("frsecifSecSortNm");
            }
        }
    }
}
