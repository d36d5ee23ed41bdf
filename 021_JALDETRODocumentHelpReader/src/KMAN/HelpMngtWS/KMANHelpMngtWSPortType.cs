namespace JALDETRO.Document.HelpReader.KMAN.HelpMngtWS {
    /// <summary>
    /// The service contract that CommonWSProxy.cs's client implements.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="KMAN.HelpMngtWSPortType", Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", ConfigurationName="KMAN.HelpMngtWS.KMANHelpMngtWSPortType")]
    public interface KMANHelpMngtWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PrgmHelpSchResultVO")]
        JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.retrievePrgmHelpResponse retrievePrgmHelp(JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.retrievePrgmHelpRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CsrInfoVO")]
        JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.retrievePrgmCSRInfoFromITMSResponse retrievePrgmCSRInfoFromITMS(JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.retrievePrgmCSRInfoFromITMSRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PrgmItemVO")]
        JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.retrievePrgmItemResponse retrievePrgmItem(JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.retrievePrgmItemRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.savePrgmHelpResponse savePrgmHelp(JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.savePrgmHelpRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="BizKnowlMenuSchResultVO")]
        JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.retrieveBizKnowlMenuTreeResponse retrieveBizKnowlMenuTree(JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.retrieveBizKnowlMenuTreeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.registBizKnowlMenuResponse registBizKnowlMenu(JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.registBizKnowlMenuRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.updateBizKnowlMenuResponse updateBizKnowlMenu(JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.updateBizKnowlMenuRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.moveBizKnowlMenuResponse moveBizKnowlMenu(JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.moveBizKnowlMenuRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.deleteBizKnowlMenuResponse deleteBizKnowlMenu(JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.deleteBizKnowlMenuRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.saveBizKnowlResponse saveBizKnowl(JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.saveBizKnowlRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="BizKnowlVO")]
        JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.retrieveBizKnowlResponse retrieveBizKnowl(JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.retrieveBizKnowlRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="BizKnowlMenuSchResultVO")]
        JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.retrieveDeptBizKnowlMenuPrgmResponse retrieveDeptBizKnowlMenuPrgm(JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.retrieveDeptBizKnowlMenuPrgmRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="ChargrPrgmListVO")]
        JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.retrieveChargerPrgmListResponse retrieveChargerPrgmList(JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.retrieveChargerPrgmListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.savePrgmChargerListResponse savePrgmChargerList(JALDETRO.Document.HelpReader.KMAN.HelpMngtWS.savePrgmChargerListRequest request);
    }
}
