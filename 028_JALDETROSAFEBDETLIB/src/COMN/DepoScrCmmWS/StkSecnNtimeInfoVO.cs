namespace JALDETRO.SAFE.BDE.TLIB.COMN.DepoScrCmmWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bde.comn.cmm.vo")]
    public partial class StkSecnNtimeInfoVO : abstractVO {
        
        private int secnIssuNtimesField;
        
        private string fmnmBfreplNtimesYnField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int secnIssuNtimes {
            get {
                return this.secnIssuNtimesField;
            }
            set {
                this.secnIssuNtimesField = value;
                this.RaisePropertyChanged("secnIssuNtimes");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fmnmBfreplNtimesYn {
            get {
                return this.fmnmBfreplNtimesYnField;
            }
            set {
                this.fmnmBfreplNtimesYnField = value;
                this.RaisePropertyChanged("fmnmBfreplNtimesYn");
            }
        }
    }
}
