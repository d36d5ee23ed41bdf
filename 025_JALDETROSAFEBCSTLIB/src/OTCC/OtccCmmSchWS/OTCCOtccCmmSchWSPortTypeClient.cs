namespace JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS
{
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class OTCCOtccCmmSchWSPortTypeClient : System.ServiceModel.ClientBase<OTCCOtccCmmSchWSPortType>, OTCCOtccCmmSchWSPortType {
        
        public OTCCOtccCmmSchWSPortTypeClient() {
        }
        
        public OTCCOtccCmmSchWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public OTCCOtccCmmSchWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public OTCCOtccCmmSchWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public OTCCOtccCmmSchWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ppldgSecnResponse OTCCOtccCmmSchWSPortType.ppldgSecn(ppldgSecnRequest request) {
            return base.Channel.ppldgSecn(request);
        }
        
        public IsinSecnNmVo[] ppldgSecn(IsinSecnNmVo IsinSecnNmVo) {
            ppldgSecnRequest inValue = new ppldgSecnRequest();
            inValue.IsinSecnNmVo = IsinSecnNmVo;
            ppldgSecnResponse retVal = ((OTCCOtccCmmSchWSPortType)(this)).ppldgSecn(inValue);
            return retVal.IsinSecnNmVo;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveIsinResponse OTCCOtccCmmSchWSPortType.retrieveIsin(retrieveIsinRequest request) {
            return base.Channel.retrieveIsin(request);
        }
        
        public IsinSecnNmVo[] retrieveIsin(IsinSecnNmVo IsinSecnNmVo) {
            retrieveIsinRequest inValue = new retrieveIsinRequest();
            inValue.IsinSecnNmVo = IsinSecnNmVo;
            retrieveIsinResponse retVal = ((OTCCOtccCmmSchWSPortType)(this)).retrieveIsin(inValue);
            return retVal.IsinSecnNmVo;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveMarginPpldgIsinResponse OTCCOtccCmmSchWSPortType.retrieveMarginPpldgIsin(retrieveMarginPpldgIsinRequest request) {
            return base.Channel.retrieveMarginPpldgIsin(request);
        }
        
        public IsinSecnNmVo[] retrieveMarginPpldgIsin(IsinSecnNmVo IsinSecnNmVo) {
            retrieveMarginPpldgIsinRequest inValue = new retrieveMarginPpldgIsinRequest();
            inValue.IsinSecnNmVo = IsinSecnNmVo;
            retrieveMarginPpldgIsinResponse retVal = ((OTCCOtccCmmSchWSPortType)(this)).retrieveMarginPpldgIsin(inValue);
            return retVal.IsinSecnNmVo;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveMarginMngtColatIsinListResponse OTCCOtccCmmSchWSPortType.retrieveMarginMngtColatIsinList(retrieveMarginMngtColatIsinListRequest request) {
            return base.Channel.retrieveMarginMngtColatIsinList(request);
        }
        
        public IsinSecnNmVo[] retrieveMarginMngtColatIsinList(IsinSecnNmVo IsinSecnNmVo) {
            retrieveMarginMngtColatIsinListRequest inValue = new retrieveMarginMngtColatIsinListRequest();
            inValue.IsinSecnNmVo = IsinSecnNmVo;
            retrieveMarginMngtColatIsinListResponse retVal = ((OTCCOtccCmmSchWSPortType)(this)).retrieveMarginMngtColatIsinList(inValue);
            return retVal.IsinSecnNmVo;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveCompETFInfoListResponse OTCCOtccCmmSchWSPortType.retrieveCompETFInfoList(retrieveCompETFInfoListRequest request) {
            return base.Channel.retrieveCompETFInfoList(request);
        }
        
        public CompETFInfoListResultVO[] retrieveCompETFInfoList(CompETFInfoListSchCondiVO CompETFInfoListSchCondiVO) {
            retrieveCompETFInfoListRequest inValue = new retrieveCompETFInfoListRequest();
            inValue.CompETFInfoListSchCondiVO = CompETFInfoListSchCondiVO;
            retrieveCompETFInfoListResponse retVal = ((OTCCOtccCmmSchWSPortType)(this)).retrieveCompETFInfoList(inValue);
            return retVal.CompETFInfoListResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveOvsETFSecnInfoListResponse OTCCOtccCmmSchWSPortType.retrieveOvsETFSecnInfoList(retrieveOvsETFSecnInfoListRequest request) {
            return base.Channel.retrieveOvsETFSecnInfoList(request);
        }
        
        public AskOvsETFDetailsVO[] retrieveOvsETFSecnInfoList(OvsETFSecnVO OvsETFSecnVO) {
            retrieveOvsETFSecnInfoListRequest inValue = new retrieveOvsETFSecnInfoListRequest();
            inValue.OvsETFSecnVO = OvsETFSecnVO;
            retrieveOvsETFSecnInfoListResponse retVal = ((OTCCOtccCmmSchWSPortType)(this)).retrieveOvsETFSecnInfoList(inValue);
            return retVal.AskOvsETFDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveCmmUbSvcAcByAcListResponse OTCCOtccCmmSchWSPortType.retrieveCmmUbSvcAcByAcList(retrieveCmmUbSvcAcByAcListRequest request) {
            return base.Channel.retrieveCmmUbSvcAcByAcList(request);
        }
        
        public SvcAcByAcListSchResultVO[] retrieveCmmUbSvcAcByAcList(SvcAcByAcListSchCondiVO SvcAcByAcListSchCondiVO) {
            retrieveCmmUbSvcAcByAcListRequest inValue = new retrieveCmmUbSvcAcByAcListRequest();
            inValue.SvcAcByAcListSchCondiVO = SvcAcByAcListSchCondiVO;
            retrieveCmmUbSvcAcByAcListResponse retVal = ((OTCCOtccCmmSchWSPortType)(this)).retrieveCmmUbSvcAcByAcList(inValue);
            return retVal.SvcAcByAcListSchResultVO;
        }
    }
}
