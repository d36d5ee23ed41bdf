namespace JALDETRO.SAFE.BIS.TLIB.RMDM.ZipMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bis.rmdm.etcInfoRegi.vo")]
    public partial class ZipSearchCondiVO : JALDETRO.SAFE.BIS.CLIB.MCO.abstractVO {
        
        private string zipCdField;
        
        private string dongNmField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string zipCd {
            get {
                return this.zipCdField;
            }
            set {
                this.zipCdField = value;
                this.RaisePropertyChanged("zipCd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dongNm {
            get {
                return this.dongNmField;
            }
            set {
                this.dongNmField = value;
                this.RaisePropertyChanged("dongNm");
            }
        }
    }
}
