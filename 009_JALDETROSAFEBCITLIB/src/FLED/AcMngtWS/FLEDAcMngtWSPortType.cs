namespace JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS
{
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="FLED.AcMngtWSPortType", Namespace="http://ws.ofsFundSvc.fled.bci.safe.jaldetro/", ConfigurationName="FLED.AcMngtWS.FLEDAcMngtWSPortType")]
    public interface FLEDAcMngtWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FrgnCisecSecnSrchSchResultVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.retrieveFrgnCisecSecnSrchResponse retrieveFrgnCisecSecnSrch(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.retrieveFrgnCisecSecnSrchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.submitLinkOrgAcopOpenOrdaResponse submitLinkOrgAcopOpenOrda(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.submitLinkOrgAcopOpenOrdaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.submitIssuAgAcopOpenOrdaResponse submitIssuAgAcopOpenOrda(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.submitIssuAgAcopOpenOrdaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="LinkOrgAcSchResultVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.retrieveLinkOrgAcResponse retrieveLinkOrgAc(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.retrieveLinkOrgAcRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="LinkOrgAcopOpenAprvListSchResultVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.retrieveLinkOrgAcopOpenAprvListResponse retrieveLinkOrgAcopOpenAprvList(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.retrieveLinkOrgAcopOpenAprvListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="IssuAgAcopOpenAprvListSchResultVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.retrieveIssuAgAcopOpenAprvListResponse retrieveIssuAgAcopOpenAprvList(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.retrieveIssuAgAcopOpenAprvListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="LinkOrgAcopOpenAprvListSchResultVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.retrieveLinkOrgAcopOpenListResponse retrieveLinkOrgAcopOpenList(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.retrieveLinkOrgAcopOpenListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="IssuAgAcopOpenListSchResultVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.retrieveIssuAgAcopOpenListResponse retrieveIssuAgAcopOpenList(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.retrieveIssuAgAcopOpenListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.saveLinkOrgAcopOpenAprvListResponse saveLinkOrgAcopOpenAprvList(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.saveLinkOrgAcopOpenAprvListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.saveIssuAgAcopOpenAprvListResponse saveIssuAgAcopOpenAprvList(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.saveIssuAgAcopOpenAprvListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.submitLinkOrgAcRegiResponse submitLinkOrgAcRegi(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.submitLinkOrgAcRegiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.submitIssuAgAcDetailsResponse submitIssuAgAcDetails(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.submitIssuAgAcDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.deleteAllIssuAgAcResponse deleteAllIssuAgAc(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.deleteAllIssuAgAcRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.submitInvestIssuAgAcDetailsResponse submitInvestIssuAgAcDetails(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.submitInvestIssuAgAcDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.submitIssuAgAcDetailsCasebyResponse submitIssuAgAcDetailsCaseby(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.submitIssuAgAcDetailsCasebyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="LinkOrgAcListSchResultVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.retrieveLinkOrgAcListResponse retrieveLinkOrgAcList(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.retrieveLinkOrgAcListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="IssuAgAcListSchResultVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.retrieveIssuAgAcListResponse retrieveIssuAgAcList(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.retrieveIssuAgAcListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="TdOrderResultVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.sendLinkOrgAcOpenSwiftMsgResponse sendLinkOrgAcOpenSwiftMsg(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.sendLinkOrgAcOpenSwiftMsgRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="LinkOrgAcopOpenAprvListSchResultVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.retrieveLinkOrgAcopOpenListForAcRegiResponse retrieveLinkOrgAcopOpenListForAcRegi(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.retrieveLinkOrgAcopOpenListForAcRegiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.sendEmailNewnAcResponse sendEmailNewnAc(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.sendEmailNewnAcRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.sendEmailInvstSecnResponse sendEmailInvstSecn(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.sendEmailInvstSecnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.submitInvstSecnOpenFinishResponse submitInvstSecnOpenFinish(JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.submitInvstSecnOpenFinishRequest request);
    }
}
