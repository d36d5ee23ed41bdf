namespace JALDETRO.SAFE.BCM.TLIB.SYVOTO.UserMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcm.syvoto.userMngt.vo")]
    public partial class AllinMngrCntSchUbSchResultVO : abstractVO {
        
        private int cntField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int cnt {
            get {
                return this.cntField;
            }
            set {
                this.cntField = value;
                this.RaisePropertyChanged("cnt");
            }
        }
    }
}
