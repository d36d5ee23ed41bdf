namespace JALDETRO.SAFE.BCS.TLIB.SLBS.SlbCmmSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcs.slbs.cmm.vo")]
    public partial class SlbGroupSchCondiVO : abstractVO {
        
        private string kisGrcdField;
        
        private string kisGroupNmField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kisGrcd {
            get {
                return this.kisGrcdField;
            }
            set {
                this.kisGrcdField = value;
                this.RaisePropertyChanged("kisGrcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kisGroupNm {
            get {
                return this.kisGroupNmField;
            }
            set {
                this.kisGroupNmField = value;
                this.RaisePropertyChanged("kisGroupNm");
            }
        }
    }
}
