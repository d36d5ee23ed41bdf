namespace JALDETRO.SAFE.BCS.TLIB.OTCC.MarginFrsecMngtWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="OTCC.MarginFrsecMngtWSPortType", Namespace="http://ws.marginStartMngt.otcc.bcs.safe.jaldetro/", ConfigurationName="OTCC.MarginFrsecMngtWS.OTCCMarginFrsecMngtWSPortType")]
    public interface OTCCMarginFrsecMngtWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="FrsecIntPayDtMngtDetailsVO")]
        JALDETRO.SAFE.BCS.TLIB.OTCC.MarginFrsecMngtWS.retrieveFrsecIntPayDtDetailsResponse retrieveFrsecIntPayDtDetails(JALDETRO.SAFE.BCS.TLIB.OTCC.MarginFrsecMngtWS.retrieveFrsecIntPayDtDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="DefaultVO")]
        JALDETRO.SAFE.BCS.TLIB.OTCC.MarginFrsecMngtWS.saveFrsecIntPayDtDetailsResponse saveFrsecIntPayDtDetails(JALDETRO.SAFE.BCS.TLIB.OTCC.MarginFrsecMngtWS.saveFrsecIntPayDtDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="DefaultVO")]
        JALDETRO.SAFE.BCS.TLIB.OTCC.MarginFrsecMngtWS.saveFrsecColatMartpDetailsResponse saveFrsecColatMartpDetails(JALDETRO.SAFE.BCS.TLIB.OTCC.MarginFrsecMngtWS.saveFrsecColatMartpDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="DefaultVO")]
        JALDETRO.SAFE.BCS.TLIB.OTCC.MarginFrsecMngtWS.saveFrsecOtcderiAcRegiDetailsResponse saveFrsecOtcderiAcRegiDetails(JALDETRO.SAFE.BCS.TLIB.OTCC.MarginFrsecMngtWS.saveFrsecOtcderiAcRegiDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="FrsecOtccAccepDelvAcListDetailsVO")]
        JALDETRO.SAFE.BCS.TLIB.OTCC.MarginFrsecMngtWS.retrieveFrsecOtcderiAcResponse retrieveFrsecOtcderiAc(JALDETRO.SAFE.BCS.TLIB.OTCC.MarginFrsecMngtWS.retrieveFrsecOtcderiAcRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="DefaultSetVO")]
        JALDETRO.SAFE.BCS.TLIB.OTCC.MarginFrsecMngtWS.saveFrsecProcMonitorDetailsResponse saveFrsecProcMonitorDetails(JALDETRO.SAFE.BCS.TLIB.OTCC.MarginFrsecMngtWS.saveFrsecProcMonitorDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="FrsecColatMartpMngtDetailsVO")]
        JALDETRO.SAFE.BCS.TLIB.OTCC.MarginFrsecMngtWS.retrieveFrsecColatMartpDetailsResponse retrieveFrsecColatMartpDetails(JALDETRO.SAFE.BCS.TLIB.OTCC.MarginFrsecMngtWS.retrieveFrsecColatMartpDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="FrsecOtccAccepDelvAcListDetailsVO")]
        JALDETRO.SAFE.BCS.TLIB.OTCC.MarginFrsecMngtWS.retrieveFrsecAccepDelvAcListDetailsResponse retrieveFrsecAccepDelvAcListDetails(JALDETRO.SAFE.BCS.TLIB.OTCC.MarginFrsecMngtWS.retrieveFrsecAccepDelvAcListDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="FrsecOtcderiAcRegiDetailsSchResultVO")]
        JALDETRO.SAFE.BCS.TLIB.OTCC.MarginFrsecMngtWS.retrieveFrsecOtcderiAcRegiDetailsResponse retrieveFrsecOtcderiAcRegiDetails(JALDETRO.SAFE.BCS.TLIB.OTCC.MarginFrsecMngtWS.retrieveFrsecOtcderiAcRegiDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="FrsecColatProcMonitorResultVO")]
        JALDETRO.SAFE.BCS.TLIB.OTCC.MarginFrsecMngtWS.retrieveFrsecProcMonitorDetailsResponse retrieveFrsecProcMonitorDetails(JALDETRO.SAFE.BCS.TLIB.OTCC.MarginFrsecMngtWS.retrieveFrsecProcMonitorDetailsRequest request);
    }
}
