namespace JALDETRO.SAFE.BELNELOR.TLIB.MSGM.TelgWrotAndInsideSenrcvWS {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class MSGMTelgWrotAndInsideSenrcvWSPortTypeClient : System.ServiceModel.ClientBase<MSGMTelgWrotAndInsideSenrcvWSPortType>, MSGMTelgWrotAndInsideSenrcvWSPortType {
        
        public MSGMTelgWrotAndInsideSenrcvWSPortTypeClient() {
        }
        
        public MSGMTelgWrotAndInsideSenrcvWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public MSGMTelgWrotAndInsideSenrcvWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MSGMTelgWrotAndInsideSenrcvWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MSGMTelgWrotAndInsideSenrcvWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveTelgCdListResponse MSGMTelgWrotAndInsideSenrcvWSPortType.retrieveTelgCdList(retrieveTelgCdListRequest request) {
            return base.Channel.retrieveTelgCdList(request);
        }
        
        public TelgCdSchResultVO[] retrieveTelgCdList(TelgCdSchCondiVO TelgCdSchCondiVO) {
            retrieveTelgCdListRequest inValue = new retrieveTelgCdListRequest();
            inValue.TelgCdSchCondiVO = TelgCdSchCondiVO;
            retrieveTelgCdListResponse retVal = ((MSGMTelgWrotAndInsideSenrcvWSPortType)(this)).retrieveTelgCdList(inValue);
            return retVal.TelgCdSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveUnitBizTypeListTestResponse MSGMTelgWrotAndInsideSenrcvWSPortType.retrieveUnitBizTypeListTest(retrieveUnitBizTypeListTestRequest request) {
            return base.Channel.retrieveUnitBizTypeListTest(request);
        }
        
        public UnitBizTypeTestVO[] retrieveUnitBizTypeListTest(string String) {
            retrieveUnitBizTypeListTestRequest inValue = new retrieveUnitBizTypeListTestRequest();
            inValue.String = String;
            retrieveUnitBizTypeListTestResponse retVal = ((MSGMTelgWrotAndInsideSenrcvWSPortType)(this)).retrieveUnitBizTypeListTest(inValue);
            return retVal.UnitBizTypeTestVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveUnitBizTypeListResponse MSGMTelgWrotAndInsideSenrcvWSPortType.retrieveUnitBizTypeList(retrieveUnitBizTypeListRequest request) {
            return base.Channel.retrieveUnitBizTypeList(request);
        }
        
        public UnitBizTypeVO[] retrieveUnitBizTypeList(string String) {
            retrieveUnitBizTypeListRequest inValue = new retrieveUnitBizTypeListRequest();
            inValue.String = String;
            retrieveUnitBizTypeListResponse retVal = ((MSGMTelgWrotAndInsideSenrcvWSPortType)(this)).retrieveUnitBizTypeList(inValue);
            return retVal.UnitBizTypeVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveTelgCdListTestResponse MSGMTelgWrotAndInsideSenrcvWSPortType.retrieveTelgCdListTest(retrieveTelgCdListTestRequest request) {
            return base.Channel.retrieveTelgCdListTest(request);
        }
        
        public TelgCdSchResultTestVO[] retrieveTelgCdListTest(TelgCdSchCondiVO TelgCdSchCondiVO) {
            retrieveTelgCdListTestRequest inValue = new retrieveTelgCdListTestRequest();
            inValue.TelgCdSchCondiVO = TelgCdSchCondiVO;
            retrieveTelgCdListTestResponse retVal = ((MSGMTelgWrotAndInsideSenrcvWSPortType)(this)).retrieveTelgCdListTest(inValue);
            return retVal.TelgCdSchResultTestVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveWrotUsesTelgLayoutTestResponse MSGMTelgWrotAndInsideSenrcvWSPortType.retrieveWrotUsesTelgLayoutTest(retrieveWrotUsesTelgLayoutTestRequest request) {
            return base.Channel.retrieveWrotUsesTelgLayoutTest(request);
        }
        
        public TelgLayoutTestVO[] retrieveWrotUsesTelgLayoutTest(TelgLayoutTestSchCondiVO TelgLayoutTestSchCondiVO) {
            retrieveWrotUsesTelgLayoutTestRequest inValue = new retrieveWrotUsesTelgLayoutTestRequest();
            inValue.TelgLayoutTestSchCondiVO = TelgLayoutTestSchCondiVO;
            retrieveWrotUsesTelgLayoutTestResponse retVal = ((MSGMTelgWrotAndInsideSenrcvWSPortType)(this)).retrieveWrotUsesTelgLayoutTest(inValue);
            return retVal.TelgLayoutTestVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateTelgAbcInfoTestResponse MSGMTelgWrotAndInsideSenrcvWSPortType.updateTelgAbcInfoTest(updateTelgAbcInfoTestRequest request) {
            return base.Channel.updateTelgAbcInfoTest(request);
        }
        
        public string updateTelgAbcInfoTest(TelgCdSchResultTestVO TelgCdSchResultTestVO) {
            updateTelgAbcInfoTestRequest inValue = new updateTelgAbcInfoTestRequest();
            inValue.TelgCdSchResultTestVO = TelgCdSchResultTestVO;
            updateTelgAbcInfoTestResponse retVal = ((MSGMTelgWrotAndInsideSenrcvWSPortType)(this)).updateTelgAbcInfoTest(inValue);
            return retVal.String;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateTelgLayoutTestResponse MSGMTelgWrotAndInsideSenrcvWSPortType.updateTelgLayoutTest(updateTelgLayoutTestRequest request) {
            return base.Channel.updateTelgLayoutTest(request);
        }
        
        public string updateTelgLayoutTest(TelgLayoutTestVO[] TelgLayoutTestVO) {
            updateTelgLayoutTestRequest inValue = new updateTelgLayoutTestRequest();
            inValue.TelgLayoutTestVO = TelgLayoutTestVO;
            updateTelgLayoutTestResponse retVal = ((MSGMTelgWrotAndInsideSenrcvWSPortType)(this)).updateTelgLayoutTest(inValue);
            return retVal.String;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveWrotUsesTelgLayoutResponse MSGMTelgWrotAndInsideSenrcvWSPortType.retrieveWrotUsesTelgLayout(retrieveWrotUsesTelgLayoutRequest request) {
            return base.Channel.retrieveWrotUsesTelgLayout(request);
        }
        
        public TelgLayoutFieldVO[] retrieveWrotUsesTelgLayout(TelgLayoutSchCondiVO TelgLayoutSchCondiVO) {
            retrieveWrotUsesTelgLayoutRequest inValue = new retrieveWrotUsesTelgLayoutRequest();
            inValue.TelgLayoutSchCondiVO = TelgLayoutSchCondiVO;
            retrieveWrotUsesTelgLayoutResponse retVal = ((MSGMTelgWrotAndInsideSenrcvWSPortType)(this)).retrieveWrotUsesTelgLayout(inValue);
            return retVal.TelgLayoutFieldVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        receiveWrotTelgInsideSenrcvResponse MSGMTelgWrotAndInsideSenrcvWSPortType.receiveWrotTelgInsideSenrcv(receiveWrotTelgInsideSenrcvRequest request) {
            return base.Channel.receiveWrotTelgInsideSenrcv(request);
        }
        
        public string receiveWrotTelgInsideSenrcv(SenrcvprocdataVO SenrcvprocdataVO) {
            receiveWrotTelgInsideSenrcvRequest inValue = new receiveWrotTelgInsideSenrcvRequest();
            inValue.SenrcvprocdataVO = SenrcvprocdataVO;
            receiveWrotTelgInsideSenrcvResponse retVal = ((MSGMTelgWrotAndInsideSenrcvWSPortType)(this)).receiveWrotTelgInsideSenrcv(inValue);
            return retVal.String;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createUpldDirResponse MSGMTelgWrotAndInsideSenrcvWSPortType.createUpldDir(createUpldDirRequest request) {
            return base.Channel.createUpldDir(request);
        }
        
        public int createUpldDir(string String) {
            createUpldDirRequest inValue = new createUpldDirRequest();
            inValue.String = String;
            createUpldDirResponse retVal = ((MSGMTelgWrotAndInsideSenrcvWSPortType)(this)).createUpldDir(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveSessionIdListResponse MSGMTelgWrotAndInsideSenrcvWSPortType.retrieveSessionIdList(retrieveSessionIdListRequest request) {
            return base.Channel.retrieveSessionIdList(request);
        }
        
        public TelgSessionIdListSchCondiVO[] retrieveSessionIdList(TelgSysIdListVO TelgSysIdListVO) {
            retrieveSessionIdListRequest inValue = new retrieveSessionIdListRequest();
            inValue.TelgSysIdListVO = TelgSysIdListVO;
            retrieveSessionIdListResponse retVal = ((MSGMTelgWrotAndInsideSenrcvWSPortType)(this)).retrieveSessionIdList(inValue);
            return retVal.TelgSessionIdListSchCondiVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveIsOperSvrResponse MSGMTelgWrotAndInsideSenrcvWSPortType.retrieveIsOperSvr(retrieveIsOperSvrRequest request) {
            return base.Channel.retrieveIsOperSvr(request);
        }
        
        public string retrieveIsOperSvr(DefaultVO DefaultVO) {
            retrieveIsOperSvrRequest inValue = new retrieveIsOperSvrRequest();
            inValue.DefaultVO = DefaultVO;
            retrieveIsOperSvrResponse retVal = ((MSGMTelgWrotAndInsideSenrcvWSPortType)(this)).retrieveIsOperSvr(inValue);
            return retVal.String;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveSelfCoResponse MSGMTelgWrotAndInsideSenrcvWSPortType.retrieveSelfCo(retrieveSelfCoRequest request) {
            return base.Channel.retrieveSelfCo(request);
        }
        
        public OrgVO[] retrieveSelfCo(string String) {
            retrieveSelfCoRequest inValue = new retrieveSelfCoRequest();
            inValue.String = String;
            retrieveSelfCoResponse retVal = ((MSGMTelgWrotAndInsideSenrcvWSPortType)(this)).retrieveSelfCo(inValue);
            return retVal.OrgVO;
        }
    }
}
