namespace JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccepAmtDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccepVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AfxrcSecnSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AfxrcSecnSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AttmtDocuAttcfileVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AtypicalIntPayVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BatregiDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BondAprvReqFinishProcResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BondDocuWrotHistorySchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BondDocuWrotHistorySchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BondFacevAmtVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BondFrateStdVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BondOdayRefNationVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BondOptionXrcVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BondPayinFinishPcertiCfmObjVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BondRegiFeeAmtCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BondRegiFeeAmtResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BondRegiModfRqObjVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BondRegiProcStatMngtSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BondRegiProcStatMngtSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BondRegissuDetailsReptgRegiResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BondRegissuDetailsReptgSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BondRegissuDetailsReptgVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BondRegissuRqVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BondSecnInfoAltObjCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BondSecnInfoModfFixPossYnSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BondSecnInfoModfFixProcObjVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BondSecnInfoModfFixProcResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BondSecnInfoModfObjVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CallOptionVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CcfTelgLineOpenAcYnSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CcfTelgLineOpenAcYnSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CredrGoldUsesVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EachRegiDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EdocReciRegirInfoSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EdocReciRegirInfoSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EdocReciprocStatusAltCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EdocReciprocStatusAltResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FacevDtrDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FacevIssuRqDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ForcErlyRedVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdtrInputMandYnSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdtrInputMandYnSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdtrPossYnSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdtrPossYnSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntCalcWayMngtSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntPayddInfoDetailVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IssucoIntCalcWaySetupVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IssucoSnametrAgOrgSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IssucoSnametrAgOrgSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PayinBankCustnoSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PayinBankCustnoSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PrinDiviredSkedulVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PutOptionVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RegiOrgAssiYnCfmSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RegiOrgAssiYnCfmSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RegissuReptgDocuAltDetailDetailsSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RegissuReptgDocuAltDetailDetailsSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RegissuReptgDocuAltDetailsSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RegissuReptgDocuAltDetailsSchResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SecnInfoAbcSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SecucoInAskDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StkRlCbondXrcCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(XpiredRateCalcPreSchResultVO))]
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
