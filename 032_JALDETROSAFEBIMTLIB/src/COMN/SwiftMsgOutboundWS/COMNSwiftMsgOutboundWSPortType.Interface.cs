using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Xml.Serialization;

namespace JALDETRO.SAFE.BIM.TLIB.COMN.SwiftMsgOutboundWS
{
	[ServiceContract(Name = "COMN.SwiftMsgOutboundWSPortType", Namespace = "http://ws.cmm.comn.bim.safe.jaldetro/", ConfigurationName = "COMN.SwiftMsgOutboundWS.COMNSwiftMsgOutboundWSPortType")]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	public interface COMNSwiftMsgOutboundWSPortType
	{
		[OperationContract(Action = "", ReplyAction = "*")]
		[FaultContract(typeof(Exception), Action = "", Name = "Exception")]
		[XmlSerializerFormat]
		[ServiceKnownType(typeof(abstractVO))]
		[return: MessageParameter(Name = "Mt599OutboundMsgVO")]
		retrieveMt599MsgEtrnsResponse retrieveMt599MsgEtrns(retrieveMt599MsgEtrnsRequest request);

		[OperationContract(Action = "", ReplyAction = "*")]
		[FaultContract(typeof(Exception), Action = "", Name = "Exception")]
		[XmlSerializerFormat]
		[ServiceKnownType(typeof(abstractVO))]
		[return: MessageParameter(Name = "Mt599OutboundMsgVO")]
		retrieveSecbicInfoResponse retrieveSecbicInfo(retrieveSecbicInfoRequest request);

		[OperationContract(Action = "", ReplyAction = "*")]
		[FaultContract(typeof(Exception), Action = "", Name = "Exception")]
		[XmlSerializerFormat]
		[ServiceKnownType(typeof(abstractVO))]
		[return: MessageParameter(Name = "DefaultVO")]
		inputMt599MsgEtrnsResponse inputMt599MsgEtrns(inputMt599MsgEtrnsRequest request);

		[OperationContract(Action = "", ReplyAction = "*")]
		[FaultContract(typeof(Exception), Action = "", Name = "Exception")]
		[XmlSerializerFormat]
		[ServiceKnownType(typeof(abstractVO))]
		[return: MessageParameter(Name = "DefaultVO")]
		updateMt599MsgEtrnsResponse updateMt599MsgEtrns(updateMt599MsgEtrnsRequest request);

		[OperationContract(Action = "", ReplyAction = "*")]
		[FaultContract(typeof(Exception), Action = "", Name = "Exception")]
		[XmlSerializerFormat]
		[ServiceKnownType(typeof(abstractVO))]
		[return: MessageParameter(Name = "DefaultVO")]
		deleteMt599MsgEtrnsResponse deleteMt599MsgEtrns(deleteMt599MsgEtrnsRequest request);

		[OperationContract(Action = "", ReplyAction = "*")]
		[FaultContract(typeof(Exception), Action = "", Name = "Exception")]
		[XmlSerializerFormat]
		[ServiceKnownType(typeof(abstractVO))]
		[return: MessageParameter(Name = "DefaultVO")]
		saveMt599MsgTempltResponse saveMt599MsgTemplt(saveMt599MsgTempltRequest request);

		[OperationContract(Action = "", ReplyAction = "*")]
		[FaultContract(typeof(Exception), Action = "", Name = "Exception")]
		[XmlSerializerFormat]
		[ServiceKnownType(typeof(abstractVO))]
		[return: MessageParameter(Name = "DefaultVO")]
		updateMt599MsgTempltResponse updateMt599MsgTemplt(updateMt599MsgTempltRequest request);

		[OperationContract(Action = "", ReplyAction = "*")]
		[FaultContract(typeof(Exception), Action = "", Name = "Exception")]
		[XmlSerializerFormat]
		[ServiceKnownType(typeof(abstractVO))]
		[return: MessageParameter(Name = "Mt599MsgTempltVO")]
		mt599MsgEtrnsTempltBringResponse mt599MsgEtrnsTempltBring(mt599MsgEtrnsTempltBringRequest request);

		[OperationContract(Action = "", ReplyAction = "*")]
		[FaultContract(typeof(Exception), Action = "", Name = "Exception")]
		[XmlSerializerFormat]
		[ServiceKnownType(typeof(abstractVO))]
		[return: MessageParameter(Name = "SwiftOutboundMSGCreateResultVO")]
		requestMt599MsgEtrnsAprvResponse requestMt599MsgEtrnsAprv(requestMt599MsgEtrnsAprvRequest request);

		[OperationContract(Action = "", ReplyAction = "*")]
		[FaultContract(typeof(Exception), Action = "", Name = "Exception")]
		[XmlSerializerFormat]
		[ServiceKnownType(typeof(abstractVO))]
		[return: MessageParameter(Name = "DefaultVO")]
		deleteTempltMsgContentResponse deleteTempltMsgContent(deleteTempltMsgContentRequest request);

		[OperationContract(Action = "", ReplyAction = "*")]
		[FaultContract(typeof(Exception), Action = "", Name = "Exception")]
		[XmlSerializerFormat]
		[ServiceKnownType(typeof(abstractVO))]
		[return: MessageParameter(Name = "DefaultVO")]
		procMt599MsgEtrnsAprvAfResponse procMt599MsgEtrnsAprvAf(procMt599MsgEtrnsAprvAfRequest request);
	}
}
