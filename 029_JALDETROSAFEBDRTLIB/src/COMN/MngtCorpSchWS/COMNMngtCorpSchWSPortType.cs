using System;
using System.ServiceModel;
using System.Xml.Serialization;

namespace JALDETRO.SAFE.BDR.TLIB.COMN.MngtCorpSchWS
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(Name = "COMN.MngtCorpSchWSPortType", Namespace = "http://ws.cmm.comn.bde.safe.jaldetro/", ConfigurationName = "COMN.MngtCorpSchWS.COMNMngtCorpSchWSPortType")]
    public interface COMNMngtCorpSchWSPortType
    {

        [OperationContractAttribute(Action = "", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="MngtCorpSchResultVO")]
        retrieveMngtCorpResponse retrieveMngtCorp(retrieveMngtCorpRequest request);
    }
}
