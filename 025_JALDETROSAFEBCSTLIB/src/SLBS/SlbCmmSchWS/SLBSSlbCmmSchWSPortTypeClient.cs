namespace JALDETRO.SAFE.BCS.TLIB.SLBS.SlbCmmSchWS
{
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class SLBSSlbCmmSchWSPortTypeClient : System.ServiceModel.ClientBase<SLBSSlbCmmSchWSPortType>, SLBSSlbCmmSchWSPortType {
        
        public SLBSSlbCmmSchWSPortTypeClient() {
        }
        
        public SLBSSlbCmmSchWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SLBSSlbCmmSchWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SLBSSlbCmmSchWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SLBSSlbCmmSchWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveSlbExtPartrInfoDetailsResponse SLBSSlbCmmSchWSPortType.retrieveSlbExtPartrInfoDetails(retrieveSlbExtPartrInfoDetailsRequest request) {
            return base.Channel.retrieveSlbExtPartrInfoDetails(request);
        }
        
        public SlbExtPartrInfoSchDetailsVO retrieveSlbExtPartrInfoDetails(SlbExtPartrInfoSchCondiVO SlbExtPartrInfoSchCondiVO) {
            retrieveSlbExtPartrInfoDetailsRequest inValue = new retrieveSlbExtPartrInfoDetailsRequest();
            inValue.SlbExtPartrInfoSchCondiVO = SlbExtPartrInfoSchCondiVO;
            retrieveSlbExtPartrInfoDetailsResponse retVal = ((SLBSSlbCmmSchWSPortType)(this)).retrieveSlbExtPartrInfoDetails(inValue);
            return retVal.SlbExtPartrInfoSchDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveSlbSecnAbcDetailsResponse SLBSSlbCmmSchWSPortType.retrieveSlbSecnAbcDetails(retrieveSlbSecnAbcDetailsRequest request) {
            return base.Channel.retrieveSlbSecnAbcDetails(request);
        }
        
        public SlbTrPartrSecnSchResultVO[] retrieveSlbSecnAbcDetails(SlbTrPartrSecnSchCondiVO SlbTrPartrSecnSchCondiVO) {
            retrieveSlbSecnAbcDetailsRequest inValue = new retrieveSlbSecnAbcDetailsRequest();
            inValue.SlbTrPartrSecnSchCondiVO = SlbTrPartrSecnSchCondiVO;
            retrieveSlbSecnAbcDetailsResponse retVal = ((SLBSSlbCmmSchWSPortType)(this)).retrieveSlbSecnAbcDetails(inValue);
            return retVal.SlbTrPartrSecnSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveSlbFundAbcDetailsResponse SLBSSlbCmmSchWSPortType.retrieveSlbFundAbcDetails(retrieveSlbFundAbcDetailsRequest request) {
            return base.Channel.retrieveSlbFundAbcDetails(request);
        }
        
        public SlbFundAbcDetailsSchResultVO[] retrieveSlbFundAbcDetails(SlbFundAbcDetailsSchCondiVO SlbFundAbcDetailsSchCondiVO) {
            retrieveSlbFundAbcDetailsRequest inValue = new retrieveSlbFundAbcDetailsRequest();
            inValue.SlbFundAbcDetailsSchCondiVO = SlbFundAbcDetailsSchCondiVO;
            retrieveSlbFundAbcDetailsResponse retVal = ((SLBSSlbCmmSchWSPortType)(this)).retrieveSlbFundAbcDetails(inValue);
            return retVal.SlbFundAbcDetailsSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveSlbFundSecnResponse SLBSSlbCmmSchWSPortType.retrieveSlbFundSecn(retrieveSlbFundSecnRequest request) {
            return base.Channel.retrieveSlbFundSecn(request);
        }
        
        public FundSecnSchResultVO[] retrieveSlbFundSecn(FundSecnSchCondiVO FundSecnSchCondiVO) {
            retrieveSlbFundSecnRequest inValue = new retrieveSlbFundSecnRequest();
            inValue.FundSecnSchCondiVO = FundSecnSchCondiVO;
            retrieveSlbFundSecnResponse retVal = ((SLBSSlbCmmSchWSPortType)(this)).retrieveSlbFundSecn(inValue);
            return retVal.FundSecnSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveAssiTrFundSecnSchResponse SLBSSlbCmmSchWSPortType.retrieveAssiTrFundSecnSch(retrieveAssiTrFundSecnSchRequest request) {
            return base.Channel.retrieveAssiTrFundSecnSch(request);
        }
        
        public FundSecnSchResultVO[] retrieveAssiTrFundSecnSch(FundSecnSchCondiVO FundSecnSchCondiVO) {
            retrieveAssiTrFundSecnSchRequest inValue = new retrieveAssiTrFundSecnSchRequest();
            inValue.FundSecnSchCondiVO = FundSecnSchCondiVO;
            retrieveAssiTrFundSecnSchResponse retVal = ((SLBSSlbCmmSchWSPortType)(this)).retrieveAssiTrFundSecnSch(inValue);
            return retVal.FundSecnSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveBizByFundDetailsSchResponse SLBSSlbCmmSchWSPortType.retrieveBizByFundDetailsSch(retrieveBizByFundDetailsSchRequest request) {
            return base.Channel.retrieveBizByFundDetailsSch(request);
        }
        
        public SlbBizByFundSchDetailsVO[] retrieveBizByFundDetailsSch(SlbBizByFundSchCondiVO SlbBizByFundSchCondiVO) {
            retrieveBizByFundDetailsSchRequest inValue = new retrieveBizByFundDetailsSchRequest();
            inValue.SlbBizByFundSchCondiVO = SlbBizByFundSchCondiVO;
            retrieveBizByFundDetailsSchResponse retVal = ((SLBSSlbCmmSchWSPortType)(this)).retrieveBizByFundDetailsSch(inValue);
            return retVal.SlbBizByFundSchDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveSlbAssiTrOtherResponse SLBSSlbCmmSchWSPortType.retrieveSlbAssiTrOther(retrieveSlbAssiTrOtherRequest request) {
            return base.Channel.retrieveSlbAssiTrOther(request);
        }
        
        public SlbAssiTrOtherSchResultVO[] retrieveSlbAssiTrOther(SlbAssiTrOtherSchCondiVO SlbAssiTrOtherSchCondiVO) {
            retrieveSlbAssiTrOtherRequest inValue = new retrieveSlbAssiTrOtherRequest();
            inValue.SlbAssiTrOtherSchCondiVO = SlbAssiTrOtherSchCondiVO;
            retrieveSlbAssiTrOtherResponse retVal = ((SLBSSlbCmmSchWSPortType)(this)).retrieveSlbAssiTrOther(inValue);
            return retVal.SlbAssiTrOtherSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveBasketNoSchResponse SLBSSlbCmmSchWSPortType.retrieveBasketNoSch(retrieveBasketNoSchRequest request) {
            return base.Channel.retrieveBasketNoSch(request);
        }
        
        public BasketNoSchVO[] retrieveBasketNoSch(BasketNoSchCondiVO BasketNoSchCondiVO) {
            retrieveBasketNoSchRequest inValue = new retrieveBasketNoSchRequest();
            inValue.BasketNoSchCondiVO = BasketNoSchCondiVO;
            retrieveBasketNoSchResponse retVal = ((SLBSSlbCmmSchWSPortType)(this)).retrieveBasketNoSch(inValue);
            return retVal.BasketNoSchVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveSlbXpirdaySchResponse SLBSSlbCmmSchWSPortType.retrieveSlbXpirdaySch(retrieveSlbXpirdaySchRequest request) {
            return base.Channel.retrieveSlbXpirdaySch(request);
        }
        
        public SlbXpirdayResultVO retrieveSlbXpirdaySch(SlbXpirdaySchResultVO SlbXpirdaySchResultVO) {
            retrieveSlbXpirdaySchRequest inValue = new retrieveSlbXpirdaySchRequest();
            inValue.SlbXpirdaySchResultVO = SlbXpirdaySchResultVO;
            retrieveSlbXpirdaySchResponse retVal = ((SLBSSlbCmmSchWSPortType)(this)).retrieveSlbXpirdaySch(inValue);
            return retVal.SlbXpirdaySchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveFrcurColatCustdResponse SLBSSlbCmmSchWSPortType.retrieveFrcurColatCustd(retrieveFrcurColatCustdRequest request) {
            return base.Channel.retrieveFrcurColatCustd(request);
        }
        
        public FrcurColatCustdSchResultVO[] retrieveFrcurColatCustd(FrcurColatCustdSchCondiVO FrcurColatCustdSchCondiVO) {
            retrieveFrcurColatCustdRequest inValue = new retrieveFrcurColatCustdRequest();
            inValue.FrcurColatCustdSchCondiVO = FrcurColatCustdSchCondiVO;
            retrieveFrcurColatCustdResponse retVal = ((SLBSSlbCmmSchWSPortType)(this)).retrieveFrcurColatCustd(inValue);
            return retVal.SlbXpirdaySchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveSlbRedFeeCalcResponse SLBSSlbCmmSchWSPortType.retrieveSlbRedFeeCalc(retrieveSlbRedFeeCalcRequest request) {
            return base.Channel.retrieveSlbRedFeeCalc(request);
        }
        
        public FrcurColatCustdSchResultVO[] retrieveSlbRedFeeCalc(FrcurColatCustdSchCondiVO FrcurColatCustdSchCondiVO) {
            retrieveSlbRedFeeCalcRequest inValue = new retrieveSlbRedFeeCalcRequest();
            inValue.FrcurColatCustdSchCondiVO = FrcurColatCustdSchCondiVO;
            retrieveSlbRedFeeCalcResponse retVal = ((SLBSSlbCmmSchWSPortType)(this)).retrieveSlbRedFeeCalc(inValue);
            return retVal.SlbXpirdaySchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveRedFeeEstmDetailsResponse SLBSSlbCmmSchWSPortType.retrieveRedFeeEstmDetails(retrieveRedFeeEstmDetailsRequest request) {
            return base.Channel.retrieveRedFeeEstmDetails(request);
        }
        
        public SlbRedFeeCalcResultVo retrieveRedFeeEstmDetails(SlbRedFeeCalcCondiVo SlbRedFeeCalcCondiVo) {
            retrieveRedFeeEstmDetailsRequest inValue = new retrieveRedFeeEstmDetailsRequest();
            inValue.SlbRedFeeCalcCondiVo = SlbRedFeeCalcCondiVo;
            retrieveRedFeeEstmDetailsResponse retVal = ((SLBSSlbCmmSchWSPortType)(this)).retrieveRedFeeEstmDetails(inValue);
            return retVal.SlbRedFeeCalcResultVo;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveKisGroupInfoResponse SLBSSlbCmmSchWSPortType.retrieveKisGroupInfo(retrieveKisGroupInfoRequest request) {
            return base.Channel.retrieveKisGroupInfo(request);
        }
        
        public SlbGroupSchResultVO[] retrieveKisGroupInfo(SlbGroupSchCondiVO SlbGroupSchCondiVO) {
            retrieveKisGroupInfoRequest inValue = new retrieveKisGroupInfoRequest();
            inValue.SlbGroupSchCondiVO = SlbGroupSchCondiVO;
            retrieveKisGroupInfoResponse retVal = ((SLBSSlbCmmSchWSPortType)(this)).retrieveKisGroupInfo(inValue);
            return retVal.SlbGroupSchResultVO;
        }
    }
}
