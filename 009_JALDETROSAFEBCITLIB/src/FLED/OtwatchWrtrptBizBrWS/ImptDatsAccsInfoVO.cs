namespace JALDETRO.SAFE.BCI.TLIB.FLED.OtwatchWrtrptBizBrWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bci.fled.relcoBr.vo")]
    public partial class ImptDatsAccsInfoVO : abstractVO {
        
        private string otwatchWorkTpcdField;
        
        private string scrIdField;
        
        private string workObjDatsContentField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string otwatchWorkTpcd {
            get {
                return this.otwatchWorkTpcdField;
            }
            set {
                this.otwatchWorkTpcdField = value;
                this.RaisePropertyChanged("otwatchWorkTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string scrId {
            get {
                return this.scrIdField;
            }
            set {
                this.scrIdField = value;
                this.RaisePropertyChanged("scrId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string workObjDatsContent {
            get {
                return this.workObjDatsContentField;
            }
            set {
                this.workObjDatsContentField = value;
                this.RaisePropertyChanged("workObjDatsContent");
            }
        }
    }
}
