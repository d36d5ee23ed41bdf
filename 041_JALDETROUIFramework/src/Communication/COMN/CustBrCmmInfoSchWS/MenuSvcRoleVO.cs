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
    public partial class MenuSvcRoleVO : abstractVO {
        
        private string apprvTpcdField;
        
        private string datsSecuSetupTpcdField;
        
        private MenuSvcRoleGoodsVO[] menuSvcRoleGoodsVOField;
        
        private string svcCdField;
        
        private string svcNmField;
        
        private string svcRoleCdField;
        
        private string svcRoleNmField;
        
        private string svcUseLimitTpcdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string apprvTpcd {
            get {
                return this.apprvTpcdField;
            }
            set {
                this.apprvTpcdField = value;
                this.RaisePropertyChanged("apprvTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string datsSecuSetupTpcd {
            get {
                return this.datsSecuSetupTpcdField;
            }
            set {
                this.datsSecuSetupTpcdField = value;
                this.RaisePropertyChanged("datsSecuSetupTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("menuSvcRoleGoodsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MenuSvcRoleGoodsVO[] menuSvcRoleGoodsVO {
            get {
                return this.menuSvcRoleGoodsVOField;
            }
            set {
                this.menuSvcRoleGoodsVOField = value;
                this.RaisePropertyChanged("menuSvcRoleGoodsVO");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string svcCd {
            get {
                return this.svcCdField;
            }
            set {
                this.svcCdField = value;
                this.RaisePropertyChanged("svcCd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string svcNm {
            get {
                return this.svcNmField;
            }
            set {
                this.svcNmField = value;
                this.RaisePropertyChanged("svcNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string svcRoleCd {
            get {
                return this.svcRoleCdField;
            }
            set {
                this.svcRoleCdField = value;
                this.RaisePropertyChanged("svcRoleCd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string svcRoleNm {
            get {
                return this.svcRoleNmField;
            }
            set {
                this.svcRoleNmField = value;
                this.RaisePropertyChanged("svcRoleNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string svcUseLimitTpcd {
            get {
                return this.svcUseLimitTpcdField;
            }
            set {
                this.svcUseLimitTpcdField = value;
                this.RaisePropertyChanged("svcUseLimitTpcd");
            }
        }
    }
}
