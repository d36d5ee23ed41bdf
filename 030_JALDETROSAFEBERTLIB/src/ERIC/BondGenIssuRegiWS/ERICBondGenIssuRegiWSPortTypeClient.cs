namespace JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS
{
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ERICBondGenIssuRegiWSPortTypeClient : System.ServiceModel.ClientBase<ERICBondGenIssuRegiWSPortType>, ERICBondGenIssuRegiWSPortType {
        
        public ERICBondGenIssuRegiWSPortTypeClient() {
        }
        
        public ERICBondGenIssuRegiWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ERICBondGenIssuRegiWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ERICBondGenIssuRegiWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ERICBondGenIssuRegiWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createBondGenIssuRegiComplmtReqResponse ERICBondGenIssuRegiWSPortType.createBondGenIssuRegiComplmtReq(createBondGenIssuRegiComplmtReqRequest request) {
            return base.Channel.createBondGenIssuRegiComplmtReq(request);
        }
        
        public DefaultVO createBondGenIssuRegiComplmtReq(IssuRegiAskInfoSchVO IssuRegiAskInfoSchVO) {
            createBondGenIssuRegiComplmtReqRequest inValue = new createBondGenIssuRegiComplmtReqRequest();
            inValue.IssuRegiAskInfoSchVO = IssuRegiAskInfoSchVO;
            createBondGenIssuRegiComplmtReqResponse retVal = ((ERICBondGenIssuRegiWSPortType)(this)).createBondGenIssuRegiComplmtReq(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createBondGenIssuRegiAprvCancelResponse ERICBondGenIssuRegiWSPortType.createBondGenIssuRegiAprvCancel(createBondGenIssuRegiAprvCancelRequest request) {
            return base.Channel.createBondGenIssuRegiAprvCancel(request);
        }
        
        public DefaultVO createBondGenIssuRegiAprvCancel(IssuRegiAskInfoVO IssuRegiAskInfoVO) {
            createBondGenIssuRegiAprvCancelRequest inValue = new createBondGenIssuRegiAprvCancelRequest();
            inValue.IssuRegiAskInfoVO = IssuRegiAskInfoVO;
            createBondGenIssuRegiAprvCancelResponse retVal = ((ERICBondGenIssuRegiWSPortType)(this)).createBondGenIssuRegiAprvCancel(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createBondGenIssuRegiAskFinishResponse ERICBondGenIssuRegiWSPortType.createBondGenIssuRegiAskFinish(createBondGenIssuRegiAskFinishRequest request) {
            return base.Channel.createBondGenIssuRegiAskFinish(request);
        }
        
        public DefaultVO createBondGenIssuRegiAskFinish(IssuRegiAskInfoVO IssuRegiAskInfoVO) {
            createBondGenIssuRegiAskFinishRequest inValue = new createBondGenIssuRegiAskFinishRequest();
            inValue.IssuRegiAskInfoVO = IssuRegiAskInfoVO;
            createBondGenIssuRegiAskFinishResponse retVal = ((ERICBondGenIssuRegiWSPortType)(this)).createBondGenIssuRegiAskFinish(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createBondGenIssuRegiAskCancelResponse ERICBondGenIssuRegiWSPortType.createBondGenIssuRegiAskCancel(createBondGenIssuRegiAskCancelRequest request) {
            return base.Channel.createBondGenIssuRegiAskCancel(request);
        }
        
        public DefaultVO createBondGenIssuRegiAskCancel(IssuRegiAskInfoVO IssuRegiAskInfoVO) {
            createBondGenIssuRegiAskCancelRequest inValue = new createBondGenIssuRegiAskCancelRequest();
            inValue.IssuRegiAskInfoVO = IssuRegiAskInfoVO;
            createBondGenIssuRegiAskCancelResponse retVal = ((ERICBondGenIssuRegiWSPortType)(this)).createBondGenIssuRegiAskCancel(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createBondGenInvstrAcTelgTrnsmsgResponse ERICBondGenIssuRegiWSPortType.createBondGenInvstrAcTelgTrnsmsg(createBondGenInvstrAcTelgTrnsmsgRequest request) {
            return base.Channel.createBondGenInvstrAcTelgTrnsmsg(request);
        }
        
        public DefaultVO createBondGenInvstrAcTelgTrnsmsg(CustAcRegiListVO[] CustAcRegiListVO) {
            createBondGenInvstrAcTelgTrnsmsgRequest inValue = new createBondGenInvstrAcTelgTrnsmsgRequest();
            inValue.CustAcRegiListVO = CustAcRegiListVO;
            createBondGenInvstrAcTelgTrnsmsgResponse retVal = ((ERICBondGenIssuRegiWSPortType)(this)).createBondGenInvstrAcTelgTrnsmsg(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveBondGenCustAcTelgInfoCfmResponse ERICBondGenIssuRegiWSPortType.retrieveBondGenCustAcTelgInfoCfm(retrieveBondGenCustAcTelgInfoCfmRequest request) {
            return base.Channel.retrieveBondGenCustAcTelgInfoCfm(request);
        }
        
        public void retrieveBondGenCustAcTelgInfoCfm(ref CustAcRegiListVO CustAcRegiListVO) {
            retrieveBondGenCustAcTelgInfoCfmRequest inValue = new retrieveBondGenCustAcTelgInfoCfmRequest();
            inValue.CustAcRegiListVO = CustAcRegiListVO;
            retrieveBondGenCustAcTelgInfoCfmResponse retVal = ((ERICBondGenIssuRegiWSPortType)(this)).retrieveBondGenCustAcTelgInfoCfm(inValue);
            CustAcRegiListVO = retVal.CustAcRegiListVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createIssuFinishCustAcTelgTrnsmsgResponse ERICBondGenIssuRegiWSPortType.createIssuFinishCustAcTelgTrnsmsg(createIssuFinishCustAcTelgTrnsmsgRequest request) {
            return base.Channel.createIssuFinishCustAcTelgTrnsmsg(request);
        }
        
        public DefaultVO createIssuFinishCustAcTelgTrnsmsg(IssuRegiAskInfoVO IssuRegiAskInfoVO) {
            createIssuFinishCustAcTelgTrnsmsgRequest inValue = new createIssuFinishCustAcTelgTrnsmsgRequest();
            inValue.IssuRegiAskInfoVO = IssuRegiAskInfoVO;
            createIssuFinishCustAcTelgTrnsmsgResponse retVal = ((ERICBondGenIssuRegiWSPortType)(this)).createIssuFinishCustAcTelgTrnsmsg(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveBondGenIssuRegiResponse ERICBondGenIssuRegiWSPortType.retrieveBondGenIssuRegi(retrieveBondGenIssuRegiRequest request) {
            return base.Channel.retrieveBondGenIssuRegi(request);
        }
        
        public BondIssuRegiAskSchResultVO retrieveBondGenIssuRegi(BondNewnIssuRegiSchCondiVO BondNewnIssuRegiSchCondiVO) {
            retrieveBondGenIssuRegiRequest inValue = new retrieveBondGenIssuRegiRequest();
            inValue.BondNewnIssuRegiSchCondiVO = BondNewnIssuRegiSchCondiVO;
            retrieveBondGenIssuRegiResponse retVal = ((ERICBondGenIssuRegiWSPortType)(this)).retrieveBondGenIssuRegi(inValue);
            return retVal.BondIssuRegiAskSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createBondGenIssuRegiSavedResponse ERICBondGenIssuRegiWSPortType.createBondGenIssuRegiSaved(createBondGenIssuRegiSavedRequest request) {
            return base.Channel.createBondGenIssuRegiSaved(request);
        }
        
        public IssuRegiAskInfoSchVO createBondGenIssuRegiSaved(BondIssuRegiAskSchResultVO BondIssuRegiAskSchResultVO) {
            createBondGenIssuRegiSavedRequest inValue = new createBondGenIssuRegiSavedRequest();
            inValue.BondIssuRegiAskSchResultVO = BondIssuRegiAskSchResultVO;
            createBondGenIssuRegiSavedResponse retVal = ((ERICBondGenIssuRegiWSPortType)(this)).createBondGenIssuRegiSaved(inValue);
            return retVal.IssuRegiAskInfoSchVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createBondGenIssuRegiSumiResponse ERICBondGenIssuRegiWSPortType.createBondGenIssuRegiSumi(createBondGenIssuRegiSumiRequest request) {
            return base.Channel.createBondGenIssuRegiSumi(request);
        }
        
        public IssuRegiAskInfoSchVO createBondGenIssuRegiSumi(BondIssuRegiAskSchResultVO BondIssuRegiAskSchResultVO) {
            createBondGenIssuRegiSumiRequest inValue = new createBondGenIssuRegiSumiRequest();
            inValue.BondIssuRegiAskSchResultVO = BondIssuRegiAskSchResultVO;
            createBondGenIssuRegiSumiResponse retVal = ((ERICBondGenIssuRegiWSPortType)(this)).createBondGenIssuRegiSumi(inValue);
            return retVal.IssuRegiAskInfoSchVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteBondGenIssuRegiDocuResponse ERICBondGenIssuRegiWSPortType.deleteBondGenIssuRegiDocu(deleteBondGenIssuRegiDocuRequest request) {
            return base.Channel.deleteBondGenIssuRegiDocu(request);
        }
        
        public DefaultVO deleteBondGenIssuRegiDocu(IssuRegiAskInfoSchVO IssuRegiAskInfoSchVO) {
            deleteBondGenIssuRegiDocuRequest inValue = new deleteBondGenIssuRegiDocuRequest();
            inValue.IssuRegiAskInfoSchVO = IssuRegiAskInfoSchVO;
            deleteBondGenIssuRegiDocuResponse retVal = ((ERICBondGenIssuRegiWSPortType)(this)).deleteBondGenIssuRegiDocu(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createBondGenIssuRegiReciResponse ERICBondGenIssuRegiWSPortType.createBondGenIssuRegiReci(createBondGenIssuRegiReciRequest request) {
            return base.Channel.createBondGenIssuRegiReci(request);
        }
        
        public DefaultVO createBondGenIssuRegiReci(IssuRegiAskInfoSchVO IssuRegiAskInfoSchVO) {
            createBondGenIssuRegiReciRequest inValue = new createBondGenIssuRegiReciRequest();
            inValue.IssuRegiAskInfoSchVO = IssuRegiAskInfoSchVO;
            createBondGenIssuRegiReciResponse retVal = ((ERICBondGenIssuRegiWSPortType)(this)).createBondGenIssuRegiReci(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createBondGenIssuRegiAprvResponse ERICBondGenIssuRegiWSPortType.createBondGenIssuRegiAprv(createBondGenIssuRegiAprvRequest request) {
            return base.Channel.createBondGenIssuRegiAprv(request);
        }
        
        public DefaultVO createBondGenIssuRegiAprv(IssuRegiAskInfoSchVO IssuRegiAskInfoSchVO) {
            createBondGenIssuRegiAprvRequest inValue = new createBondGenIssuRegiAprvRequest();
            inValue.IssuRegiAskInfoSchVO = IssuRegiAskInfoSchVO;
            createBondGenIssuRegiAprvResponse retVal = ((ERICBondGenIssuRegiWSPortType)(this)).createBondGenIssuRegiAprv(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createBondGenIssuRegiGbackResponse ERICBondGenIssuRegiWSPortType.createBondGenIssuRegiGback(createBondGenIssuRegiGbackRequest request) {
            return base.Channel.createBondGenIssuRegiGback(request);
        }
        
        public DefaultVO createBondGenIssuRegiGback(IssuRegiAskInfoVO IssuRegiAskInfoVO) {
            createBondGenIssuRegiGbackRequest inValue = new createBondGenIssuRegiGbackRequest();
            inValue.IssuRegiAskInfoVO = IssuRegiAskInfoVO;
            createBondGenIssuRegiGbackResponse retVal = ((ERICBondGenIssuRegiWSPortType)(this)).createBondGenIssuRegiGback(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createBondGenIssuRegiMgrAprvResponse ERICBondGenIssuRegiWSPortType.createBondGenIssuRegiMgrAprv(createBondGenIssuRegiMgrAprvRequest request) {
            return base.Channel.createBondGenIssuRegiMgrAprv(request);
        }
        
        public DefaultVO createBondGenIssuRegiMgrAprv(MgrAprvCfmInputVO MgrAprvCfmInputVO) {
            createBondGenIssuRegiMgrAprvRequest inValue = new createBondGenIssuRegiMgrAprvRequest();
            inValue.MgrAprvCfmInputVO = MgrAprvCfmInputVO;
            createBondGenIssuRegiMgrAprvResponse retVal = ((ERICBondGenIssuRegiWSPortType)(this)).createBondGenIssuRegiMgrAprv(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createBondGenCustAcResponse ERICBondGenIssuRegiWSPortType.createBondGenCustAc(createBondGenCustAcRequest request) {
            return base.Channel.createBondGenCustAc(request);
        }
        
        public DefaultVO createBondGenCustAc(CustAcRegiListVO[] CustAcRegiListVO) {
            createBondGenCustAcRequest inValue = new createBondGenCustAcRequest();
            inValue.CustAcRegiListVO = CustAcRegiListVO;
            createBondGenCustAcResponse retVal = ((ERICBondGenIssuRegiWSPortType)(this)).createBondGenCustAc(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveBondGenCustRegiProcResponse ERICBondGenIssuRegiWSPortType.retrieveBondGenCustRegiProc(retrieveBondGenCustRegiProcRequest request) {
            return base.Channel.retrieveBondGenCustRegiProc(request);
        }
        
        public CustAcRegiListVO[] retrieveBondGenCustRegiProc(BondNewnIssuRegiSchCondiVO BondNewnIssuRegiSchCondiVO) {
            retrieveBondGenCustRegiProcRequest inValue = new retrieveBondGenCustRegiProcRequest();
            inValue.BondNewnIssuRegiSchCondiVO = BondNewnIssuRegiSchCondiVO;
            retrieveBondGenCustRegiProcResponse retVal = ((ERICBondGenIssuRegiWSPortType)(this)).retrieveBondGenCustRegiProc(inValue);
            return retVal.CustAcRegiListVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createCustAcSecnCreateTelgResponse ERICBondGenIssuRegiWSPortType.createCustAcSecnCreateTelg(createCustAcSecnCreateTelgRequest request) {
            return base.Channel.createCustAcSecnCreateTelg(request);
        }
        
        public DefaultVO createCustAcSecnCreateTelg(CustAcRegiListVO[] CustAcRegiListVO) {
            createCustAcSecnCreateTelgRequest inValue = new createCustAcSecnCreateTelgRequest();
            inValue.CustAcRegiListVO = CustAcRegiListVO;
            createCustAcSecnCreateTelgResponse retVal = ((ERICBondGenIssuRegiWSPortType)(this)).createCustAcSecnCreateTelg(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveWrtIssuRegiResponse ERICBondGenIssuRegiWSPortType.saveWrtIssuRegi(saveWrtIssuRegiRequest request) {
            return base.Channel.saveWrtIssuRegi(request);
        }
        
        public DefaultVO saveWrtIssuRegi(BondIssuRegiAskSchResultVO BondIssuRegiAskSchResultVO) {
            saveWrtIssuRegiRequest inValue = new saveWrtIssuRegiRequest();
            inValue.BondIssuRegiAskSchResultVO = BondIssuRegiAskSchResultVO;
            saveWrtIssuRegiResponse retVal = ((ERICBondGenIssuRegiWSPortType)(this)).saveWrtIssuRegi(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createPqAutoIssuRegiAskResponse ERICBondGenIssuRegiWSPortType.createPqAutoIssuRegiAsk(createPqAutoIssuRegiAskRequest request) {
            return base.Channel.createPqAutoIssuRegiAsk(request);
        }
        
        public DefaultVO createPqAutoIssuRegiAsk(PqAutoIssuRegiCondiVO PqAutoIssuRegiCondiVO) {
            createPqAutoIssuRegiAskRequest inValue = new createPqAutoIssuRegiAskRequest();
            inValue.PqAutoIssuRegiCondiVO = PqAutoIssuRegiCondiVO;
            createPqAutoIssuRegiAskResponse retVal = ((ERICBondGenIssuRegiWSPortType)(this)).createPqAutoIssuRegiAsk(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updatePqAutoIssuRegiCancelResponse ERICBondGenIssuRegiWSPortType.updatePqAutoIssuRegiCancel(updatePqAutoIssuRegiCancelRequest request) {
            return base.Channel.updatePqAutoIssuRegiCancel(request);
        }
        
        public DefaultVO updatePqAutoIssuRegiCancel(PqAutoIssuCancelCondiVO PqAutoIssuCancelCondiVO) {
            updatePqAutoIssuRegiCancelRequest inValue = new updatePqAutoIssuRegiCancelRequest();
            inValue.PqAutoIssuCancelCondiVO = PqAutoIssuCancelCondiVO;
            updatePqAutoIssuRegiCancelResponse retVal = ((ERICBondGenIssuRegiWSPortType)(this)).updatePqAutoIssuRegiCancel(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createPayinInfoSumiResponse ERICBondGenIssuRegiWSPortType.createPayinInfoSumi(createPayinInfoSumiRequest request) {
            return base.Channel.createPayinInfoSumi(request);
        }
        
        public DefaultVO createPayinInfoSumi(AttcfileListVO AttcfileListVO) {
            createPayinInfoSumiRequest inValue = new createPayinInfoSumiRequest();
            inValue.AttcfileListVO = AttcfileListVO;
            createPayinInfoSumiResponse retVal = ((ERICBondGenIssuRegiWSPortType)(this)).createPayinInfoSumi(inValue);
            return retVal.DefaultVO;
        }
    }
}
