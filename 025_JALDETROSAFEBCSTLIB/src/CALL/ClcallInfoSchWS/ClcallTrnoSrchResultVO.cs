namespace JALDETRO.SAFE.BCS.TLIB.CALL.ClcallInfoSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcs.call.cmm.vo")]
    public partial class ClcallTrnoSrchResultVO : abstractVO {
        
        private string clcallTrnoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string clcallTrno {
            get {
                return this.clcallTrnoField;
            }
            set {
                this.clcallTrnoField = value;
                this.RaisePropertyChanged("clcallTrno");
            }
        }
    }
}
