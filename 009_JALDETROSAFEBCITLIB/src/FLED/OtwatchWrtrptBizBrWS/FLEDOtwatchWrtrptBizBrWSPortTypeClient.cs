namespace JALDETRO.SAFE.BCI.TLIB.FLED.OtwatchWrtrptBizBrWS
{
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class FLEDOtwatchWrtrptBizBrWSPortTypeClient : System.ServiceModel.ClientBase<FLEDOtwatchWrtrptBizBrWSPortType>, FLEDOtwatchWrtrptBizBrWSPortType {
        
        public FLEDOtwatchWrtrptBizBrWSPortTypeClient() {
        }
        
        public FLEDOtwatchWrtrptBizBrWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public FLEDOtwatchWrtrptBizBrWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FLEDOtwatchWrtrptBizBrWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FLEDOtwatchWrtrptBizBrWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        applyIssucoCdRegiResponse FLEDOtwatchWrtrptBizBrWSPortType.applyIssucoCdRegi(applyIssucoCdRegiRequest request) {
            return base.Channel.applyIssucoCdRegi(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        approveIssucoCdAskResponse FLEDOtwatchWrtrptBizBrWSPortType.approveIssucoCdAsk(approveIssucoCdAskRequest request) {
            return base.Channel.approveIssucoCdAsk(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveIssucoCdAskAprvDetailsResponse FLEDOtwatchWrtrptBizBrWSPortType.retrieveIssucoCdAskAprvDetails(retrieveIssucoCdAskAprvDetailsRequest request) {
            return base.Channel.retrieveIssucoCdAskAprvDetails(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveIssucoCdSchbyBizerNoResponse FLEDOtwatchWrtrptBizBrWSPortType.retrieveIssucoCdSchbyBizerNo(retrieveIssucoCdSchbyBizerNoRequest request) {
            return base.Channel.retrieveIssucoCdSchbyBizerNo(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateIssucoInfoListResponse FLEDOtwatchWrtrptBizBrWSPortType.updateIssucoInfoList(updateIssucoInfoListRequest request) {
            return base.Channel.updateIssucoInfoList(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveIssucoCdAltDetailsResponse FLEDOtwatchWrtrptBizBrWSPortType.retrieveIssucoCdAltDetails(retrieveIssucoCdAltDetailsRequest request) {
            return base.Channel.retrieveIssucoCdAltDetails(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveWrtrptSumiOrgResponse FLEDOtwatchWrtrptBizBrWSPortType.retrieveWrtrptSumiOrg(retrieveWrtrptSumiOrgRequest request) {
            return base.Channel.retrieveWrtrptSumiOrg(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveWrtrptOrgWhlListResponse FLEDOtwatchWrtrptBizBrWSPortType.saveWrtrptOrgWhlList(saveWrtrptOrgWhlListRequest request) {
            return base.Channel.saveWrtrptOrgWhlList(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveIssucoWithRelResponse FLEDOtwatchWrtrptBizBrWSPortType.retrieveIssucoWithRel(retrieveIssucoWithRelRequest request) {
            return base.Channel.retrieveIssucoWithRel(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveIssucoWithRelResponse FLEDOtwatchWrtrptBizBrWSPortType.saveIssucoWithRel(saveIssucoWithRelRequest request) {
            return base.Channel.saveIssucoWithRel(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveTdBrcoWithRelResponse FLEDOtwatchWrtrptBizBrWSPortType.retrieveTdBrcoWithRel(retrieveTdBrcoWithRelRequest request) {
            return base.Channel.retrieveTdBrcoWithRel(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveTdBrcoWithRelResponse FLEDOtwatchWrtrptBizBrWSPortType.saveTdBrcoWithRel(saveTdBrcoWithRelRequest request) {
            return base.Channel.saveTdBrcoWithRel(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        registImptDatsAccsStatResponse FLEDOtwatchWrtrptBizBrWSPortType.registImptDatsAccsStat(registImptDatsAccsStatRequest request) {
            return base.Channel.registImptDatsAccsStat(request);
        }
        
        public int registImptDatsAccsStat(ImptDatsAccsInfoVO ImptDatsAccsInfoVO) {
            registImptDatsAccsStatRequest inValue = new registImptDatsAccsStatRequest();
            inValue.ImptDatsAccsInfoVO = ImptDatsAccsInfoVO;
            registImptDatsAccsStatResponse retVal = ((FLEDOtwatchWrtrptBizBrWSPortType)(this)).registImptDatsAccsStat(inValue);
            return retVal.@int;
        }
    }
}
