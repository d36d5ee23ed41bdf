namespace JALDETRO.SAFE.BCS.TLIB.FUTR.SubtFrsecMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcs.futr.subtFrsecMngt.vo")]
    public partial class RelcoInqiCondiVO : abstractVO {
        
        private string intlBizCacdField;
        
        private string relcoNmField;
        
        private string relcoNoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string intlBizCacd {
            get {
                return this.intlBizCacdField;
            }
            set {
                this.intlBizCacdField = value;
                this.RaisePropertyChanged("intlBizCacd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string relcoNm {
            get {
                return this.relcoNmField;
            }
            set {
                this.relcoNmField = value;
                this.RaisePropertyChanged("relcoNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string relcoNo {
            get {
                return this.relcoNoField;
            }
            set {
                this.relcoNoField = value;
                this.RaisePropertyChanged("relcoNo");
            }
        }
    }
}
