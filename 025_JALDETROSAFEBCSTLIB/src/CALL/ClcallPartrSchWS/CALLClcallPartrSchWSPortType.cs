namespace JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="CALL.ClcallPartrSchWSPortType", Namespace="http://ws.cmm.call.bcs.safe.jaldetro/", ConfigurationName="CALL.ClcallPartrSchWS.CALLClcallPartrSchWSPortType")]
    public interface CALLClcallPartrSchWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="BrcoSchUbSchResultVO")]
        JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.retrieveBrcoAcListResponse retrieveBrcoAcList(JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.retrieveBrcoAcListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="TrOtherAcSchUbResultVO")]
        JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.retrieveTrOtherListResponse retrieveTrOtherList(JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.retrieveTrOtherListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="ClcallTrusteeAcSchUbResultVO")]
        JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.retrieveTrusteeAcListResponse retrieveTrusteeAcList(JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.retrieveTrusteeAcListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="LenderAcSchResultVO")]
        JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.retrieveLenderAcListResponse retrieveLenderAcList(JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.retrieveLenderAcListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="LenderAcSchResultVO")]
        JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.retrieveBrwrAcListResponse retrieveBrwrAcList(JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.retrieveBrwrAcListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="ClcallBokerAcSrchResultVO")]
        JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.searchClcallBokerAcResponse searchClcallBokerAc(JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.searchClcallBokerAcRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="ClcallBokerAcSrchResultVO")]
        JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.searchClcallAssiBankAcResponse searchClcallAssiBankAc(JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS.searchClcallAssiBankAcRequest request);
    }
}
