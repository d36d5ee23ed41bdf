namespace JALDETRO.SAFE.BDE.TLIB.COMN.DepoScrCmmWS {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class COMNDepoScrCmmWSPortTypeClient : System.ServiceModel.ClientBase<COMNDepoScrCmmWSPortType>, COMNDepoScrCmmWSPortType {
        
        /// <remarks/>
        public COMNDepoScrCmmWSPortTypeClient() {
        }
        
        /// <remarks/>
        public COMNDepoScrCmmWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public COMNDepoScrCmmWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public COMNDepoScrCmmWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public COMNDepoScrCmmWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        requestAcVerfResponse COMNDepoScrCmmWSPortType.requestAcVerf(requestAcVerfRequest request) {
            return base.Channel.requestAcVerf(request);
        }
        
        public AcVerfResultVO requestAcVerf(AcVerfVO AcVerfVO) {
            requestAcVerfRequest inValue = new requestAcVerfRequest();
            inValue.AcVerfVO = AcVerfVO;
            requestAcVerfResponse retVal = ((COMNDepoScrCmmWSPortType)(this)).requestAcVerf(inValue);
            return retVal.AcVerfResultVO;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        requestSecnVerfResponse COMNDepoScrCmmWSPortType.requestSecnVerf(requestSecnVerfRequest request) {
            return base.Channel.requestSecnVerf(request);
        }
        
        public SecnVerfInfoVO requestSecnVerf(SecnVerfVO SecnVerfVO) {
            requestSecnVerfRequest inValue = new requestSecnVerfRequest();
            inValue.SecnVerfVO = SecnVerfVO;
            requestSecnVerfResponse retVal = ((COMNDepoScrCmmWSPortType)(this)).requestSecnVerf(inValue);
            return retVal.SecnVerfInfoVO;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        validateFundCdResponse COMNDepoScrCmmWSPortType.validateFundCd(validateFundCdRequest request) {
            return base.Channel.validateFundCd(request);
        }
        
        public FundCdVerfResultVO validateFundCd(FundCdVerfVO FundCdVerfVO) {
            validateFundCdRequest inValue = new validateFundCdRequest();
            inValue.FundCdVerfVO = FundCdVerfVO;
            validateFundCdResponse retVal = ((COMNDepoScrCmmWSPortType)(this)).validateFundCd(inValue);
            return retVal.FundCdVerfResultVO;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        validateFundCustNoResponse COMNDepoScrCmmWSPortType.validateFundCustNo(validateFundCustNoRequest request) {
            return base.Channel.validateFundCustNo(request);
        }
        
        public FundCdVerfResultVO validateFundCustNo(FundCdVerfVO FundCdVerfVO) {
            validateFundCustNoRequest inValue = new validateFundCustNoRequest();
            inValue.FundCdVerfVO = FundCdVerfVO;
            validateFundCustNoResponse retVal = ((COMNDepoScrCmmWSPortType)(this)).validateFundCustNo(inValue);
            return retVal.FundCdVerfResultVO;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        requestDeporAcbookRemSchResponse COMNDepoScrCmmWSPortType.requestDeporAcbookRemSch(requestDeporAcbookRemSchRequest request) {
            return base.Channel.requestDeporAcbookRemSch(request);
        }
        
        public DeporAcbookRemSumVO requestDeporAcbookRemSch(DeporAcbookRemSchCondiVO DeporAcbookRemSchCondiVO) {
            requestDeporAcbookRemSchRequest inValue = new requestDeporAcbookRemSchRequest();
            inValue.DeporAcbookRemSchCondiVO = DeporAcbookRemSchCondiVO;
            requestDeporAcbookRemSchResponse retVal = ((COMNDepoScrCmmWSPortType)(this)).requestDeporAcbookRemSch(inValue);
            return retVal.DeporAcbookRemSumVO;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        requestFundLdgrRemResponse COMNDepoScrCmmWSPortType.requestFundLdgrRem(requestFundLdgrRemRequest request) {
            return base.Channel.requestFundLdgrRem(request);
        }
        
        public FundLdgrRemSumVO requestFundLdgrRem(FundLdgrRemSchCondiVO FundLdgrRemSchCondiVO) {
            requestFundLdgrRemRequest inValue = new requestFundLdgrRemRequest();
            inValue.FundLdgrRemSchCondiVO = FundLdgrRemSchCondiVO;
            requestFundLdgrRemResponse retVal = ((COMNDepoScrCmmWSPortType)(this)).requestFundLdgrRem(inValue);
            return retVal.FundLdgrRemSumVO;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        requestSecRsnumVerfResponse COMNDepoScrCmmWSPortType.requestSecRsnumVerf(requestSecRsnumVerfRequest request) {
            return base.Channel.requestSecRsnumVerf(request);
        }
        
        public SecRsnumVerfResultVO requestSecRsnumVerf(SecRsnumVerfVO SecRsnumVerfVO) {
            requestSecRsnumVerfRequest inValue = new requestSecRsnumVerfRequest();
            inValue.SecRsnumVerfVO = SecRsnumVerfVO;
            requestSecRsnumVerfResponse retVal = ((COMNDepoScrCmmWSPortType)(this)).requestSecRsnumVerf(inValue);
            return retVal.SecRsnumVerfResultVO;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveCommPlgerDetailsResponse COMNDepoScrCmmWSPortType.retrieveCommPlgerDetails(retrieveCommPlgerDetailsRequest request) {
            return base.Channel.retrieveCommPlgerDetails(request);
        }
        
        public CommPlgerDetailsVO[] retrieveCommPlgerDetails(CommPlgerCondiVO CommPlgerCondiVO) {
            retrieveCommPlgerDetailsRequest inValue = new retrieveCommPlgerDetailsRequest();
            inValue.CommPlgerCondiVO = CommPlgerCondiVO;
            retrieveCommPlgerDetailsResponse retVal = ((COMNDepoScrCmmWSPortType)(this)).retrieveCommPlgerDetails(inValue);
            return retVal.CommPlgerDetailsVO;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrievePpbondTrUnitListResponse COMNDepoScrCmmWSPortType.retrievePpbondTrUnitList(retrievePpbondTrUnitListRequest request) {
            return base.Channel.retrievePpbondTrUnitList(request);
        }
        
        public PplcmtBondHoldTrUnitQtaVO[] retrievePpbondTrUnitList(PldgSetupPossTrUnitQtaCondiVO PldgSetupPossTrUnitQtaCondiVO) {
            retrievePpbondTrUnitListRequest inValue = new retrievePpbondTrUnitListRequest();
            inValue.PldgSetupPossTrUnitQtaCondiVO = PldgSetupPossTrUnitQtaCondiVO;
            retrievePpbondTrUnitListResponse retVal = ((COMNDepoScrCmmWSPortType)(this)).retrievePpbondTrUnitList(inValue);
            return retVal.PplcmtBondHoldTrUnitQtaVO;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        requestSecnEltscConvVerfResponse COMNDepoScrCmmWSPortType.requestSecnEltscConvVerf(requestSecnEltscConvVerfRequest request) {
            return base.Channel.requestSecnEltscConvVerf(request);
        }
        
        public SecnEltscConvVerfResultVO requestSecnEltscConvVerf(SecnVerfVO SecnVerfVO) {
            requestSecnEltscConvVerfRequest inValue = new requestSecnEltscConvVerfRequest();
            inValue.SecnVerfVO = SecnVerfVO;
            requestSecnEltscConvVerfResponse retVal = ((COMNDepoScrCmmWSPortType)(this)).requestSecnEltscConvVerf(inValue);
            return retVal.SecnEltscConvVerfResultVO;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveSafeTpcdListResponse COMNDepoScrCmmWSPortType.retrieveSafeTpcdList(retrieveSafeTpcdListRequest request) {
            return base.Channel.retrieveSafeTpcdList(request);
        }
        
        public SafeTpcdSchResultVO[] retrieveSafeTpcdList(string String) {
            retrieveSafeTpcdListRequest inValue = new retrieveSafeTpcdListRequest();
            inValue.String = String;
            retrieveSafeTpcdListResponse retVal = ((COMNDepoScrCmmWSPortType)(this)).retrieveSafeTpcdList(inValue);
            return retVal.SafeTpcdSchResultVO;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveGoldBrndListResponse COMNDepoScrCmmWSPortType.retrieveGoldBrndList(retrieveGoldBrndListRequest request) {
            return base.Channel.retrieveGoldBrndList(request);
        }
        
        public GoldBrndSchResultVO[] retrieveGoldBrndList(GoldBrndSchCondiVO GoldBrndSchCondiVO) {
            retrieveGoldBrndListRequest inValue = new retrieveGoldBrndListRequest();
            inValue.GoldBrndSchCondiVO = GoldBrndSchCondiVO;
            retrieveGoldBrndListResponse retVal = ((COMNDepoScrCmmWSPortType)(this)).retrieveGoldBrndList(inValue);
            return retVal.GoldBrndSchResultVO;
        }
    }
}
