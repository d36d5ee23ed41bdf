namespace JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.ber.comn.cmm.vo")]
    public partial class DeptIssuRegiBizSortCdSchResultVO : abstractVO {
        
        private string issuRegiBizSortCdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string issuRegiBizSortCd {
            get {
                return this.issuRegiBizSortCdField;
            }
            set {
                this.issuRegiBizSortCdField = value;
                this.RaisePropertyChanged("issuRegiBizSortCd");
            }
        }
    }
}
