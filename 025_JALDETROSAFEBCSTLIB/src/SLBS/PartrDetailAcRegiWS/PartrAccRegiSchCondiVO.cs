namespace JALDETRO.SAFE.BCS.TLIB.SLBS.PartrDetailAcRegiWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcs.slbs.partrDetailAcRegi.vo")]
    public partial class PartrAccRegiSchCondiVO : abstractVO {
        
        private string partrAcField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string partrAc {
            get {
                return this.partrAcField;
            }
            set {
                this.partrAcField = value;
                this.RaisePropertyChanged("partrAc");
            }
        }
    }
}
