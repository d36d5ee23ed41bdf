namespace JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS
{
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class SYVOTOIndiCustInfoMngtWSPortTypeClient : System.ServiceModel.ClientBase<SYVOTOIndiCustInfoMngtWSPortType>, SYVOTOIndiCustInfoMngtWSPortType {
        
        public SYVOTOIndiCustInfoMngtWSPortTypeClient() {
        }
        
        public SYVOTOIndiCustInfoMngtWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SYVOTOIndiCustInfoMngtWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SYVOTOIndiCustInfoMngtWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SYVOTOIndiCustInfoMngtWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        sendCertNoResponse SYVOTOIndiCustInfoMngtWSPortType.sendCertNo(sendCertNoRequest request) {
            return base.Channel.sendCertNo(request);
        }
        
        public string sendCertNo(IndiInfoModfUbSchResultVO IndiInfoModfUbSchResultVO) {
            sendCertNoRequest inValue = new sendCertNoRequest();
            inValue.IndiInfoModfUbSchResultVO = IndiInfoModfUbSchResultVO;
            sendCertNoResponse retVal = ((SYVOTOIndiCustInfoMngtWSPortType)(this)).sendCertNo(inValue);
            return retVal.String;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decryptSsnoResponse SYVOTOIndiCustInfoMngtWSPortType.decryptSsno(decryptSsnoRequest request) {
            return base.Channel.decryptSsno(request);
        }
        
        public string decryptSsno(string String) {
            decryptSsnoRequest inValue = new decryptSsnoRequest();
            inValue.String = String;
            decryptSsnoResponse retVal = ((SYVOTOIndiCustInfoMngtWSPortType)(this)).decryptSsno(inValue);
            return retVal.String;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateNewPwdResponse SYVOTOIndiCustInfoMngtWSPortType.updateNewPwd(updateNewPwdRequest request) {
            return base.Channel.updateNewPwd(request);
        }
        
        public DefaultVO updateNewPwd(string String) {
            updateNewPwdRequest inValue = new updateNewPwdRequest();
            inValue.String = String;
            updateNewPwdResponse retVal = ((SYVOTOIndiCustInfoMngtWSPortType)(this)).updateNewPwd(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retriveAutoInformMsgAddEmpResponse SYVOTOIndiCustInfoMngtWSPortType.retriveAutoInformMsgAddEmp(retriveAutoInformMsgAddEmpRequest request) {
            return base.Channel.retriveAutoInformMsgAddEmp(request);
        }
        
        public AutoInformMsgAddEmpVO[] retriveAutoInformMsgAddEmp(AutoInformMsgChargrCondiVO AutoInformMsgChargrCondiVO) {
            retriveAutoInformMsgAddEmpRequest inValue = new retriveAutoInformMsgAddEmpRequest();
            inValue.AutoInformMsgChargrCondiVO = AutoInformMsgChargrCondiVO;
            retriveAutoInformMsgAddEmpResponse retVal = ((SYVOTOIndiCustInfoMngtWSPortType)(this)).retriveAutoInformMsgAddEmp(inValue);
            return retVal.AutoInformMsgAddEmpVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveIndiCustPwdAltInfoResponse SYVOTOIndiCustInfoMngtWSPortType.retrieveIndiCustPwdAltInfo(retrieveIndiCustPwdAltInfoRequest request) {
            return base.Channel.retrieveIndiCustPwdAltInfo(request);
        }
        
        public IndiCustPwdAltInfoVO retrieveIndiCustPwdAltInfo(IndiInfoModfUbSchCondiVO IndiInfoModfUbSchCondiVO) {
            retrieveIndiCustPwdAltInfoRequest inValue = new retrieveIndiCustPwdAltInfoRequest();
            inValue.IndiInfoModfUbSchCondiVO = IndiInfoModfUbSchCondiVO;
            retrieveIndiCustPwdAltInfoResponse retVal = ((SYVOTOIndiCustInfoMngtWSPortType)(this)).retrieveIndiCustPwdAltInfo(inValue);
            return retVal.IndiCustPwdAltInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveMemLoginPwdAltDferResponse SYVOTOIndiCustInfoMngtWSPortType.saveMemLoginPwdAltDfer(saveMemLoginPwdAltDferRequest request) {
            return base.Channel.saveMemLoginPwdAltDfer(request);
        }
        
        public DefaultVO saveMemLoginPwdAltDfer(IndiInfoModfUbSchCondiVO IndiInfoModfUbSchCondiVO) {
            saveMemLoginPwdAltDferRequest inValue = new saveMemLoginPwdAltDferRequest();
            inValue.IndiInfoModfUbSchCondiVO = IndiInfoModfUbSchCondiVO;
            saveMemLoginPwdAltDferResponse retVal = ((SYVOTOIndiCustInfoMngtWSPortType)(this)).saveMemLoginPwdAltDfer(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateAutoInformMsgSupaDeptResponse SYVOTOIndiCustInfoMngtWSPortType.updateAutoInformMsgSupaDept(updateAutoInformMsgSupaDeptRequest request) {
            return base.Channel.updateAutoInformMsgSupaDept(request);
        }
        
        public DefaultVO updateAutoInformMsgSupaDept(AutoInformMsgRegiUbSchResultVO[] AutoInformMsgRegiUbSchResultVO) {
            updateAutoInformMsgSupaDeptRequest inValue = new updateAutoInformMsgSupaDeptRequest();
            inValue.AutoInformMsgRegiUbSchResultVO = AutoInformMsgRegiUbSchResultVO;
            updateAutoInformMsgSupaDeptResponse retVal = ((SYVOTOIndiCustInfoMngtWSPortType)(this)).updateAutoInformMsgSupaDept(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateDirectInformMsgSupaDeptResponse SYVOTOIndiCustInfoMngtWSPortType.updateDirectInformMsgSupaDept(updateDirectInformMsgSupaDeptRequest request) {
            return base.Channel.updateDirectInformMsgSupaDept(request);
        }
        
        public DefaultVO updateDirectInformMsgSupaDept(AutoInformMsgRegiUbSchResultVO[] AutoInformMsgRegiUbSchResultVO) {
            updateDirectInformMsgSupaDeptRequest inValue = new updateDirectInformMsgSupaDeptRequest();
            inValue.AutoInformMsgRegiUbSchResultVO = AutoInformMsgRegiUbSchResultVO;
            updateDirectInformMsgSupaDeptResponse retVal = ((SYVOTOIndiCustInfoMngtWSPortType)(this)).updateDirectInformMsgSupaDept(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveIndiInfoResponse SYVOTOIndiCustInfoMngtWSPortType.retrieveIndiInfo(retrieveIndiInfoRequest request) {
            return base.Channel.retrieveIndiInfo(request);
        }
        
        public IndiInfoModfUbSchResultVO retrieveIndiInfo(IndiInfoModfUbSchCondiVO IndiInfoModfUbSchCondiVO) {
            retrieveIndiInfoRequest inValue = new retrieveIndiInfoRequest();
            inValue.IndiInfoModfUbSchCondiVO = IndiInfoModfUbSchCondiVO;
            retrieveIndiInfoResponse retVal = ((SYVOTOIndiCustInfoMngtWSPortType)(this)).retrieveIndiInfo(inValue);
            return retVal.IndiInfoModfUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveUserOrPasstafYnResponse SYVOTOIndiCustInfoMngtWSPortType.retrieveUserOrPasstafYn(retrieveUserOrPasstafYnRequest request) {
            return base.Channel.retrieveUserOrPasstafYn(request);
        }
        
        public IndiInfoModfUbSchResultVO retrieveUserOrPasstafYn(IndiInfoModfDUbSchCondiVO IndiInfoModfDUbSchCondiVO) {
            retrieveUserOrPasstafYnRequest inValue = new retrieveUserOrPasstafYnRequest();
            inValue.IndiInfoModfDUbSchCondiVO = IndiInfoModfDUbSchCondiVO;
            retrieveUserOrPasstafYnResponse retVal = ((SYVOTOIndiCustInfoMngtWSPortType)(this)).retrieveUserOrPasstafYn(inValue);
            return retVal.IndiInfoModfUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveIndiCustStatusResponse SYVOTOIndiCustInfoMngtWSPortType.retrieveIndiCustStatus(retrieveIndiCustStatusRequest request) {
            return base.Channel.retrieveIndiCustStatus(request);
        }
        
        public MemSeceAskInfoUbSchResultVO retrieveIndiCustStatus(MemSeceAskInfoUbSchCondiVO MemSeceAskInfoUbSchCondiVO) {
            retrieveIndiCustStatusRequest inValue = new retrieveIndiCustStatusRequest();
            inValue.MemSeceAskInfoUbSchCondiVO = MemSeceAskInfoUbSchCondiVO;
            retrieveIndiCustStatusResponse retVal = ((SYVOTOIndiCustInfoMngtWSPortType)(this)).retrieveIndiCustStatus(inValue);
            return retVal.MemSeceAskInfoUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveDirectInformMsgResponse SYVOTOIndiCustInfoMngtWSPortType.retrieveDirectInformMsg(retrieveDirectInformMsgRequest request) {
            return base.Channel.retrieveDirectInformMsg(request);
        }
        
        public AutoInformMsgRegiUbSchResultVO[] retrieveDirectInformMsg(AutoInformMsgRegiUbSchCondiVO AutoInformMsgRegiUbSchCondiVO) {
            retrieveDirectInformMsgRequest inValue = new retrieveDirectInformMsgRequest();
            inValue.AutoInformMsgRegiUbSchCondiVO = AutoInformMsgRegiUbSchCondiVO;
            retrieveDirectInformMsgResponse retVal = ((SYVOTOIndiCustInfoMngtWSPortType)(this)).retrieveDirectInformMsg(inValue);
            return retVal.AutoInformMsgRegiUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveDirectInformMsgResponse SYVOTOIndiCustInfoMngtWSPortType.saveDirectInformMsg(saveDirectInformMsgRequest request) {
            return base.Channel.saveDirectInformMsg(request);
        }
        
        public DefaultVO saveDirectInformMsg(AutoInformMsgRegiUbSchResultVO[] AutoInformMsgRegiUbSchResultVO) {
            saveDirectInformMsgRequest inValue = new saveDirectInformMsgRequest();
            inValue.AutoInformMsgRegiUbSchResultVO = AutoInformMsgRegiUbSchResultVO;
            saveDirectInformMsgResponse retVal = ((SYVOTOIndiCustInfoMngtWSPortType)(this)).saveDirectInformMsg(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retriveAutoMessageChargrEmpnoResponse SYVOTOIndiCustInfoMngtWSPortType.retriveAutoMessageChargrEmpno(retriveAutoMessageChargrEmpnoRequest request) {
            return base.Channel.retriveAutoMessageChargrEmpno(request);
        }
        
        public AutoInformMsgChargrVO[] retriveAutoMessageChargrEmpno(AutoInformMsgChargrCondiVO AutoInformMsgChargrCondiVO) {
            retriveAutoMessageChargrEmpnoRequest inValue = new retriveAutoMessageChargrEmpnoRequest();
            inValue.AutoInformMsgChargrCondiVO = AutoInformMsgChargrCondiVO;
            retriveAutoMessageChargrEmpnoResponse retVal = ((SYVOTOIndiCustInfoMngtWSPortType)(this)).retriveAutoMessageChargrEmpno(inValue);
            return retVal.AuthInformMsgChargrVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveMemLoginIDByCustNmSsno2Response SYVOTOIndiCustInfoMngtWSPortType.retrieveMemLoginIDByCustNmSsno2(retrieveMemLoginIDByCustNmSsno2Request request) {
            return base.Channel.retrieveMemLoginIDByCustNmSsno2(request);
        }
        
        public IndiInfoModfUbNameSchResultVO retrieveMemLoginIDByCustNmSsno2(IndiInfoModfUbSchResultVO IndiInfoModfUbSchResultVO) {
            retrieveMemLoginIDByCustNmSsno2Request inValue = new retrieveMemLoginIDByCustNmSsno2Request();
            inValue.IndiInfoModfUbSchResultVO = IndiInfoModfUbSchResultVO;
            retrieveMemLoginIDByCustNmSsno2Response retVal = ((SYVOTOIndiCustInfoMngtWSPortType)(this)).retrieveMemLoginIDByCustNmSsno2(inValue);
            return retVal.String;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveDirectInformRegiSeqDupCheckResponse SYVOTOIndiCustInfoMngtWSPortType.retrieveDirectInformRegiSeqDupCheck(retrieveDirectInformRegiSeqDupCheckRequest request) {
            return base.Channel.retrieveDirectInformRegiSeqDupCheck(request);
        }
        
        public AutoInformMsgRegiUbSchResultVO retrieveDirectInformRegiSeqDupCheck(AutoInformMsgRegiUbSchCondiVO AutoInformMsgRegiUbSchCondiVO) {
            retrieveDirectInformRegiSeqDupCheckRequest inValue = new retrieveDirectInformRegiSeqDupCheckRequest();
            inValue.AutoInformMsgRegiUbSchCondiVO = AutoInformMsgRegiUbSchCondiVO;
            retrieveDirectInformRegiSeqDupCheckResponse retVal = ((SYVOTOIndiCustInfoMngtWSPortType)(this)).retrieveDirectInformRegiSeqDupCheck(inValue);
            return retVal.AutoInformMsgRegiUbSchResultVO;
        }
    }
}
