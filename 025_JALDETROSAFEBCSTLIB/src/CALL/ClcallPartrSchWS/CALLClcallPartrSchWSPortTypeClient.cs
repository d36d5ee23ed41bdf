namespace JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class CALLClcallPartrSchWSPortTypeClient : System.ServiceModel.ClientBase<JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.CALLClcallPartrSchWSPortType>, JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.CALLClcallPartrSchWSPortType {
        
        /// <remarks/>
        public CALLClcallPartrSchWSPortTypeClient() {
        }
        
        /// <remarks/>
        public CALLClcallPartrSchWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public CALLClcallPartrSchWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public CALLClcallPartrSchWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public CALLClcallPartrSchWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.retrieveBrcoAcListResponse JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.CALLClcallPartrSchWSPortType.retrieveBrcoAcList(JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.retrieveBrcoAcListRequest request) {
            return base.Channel.retrieveBrcoAcList(request);
        }
        
        /// <remarks/>
        public JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.BrcoSchUbSchResultVO[] retrieveBrcoAcList(JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.BrcoSchUbSchCondiVO BrcoSchUbSchCondiVO) {
            JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.retrieveBrcoAcListRequest inValue = new JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.retrieveBrcoAcListRequest();
            inValue.BrcoSchUbSchCondiVO = BrcoSchUbSchCondiVO;
            JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.retrieveBrcoAcListResponse retVal = ((JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.CALLClcallPartrSchWSPortType)(this)).retrieveBrcoAcList(inValue);
            return retVal.BrcoSchUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.retrieveTrOtherListResponse JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.CALLClcallPartrSchWSPortType.retrieveTrOtherList(JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.retrieveTrOtherListRequest request) {
            return base.Channel.retrieveTrOtherList(request);
        }
        
        /// <remarks/>
        public JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.TrOtherAcSchUbResultVO[] retrieveTrOtherList(JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.TrOtherAcSchUbCondiVO TrOtherAcSchUbCondiVO) {
            JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.retrieveTrOtherListRequest inValue = new JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.retrieveTrOtherListRequest();
            inValue.TrOtherAcSchUbCondiVO = TrOtherAcSchUbCondiVO;
            JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.retrieveTrOtherListResponse retVal = ((JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.CALLClcallPartrSchWSPortType)(this)).retrieveTrOtherList(inValue);
            return retVal.TrOtherAcSchUbResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.retrieveTrusteeAcListResponse JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.CALLClcallPartrSchWSPortType.retrieveTrusteeAcList(JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.retrieveTrusteeAcListRequest request) {
            return base.Channel.retrieveTrusteeAcList(request);
        }
        
        /// <remarks/>
        public JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.ClcallTrusteeAcSchUbResultVO[] retrieveTrusteeAcList(JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.ClcallTrusteeAcSchUbCondiVO ClcallTrusteeAcSchUbCondiVO) {
            JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.retrieveTrusteeAcListRequest inValue = new JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.retrieveTrusteeAcListRequest();
            inValue.ClcallTrusteeAcSchUbCondiVO = ClcallTrusteeAcSchUbCondiVO;
            JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.retrieveTrusteeAcListResponse retVal = ((JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.CALLClcallPartrSchWSPortType)(this)).retrieveTrusteeAcList(inValue);
            return retVal.ClcallTrusteeAcSchUbResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.retrieveLenderAcListResponse JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.CALLClcallPartrSchWSPortType.retrieveLenderAcList(JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.retrieveLenderAcListRequest request) {
            return base.Channel.retrieveLenderAcList(request);
        }
        
        /// <remarks/>
        public JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.LenderAcSchResultVO[] retrieveLenderAcList(JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.LenderAcSchCondiVO LenderAcSchCondiVO) {
            JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.retrieveLenderAcListRequest inValue = new JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.retrieveLenderAcListRequest();
            inValue.LenderAcSchCondiVO = LenderAcSchCondiVO;
            JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.retrieveLenderAcListResponse retVal = ((JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.CALLClcallPartrSchWSPortType)(this)).retrieveLenderAcList(inValue);
            return retVal.LenderAcSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.retrieveBrwrAcListResponse JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.CALLClcallPartrSchWSPortType.retrieveBrwrAcList(JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.retrieveBrwrAcListRequest request) {
            return base.Channel.retrieveBrwrAcList(request);
        }
        
        /// <remarks/>
        public JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.LenderAcSchResultVO[] retrieveBrwrAcList(JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.LenderAcSchCondiVO LenderAcSchCondiVO) {
            JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.retrieveBrwrAcListRequest inValue = new JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.retrieveBrwrAcListRequest();
            inValue.LenderAcSchCondiVO = LenderAcSchCondiVO;
            JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.retrieveBrwrAcListResponse retVal = ((JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.CALLClcallPartrSchWSPortType)(this)).retrieveBrwrAcList(inValue);
            return retVal.LenderAcSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.searchClcallBokerAcResponse JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.CALLClcallPartrSchWSPortType.searchClcallBokerAc(JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.searchClcallBokerAcRequest request) {
            return base.Channel.searchClcallBokerAc(request);
        }
        
        /// <remarks/>
        public JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.ClcallBokerAcSrchResultVO[] searchClcallBokerAc(JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.ClcallBokerAcSrchCondiVO ClcallBokerAcSrchCondiVO) {
            JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.searchClcallBokerAcRequest inValue = new JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.searchClcallBokerAcRequest();
            inValue.ClcallBokerAcSrchCondiVO = ClcallBokerAcSrchCondiVO;
            JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.searchClcallBokerAcResponse retVal = ((JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.CALLClcallPartrSchWSPortType)(this)).searchClcallBokerAc(inValue);
            return retVal.ClcallBokerAcSrchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.searchClcallAssiBankAcResponse JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.CALLClcallPartrSchWSPortType.searchClcallAssiBankAc(JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.searchClcallAssiBankAcRequest request) {
            return base.Channel.searchClcallAssiBankAc(request);
        }
        
        /// <remarks/>
        public JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.ClcallBokerAcSrchResultVO[] searchClcallAssiBankAc(JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.ClcallBokerAcSrchCondiVO ClcallBokerAcSrchCondiVO) {
            JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.searchClcallAssiBankAcRequest inValue = new JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.searchClcallAssiBankAcRequest();
            inValue.ClcallBokerAcSrchCondiVO = ClcallBokerAcSrchCondiVO;
            JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.searchClcallAssiBankAcResponse retVal = ((JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.CALLClcallPartrSchWSPortType)(this)).searchClcallAssiBankAc(inValue);
            return retVal.ClcallBokerAcSrchResultVO;
        }
    }
}
