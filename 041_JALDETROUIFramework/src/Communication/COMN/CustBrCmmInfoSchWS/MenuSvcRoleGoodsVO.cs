namespace JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcm.comn.cmm.vo")]
    public partial class MenuSvcRoleGoodsVO : abstractVO {
        
        private string prmsGoodsCdField;
        
        private string prmsGoodsCdNmField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string prmsGoodsCd {
            get {
                return this.prmsGoodsCdField;
            }
            set {
                this.prmsGoodsCdField = value;
                this.RaisePropertyChanged("prmsGoodsCd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string prmsGoodsCdNm {
            get {
                return this.prmsGoodsCdNmField;
            }
            set {
                this.prmsGoodsCdNmField = value;
                this.RaisePropertyChanged("prmsGoodsCdNm");
            }
        }
    }
}
