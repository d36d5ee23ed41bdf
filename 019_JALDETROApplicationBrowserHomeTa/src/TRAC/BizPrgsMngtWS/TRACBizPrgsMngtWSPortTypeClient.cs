namespace JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizPrgsMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class TRACBizPrgsMngtWSPortTypeClient : System.ServiceModel.ClientBase<TRACBizPrgsMngtWSPortType>, TRACBizPrgsMngtWSPortType {
        
        public TRACBizPrgsMngtWSPortTypeClient() {
        }
        
        public TRACBizPrgsMngtWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public TRACBizPrgsMngtWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TRACBizPrgsMngtWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TRACBizPrgsMngtWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveBizPrgsMngtListResponse TRACBizPrgsMngtWSPortType.retrieveBizPrgsMngtList(retrieveBizPrgsMngtListRequest request) {
            return base.Channel.retrieveBizPrgsMngtList(request);
        }
        
        public BizPrgsMngtObjVO[] retrieveBizPrgsMngtList(BizPrgsMngtObjListSchUbSchCondiVO BizPrgsMngtObjListSchUbSchCondiVO) {
            retrieveBizPrgsMngtListRequest inValue = new retrieveBizPrgsMngtListRequest();
            inValue.BizPrgsMngtObjListSchUbSchCondiVO = BizPrgsMngtObjListSchUbSchCondiVO;
            retrieveBizPrgsMngtListResponse retVal = ((TRACBizPrgsMngtWSPortType)(this)).retrieveBizPrgsMngtList(inValue);
            return retVal.BizPrgsMngtObjVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveBizPrgsSituatListResponse TRACBizPrgsMngtWSPortType.retrieveBizPrgsSituatList(retrieveBizPrgsSituatListRequest request) {
            return base.Channel.retrieveBizPrgsSituatList(request);
        }
        
        public BizPrgsSituatListResultVO retrieveBizPrgsSituatList(BizPrgsSituatListSchUbSchCondiVO BizPrgsSituatListSchUbSchCondiVO) {
            retrieveBizPrgsSituatListRequest inValue = new retrieveBizPrgsSituatListRequest();
            inValue.BizPrgsSituatListSchUbSchCondiVO = BizPrgsSituatListSchUbSchCondiVO;
            retrieveBizPrgsSituatListResponse retVal = ((TRACBizPrgsMngtWSPortType)(this)).retrieveBizPrgsSituatList(inValue);
            return retVal.BizPrgsSituatListResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveBizPrgsMngtListResponse TRACBizPrgsMngtWSPortType.saveBizPrgsMngtList(saveBizPrgsMngtListRequest request) {
            return base.Channel.saveBizPrgsMngtList(request);
        }
        
        public DefaultVO saveBizPrgsMngtList(BizPrgsMngtObjVO[] BizPrgsMngtObjVO) {
            saveBizPrgsMngtListRequest inValue = new saveBizPrgsMngtListRequest();
            inValue.BizPrgsMngtObjVO = BizPrgsMngtObjVO;
            saveBizPrgsMngtListResponse retVal = ((TRACBizPrgsMngtWSPortType)(this)).saveBizPrgsMngtList(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateBizPrgsMngtObjSupaDeptResponse TRACBizPrgsMngtWSPortType.updateBizPrgsMngtObjSupaDept(updateBizPrgsMngtObjSupaDeptRequest request) {
            return base.Channel.updateBizPrgsMngtObjSupaDept(request);
        }
        
        public DefaultVO updateBizPrgsMngtObjSupaDept(BizPrgsMngtObjVO[] BizPrgsMngtObjVO) {
            updateBizPrgsMngtObjSupaDeptRequest inValue = new updateBizPrgsMngtObjSupaDeptRequest();
            inValue.BizPrgsMngtObjVO = BizPrgsMngtObjVO;
            updateBizPrgsMngtObjSupaDeptResponse retVal = ((TRACBizPrgsMngtWSPortType)(this)).updateBizPrgsMngtObjSupaDept(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveBizPrgsMngtSeqDupCheckResponse TRACBizPrgsMngtWSPortType.retrieveBizPrgsMngtSeqDupCheck(retrieveBizPrgsMngtSeqDupCheckRequest request) {
            return base.Channel.retrieveBizPrgsMngtSeqDupCheck(request);
        }
        
        public DefaultVO retrieveBizPrgsMngtSeqDupCheck(BizPrgsMngtObjVO BizPrgsMngtObjVO) {
            retrieveBizPrgsMngtSeqDupCheckRequest inValue = new retrieveBizPrgsMngtSeqDupCheckRequest();
            inValue.BizPrgsMngtObjVO = BizPrgsMngtObjVO;
            retrieveBizPrgsMngtSeqDupCheckResponse retVal = ((TRACBizPrgsMngtWSPortType)(this)).retrieveBizPrgsMngtSeqDupCheck(inValue);
            return retVal.DefaultVO;
        }
    }
}
