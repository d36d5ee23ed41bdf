namespace JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS
{
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="MKST.FncstkTaxxmAndFncstkMngtWSPortType", Namespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", ConfigurationName="MKST.FncstkTaxxmAndFncstkMngtWS.MKSTFncstkTaxxmAndFncstkMngtWSPortType")]
    public interface MKSTFncstkTaxxmAndFncstkMngtWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FncrDetailsVO")]
        JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveFncrResponse retrieveFncr(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveFncrRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="TaxxmObjRegiInputVO")]
        JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveFncstkResponse retrieveFncstk(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveFncstkRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="TaxxmObjRegiDetailsCorecSchResultVO")]
        JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveTaxxmRegiDetailsCorecResponse retrieveTaxxmRegiDetailsCorec(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveTaxxmRegiDetailsCorecRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="TaxxmObjRegiDetailsCorecSchResultVO")]
        JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveFncstkDetailHistListResponse retrieveFncstkDetailHistList(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveFncstkDetailHistListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="boolean")]
        JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveFncstkResponse saveFncstk(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveFncstkRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="boolean")]
        JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveFncstkDetailListResponse saveFncstkDetailList(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveFncstkDetailListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="NotxTrsacSchResultJVO")]
        JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveNotxTrsacResponse retrieveNotxTrsac(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveNotxTrsacRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="NotxTrsacDetailVO")]
        JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveNotxTrsacDetailListResponse retrieveNotxTrsacDetailList(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveNotxTrsacDetailListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FncrMngtSchResultVO")]
        JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveFncrMngtResponse retrieveFncrMngt(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveFncrMngtRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="boolean")]
        JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveFncrListResponse saveFncrList(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveFncrListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="boolean")]
        JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveNotxTrsacDetailListResponse saveNotxTrsacDetailList(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveNotxTrsacDetailListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="boolean")]
        JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveFncrIntegRepNoResponse saveFncrIntegRepNo(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveFncrIntegRepNoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FncstkTaxxmProcXtaxtlDetailsVO")]
        JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveXtaxtlListResponse retrieveXtaxtlList(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveXtaxtlListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="TaxxmObjRegiDetailsSchResultVO")]
        JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveTaxxmObjRegiDetailsResponse retrieveTaxxmObjRegiDetails(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveTaxxmObjRegiDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="boolean")]
        JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveFncstkTaxxmCorecObjListResponse saveFncstkTaxxmCorecObjList(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveFncstkTaxxmCorecObjListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FncstkTaxxmCorecObjDetailsVO")]
        JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveFncstkTaxxmCorecObjListResponse retrieveFncstkTaxxmCorecObjList(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveFncstkTaxxmCorecObjListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FncstkTaxxmProcXtaxtlDetailsVO")]
        JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveXtaxtlXmptProcResponse saveXtaxtlXmptProc(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveXtaxtlXmptProcRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FncstkTaxxmProcXtaxtlDetailsVO")]
        JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveXtaxtlXmptCancelResponse saveXtaxtlXmptCancel(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveXtaxtlXmptCancelRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="TaxxmProcAndCorecDetailsVO")]
        JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveTaxxmProcAndCorecListResponse retrieveTaxxmProcAndCorecList(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveTaxxmProcAndCorecListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FncstkMngtTrsacVO")]
        JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveFncrCasebyResponse retrieveFncrCaseby(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveFncrCasebyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="MartMakerXmptLmtRecvYnResultVO")]
        JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveMartMakerXmptLmtRecvYnResponse retrieveMartMakerXmptLmtRecvYn(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveMartMakerXmptLmtRecvYnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="MartMakerXmptLmtDetailsResultVO")]
        JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveMartMakerXmptLmtDetailsResponse retrieveMartMakerXmptLmtDetails(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveMartMakerXmptLmtDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveMartMakerXmptLmtVerfClosResponse saveMartMakerXmptLmtVerfClos(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveMartMakerXmptLmtVerfClosRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="RiskAvoidTradeDeclarationResultVO")]
        JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveRiskAvoidTradeDeclarationResponse retrieveRiskAvoidTradeDeclaration(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.retrieveRiskAvoidTradeDeclarationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveRiskAvoidTradeDeclarationResponse saveRiskAvoidTradeDeclaration(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.saveRiskAvoidTradeDeclarationRequest request);
    }
}
