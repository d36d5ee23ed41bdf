namespace JALDETRO.SAFE.BIS.TLIB.ISMG.SecucoBroRegiWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bis.ismg.custInfoRegi.vo")]
    public partial class SecucoBroInfoVO : JALDETRO.SAFE.BIS.CLIB.MCO.abstractVO {
        
        private string acopnoField;
        
        private string secucoBronoField;
        
        private string secucoBroNmField;
        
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
        public string secucoBrono {
            get {
                return this.secucoBronoField;
            }
            set {
                this.secucoBronoField = value;
                this.RaisePropertyChanged("secucoBrono");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string secucoBroNm {
            get {
                return this.secucoBroNmField;
            }
            set {
                this.secucoBroNmField = value;
                this.RaisePropertyChanged("secucoBroNm");
            }
        }
    }
}
