using System;
using System.ServiceModel;

namespace JALDETRO.SAFE.BIM.TLIB.COMN.MgrAprvWS
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [ServiceContractAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", ConfigurationName="COMN.MgrAprvWS.COMNMgrAprvWSPortType", Name="COMN.MgrAprvWSPortType")]
    public interface COMNMgrAprvWSPortType
    {
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [XmlSerializerFormatAttribute()]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: MessageParameterAttribute(Name="MgrAprvRqDetailsSchResultVO")]
        retrieveMgrAprvRqDetailsResponse retrieveMgrAprvRqDetails(retrieveMgrAprvRqDetailsRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [XmlSerializerFormatAttribute()]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: MessageParameterAttribute(Name="int")]
        procMgrAprvResponse procMgrAprv(procMgrAprvRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [XmlSerializerFormatAttribute()]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: MessageParameterAttribute(Name="DepoAcRefNoSchCondiVO")]
        retrieveMgrAprvRqDetailsDetailResponse retrieveMgrAprvRqDetailsDetail(retrieveMgrAprvRqDetailsDetailRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [XmlSerializerFormatAttribute()]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: MessageParameterAttribute(Name="int")]
        returnMgrAprvRqResponse returnMgrAprvRq(returnMgrAprvRqRequest request);
    }
}
