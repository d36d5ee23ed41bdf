namespace JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS
{
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="FLED.OvsInvstInfoMngtWSPortType", Namespace="http://ws.ofsFundSvc.fled.bci.safe.jaldetro/", ConfigurationName="FLED.OvsInvstInfoMngtWS.FLEDOvsInvstInfoMngtWSPortType")]
    public interface FLEDOvsInvstInfoMngtWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FrsecSecucoSrchSchResultVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.retrieveSecucoSrchResponse retrieveSecucoSrch(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.retrieveSecucoSrchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FrsecSecnSrchSchResultVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.retrieveSecnSrchResponse retrieveSecnSrch(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.retrieveSecnSrchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FrsecSecnSrchSchResultVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.retrieveSecnSrchByKeyResponse retrieveSecnSrchByKey(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.retrieveSecnSrchByKeyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FrsecPartiOrgSrchSchResultVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.retrievePartiOrgSrchResponse retrievePartiOrgSrch(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.retrievePartiOrgSrchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FrsecFundInfoSchResultVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.retrieveFundInfoDetailsResponse retrieveFundInfoDetails(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.retrieveFundInfoDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.updateFundAbcInfoOmgeoRegiYnResponse updateFundAbcInfoOmgeoRegiYn(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.updateFundAbcInfoOmgeoRegiYnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="BrcoAccsAuthSchResultVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.retrieveBrcoAccsAuthResponse retrieveBrcoAccsAuth(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.retrieveBrcoAccsAuthRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.saveBrcoAccsAuthResponse saveBrcoAccsAuth(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.saveBrcoAccsAuthRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FrsecTrObjBrokerSchResultVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.retrieveTrObjbrokerDetailsResponse retrieveTrObjbrokerDetails(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.retrieveTrObjbrokerDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.updateTrObjbrokerOmgeoRegiYnResponse updateTrObjbrokerOmgeoRegiYn(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.updateTrObjbrokerOmgeoRegiYnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FrsecSetlodInfoSchResultVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.retrieveSetlodInfoDetailsResponse retrieveSetlodInfoDetails(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.retrieveSetlodInfoDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.updateSetlodInfoOmgeoRegiYnResponse updateSetlodInfoOmgeoRegiYn(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.updateSetlodInfoOmgeoRegiYnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FrsecSetlodInfoSchResultVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.retrieveSetlodInfoFundSrchResponse retrieveSetlodInfoFundSrch(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.retrieveSetlodInfoFundSrchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="OvsTrSecucoInfoEynSchResultVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.retrieveOvsTrSecucoInfoEynResponse retrieveOvsTrSecucoInfoEyn(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.retrieveOvsTrSecucoInfoEynRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="OvsMngTrustFundEynSchResultVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.retrieveOvsMngTrustFundEynResponse retrieveOvsMngTrustFundEyn(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.retrieveOvsMngTrustFundEynRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FrsecBrcoSchResultVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.retrieveFrsecBrcoResponse retrieveFrsecBrco(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.retrieveFrsecBrcoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CfiFundSchResultVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.retrieveCfiFundResponse retrieveCfiFund(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.retrieveCfiFundRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.registFrsecMngcoResponse registFrsecMngco(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.registFrsecMngcoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.registFrsecBrcoResponse registFrsecBrco(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.registFrsecBrcoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.registOvsMngTrustFundResponse registOvsMngTrustFund(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.registOvsMngTrustFundRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FrsecPartrCtmSchResultVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.retrieveFrsecPartrCtmResponse retrieveFrsecPartrCtm(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.retrieveFrsecPartrCtmRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FrsecPartrCfiSchResultVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.retrieveFrsecPartrCfiResponse retrieveFrsecPartrCfi(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.retrieveFrsecPartrCfiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.updateCtmOmgeoRegiYnResponse updateCtmOmgeoRegiYn(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.updateCtmOmgeoRegiYnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.updateCfiOmgeoRegiYnResponse updateCfiOmgeoRegiYn(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.updateCfiOmgeoRegiYnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.inputSetlodInfoResponse inputSetlodInfo(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.inputSetlodInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FrsecSetlodInfoVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.validateSetlodInfoUploadResponse validateSetlodInfoUpload(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.validateSetlodInfoUploadRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.submitSetlodInfoResponse submitSetlodInfo(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.submitSetlodInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FrsecAlertAbcInputInfoVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.retrieveFundAbcInfoDetailsResponse retrieveFundAbcInfoDetails(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.retrieveFundAbcInfoDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.updateFundAbcInfoResponse updateFundAbcInfo(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.updateFundAbcInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FrsecAlertAbcInputInfoVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.validateFundInfouploadResponse validateFundInfoupload(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.validateFundInfouploadRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="BrcoAccsAuthInputInfoVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.validateBrcouploadResponse validateBrcoupload(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.validateBrcouploadRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.saveBrokerInfoResponse saveBrokerInfo(JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS.saveBrokerInfoRequest request);
    }
}
