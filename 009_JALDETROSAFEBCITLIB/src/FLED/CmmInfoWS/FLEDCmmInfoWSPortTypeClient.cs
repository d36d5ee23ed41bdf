namespace JALDETRO.SAFE.BCI.TLIB.FLED.CmmInfoWS
{
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class FLEDCmmInfoWSPortTypeClient : System.ServiceModel.ClientBase<FLEDCmmInfoWSPortType>, FLEDCmmInfoWSPortType {
        
        public FLEDCmmInfoWSPortTypeClient() {
        }
        
        public FLEDCmmInfoWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public FLEDCmmInfoWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FLEDCmmInfoWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FLEDCmmInfoWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrievePartiOrgResponse FLEDCmmInfoWSPortType.retrievePartiOrg(retrievePartiOrgRequest request) {
            return base.Channel.retrievePartiOrg(request);
        }
        
        public PartiOrgSchResultVO[] retrievePartiOrg(PartiOrgSchCondiVO PartiOrgSchCondiVO) {
            retrievePartiOrgRequest inValue = new retrievePartiOrgRequest();
            inValue.PartiOrgSchCondiVO = PartiOrgSchCondiVO;
            retrievePartiOrgResponse retVal = ((FLEDCmmInfoWSPortType)(this)).retrievePartiOrg(inValue);
            return retVal.PartiOrgSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveChargrResponse FLEDCmmInfoWSPortType.retrieveChargr(retrieveChargrRequest request) {
            return base.Channel.retrieveChargr(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveTrnsmsgMonitorResponse FLEDCmmInfoWSPortType.retrieveTrnsmsgMonitor(retrieveTrnsmsgMonitorRequest request) {
            return base.Channel.retrieveTrnsmsgMonitor(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveRecvMonitorResponse FLEDCmmInfoWSPortType.retrieveRecvMonitor(retrieveRecvMonitorRequest request) {
            return base.Channel.retrieveRecvMonitor(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveSenrcvMonitorResponse FLEDCmmInfoWSPortType.retrieveSenrcvMonitor(retrieveSenrcvMonitorRequest request) {
            return base.Channel.retrieveSenrcvMonitor(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveTrusteeCorpCustnoResponse FLEDCmmInfoWSPortType.retrieveTrusteeCorpCustno(retrieveTrusteeCorpCustnoRequest request) {
            return base.Channel.retrieveTrusteeCorpCustno(request);
        }
        
        public TrusteeCorpCustnoSchResultVO[] retrieveTrusteeCorpCustno(TrusteeCorpCustnoSchCondiVO TrusteeCorpCustnoSchCondiVO) {
            retrieveTrusteeCorpCustnoRequest inValue = new retrieveTrusteeCorpCustnoRequest();
            inValue.TrusteeCorpCustnoSchCondiVO = TrusteeCorpCustnoSchCondiVO;
            retrieveTrusteeCorpCustnoResponse retVal = ((FLEDCmmInfoWSPortType)(this)).retrieveTrusteeCorpCustno(inValue);
            return retVal.TrusteeCorpCustnoSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveBicOrgNmResponse FLEDCmmInfoWSPortType.retrieveBicOrgNm(retrieveBicOrgNmRequest request) {
            return base.Channel.retrieveBicOrgNm(request);
        }
        
        public BicOrgNmSchResultVO[] retrieveBicOrgNm(BicOrgNmSchCondiVO BicOrgNmSchCondiVO) {
            retrieveBicOrgNmRequest inValue = new retrieveBicOrgNmRequest();
            inValue.BicOrgNmSchCondiVO = BicOrgNmSchCondiVO;
            retrieveBicOrgNmResponse retVal = ((FLEDCmmInfoWSPortType)(this)).retrieveBicOrgNm(inValue);
            return retVal.BicOrgNmSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveOrderPrgsDetailsResponse FLEDCmmInfoWSPortType.retrieveOrderPrgsDetails(retrieveOrderPrgsDetailsRequest request) {
            return base.Channel.retrieveOrderPrgsDetails(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveBimBicOrgNmResponse FLEDCmmInfoWSPortType.retrieveBimBicOrgNm(retrieveBimBicOrgNmRequest request) {
            return base.Channel.retrieveBimBicOrgNm(request);
        }
        
        public BicOrgNmSchResultVO retrieveBimBicOrgNm(BicOrgNmSchCondiVO BicOrgNmSchCondiVO) {
            retrieveBimBicOrgNmRequest inValue = new retrieveBimBicOrgNmRequest();
            inValue.BicOrgNmSchCondiVO = BicOrgNmSchCondiVO;
            retrieveBimBicOrgNmResponse retVal = ((FLEDCmmInfoWSPortType)(this)).retrieveBimBicOrgNm(inValue);
            return retVal.BicOrgNmSchResultVO;
        }
    }
}
