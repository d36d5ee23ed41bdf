namespace JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS
{
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="ORST.SorSetlAcgroupMngtWSPortType", Namespace="http://ws.sorInvstrSetl.orst.bss.safe.jaldetro/", ConfigurationName="ORST.SorSetlAcgroupMngtWS.ORSTSorSetlAcgroupMngtWSPortType")]
    public interface ORSTSorSetlAcgroupMngtWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AcgroupRegiDetailsVO")]
        JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupRegiListResponse retrieveAcgroupRegiList(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupRegiListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="boolean")]
        JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.saveAcgroupRegiListResponse saveAcgroupRegiList(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.saveAcgroupRegiListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AcgroupMngtDetailsVO")]
        JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupMngtListResponse retrieveAcgroupMngtList(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupMngtListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="boolean")]
        JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.saveAcgroupMngtListResponse saveAcgroupMngtList(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.saveAcgroupMngtListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AcgroupStatVO")]
        JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupStatListResponse retrieveAcgroupStatList(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupStatListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AcgroupDtailDetailsVO")]
        JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupDtailListResponse retrieveAcgroupDtailList(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupDtailListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="NetDebtLmtInputDetailsVO")]
        JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveNetDebtLmtInputListResponse retrieveNetDebtLmtInputList(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveNetDebtLmtInputListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="boolean")]
        JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.saveNetDebtLmtInputListResponse saveNetDebtLmtInputList(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.saveNetDebtLmtInputListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="NetDebtLmtDetailsVO")]
        JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveNetDebtLmtListResponse retrieveNetDebtLmtList(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveNetDebtLmtListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="NetDebtLmtAltDetailsVO")]
        JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveNetDebtLmtAltListResponse retrieveNetDebtLmtAltList(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveNetDebtLmtAltListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AcgroupNoNmVO")]
        JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupSearchDetailsResponse retrieveAcgroupSearchDetails(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupSearchDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AcgroupNoNmVO")]
        JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveSetlmemNoSearchListResponse retrieveSetlmemNoSearchList(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveSetlmemNoSearchListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AcgroupNoNmVO")]
        JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupSearchPopupResponse retrieveAcgroupSearchPopup(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupSearchPopupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AcgroupRegiDetailsVO")]
        JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupListForChgResponse retrieveAcgroupListForChg(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupListForChgRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="boolean")]
        JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.saveAcgroupListForChgResponse saveAcgroupListForChg(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.saveAcgroupListForChgRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AcgroupAskListsVO")]
        JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupAskListsResponse retrieveAcgroupAskLists(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupAskListsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="boolean")]
        JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.reciAcgroupAskListsResponse reciAcgroupAskLists(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.reciAcgroupAskListsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AcgroupRegiDetailsVO")]
        JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupAskDetailListsResponse retrieveAcgroupAskDetailLists(JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.retrieveAcgroupAskDetailListsRequest request);
    }
}
