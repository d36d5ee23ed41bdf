using System;
using System.ServiceModel;
using System.Xml.Serialization;

namespace JALDETRO.SAFE.BDR.TLIB.COMN.DeporBroSchWS
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(Name = "COMN.DeporBroSchWSPortType", Namespace = "http://ws.cmm.comn.bde.safe.jaldetro/", ConfigurationName = "COMN.DeporBroSchWS.COMNDeporBroSchWSPortType")]
    public interface COMNDeporBroSchWSPortType
    {

        [OperationContractAttribute(Action = "", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FncecoBroSchResultVO")]
        retrieveDeporBroResponse retrieveDeporBro(retrieveDeporBroRequest request);
    }
}
