namespace JALDETRO.ApplicationBrowser.HomeTab.TRAC.DuetdayMngtWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="TRAC.DuetdayMngtWSPortType", Namespace="http://ws.duetday.trac.bcm.safe.jaldetro/", ConfigurationName="TRAC.DuetdayMngtWS.TRACDuetdayMngtWSPortType")]
    public interface TRACDuetdayMngtWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.ApplicationBrowser.HomeTab.TRAC.DuetdayMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownType(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameter(Name="DuetdayCountListSchUbSchResultVO")]
        retrieveDuetdayCountListResponse retrieveDuetdayCountList(retrieveDuetdayCountListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.ApplicationBrowser.HomeTab.TRAC.DuetdayMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownType(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameter(Name="DuetdayMngtObjVO")]
        retrieveDuetdayMngtListResponse retrieveDuetdayMngtList(retrieveDuetdayMngtListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.ApplicationBrowser.HomeTab.TRAC.DuetdayMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownType(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        saveDuetdayMngtObjListResponse saveDuetdayMngtObjList(saveDuetdayMngtObjListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.ApplicationBrowser.HomeTab.TRAC.DuetdayMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownType(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameter(Name="DefaultVO")]
        updateDuetdayMngtObjSupaDeptResponse updateDuetdayMngtObjSupaDept(updateDuetdayMngtObjSupaDeptRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.ApplicationBrowser.HomeTab.TRAC.DuetdayMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownType(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameter(Name="DefaultVO")]
        retrieveDuetdayMngtSeqDupCheckResponse retrieveDuetdayMngtSeqDupCheck(retrieveDuetdayMngtSeqDupCheckRequest request);
    }
}
