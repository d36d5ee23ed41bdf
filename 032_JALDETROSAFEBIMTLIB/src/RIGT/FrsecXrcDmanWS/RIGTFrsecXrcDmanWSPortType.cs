using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Xml.Serialization;

namespace JALDETRO.SAFE.BIM.TLIB.RIGT.FrsecXrcDmanWS
{
	[ServiceContract(Name = "RIGT.FrsecXrcDmanWSPortType", Namespace = "http://ws.frsecExer.rigt.bim.safe.jaldetro/", ConfigurationName = "RIGT.FrsecXrcDmanWS.RIGTFrsecXrcDmanWSPortType")]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	public interface RIGTFrsecXrcDmanWSPortType
	{
		[OperationContract(Action = "", ReplyAction = "*")]
		[FaultContract(typeof(Exception), Action = "", Name = "Exception")]
		[XmlSerializerFormat]
		[ServiceKnownType(typeof(abstractVO))]
		[return: MessageParameter(Name = "FrcurBondDmanReqAndReciDetailsVO")]
		retrieveFrcurBondDmanReqAndReciResponse retrieveFrcurBondDmanReqAndReci(retrieveFrcurBondDmanReqAndReciRequest request);

		[OperationContract(Action = "", ReplyAction = "*")]
		[FaultContract(typeof(Exception), Action = "", Name = "Exception")]
		[XmlSerializerFormat]
		[ServiceKnownType(typeof(abstractVO))]
		[return: MessageParameter(Name = "String")]
		inputFrcurBondDmanReqAndReciResponse inputFrcurBondDmanReqAndReci(inputFrcurBondDmanReqAndReciRequest request);

		[OperationContract(Action = "", ReplyAction = "*")]
		[FaultContract(typeof(Exception), Action = "", Name = "Exception")]
		[XmlSerializerFormat]
		[ServiceKnownType(typeof(abstractVO))]
		[return: MessageParameter(Name = "DefaultVO")]
		updateFrcurBondDmanReqAndReciResponse updateFrcurBondDmanReqAndReci(updateFrcurBondDmanReqAndReciRequest request);

		[OperationContract(Action = "", ReplyAction = "*")]
		[FaultContract(typeof(Exception), Action = "", Name = "Exception")]
		[XmlSerializerFormat]
		[ServiceKnownType(typeof(abstractVO))]
		[return: MessageParameter(Name = "DefaultVO")]
		requestFrcurBondDmanReqAndReciAprvResponse requestFrcurBondDmanReqAndReciAprv(requestFrcurBondDmanReqAndReciAprvRequest request);

		[OperationContract(Action = "", ReplyAction = "*")]
		[FaultContract(typeof(Exception), Action = "", Name = "Exception")]
		[XmlSerializerFormat]
		[ServiceKnownType(typeof(abstractVO))]
		[return: MessageParameter(Name = "DefaultVO")]
		applyFrcurBondDmanReqAndReciCancelResponse applyFrcurBondDmanReqAndReciCancel(applyFrcurBondDmanReqAndReciCancelRequest request);

		[OperationContract(Action = "", ReplyAction = "*")]
		[FaultContract(typeof(Exception), Action = "", Name = "Exception")]
		[XmlSerializerFormat]
		[ServiceKnownType(typeof(abstractVO))]
		[return: MessageParameter(Name = "CmmCdAndCdNmDetailsVO")]
		retrieveFrcurBondDmanReqAndReciDmanRsnResponse retrieveFrcurBondDmanReqAndReciDmanRsn(retrieveFrcurBondDmanReqAndReciDmanRsnRequest request);

		[OperationContract(Action = "", ReplyAction = "*")]
		[FaultContract(typeof(Exception), Action = "", Name = "Exception")]
		[XmlSerializerFormat]
		[ServiceKnownType(typeof(abstractVO))]
		[return: MessageParameter(Name = "FrsecTdSetlAcComboDetailsVO")]
		retrieveFrcurBondDmanReqAndReciAccomboResponse retrieveFrcurBondDmanReqAndReciAccombo(retrieveFrcurBondDmanReqAndReciAccomboRequest request);

		[OperationContract(Action = "", ReplyAction = "*")]
		[FaultContract(typeof(Exception), Action = "", Name = "Exception")]
		[XmlSerializerFormat]
		[ServiceKnownType(typeof(abstractVO))]
		[return: MessageParameter(Name = "FrsecSecnInfoVO")]
		retrieveFrcurBondDmanReqAndReciSecnResponse retrieveFrcurBondDmanReqAndReciSecn(retrieveFrcurBondDmanReqAndReciSecnRequest request);

		[OperationContract(Action = "", ReplyAction = "*")]
		[FaultContract(typeof(Exception), Action = "", Name = "Exception")]
		[XmlSerializerFormat]
		[ServiceKnownType(typeof(abstractVO))]
		[return: MessageParameter(Name = "FrsecSecnInfoVO")]
		retrieveFrcurBondDmanReqAndReciSubtSecnResponse retrieveFrcurBondDmanReqAndReciSubtSecn(retrieveFrcurBondDmanReqAndReciSubtSecnRequest request);
	}
}
