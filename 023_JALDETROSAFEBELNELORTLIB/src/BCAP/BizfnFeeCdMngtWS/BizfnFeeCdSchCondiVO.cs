namespace JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.belnelor.bcap.bizfnMngBr.vo")]
    public partial class BizfnFeeCdSchCondiVO : abstractVO {
        
        private string bizfnFeeCdField;
        
        private string bizfnFeeNmField;
        
        private string chargrNoField;
        
        private string procDtField;
        
        private string rcpayTpcdField;
        
        private string schTypeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bizfnFeeCd {
            get {
                return this.bizfnFeeCdField;
            }
            set {
                this.bizfnFeeCdField = value;
                this.RaisePropertyChanged("bizfnFeeCd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bizfnFeeNm {
            get {
                return this.bizfnFeeNmField;
            }
            set {
                this.bizfnFeeNmField = value;
                this.RaisePropertyChanged("bizfnFeeNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string chargrNo {
            get {
                return this.chargrNoField;
            }
            set {
                this.chargrNoField = value;
                this.RaisePropertyChanged("chargrNo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string procDt {
            get {
                return this.procDtField;
            }
            set {
                this.procDtField = value;
                this.RaisePropertyChanged("procDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rcpayTpcd {
            get {
                return this.rcpayTpcdField;
            }
            set {
                this.rcpayTpcdField = value;
                this.RaisePropertyChanged("rcpayTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string schType {
            get {
                return this.schTypeField;
            }
            set {
                this.schTypeField = value;
                this.RaisePropertyChanged("schType");
            }
        }
    }
}
