namespace JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bci.fled.cmm.vo")]
    public partial class FundConvObjSecnSrchCondiVO : abstractVO {
        
        private string objIsinField;
        
        private string objIsinNmField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string objIsin {
            get {
                return this.objIsinField;
            }
            set {
                this.objIsinField = value;
                this.RaisePropertyChanged("objIsin");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string objIsinNm {
            get {
                return this.objIsinNmField;
            }
            set {
                this.objIsinNmField = value;
                this.RaisePropertyChanged("objIsinNm");
            }
        }
    }
}
