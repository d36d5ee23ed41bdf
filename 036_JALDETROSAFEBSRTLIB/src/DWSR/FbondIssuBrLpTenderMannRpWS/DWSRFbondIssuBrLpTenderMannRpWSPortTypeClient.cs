namespace JALDETRO.SAFE.BSR.TLIB.DWSR.FbondIssuBrLpTenderMannRpWS {
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class DWSRFbondIssuBrLpTenderMannRpWSPortTypeClient : System.ServiceModel.ClientBase<DWSRFbondIssuBrLpTenderMannRpWSPortType>, DWSRFbondIssuBrLpTenderMannRpWSPortType {
        
        /// <remarks/>
        public DWSRFbondIssuBrLpTenderMannRpWSPortTypeClient() {
        }
        
        /// <remarks/>
        public DWSRFbondIssuBrLpTenderMannRpWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public DWSRFbondIssuBrLpTenderMannRpWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public DWSRFbondIssuBrLpTenderMannRpWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public DWSRFbondIssuBrLpTenderMannRpWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSR.TLIB.DWSR.FbondIssuBrLpTenderMannRpWS.retrievePsubTrAskBondListResponse JALDETRO.SAFE.BSR.TLIB.DWSR.FbondIssuBrLpTenderMannRpWS.DWSRFbondIssuBrLpTenderMannRpWSPortType.retrievePsubTrAskBondList(JALDETRO.SAFE.BSR.TLIB.DWSR.FbondIssuBrLpTenderMannRpWS.retrievePsubTrAskBondListRequest request) {
            return base.Channel.retrievePsubTrAskBondList(request);
        }
        
        /// <remarks/>
        public PsubTrIssuReqMngtDetailsVO[] retrievePsubTrAskBondList(PsubTrAskAndSuccbidSchCondiVO PsubTrAskAndSuccbidSchCondiVO) {
            JALDETRO.SAFE.BSR.TLIB.DWSR.FbondIssuBrLpTenderMannRpWS.retrievePsubTrAskBondListRequest inValue = new JALDETRO.SAFE.BSR.TLIB.DWSR.FbondIssuBrLpTenderMannRpWS.retrievePsubTrAskBondListRequest();
            inValue.PsubTrAskAndSuccbidSchCondiVO = PsubTrAskAndSuccbidSchCondiVO;
            JALDETRO.SAFE.BSR.TLIB.DWSR.FbondIssuBrLpTenderMannRpWS.retrievePsubTrAskBondListResponse retVal = ((JALDETRO.SAFE.BSR.TLIB.DWSR.FbondIssuBrLpTenderMannRpWS.DWSRFbondIssuBrLpTenderMannRpWSPortType)(this)).retrievePsubTrAskBondList(inValue);
            return retVal.PsubTrIssuReqMngtDetailsVO;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSR.TLIB.DWSR.FbondIssuBrLpTenderMannRpWS.retrieveIssuBrUseAuthResponse JALDETRO.SAFE.BSR.TLIB.DWSR.FbondIssuBrLpTenderMannRpWS.DWSRFbondIssuBrLpTenderMannRpWSPortType.retrieveIssuBrUseAuth(JALDETRO.SAFE.BSR.TLIB.DWSR.FbondIssuBrLpTenderMannRpWS.retrieveIssuBrUseAuthRequest request) {
            return base.Channel.retrieveIssuBrUseAuth(request);
        }
        
        /// <remarks/>
        public IssuReqUseAuthSchResultVO retrieveIssuBrUseAuth(IssuReqUseAuthSchCondiVO IssuReqUseAuthSchCondiVO) {
            JALDETRO.SAFE.BSR.TLIB.DWSR.FbondIssuBrLpTenderMannRpWS.retrieveIssuBrUseAuthRequest inValue = new JALDETRO.SAFE.BSR.TLIB.DWSR.FbondIssuBrLpTenderMannRpWS.retrieveIssuBrUseAuthRequest();
            inValue.IssuReqUseAuthSchCondiVO = IssuReqUseAuthSchCondiVO;
            JALDETRO.SAFE.BSR.TLIB.DWSR.FbondIssuBrLpTenderMannRpWS.retrieveIssuBrUseAuthResponse retVal = ((JALDETRO.SAFE.BSR.TLIB.DWSR.FbondIssuBrLpTenderMannRpWS.DWSRFbondIssuBrLpTenderMannRpWSPortType)(this)).retrieveIssuBrUseAuth(inValue);
            return retVal.IssuReqUseAuthSchResultVO;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSR.TLIB.DWSR.FbondIssuBrLpTenderMannRpWS.savePsubTrAskBondListResponse JALDETRO.SAFE.BSR.TLIB.DWSR.FbondIssuBrLpTenderMannRpWS.DWSRFbondIssuBrLpTenderMannRpWSPortType.savePsubTrAskBondList(JALDETRO.SAFE.BSR.TLIB.DWSR.FbondIssuBrLpTenderMannRpWS.savePsubTrAskBondListRequest request) {
            return base.Channel.savePsubTrAskBondList(request);
        }
        
        /// <remarks/>
        public int savePsubTrAskBondList(PsubTrIssuReqMngtDetailsVO[] PsubTrIssuReqMngtDetailsVO) {
            JALDETRO.SAFE.BSR.TLIB.DWSR.FbondIssuBrLpTenderMannRpWS.savePsubTrAskBondListRequest inValue = new JALDETRO.SAFE.BSR.TLIB.DWSR.FbondIssuBrLpTenderMannRpWS.savePsubTrAskBondListRequest();
            inValue.PsubTrIssuReqMngtDetailsVO = PsubTrIssuReqMngtDetailsVO;
            JALDETRO.SAFE.BSR.TLIB.DWSR.FbondIssuBrLpTenderMannRpWS.savePsubTrAskBondListResponse retVal = ((JALDETRO.SAFE.BSR.TLIB.DWSR.FbondIssuBrLpTenderMannRpWS.DWSRFbondIssuBrLpTenderMannRpWSPortType)(this)).savePsubTrAskBondList(inValue);
            return retVal.@int;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSR.TLIB.DWSR.FbondIssuBrLpTenderMannRpWS.savePsubTrAskBondPsubSuccbidListResponse JALDETRO.SAFE.BSR.TLIB.DWSR.FbondIssuBrLpTenderMannRpWS.DWSRFbondIssuBrLpTenderMannRpWSPortType.savePsubTrAskBondPsubSuccbidList(JALDETRO.SAFE.BSR.TLIB.DWSR.FbondIssuBrLpTenderMannRpWS.savePsubTrAskBondPsubSuccbidListRequest request) {
            return base.Channel.savePsubTrAskBondPsubSuccbidList(request);
        }
        
        /// <remarks/>
        public int savePsubTrAskBondPsubSuccbidList(PsubTrAccepSubsMngtDetailsVO[] PsubTrAccepSubsMngtDetailsVO) {
            JALDETRO.SAFE.BSR.TLIB.DWSR.FbondIssuBrLpTenderMannRpWS.savePsubTrAskBondPsubSuccbidListRequest inValue = new JALDETRO.SAFE.BSR.TLIB.DWSR.FbondIssuBrLpTenderMannRpWS.savePsubTrAskBondPsubSuccbidListRequest();
            inValue.PsubTrAccepSubsMngtDetailsVO = PsubTrAccepSubsMngtDetailsVO;
            JALDETRO.SAFE.BSR.TLIB.DWSR.FbondIssuBrLpTenderMannRpWS.savePsubTrAskBondPsubSuccbidListResponse retVal = ((JALDETRO.SAFE.BSR.TLIB.DWSR.FbondIssuBrLpTenderMannRpWS.DWSRFbondIssuBrLpTenderMannRpWSPortType)(this)).savePsubTrAskBondPsubSuccbidList(inValue);
            return retVal.@int;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSR.TLIB.DWSR.FbondIssuBrLpTenderMannRpWS.retrievePsubTrSubsCfmBondListResponse JALDETRO.SAFE.BSR.TLIB.DWSR.FbondIssuBrLpTenderMannRpWS.DWSRFbondIssuBrLpTenderMannRpWSPortType.retrievePsubTrSubsCfmBondList(JALDETRO.SAFE.BSR.TLIB.DWSR.FbondIssuBrLpTenderMannRpWS.retrievePsubTrSubsCfmBondListRequest request) {
            return base.Channel.retrievePsubTrSubsCfmBondList(request);
        }
        
        /// <remarks/>
        public PsubTrIssuReqMngtDetailsVO[] retrievePsubTrSubsCfmBondList(PsubTrAskAndSuccbidCfmSchCondiVO PsubTrAskAndSuccbidCfmSchCondiVO) {
            JALDETRO.SAFE.BSR.TLIB.DWSR.FbondIssuBrLpTenderMannRpWS.retrievePsubTrSubsCfmBondListRequest inValue = new JALDETRO.SAFE.BSR.TLIB.DWSR.FbondIssuBrLpTenderMannRpWS.retrievePsubTrSubsCfmBondListRequest();
            inValue.PsubTrAskAndSuccbidCfmSchCondiVO = PsubTrAskAndSuccbidCfmSchCondiVO;
            JALDETRO.SAFE.BSR.TLIB.DWSR.FbondIssuBrLpTenderMannRpWS.retrievePsubTrSubsCfmBondListResponse retVal = ((JALDETRO.SAFE.BSR.TLIB.DWSR.FbondIssuBrLpTenderMannRpWS.DWSRFbondIssuBrLpTenderMannRpWSPortType)(this)).retrievePsubTrSubsCfmBondList(inValue);
            return retVal.PsubTrIssuReqMngtDetailsVO;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSR.TLIB.DWSR.FbondIssuBrLpTenderMannRpWS.saveTenderDetailsResponse JALDETRO.SAFE.BSR.TLIB.DWSR.FbondIssuBrLpTenderMannRpWS.DWSRFbondIssuBrLpTenderMannRpWSPortType.saveTenderDetails(JALDETRO.SAFE.BSR.TLIB.DWSR.FbondIssuBrLpTenderMannRpWS.saveTenderDetailsRequest request) {
            return base.Channel.saveTenderDetails(request);
        }
        
        /// <remarks/>
        public int saveTenderDetails(PsubTrAccepSubsMngtDetailsVO PsubTrAccepSubsMngtDetailsVO) {
            JALDETRO.SAFE.BSR.TLIB.DWSR.FbondIssuBrLpTenderMannRpWS.saveTenderDetailsRequest inValue = new JALDETRO.SAFE.BSR.TLIB.DWSR.FbondIssuBrLpTenderMannRpWS.saveTenderDetailsRequest();
            inValue.PsubTrAccepSubsMngtDetailsVO = PsubTrAccepSubsMngtDetailsVO;
            JALDETRO.SAFE.BSR.TLIB.DWSR.FbondIssuBrLpTenderMannRpWS.saveTenderDetailsResponse retVal = ((JALDETRO.SAFE.BSR.TLIB.DWSR.FbondIssuBrLpTenderMannRpWS.DWSRFbondIssuBrLpTenderMannRpWSPortType)(this)).saveTenderDetails(inValue);
            return retVal.@int;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSR.TLIB.DWSR.FbondIssuBrLpTenderMannRpWS.retrievePsubTrSubsAccsAuthResponse JALDETRO.SAFE.BSR.TLIB.DWSR.FbondIssuBrLpTenderMannRpWS.DWSRFbondIssuBrLpTenderMannRpWSPortType.retrievePsubTrSubsAccsAuth(JALDETRO.SAFE.BSR.TLIB.DWSR.FbondIssuBrLpTenderMannRpWS.retrievePsubTrSubsAccsAuthRequest request) {
            return base.Channel.retrievePsubTrSubsAccsAuth(request);
        }
        
        /// <remarks/>
        public PsubTrSubsAccsAuthSchResultVO retrievePsubTrSubsAccsAuth(PsubTrSubsAccsAuthSchCondiVO PsubTrSubsAccsAuthSchCondiVO) {
            JALDETRO.SAFE.BSR.TLIB.DWSR.FbondIssuBrLpTenderMannRpWS.retrievePsubTrSubsAccsAuthRequest inValue = new JALDETRO.SAFE.BSR.TLIB.DWSR.FbondIssuBrLpTenderMannRpWS.retrievePsubTrSubsAccsAuthRequest();
            inValue.PsubTrSubsAccsAuthSchCondiVO = PsubTrSubsAccsAuthSchCondiVO;
            JALDETRO.SAFE.BSR.TLIB.DWSR.FbondIssuBrLpTenderMannRpWS.retrievePsubTrSubsAccsAuthResponse retVal = ((JALDETRO.SAFE.BSR.TLIB.DWSR.FbondIssuBrLpTenderMannRpWS.DWSRFbondIssuBrLpTenderMannRpWSPortType)(this)).retrievePsubTrSubsAccsAuth(inValue);
            return retVal.PsubTrSubsAccsAuthSchResultVO;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSR.TLIB.DWSR.FbondIssuBrLpTenderMannRpWS.retrievePsubTrAccepSubsListResponse JALDETRO.SAFE.BSR.TLIB.DWSR.FbondIssuBrLpTenderMannRpWS.DWSRFbondIssuBrLpTenderMannRpWSPortType.retrievePsubTrAccepSubsList(JALDETRO.SAFE.BSR.TLIB.DWSR.FbondIssuBrLpTenderMannRpWS.retrievePsubTrAccepSubsListRequest request) {
            return base.Channel.retrievePsubTrAccepSubsList(request);
        }
        
        /// <remarks/>
        public PsubTrAccepSubsSchResultVO[] retrievePsubTrAccepSubsList(PsubTrAccepSubsSchCondiVO PsubTrAccepSubsSchCondiVO) {
            JALDETRO.SAFE.BSR.TLIB.DWSR.FbondIssuBrLpTenderMannRpWS.retrievePsubTrAccepSubsListRequest inValue = new JALDETRO.SAFE.BSR.TLIB.DWSR.FbondIssuBrLpTenderMannRpWS.retrievePsubTrAccepSubsListRequest();
            inValue.PsubTrAccepSubsSchCondiVO = PsubTrAccepSubsSchCondiVO;
            JALDETRO.SAFE.BSR.TLIB.DWSR.FbondIssuBrLpTenderMannRpWS.retrievePsubTrAccepSubsListResponse retVal = ((JALDETRO.SAFE.BSR.TLIB.DWSR.FbondIssuBrLpTenderMannRpWS.DWSRFbondIssuBrLpTenderMannRpWSPortType)(this)).retrievePsubTrAccepSubsList(inValue);
            return retVal.PsubTrAccepSubsSchResultVO;
        }
    }
}
