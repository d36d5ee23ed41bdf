namespace JALDETRO.Document.Helper.HelpReader.KMAN.HelpMngtWS {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="KMAN.HelpMngtWSPortType", Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", ConfigurationName="KMAN.HelpMngtWS.KMANHelpMngtWSPortType")]
    public interface KMANHelpMngtWSPortType {
        
        // CODEGEN: Parameter 'PrgmHelpSchResultVO' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PrgmHelpSchResultVO")]
        retrievePrgmHelpResponse retrievePrgmHelp(retrievePrgmHelpRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CsrInfoVO")]
        retrievePrgmCSRInfoFromITMSResponse retrievePrgmCSRInfoFromITMS(retrievePrgmCSRInfoFromITMSRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PrgmItemVO")]
        retrievePrgmItemResponse retrievePrgmItem(retrievePrgmItemRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        savePrgmHelpResponse savePrgmHelp(savePrgmHelpRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="BizKnowlMenuSchResultVO")]
        retrieveBizKnowlMenuTreeResponse retrieveBizKnowlMenuTree(retrieveBizKnowlMenuTreeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        registBizKnowlMenuResponse registBizKnowlMenu(registBizKnowlMenuRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        updateBizKnowlMenuResponse updateBizKnowlMenu(updateBizKnowlMenuRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        moveBizKnowlMenuResponse moveBizKnowlMenu(moveBizKnowlMenuRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        deleteBizKnowlMenuResponse deleteBizKnowlMenu(deleteBizKnowlMenuRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        saveBizKnowlResponse saveBizKnowl(saveBizKnowlRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="BizKnowlVO")]
        retrieveBizKnowlResponse retrieveBizKnowl(retrieveBizKnowlRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="BizKnowlMenuSchResultVO")]
        retrieveDeptBizKnowlMenuPrgmResponse retrieveDeptBizKnowlMenuPrgm(retrieveDeptBizKnowlMenuPrgmRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="ChargrPrgmListVO")]
        retrieveChargerPrgmListResponse retrieveChargerPrgmList(retrieveChargerPrgmListRequest request);
    }

}
