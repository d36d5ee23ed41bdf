namespace JALDETRO.SAFE.BCS.TLIB.COMN.IntlBizInfoSchWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="COMN.IntlBizInfoSchWSPortType", Namespace="http://ws.cmm.comn.bcs.safe.jaldetro/", ConfigurationName="COMN.IntlBizInfoSchWS.COMNIntlBizInfoSchWSPortType")]
    public interface COMNIntlBizInfoSchWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="FrsecTdSetlAcComboDetailsVO")]
        JALDETRO.SAFE.BCS.TLIB.COMN.IntlBizInfoSchWS.retrieveFrsecTdSetlAccomboDetailResponse retrieveFrsecTdSetlAccomboDetail(JALDETRO.SAFE.BCS.TLIB.COMN.IntlBizInfoSchWS.retrieveFrsecTdSetlAccomboDetailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="RelcoRegiDetailsVO")]
        JALDETRO.SAFE.BCS.TLIB.COMN.IntlBizInfoSchWS.retrieveIntlBizRlOrgInfoResponse retrieveIntlBizRlOrgInfo(JALDETRO.SAFE.BCS.TLIB.COMN.IntlBizInfoSchWS.retrieveIntlBizRlOrgInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="String")]
        JALDETRO.SAFE.BCS.TLIB.COMN.IntlBizInfoSchWS.retrieveFrsecAvalRemqResponse retrieveFrsecAvalRemq(JALDETRO.SAFE.BCS.TLIB.COMN.IntlBizInfoSchWS.retrieveFrsecAvalRemqRequest request);
    }
}
