using ERICRegiAskBizIntegrityCfmWS = JALDETRO.SAFE.BER.TLIB.ERIC.RegiAskBizIntegrityCfmWS;
namespace JALDETRO.SAFE.BER.TLIB.ERIC.RegiAskBizIntegrityCfmWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ERICRegiAskBizIntegrityCfmWSPortTypeClient : System.ServiceModel.ClientBase<ERICRegiAskBizIntegrityCfmWS.ERICRegiAskBizIntegrityCfmWSPortType>, ERICRegiAskBizIntegrityCfmWS.ERICRegiAskBizIntegrityCfmWSPortType {
        
        public ERICRegiAskBizIntegrityCfmWSPortTypeClient() {
        }

        public ERICRegiAskBizIntegrityCfmWSPortTypeClient(string endpointConfigurationName) : 
        base(endpointConfigurationName) {
        }
        
        public ERICRegiAskBizIntegrityCfmWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
        base(endpointConfigurationName, remoteAddress) {
        }
        
        public ERICRegiAskBizIntegrityCfmWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
        base(endpointConfigurationName, remoteAddress) {
        }
        
        public ERICRegiAskBizIntegrityCfmWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
        base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ERICRegiAskBizIntegrityCfmWS.checkFundPossAcResponse ERICRegiAskBizIntegrityCfmWS.ERICRegiAskBizIntegrityCfmWSPortType.checkFundPossAc(ERICRegiAskBizIntegrityCfmWS.checkFundPossAcRequest request) {
            return base.Channel.checkFundPossAc(request);
        }
        
        public ERICRegiAskBizIntegrityCfmWS.FundPossAcResultVO checkFundPossAc(ERICRegiAskBizIntegrityCfmWS.FundPossAcRqInfoVO FundPossAcRqInfoVO) {
            ERICRegiAskBizIntegrityCfmWS.checkFundPossAcRequest inValue = new ERICRegiAskBizIntegrityCfmWS.checkFundPossAcRequest();
            inValue.FundPossAcRqInfoVO = FundPossAcRqInfoVO;
            ERICRegiAskBizIntegrityCfmWS.checkFundPossAcResponse retVal = ((ERICRegiAskBizIntegrityCfmWS.ERICRegiAskBizIntegrityCfmWSPortType)(this)).checkFundPossAc(inValue);
            return retVal.FundPossAcResultVO;
        }
    }
}
