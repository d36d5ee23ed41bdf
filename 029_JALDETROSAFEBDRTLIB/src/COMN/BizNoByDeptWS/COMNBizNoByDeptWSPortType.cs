using System;
using System.ServiceModel;
using System.Xml.Serialization;

namespace JALDETRO.SAFE.BDR.TLIB.COMN.BizNoByDeptWS
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(Name = "COMN.BizNoByDeptWSPortType", Namespace = "http://ws.cmm.comn.bcm.safe.jaldetro/", ConfigurationName = "COMN.BizNoByDeptWS.COMNBizNoByDeptWSPortType")]
    public interface COMNBizNoByDeptWSPortType
    {

        [OperationContractAttribute(Action = "", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="BizNoByDeptVO")]
        retrieveBizInfoByDeptResponse retrieveBizInfoByDept(retrieveBizInfoByDeptRequest request);
    }
}
