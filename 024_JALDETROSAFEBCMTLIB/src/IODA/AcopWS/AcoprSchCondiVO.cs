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
    public partial class AcoprSchCondiVO : abstractVO {
        
        private string custnoField;
        
        private string acopnoField;
        
        private string acoprNmField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string custno {
            get {
                return this.custnoField;
            }
            set {
                this.custnoField = value;
                this.RaisePropertyChanged("custno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string acopno {
            get {
                return this.acopnoField;
            }
            set {
                this.acopnoField = value;
                this.RaisePropertyChanged("acopno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string acoprNm {
            get {
                return this.acoprNmField;
            }
            set {
                this.acoprNmField = value;
                this.RaisePropertyChanged("acoprNm");
            }
        }
    }
}
