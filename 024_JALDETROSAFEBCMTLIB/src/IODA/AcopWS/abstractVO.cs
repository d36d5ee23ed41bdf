namespace JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AcAgentInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AcBizPartiStatSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AcConvDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AcIdfiNoInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AcImptAltDetailsSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AcImptAltDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AcInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AcKindBiznoInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AcSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AcgroupNoNmSearchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AcgroupNoNmSearchVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AcopAskAcMngtInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AcopAskCorpSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AcopAskCustInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AcopAskSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AcopDepoAcInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AcopDrtraInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AcopFrsecAcInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AcopInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AcopPrmsGoodsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AcopSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AcopStatDeptInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AcopStatInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AcopStatSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AcoprInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AcoprSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AcoprVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BizPartiDetailsListVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustBrBizProcDayreptDetailsInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustBrBizProcDayreptStatsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustBrBizProcSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustBrBizProcStatsSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustBrBizProcStatsSvcApprvVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DayreptByPartrCorpVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DefaultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DormcObjAcMngtInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DormcObjAcMngtSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DormcObjDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DormcObjInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentirCfmInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IssuAgentRepotDetailsListVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IssurMngtAcOnlineAskCustInfoSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IssurMngtAcopAskResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IssurMngtAcopInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IssurMngtAcopStatSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IssurMngtAcopStatSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MessageVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MgrAprvRqDetailVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MsetlBankAcVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OnlineAcopAskReciInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OnlineAcopAskReciSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OnlineAcopInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartiCorpDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartiCorpSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartrAcInfoDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartrAcInfoSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartrAcInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartrGoldMmStatSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartrGoldMmStatStatsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RelCoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SafesysAllinSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SafesysAllinStatInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SvcContDetailsInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SysmExcuBfBizPartiIssurMngtVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TallavikPartiOrgCdSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TallavikPartiOrgCdSchResultVO))]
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
