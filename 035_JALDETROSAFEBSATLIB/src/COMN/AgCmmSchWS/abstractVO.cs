namespace JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.cmm.comn.bsa.safe.jaldetro/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AcDetailInfoByAcCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AcDetailInfoByAcResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgIssucoByShrVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgKycLstPupCllVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgKycYnVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgMnytrAcSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgMnytrAcSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgNotcRsnSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgNotcRsnVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgRgtrListVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgShrByRgtrVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BatchResultFileDelCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CurCdDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeptByStaffInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FundCustNmAddSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FundCustNmSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IssucoByRgtStddtDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IssucoByRgtStddtSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IssucoSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IssurQualifErasDtSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IssurQualifErasDtSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MailNotcSeqSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MailNotcSeqVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MngcoAcDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MngcoAcSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RgtIssuStkKacdSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RgtIssuStkKacdVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SecnIssuWhcdSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SecnIssuWhcdSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SubsAndForfProcDetailsVO))]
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
