namespace JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bis.ismg.assetFlow.vo")]
    public partial class IssucoInfoSchCondiVO : abstractVO {
        
        private string issucoNoField;

        private string issucoNmField;

        private string custnoField;

        private string listTpcdField;

        private string custSortCdField;

        private string agncTpcdField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string issucoNo {
            get {
                return this.issucoNoField;
            }
            set {
                this.issucoNoField = value;
                this.RaisePropertyChanged("issucoNo");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string issucoNm {
            get {
                return this.issucoNmField;
            }
            set {
                this.issucoNmField = value;
                this.RaisePropertyChanged("issucoNm");
            }
        }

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
        public string listTpcd {
            get {
                return this.listTpcdField;
            }
            set {
                this.listTpcdField = value;
                this.RaisePropertyChanged("listTpcd");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string custSortCd {
            get {
                return this.custSortCdField;
            }
            set {
                this.custSortCdField = value;
                this.RaisePropertyChanged("custSortCd");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string agncTpcd {
            get {
                return this.agncTpcdField;
            }
            set {
                this.agncTpcdField = value;
                this.RaisePropertyChanged("agncTpcd");
            }
        }
    }
}
