namespace JALDETRO.SAFE.BCS.TLIB.FUTR.SubtFrsecMngtWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="FUTR.SubtFrsecMngtWSPortType", Namespace="http://ws.subtFrsecMngt.futr.bcs.safe.jaldetro/", ConfigurationName="FUTR.SubtFrsecMngtWS.FUTRSubtFrsecMngtWSPortType")]
    public interface FUTRSubtFrsecMngtWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="BicOrgVO")]
        JALDETRO.SAFE.BCS.TLIB.FUTR.SubtFrsecMngtWS.retrieveBicOrgNmResponse retrieveBicOrgNm(JALDETRO.SAFE.BCS.TLIB.FUTR.SubtFrsecMngtWS.retrieveBicOrgNmRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="FrsecAccepDelvDetailsVO")]
        JALDETRO.SAFE.BCS.TLIB.FUTR.SubtFrsecMngtWS.retrieveFrsecAccepDelvReqResponse retrieveFrsecAccepDelvReq(JALDETRO.SAFE.BCS.TLIB.FUTR.SubtFrsecMngtWS.retrieveFrsecAccepDelvReqRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="FrsecTdSetlAcComboDetailsVO")]
        JALDETRO.SAFE.BCS.TLIB.FUTR.SubtFrsecMngtWS.retrieveFrsecTdSetlAccomboDetailResponse retrieveFrsecTdSetlAccomboDetail(JALDETRO.SAFE.BCS.TLIB.FUTR.SubtFrsecMngtWS.retrieveFrsecTdSetlAccomboDetailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="RelcoRegiDetailsVO")]
        JALDETRO.SAFE.BCS.TLIB.FUTR.SubtFrsecMngtWS.retrieveIntlBizRlOrgInfoResponse retrieveIntlBizRlOrgInfo(JALDETRO.SAFE.BCS.TLIB.FUTR.SubtFrsecMngtWS.retrieveIntlBizRlOrgInfoRequest request);
    }
}
