namespace JALDETRO.SAFE.BSR.TLIB.RGTS.CdRegissuWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bsr.rgts.cdRegissu.vo")]
    public partial class SecregRgtrVO : abstractVO {
        
        private string secregRgtrNmField;
        
        private string secregRgtrRealnmnoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string secregRgtrNm {
            get {
                return this.secregRgtrNmField;
            }
            set {
                this.secregRgtrNmField = value;
                this.RaisePropertyChanged("secregRgtrNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string secregRgtrRealnmno {
            get {
                return this.secregRgtrRealnmnoField;
            }
            set {
                this.secregRgtrRealnmnoField = value;
                this.RaisePropertyChanged("secregRgtrRealnmno");
            }
        }
    }
}
