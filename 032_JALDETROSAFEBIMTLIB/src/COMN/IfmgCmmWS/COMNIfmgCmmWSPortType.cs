using System;
using System.ServiceModel;

namespace JALDETRO.SAFE.BIM.TLIB.COMN.IfmgCmmWS
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", ConfigurationName="COMN.IfmgCmmWS.COMNIfmgCmmWSPortType", Name="COMN.IfmgCmmWSPortType")]
    public interface COMNIfmgCmmWSPortType
    {
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: MessageParameterAttribute(Name="FrsecInfoIsinVO")]
        retrieveFrsecInfoIsinListResponse retrieveFrsecInfoIsinList(retrieveFrsecInfoIsinListRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: MessageParameterAttribute(Name="FrsecInfoSecSortVO")]
        retrieveFrsecInfoSecSortListResponse retrieveFrsecInfoSecSortList(retrieveFrsecInfoSecSortListRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: MessageParameterAttribute(Name="FrsecInfoSecSortSchCondiVO")]
        retrieveFrsecInfoCommonSchResultListResponse retrieveFrsecInfoCommonSchResultList(retrieveFrsecInfoCommonSchResultListRequest request);
    }
}
