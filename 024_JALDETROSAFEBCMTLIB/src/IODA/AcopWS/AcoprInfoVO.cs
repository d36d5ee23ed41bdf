namespace JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcm.ioda.depoAcop.vo")]
    public partial class AcoprInfoVO : abstractVO {
        
        private AcoprVO[] acoprVOField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("acoprVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AcoprVO[] acoprVO {
            get {
                return this.acoprVOField;
            }
            set {
                this.acoprVOField = value;
                this.RaisePropertyChanged("acoprVO");
            }
        }
    }
}
