#pragma warning disable 1591

namespace JALDETRO.SAFE.BCI.TLIB.FLED.CmmInfoWS {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(Name="FLED.CmmInfoWSPortType", Namespace="http://ws.ofsFundSvc.fled.bci.safe.jaldetro/", ConfigurationName="FLED.CmmInfoWS.FLEDCmmInfoWSPortType")]
    public interface FLEDCmmInfoWSPortType
    {
        
        // CODEGEN: Generating message contract since the wrapper name (retrievePartiOrgRequest) of message request does not match the default value (retrievePartiOrg)
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        
        retrievePartiOrgResponse retrievePartiOrg(retrievePartiOrgRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (retrieveChargrRequest) of message request does not match the default value (retrieveChargr)
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        retrieveChargrResponse retrieveChargr(retrieveChargrRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (retrieveTrnsmsgMonitorRequest) of message request does not match the default value (retrieveTrnsmsgMonitor)
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        retrieveTrnsmsgMonitorResponse retrieveTrnsmsgMonitor(retrieveTrnsmsgMonitorRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (retrieveRecvMonitorRequest) of message request does not match the default value (retrieveRecvMonitor)
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        retrieveRecvMonitorResponse retrieveRecvMonitor(retrieveRecvMonitorRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (retrieveSenrcvMonitorRequest) of message request does not match the default value (retrieveSenrcvMonitor)
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        retrieveSenrcvMonitorResponse retrieveSenrcvMonitor(retrieveSenrcvMonitorRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (retrieveTrusteeCorpCustnoRequest) of message request does not match the default value (retrieveTrusteeCorpCustno)
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        retrieveTrusteeCorpCustnoResponse retrieveTrusteeCorpCustno(retrieveTrusteeCorpCustnoRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (retrieveBicOrgNmRequest) of message request does not match the default value (retrieveBicOrgNm)
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="BicOrgNmSchResultVO")]
        retrieveBicOrgNmResponse retrieveBicOrgNm(retrieveBicOrgNmRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (retrieveOrderPrgsDetailsRequest) of message request does not match the default value (retrieveOrderPrgsDetails)
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        retrieveOrderPrgsDetailsResponse retrieveOrderPrgsDetails(retrieveOrderPrgsDetailsRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (retrieveBimBicOrgNmRequest) of message request does not match the default value (retrieveBimBicOrgNm)
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="BicOrgNmSchResultVO")]
        retrieveBimBicOrgNmResponse retrieveBimBicOrgNm(retrieveBimBicOrgNmRequest request);
    }
}
#pragma warning restore 1591
