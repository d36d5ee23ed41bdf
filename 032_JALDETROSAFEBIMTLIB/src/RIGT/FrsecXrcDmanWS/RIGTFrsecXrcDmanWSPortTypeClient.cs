namespace JALDETRO.SAFE.BIM.TLIB.RIGT.FrsecXrcDmanWS {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class RIGTFrsecXrcDmanWSPortTypeClient : System.ServiceModel.ClientBase<RIGTFrsecXrcDmanWSPortType>, RIGTFrsecXrcDmanWSPortType {
        
        public RIGTFrsecXrcDmanWSPortTypeClient() {
        }
        
        public RIGTFrsecXrcDmanWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public RIGTFrsecXrcDmanWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RIGTFrsecXrcDmanWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RIGTFrsecXrcDmanWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveFrcurBondDmanReqAndReciResponse RIGTFrsecXrcDmanWSPortType.retrieveFrcurBondDmanReqAndReci(retrieveFrcurBondDmanReqAndReciRequest request) {
            return base.Channel.retrieveFrcurBondDmanReqAndReci(request);
        }

        public FrcurBondDmanReqAndReciDetailsVO retrieveFrcurBondDmanReqAndReci(CmmDepoAcRefNoSchCondiVO CmmDepoAcRefNoSchCondiVO) {
            retrieveFrcurBondDmanReqAndReciRequest inValue = new retrieveFrcurBondDmanReqAndReciRequest();
            inValue.CmmDepoAcRefNoSchCondiVO = CmmDepoAcRefNoSchCondiVO;
            retrieveFrcurBondDmanReqAndReciResponse retVal = ((RIGTFrsecXrcDmanWSPortType)(this)).retrieveFrcurBondDmanReqAndReci(inValue);
            return retVal.FrcurBondDmanReqAndReciDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        inputFrcurBondDmanReqAndReciResponse RIGTFrsecXrcDmanWSPortType.inputFrcurBondDmanReqAndReci(inputFrcurBondDmanReqAndReciRequest request) {
            return base.Channel.inputFrcurBondDmanReqAndReci(request);
        }
        
        public string inputFrcurBondDmanReqAndReci(FrcurBondDmanReqAndReciDetailsVO FrcurBondDmanReqAndReciDetailsVO) {
            inputFrcurBondDmanReqAndReciRequest inValue = new inputFrcurBondDmanReqAndReciRequest();
            inValue.FrcurBondDmanReqAndReciDetailsVO = FrcurBondDmanReqAndReciDetailsVO;
            inputFrcurBondDmanReqAndReciResponse retVal = ((RIGTFrsecXrcDmanWSPortType)(this)).inputFrcurBondDmanReqAndReci(inValue);
            return retVal.String;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateFrcurBondDmanReqAndReciResponse RIGTFrsecXrcDmanWSPortType.updateFrcurBondDmanReqAndReci(updateFrcurBondDmanReqAndReciRequest request) {
            return base.Channel.updateFrcurBondDmanReqAndReci(request);
        }
        
        public DefaultVO updateFrcurBondDmanReqAndReci(FrcurBondDmanReqAndReciDetailsVO FrcurBondDmanReqAndReciDetailsVO) {
            updateFrcurBondDmanReqAndReciRequest inValue = new updateFrcurBondDmanReqAndReciRequest();
            inValue.FrcurBondDmanReqAndReciDetailsVO = FrcurBondDmanReqAndReciDetailsVO;
            updateFrcurBondDmanReqAndReciResponse retVal = ((RIGTFrsecXrcDmanWSPortType)(this)).updateFrcurBondDmanReqAndReci(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        requestFrcurBondDmanReqAndReciAprvResponse RIGTFrsecXrcDmanWSPortType.requestFrcurBondDmanReqAndReciAprv(requestFrcurBondDmanReqAndReciAprvRequest request) {
            return base.Channel.requestFrcurBondDmanReqAndReciAprv(request);
        }
        
        public DefaultVO requestFrcurBondDmanReqAndReciAprv(FrcurBondDmanReqAndReciDetailsVO FrcurBondDmanReqAndReciDetailsVO) {
            requestFrcurBondDmanReqAndReciAprvRequest inValue = new requestFrcurBondDmanReqAndReciAprvRequest();
            inValue.FrcurBondDmanReqAndReciDetailsVO = FrcurBondDmanReqAndReciDetailsVO;
            requestFrcurBondDmanReqAndReciAprvResponse retVal = ((RIGTFrsecXrcDmanWSPortType)(this)).requestFrcurBondDmanReqAndReciAprv(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        applyFrcurBondDmanReqAndReciCancelResponse RIGTFrsecXrcDmanWSPortType.applyFrcurBondDmanReqAndReciCancel(applyFrcurBondDmanReqAndReciCancelRequest request) {
            return base.Channel.applyFrcurBondDmanReqAndReciCancel(request);
        }
        
        public DefaultVO applyFrcurBondDmanReqAndReciCancel(FrcurBondDmanReqAndReciDetailsVO FrcurBondDmanReqAndReciDetailsVO) {
            applyFrcurBondDmanReqAndReciCancelRequest inValue = new applyFrcurBondDmanReqAndReciCancelRequest();
            inValue.FrcurBondDmanReqAndReciDetailsVO = FrcurBondDmanReqAndReciDetailsVO;
            applyFrcurBondDmanReqAndReciCancelResponse retVal = ((RIGTFrsecXrcDmanWSPortType)(this)).applyFrcurBondDmanReqAndReciCancel(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveFrcurBondDmanReqAndReciDmanRsnResponse RIGTFrsecXrcDmanWSPortType.retrieveFrcurBondDmanReqAndReciDmanRsn(retrieveFrcurBondDmanReqAndReciDmanRsnRequest request) {
            return base.Channel.retrieveFrcurBondDmanReqAndReciDmanRsn(request);
        }
        
        public CmmCdAndCdNmDetailsVO[] retrieveFrcurBondDmanReqAndReciDmanRsn(long @long) {
            retrieveFrcurBondDmanReqAndReciDmanRsnRequest inValue = new retrieveFrcurBondDmanReqAndReciDmanRsnRequest();
            inValue.@long = @long;
            retrieveFrcurBondDmanReqAndReciDmanRsnResponse retVal = ((RIGTFrsecXrcDmanWSPortType)(this)).retrieveFrcurBondDmanReqAndReciDmanRsn(inValue);
            return retVal.CmmCdAndCdNmDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveFrcurBondDmanReqAndReciAccomboResponse RIGTFrsecXrcDmanWSPortType.retrieveFrcurBondDmanReqAndReciAccombo(retrieveFrcurBondDmanReqAndReciAccomboRequest request) {
            return base.Channel.retrieveFrcurBondDmanReqAndReciAccombo(request);
        }
        
        public FrsecTdSetlAcComboDetailsVO[] retrieveFrcurBondDmanReqAndReciAccombo(FrsecTdSetlAcComboSchCondiVO FrsecTdSetlAcComboSchCondiVO) {
            retrieveFrcurBondDmanReqAndReciAccomboRequest inValue = new retrieveFrcurBondDmanReqAndReciAccomboRequest();
            inValue.FrsecTdSetlAcComboSchCondiVO = FrsecTdSetlAcComboSchCondiVO;
            retrieveFrcurBondDmanReqAndReciAccomboResponse retVal = ((RIGTFrsecXrcDmanWSPortType)(this)).retrieveFrcurBondDmanReqAndReciAccombo(inValue);
            return retVal.FrsecTdSetlAcComboDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveFrcurBondDmanReqAndReciSecnResponse RIGTFrsecXrcDmanWSPortType.retrieveFrcurBondDmanReqAndReciSecn(retrieveFrcurBondDmanReqAndReciSecnRequest request) {
            return base.Channel.retrieveFrcurBondDmanReqAndReciSecn(request);
        }
        
        public FrsecSecnInfoVO retrieveFrcurBondDmanReqAndReciSecn(CmmSecnInfoSchCondiVO CmmSecnInfoSchCondiVO) {
            retrieveFrcurBondDmanReqAndReciSecnRequest inValue = new retrieveFrcurBondDmanReqAndReciSecnRequest();
            inValue.CmmSecnInfoSchCondiVO = CmmSecnInfoSchCondiVO;
            retrieveFrcurBondDmanReqAndReciSecnResponse retVal = ((RIGTFrsecXrcDmanWSPortType)(this)).retrieveFrcurBondDmanReqAndReciSecn(inValue);
            return retVal.FrsecSecnInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveFrcurBondDmanReqAndReciSubtSecnResponse RIGTFrsecXrcDmanWSPortType.retrieveFrcurBondDmanReqAndReciSubtSecn(retrieveFrcurBondDmanReqAndReciSubtSecnRequest request) {
            return base.Channel.retrieveFrcurBondDmanReqAndReciSubtSecn(request);
        }
        
        public FrsecSecnInfoVO retrieveFrcurBondDmanReqAndReciSubtSecn(CmmSecnInfoSchCondiVO CmmSecnInfoSchCondiVO) {
            retrieveFrcurBondDmanReqAndReciSubtSecnRequest inValue = new retrieveFrcurBondDmanReqAndReciSubtSecnRequest();
            inValue.CmmSecnInfoSchCondiVO = CmmSecnInfoSchCondiVO;
            retrieveFrcurBondDmanReqAndReciSubtSecnResponse retVal = ((RIGTFrsecXrcDmanWSPortType)(this)).retrieveFrcurBondDmanReqAndReciSubtSecn(inValue);
            return retVal.FrsecSecnInfoVO;
        }
    }
}
