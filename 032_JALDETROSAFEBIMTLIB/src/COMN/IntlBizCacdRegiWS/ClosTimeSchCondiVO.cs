namespace JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bim.comn.cmm.vo")]
    public partial class ClosTimeSchCondiVO : abstractVO {
        
        private string gubunField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string gubun {
            get {
                return this.gubunField;
            }
            set {
                this.gubunField = value;
                this.RaisePropertyChanged("gubun");
            }
        }
    }
}
