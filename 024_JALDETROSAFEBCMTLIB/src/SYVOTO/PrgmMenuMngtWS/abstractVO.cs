namespace JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.authMngt.syvoto.bcm.safe.jaldetro/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BizSvcByPrgmSavedUbSavedCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BizSvcByPrgmSchUbSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BizdivGoodsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BizdivListSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BizdivVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CondiByPrgmListSchUbSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CondiByPrgmListSchUbSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DefaultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DtailBizdivGoodsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DtailBizdivPrgmVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DtailBizdivVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MessageVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OthDeptDtailBizdivApprvVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PrgmListSchUbSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PrgmListSchUbSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PrgmUseDeptVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PrgmVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RegiInfoDelUbDelCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RegiInfoSchUbSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SvcRoleMenuListCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserAcAuthBySvcResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserByMenuMngtSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserByMenuMngtSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserMenuAndLnkBizSvcVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserMenuAuthResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserMenuTreeVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserMenuVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserSvcAuthByAcResultVO))]
    public abstract partial class abstractVO : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int resultField;
        
        private int pageField;
        
        private int pageSizeField;
        
        private int totalRowsField;
        
        private int recordStateField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("result");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int page {
            get {
                return this.pageField;
            }
            set {
                this.pageField = value;
                this.RaisePropertyChanged("page");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int pageSize {
            get {
                return this.pageSizeField;
            }
            set {
                this.pageSizeField = value;
                this.RaisePropertyChanged("pageSize");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int totalRows {
            get {
                return this.totalRowsField;
            }
            set {
                this.totalRowsField = value;
                this.RaisePropertyChanged("totalRows");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int recordState {
            get {
                return this.recordStateField;
            }
            set {
                this.recordStateField = value;
                this.RaisePropertyChanged("recordState");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
