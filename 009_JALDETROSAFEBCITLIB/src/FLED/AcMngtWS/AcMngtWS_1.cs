namespace JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="submitInvstSecnOpenFinish", WrapperNamespace="http://ws.ofsFundSvc.fled.bci.safe.jaldetro/", IsWrapped=true)]
    public class submitInvstSecnOpenFinishRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.ofsFundSvc.fled.bci.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("IssuAgAcopOpenListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IssuAgAcopOpenListSchResultVO[] IssuAgAcopOpenListSchResultVO;
        
        public submitInvstSecnOpenFinishRequest() {
        }
        
        public submitInvstSecnOpenFinishRequest(IssuAgAcopOpenListSchResultVO[] IssuAgAcopOpenListSchResultVO) {
            this.IssuAgAcopOpenListSchResultVO = IssuAgAcopOpenListSchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="submitInvstSecnOpenFinishResponse", WrapperNamespace="http://ws.ofsFundSvc.fled.bci.safe.jaldetro/", IsWrapped=true)]
    public class submitInvstSecnOpenFinishResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.ofsFundSvc.fled.bci.safe.jaldetro/", Order=0)]
        public DefaultVO DefaultVO;
        
        public submitInvstSecnOpenFinishResponse() {
        }
        
        public submitInvstSecnOpenFinishResponse(DefaultVO DefaultVO) {
            this.DefaultVO = DefaultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class FLEDAcMngtWSPortTypeClient : System.ServiceModel.ClientBase<FLEDAcMngtWSPortType>, FLEDAcMngtWSPortType {
        
        public FLEDAcMngtWSPortTypeClient() {
        }
        
        public FLEDAcMngtWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public FLEDAcMngtWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FLEDAcMngtWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FLEDAcMngtWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveFrgnCisecSecnSrchResponse FLEDAcMngtWSPortType.retrieveFrgnCisecSecnSrch(retrieveFrgnCisecSecnSrchRequest request) {
            return base.Channel.retrieveFrgnCisecSecnSrch(request);
        }
        
        public FrgnCisecSecnSrchSchResultVO[] retrieveFrgnCisecSecnSrch(FrgnCisecSecnSrchSchCondiVO FrgnCisecSecnSrchSchResultVO) {
            retrieveFrgnCisecSecnSrchRequest inValue = new retrieveFrgnCisecSecnSrchRequest();
            inValue.FrgnCisecSecnSrchSchResultVO = FrgnCisecSecnSrchSchResultVO;
            retrieveFrgnCisecSecnSrchResponse retVal = ((FLEDAcMngtWSPortType)(this)).retrieveFrgnCisecSecnSrch(inValue);
            return retVal.FrgnCisecSecnSrchSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        submitLinkOrgAcopOpenOrdaResponse FLEDAcMngtWSPortType.submitLinkOrgAcopOpenOrda(submitLinkOrgAcopOpenOrdaRequest request) {
            return base.Channel.submitLinkOrgAcopOpenOrda(request);
        }
        
        public DefaultVO submitLinkOrgAcopOpenOrda(LinkOrgAcopOrdaInputInfoVO[] LinkOrgAcopOrdaInputInfoVO) {
            submitLinkOrgAcopOpenOrdaRequest inValue = new submitLinkOrgAcopOpenOrdaRequest();
            inValue.LinkOrgAcopOrdaInputInfoVO = LinkOrgAcopOrdaInputInfoVO;
            submitLinkOrgAcopOpenOrdaResponse retVal = ((FLEDAcMngtWSPortType)(this)).submitLinkOrgAcopOpenOrda(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        submitIssuAgAcopOpenOrdaResponse FLEDAcMngtWSPortType.submitIssuAgAcopOpenOrda(submitIssuAgAcopOpenOrdaRequest request) {
            return base.Channel.submitIssuAgAcopOpenOrda(request);
        }
        
        public DefaultVO submitIssuAgAcopOpenOrda(IssuAgAcopOrdaInputInfoVO[] IssuAgAcopOrdaInputInfoVO) {
            submitIssuAgAcopOpenOrdaRequest inValue = new submitIssuAgAcopOpenOrdaRequest();
            inValue.IssuAgAcopOrdaInputInfoVO = IssuAgAcopOrdaInputInfoVO;
            submitIssuAgAcopOpenOrdaResponse retVal = ((FLEDAcMngtWSPortType)(this)).submitIssuAgAcopOpenOrda(inValue);
            return retVal.DefaultVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveLinkOrgAcResponse FLEDAcMngtWSPortType.retrieveLinkOrgAc(retrieveLinkOrgAcRequest request) {
            return base.Channel.retrieveLinkOrgAc(request);
        }
        
        public LinkOrgAcSchResultVO[] retrieveLinkOrgAc(LinkOrgAcSchCondiVO LinkOrgAcSchResultVO) {
            retrieveLinkOrgAcRequest inValue = new retrieveLinkOrgAcRequest();
            inValue.LinkOrgAcSchResultVO = LinkOrgAcSchResultVO;
            retrieveLinkOrgAcResponse retVal = ((FLEDAcMngtWSPortType)(this)).retrieveLinkOrgAc(inValue);
            return retVal.LinkOrgAcSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveLinkOrgAcopOpenAprvListResponse FLEDAcMngtWSPortType.retrieveLinkOrgAcopOpenAprvList(retrieveLinkOrgAcopOpenAprvListRequest request) {
            return base.Channel.retrieveLinkOrgAcopOpenAprvList(request);
        }
        
        public LinkOrgAcopOpenAprvListSchResultVO[] retrieveLinkOrgAcopOpenAprvList(LinkOrgAcopOpenAprvListSchCondiVO LinkOrgAcopOpenAprvListSchResultVO) {
            retrieveLinkOrgAcopOpenAprvListRequest inValue = new retrieveLinkOrgAcopOpenAprvListRequest();
            inValue.LinkOrgAcopOpenAprvListSchResultVO = LinkOrgAcopOpenAprvListSchResultVO;
            retrieveLinkOrgAcopOpenAprvListResponse retVal = ((FLEDAcMngtWSPortType)(this)).retrieveLinkOrgAcopOpenAprvList(inValue);
            return retVal.LinkOrgAcopOpenAprvListSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveIssuAgAcopOpenAprvListResponse FLEDAcMngtWSPortType.retrieveIssuAgAcopOpenAprvList(retrieveIssuAgAcopOpenAprvListRequest request) {
            return base.Channel.retrieveIssuAgAcopOpenAprvList(request);
        }
        
        public IssuAgAcopOpenAprvListSchResultVO[] retrieveIssuAgAcopOpenAprvList(IssuAgAcopOpenAprvListSchCondiVO IssuAgAcopOpenAprvListSchResultVO) {
            retrieveIssuAgAcopOpenAprvListRequest inValue = new retrieveIssuAgAcopOpenAprvListRequest();
            inValue.IssuAgAcopOpenAprvListSchResultVO = IssuAgAcopOpenAprvListSchResultVO;
            retrieveIssuAgAcopOpenAprvListResponse retVal = ((FLEDAcMngtWSPortType)(this)).retrieveIssuAgAcopOpenAprvList(inValue);
            return retVal.IssuAgAcopOpenAprvListSchResultVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveLinkOrgAcopOpenListResponse FLEDAcMngtWSPortType.retrieveLinkOrgAcopOpenList(retrieveLinkOrgAcopOpenListRequest request) {
            return base.Channel.retrieveLinkOrgAcopOpenList(request);
        }
        
        public LinkOrgAcopOpenListSchResultVO[] retrieveLinkOrgAcopOpenList(LinkOrgAcopOpenListSchCondiVO LinkOrgAcopOpenListSchResultVO) {
            retrieveLinkOrgAcopOpenListRequest inValue = new retrieveLinkOrgAcopOpenListRequest();
            inValue.LinkOrgAcopOpenListSchResultVO = LinkOrgAcopOpenListSchResultVO;
            retrieveLinkOrgAcopOpenListResponse retVal = ((FLEDAcMngtWSPortType)(this)).retrieveLinkOrgAcopOpenList(inValue);
            return retVal.LinkOrgAcopOpenAprvListSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveIssuAgAcopOpenListResponse FLEDAcMngtWSPortType.retrieveIssuAgAcopOpenList(retrieveIssuAgAcopOpenListRequest request) {
            return base.Channel.retrieveIssuAgAcopOpenList(request);
        }

        public IssuAgAcopOpenListSchResultVO[] retrieveIssuAgAcopOpenList(IssuAgAcopOpenListSchCondiVO IssuAgAcopOpenListSchResultVO) {
            retrieveIssuAgAcopOpenListRequest inValue = new retrieveIssuAgAcopOpenListRequest();
            inValue.IssuAgAcopOpenListSchResultVO = IssuAgAcopOpenListSchResultVO;
            retrieveIssuAgAcopOpenListResponse retVal = ((FLEDAcMngtWSPortType)(this)).retrieveIssuAgAcopOpenList(inValue);
            return retVal.IssuAgAcopOpenListSchResultVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveLinkOrgAcopOpenAprvListResponse FLEDAcMngtWSPortType.saveLinkOrgAcopOpenAprvList(saveLinkOrgAcopOpenAprvListRequest request) {
            return base.Channel.saveLinkOrgAcopOpenAprvList(request);
        }
        
        public DefaultVO saveLinkOrgAcopOpenAprvList(LinkOrgAcopOpenAprvListInputInfoVO[] LinkOrgAcopOpenAprvListInputInfoVO) {
            saveLinkOrgAcopOpenAprvListRequest inValue = new saveLinkOrgAcopOpenAprvListRequest();
            inValue.LinkOrgAcopOpenAprvListInputInfoVO = LinkOrgAcopOpenAprvListInputInfoVO;
            saveLinkOrgAcopOpenAprvListResponse retVal = ((FLEDAcMngtWSPortType)(this)).saveLinkOrgAcopOpenAprvList(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveIssuAgAcopOpenAprvListResponse FLEDAcMngtWSPortType.saveIssuAgAcopOpenAprvList(saveIssuAgAcopOpenAprvListRequest request) {
            return base.Channel.saveIssuAgAcopOpenAprvList(request);
        }
        
        public DefaultVO saveIssuAgAcopOpenAprvList(IssuAgAcopOpenAprvListInputInfoVO[] IssuAgAcopOpenAprvListInputInfoVO) {
            saveIssuAgAcopOpenAprvListRequest inValue = new saveIssuAgAcopOpenAprvListRequest();
            inValue.IssuAgAcopOpenAprvListInputInfoVO = IssuAgAcopOpenAprvListInputInfoVO;
            saveIssuAgAcopOpenAprvListResponse retVal = ((FLEDAcMngtWSPortType)(this)).saveIssuAgAcopOpenAprvList(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        submitLinkOrgAcRegiResponse FLEDAcMngtWSPortType.submitLinkOrgAcRegi(submitLinkOrgAcRegiRequest request) {
            return base.Channel.submitLinkOrgAcRegi(request);
        }
        
        public DefaultVO submitLinkOrgAcRegi(LinkOrgAcRegiInputInfoVO[] LinkOrgAcRegiInputInfoVO) {
            submitLinkOrgAcRegiRequest inValue = new submitLinkOrgAcRegiRequest();
            inValue.LinkOrgAcRegiInputInfoVO = LinkOrgAcRegiInputInfoVO;
            submitLinkOrgAcRegiResponse retVal = ((FLEDAcMngtWSPortType)(this)).submitLinkOrgAcRegi(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        submitIssuAgAcDetailsResponse FLEDAcMngtWSPortType.submitIssuAgAcDetails(submitIssuAgAcDetailsRequest request) {
            return base.Channel.submitIssuAgAcDetails(request);
        }
        
        public DefaultVO submitIssuAgAcDetails(IssuAgAcDetailsInputInfoVO[] IssuAgAcDetailsInputInfoVO) {
            submitIssuAgAcDetailsRequest inValue = new submitIssuAgAcDetailsRequest();
            inValue.IssuAgAcDetailsInputInfoVO = IssuAgAcDetailsInputInfoVO;
            submitIssuAgAcDetailsResponse retVal = ((FLEDAcMngtWSPortType)(this)).submitIssuAgAcDetails(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteAllIssuAgAcResponse FLEDAcMngtWSPortType.deleteAllIssuAgAc(deleteAllIssuAgAcRequest request) {
            return base.Channel.deleteAllIssuAgAc(request);
        }
        
        public int deleteAllIssuAgAc(IssuAgAcDeleteCondiVO IssuAgAcDeleteCondiVO) {
            deleteAllIssuAgAcRequest inValue = new deleteAllIssuAgAcRequest();
            inValue.IssuAgAcDeleteCondiVO = IssuAgAcDeleteCondiVO;
            deleteAllIssuAgAcResponse retVal = ((FLEDAcMngtWSPortType)(this)).deleteAllIssuAgAc(inValue);
            return retVal.@int;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        submitInvestIssuAgAcDetailsResponse FLEDAcMngtWSPortType.submitInvestIssuAgAcDetails(submitInvestIssuAgAcDetailsRequest request) {
            return base.Channel.submitInvestIssuAgAcDetails(request);
        }
        
        public DefaultVO submitInvestIssuAgAcDetails(InvestIssuAgAcDetailsInputInfoVO[] InvestIssuAgAcDetailsInputInfoVO) {
            submitInvestIssuAgAcDetailsRequest inValue = new submitInvestIssuAgAcDetailsRequest();
            inValue.InvestIssuAgAcDetailsInputInfoVO = InvestIssuAgAcDetailsInputInfoVO;
            submitInvestIssuAgAcDetailsResponse retVal = ((FLEDAcMngtWSPortType)(this)).submitInvestIssuAgAcDetails(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        submitIssuAgAcDetailsCasebyResponse FLEDAcMngtWSPortType.submitIssuAgAcDetailsCaseby(submitIssuAgAcDetailsCasebyRequest request) {
            return base.Channel.submitIssuAgAcDetailsCaseby(request);
        }
        
        public DefaultVO submitIssuAgAcDetailsCaseby(IssuAgAcDetailsInputInfoVO[] IssuAgAcDetailsInputInfoVO) {
            submitIssuAgAcDetailsCasebyRequest inValue = new submitIssuAgAcDetailsCasebyRequest();
            inValue.IssuAgAcDetailsInputInfoVO = IssuAgAcDetailsInputInfoVO;
            submitIssuAgAcDetailsCasebyResponse retVal = ((FLEDAcMngtWSPortType)(this)).submitIssuAgAcDetailsCaseby(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveLinkOrgAcListResponse FLEDAcMngtWSPortType.retrieveLinkOrgAcList(retrieveLinkOrgAcListRequest request) {
            return base.Channel.retrieveLinkOrgAcList(request);
        }
        
        public LinkOrgAcListSchResultVO[] retrieveLinkOrgAcList(LinkOrgAcListSchCondiVO LinkOrgAcListSchResultVO) {
            retrieveLinkOrgAcListRequest inValue = new retrieveLinkOrgAcListRequest();
            inValue.LinkOrgAcListSchResultVO = LinkOrgAcListSchResultVO;
            retrieveLinkOrgAcListResponse retVal = ((FLEDAcMngtWSPortType)(this)).retrieveLinkOrgAcList(inValue);
            return retVal.LinkOrgAcListSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveIssuAgAcListResponse FLEDAcMngtWSPortType.retrieveIssuAgAcList(retrieveIssuAgAcListRequest request) {
            return base.Channel.retrieveIssuAgAcList(request);
        }
        
        public IssuAgAcListSchResultVO[] retrieveIssuAgAcList(IssuAgAcListSchCondiVO IssuAgAcListSchResultVO) {
            retrieveIssuAgAcListRequest inValue = new retrieveIssuAgAcListRequest();
            inValue.IssuAgAcListSchResultVO = IssuAgAcListSchResultVO;
            retrieveIssuAgAcListResponse retVal = ((FLEDAcMngtWSPortType)(this)).retrieveIssuAgAcList(inValue);
            return retVal.IssuAgAcListSchResultVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        sendLinkOrgAcOpenSwiftMsgResponse FLEDAcMngtWSPortType.sendLinkOrgAcOpenSwiftMsg(sendLinkOrgAcOpenSwiftMsgRequest request) {
            return base.Channel.sendLinkOrgAcOpenSwiftMsg(request);
        }
        
        public TdOrderResultVO[] sendLinkOrgAcOpenSwiftMsg(LinkOrgAcOpenOrdaKeyVO[] LinkOrgAcOpenOrdaKeyVO) {
            sendLinkOrgAcOpenSwiftMsgRequest inValue = new sendLinkOrgAcOpenSwiftMsgRequest();
            inValue.LinkOrgAcOpenOrdaKeyVO = LinkOrgAcOpenOrdaKeyVO;
            sendLinkOrgAcOpenSwiftMsgResponse retVal = ((FLEDAcMngtWSPortType)(this)).sendLinkOrgAcOpenSwiftMsg(inValue);
            return retVal.TdOrderResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveLinkOrgAcopOpenListForAcRegiResponse FLEDAcMngtWSPortType.retrieveLinkOrgAcopOpenListForAcRegi(retrieveLinkOrgAcopOpenListForAcRegiRequest request) {
            return base.Channel.retrieveLinkOrgAcopOpenListForAcRegi(request);
        }
        
        public LinkOrgAcopOpenListSchResultVO[] retrieveLinkOrgAcopOpenListForAcRegi(LinkOrgAcopOpenListSchCondiVO LinkOrgAcopOpenListSchResultVO) {
            retrieveLinkOrgAcopOpenListForAcRegiRequest inValue = new retrieveLinkOrgAcopOpenListForAcRegiRequest();
            inValue.LinkOrgAcopOpenListSchResultVO = LinkOrgAcopOpenListSchResultVO;
            retrieveLinkOrgAcopOpenListForAcRegiResponse retVal = ((FLEDAcMngtWSPortType)(this)).retrieveLinkOrgAcopOpenListForAcRegi(inValue);
            return retVal.LinkOrgAcopOpenAprvListSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        sendEmailNewnAcResponse FLEDAcMngtWSPortType.sendEmailNewnAc(sendEmailNewnAcRequest request) {
            return base.Channel.sendEmailNewnAc(request);
        }
        
        public DefaultVO sendEmailNewnAc(LinkOrgAcopOpenListSchResultVO[] LinkOrgAcopOpenListSchResultVO) {
            sendEmailNewnAcRequest inValue = new sendEmailNewnAcRequest();
            inValue.LinkOrgAcopOpenListSchResultVO = LinkOrgAcopOpenListSchResultVO;
            sendEmailNewnAcResponse retVal = ((FLEDAcMngtWSPortType)(this)).sendEmailNewnAc(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        sendEmailInvstSecnResponse FLEDAcMngtWSPortType.sendEmailInvstSecn(sendEmailInvstSecnRequest request) {
            return base.Channel.sendEmailInvstSecn(request);
        }
        
        public DefaultVO sendEmailInvstSecn(IssuAgAcopOpenListSchResultVO[] IssuAgAcopOpenListSchResultVO) {
            sendEmailInvstSecnRequest inValue = new sendEmailInvstSecnRequest();
            inValue.IssuAgAcopOpenListSchResultVO = IssuAgAcopOpenListSchResultVO;
            sendEmailInvstSecnResponse retVal = ((FLEDAcMngtWSPortType)(this)).sendEmailInvstSecn(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        submitInvstSecnOpenFinishResponse FLEDAcMngtWSPortType.submitInvstSecnOpenFinish(submitInvstSecnOpenFinishRequest request) {
            return base.Channel.submitInvstSecnOpenFinish(request);
        }
        
        public DefaultVO submitInvstSecnOpenFinish(IssuAgAcopOpenListSchResultVO[] IssuAgAcopOpenListSchResultVO) {
            submitInvstSecnOpenFinishRequest inValue = new submitInvstSecnOpenFinishRequest();
            inValue.IssuAgAcopOpenListSchResultVO = IssuAgAcopOpenListSchResultVO;
            submitInvstSecnOpenFinishResponse retVal = ((FLEDAcMngtWSPortType)(this)).submitInvstSecnOpenFinish(inValue);
            return retVal.DefaultVO;
        }
    }
}
