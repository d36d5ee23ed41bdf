namespace JALDETRO.ApplicationBrowser.HomeTab.TRAC.DuetdayMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class TRACDuetdayMngtWSPortTypeClient : System.ServiceModel.ClientBase<TRACDuetdayMngtWSPortType>, TRACDuetdayMngtWSPortType {
        
        public TRACDuetdayMngtWSPortTypeClient() {
        }
        
        public TRACDuetdayMngtWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public TRACDuetdayMngtWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TRACDuetdayMngtWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TRACDuetdayMngtWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveDuetdayCountListResponse TRACDuetdayMngtWSPortType.retrieveDuetdayCountList(retrieveDuetdayCountListRequest request) {
            return base.Channel.retrieveDuetdayCountList(request);
        }
        
        public DuetdayCountListSchUbSchResultVO[] retrieveDuetdayCountList(DuetdayCountListSchUbSchCondiVO DuetdayCountListSchUbSchCondiVO) {
            retrieveDuetdayCountListRequest inValue = new retrieveDuetdayCountListRequest();
            inValue.DuetdayCountListSchUbSchCondiVO = DuetdayCountListSchUbSchCondiVO;
            retrieveDuetdayCountListResponse retVal = ((TRACDuetdayMngtWSPortType)(this)).retrieveDuetdayCountList(inValue);
            return retVal.DuetdayCountListSchUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveDuetdayMngtListResponse TRACDuetdayMngtWSPortType.retrieveDuetdayMngtList(retrieveDuetdayMngtListRequest request) {
            return base.Channel.retrieveDuetdayMngtList(request);
        }
        
        public DuetdayMngtObjVO[] retrieveDuetdayMngtList(DuetdayMngtObjListSchUbSchCondiVO DuetdayMngtObjListSchUbSchCondiVO) {
            retrieveDuetdayMngtListRequest inValue = new retrieveDuetdayMngtListRequest();
            inValue.DuetdayMngtObjListSchUbSchCondiVO = DuetdayMngtObjListSchUbSchCondiVO;
            retrieveDuetdayMngtListResponse retVal = ((TRACDuetdayMngtWSPortType)(this)).retrieveDuetdayMngtList(inValue);
            return retVal.DuetdayMngtObjVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveDuetdayMngtObjListResponse TRACDuetdayMngtWSPortType.saveDuetdayMngtObjList(saveDuetdayMngtObjListRequest request) {
            return base.Channel.saveDuetdayMngtObjList(request);
        }
        
        public DuetdayMngtObjVO saveDuetdayMngtObjList(DuetdayMngtObjVO[] DuetdayMngtObjVO) {
            saveDuetdayMngtObjListRequest inValue = new saveDuetdayMngtObjListRequest();
            inValue.DuetdayMngtObjVO = DuetdayMngtObjVO;
            saveDuetdayMngtObjListResponse retVal = ((TRACDuetdayMngtWSPortType)(this)).saveDuetdayMngtObjList(inValue);
            return retVal.DuetdayMngtObjVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateDuetdayMngtObjSupaDeptResponse TRACDuetdayMngtWSPortType.updateDuetdayMngtObjSupaDept(updateDuetdayMngtObjSupaDeptRequest request) {
            return base.Channel.updateDuetdayMngtObjSupaDept(request);
        }
        
        public DefaultVO updateDuetdayMngtObjSupaDept(DuetdayMngtObjVO[] DuetdayMngtObjVO) {
            updateDuetdayMngtObjSupaDeptRequest inValue = new updateDuetdayMngtObjSupaDeptRequest();
            inValue.DuetdayMngtObjVO = DuetdayMngtObjVO;
            updateDuetdayMngtObjSupaDeptResponse retVal = ((TRACDuetdayMngtWSPortType)(this)).updateDuetdayMngtObjSupaDept(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveDuetdayMngtSeqDupCheckResponse TRACDuetdayMngtWSPortType.retrieveDuetdayMngtSeqDupCheck(retrieveDuetdayMngtSeqDupCheckRequest request) {
            return base.Channel.retrieveDuetdayMngtSeqDupCheck(request);
        }
        
        public DefaultVO retrieveDuetdayMngtSeqDupCheck(DuetdayMngtObjVO DuetdayMngtObjVO) {
            retrieveDuetdayMngtSeqDupCheckRequest inValue = new retrieveDuetdayMngtSeqDupCheckRequest();
            inValue.DuetdayMngtObjVO = DuetdayMngtObjVO;
            retrieveDuetdayMngtSeqDupCheckResponse retVal = ((TRACDuetdayMngtWSPortType)(this)).retrieveDuetdayMngtSeqDupCheck(inValue);
            return retVal.DefaultVO;
        }
    }
}
