using System;
using System.ServiceModel;
using System.Xml.Serialization;

namespace JALDETRO.SAFE.BDR.TLIB.RDPK.RealDepoScrCmmWS
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(Name="RDPK.RealDepoScrCmmWSPortType", Namespace="http://ws.cmm.rdpk.bdr.safe.jaldetro/", ConfigurationName="RDPK.RealDepoScrCmmWS.RDPKRealDepoScrCmmWSPortType")]
    public interface RDPKRealDepoScrCmmWSPortType
    {

        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="RealDeporAcbookRemSumVO")]
        requestRealDeporAcbookRemSchResponse requestRealDeporAcbookRemSch(requestRealDeporAcbookRemSchRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FundLdgrRemSumVO")]
        requestFundLdgrRemResponse requestFundLdgrRem(requestFundLdgrRemRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="RealAcVerfResultVO")]
        requestAcVerfResponse requestAcVerf(requestAcVerfRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="RealAcVerfResultVO")]
        retrieveAcInfoResponse retrieveAcInfo(retrieveAcInfoRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FundCdVerfResultVO")]
        validateFundCdResponse validateFundCd(validateFundCdRequest request);
    }
}
