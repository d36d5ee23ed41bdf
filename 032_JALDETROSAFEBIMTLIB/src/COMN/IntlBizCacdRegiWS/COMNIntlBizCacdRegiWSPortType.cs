using System;
using System.ServiceModel;


namespace JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [ServiceContractAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", ConfigurationName="COMN.IntlBizCacdRegiWS.COMNIntlBizCacdRegiWSPortType", Name="COMN.IntlBizCacdRegiWSPortType")]
    public interface COMNIntlBizCacdRegiWSPortType
    {
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [XmlSerializerFormatAttribute()]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: MessageParameterAttribute(Name="IntlBizCacdDetailsVO")]
        retrieveIntlBizRlOrgInfoNoRngeResponse retrieveIntlBizRlOrgInfoNoRnge(retrieveIntlBizRlOrgInfoNoRngeRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [XmlSerializerFormatAttribute()]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        retrieveIntlBizCondiInfoResponse retrieveIntlBizCondiInfo(retrieveIntlBizCondiInfoRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [XmlSerializerFormatAttribute()]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        retrieveMidCodeInfoResponse retrieveMidCodeInfo(retrieveMidCodeInfoRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [XmlSerializerFormatAttribute()]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: MessageParameterAttribute(Name="DtailBizdivListVO")]
        retrieveBizdivResponse retrieveBizdiv(retrieveBizdivRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [XmlSerializerFormatAttribute()]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: MessageParameterAttribute(Name="DtailBizdivListVO")]
        retrieveBizdivInfoResponse retrieveBizdivInfo(retrieveBizdivInfoRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [XmlSerializerFormatAttribute()]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        retrieveIntlBizDivInfoResponse retrieveIntlBizDivInfo(retrieveIntlBizDivInfoRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [XmlSerializerFormatAttribute()]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: MessageParameterAttribute(Name="IntlBizCacdDetailsVO")]
        retrieveIntlBizCacdInfoResponse retrieveIntlBizCacdInfo(retrieveIntlBizCacdInfoRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [XmlSerializerFormatAttribute()]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: MessageParameterAttribute(Name="IntlBizCacdDetailsVO")]
        retrieveMidCodeDetailInfoResponse retrieveMidCodeDetailInfo(retrieveMidCodeDetailInfoRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [XmlSerializerFormatAttribute()]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: MessageParameterAttribute(Name="IntlBizCacdDetailsVO")]
        retrieveMidCodeDoubleClickDetailInfoResponse retrieveMidCodeDoubleClickDetailInfo(retrieveMidCodeDoubleClickDetailInfoRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [XmlSerializerFormatAttribute()]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: MessageParameterAttribute(Name="DefaultVO")]
        registIntlBizCacdInfoResponse registIntlBizCacdInfo(registIntlBizCacdInfoRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [XmlSerializerFormatAttribute()]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: MessageParameterAttribute(Name="DefaultVO")]
        registBizdivInfoResponse registBizdivInfo(registBizdivInfoRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [XmlSerializerFormatAttribute()]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: MessageParameterAttribute(Name="DefaultVO")]
        updateIntlBizCacdInfoResponse updateIntlBizCacdInfo(updateIntlBizCacdInfoRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [XmlSerializerFormatAttribute()]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: MessageParameterAttribute(Name="DefaultVO")]
        updateBizdivInfoResponse updateBizdivInfo(updateBizdivInfoRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [XmlSerializerFormatAttribute()]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: MessageParameterAttribute(Name="DefaultVO")]
        deleteIntlBizCacdInfoResponse deleteIntlBizCacdInfo(deleteIntlBizCacdInfoRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [XmlSerializerFormatAttribute()]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: MessageParameterAttribute(Name="DefaultVO")]
        deleteBizdivInfoResponse deleteBizdivInfo(deleteBizdivInfoRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [XmlSerializerFormatAttribute()]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: MessageParameterAttribute(Name="AgentSearchDetailsVO")]
        retrieveAgentDetailsInfoResponse retrieveAgentDetailsInfo(retrieveAgentDetailsInfoRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [XmlSerializerFormatAttribute()]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: MessageParameterAttribute(Name="AgentSearchDetailsVO")]
        retrieveFncecoMofnoInfoResponse retrieveFncecoMofnoInfo(retrieveFncecoMofnoInfoRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [XmlSerializerFormatAttribute()]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: MessageParameterAttribute(Name="ClosTimeSchCondiVO")]
        retrieveFrsecSetlTmnAcnoYnResponse retrieveFrsecSetlTmnAcnoYn(retrieveFrsecSetlTmnAcnoYnRequest request);
    }
}
