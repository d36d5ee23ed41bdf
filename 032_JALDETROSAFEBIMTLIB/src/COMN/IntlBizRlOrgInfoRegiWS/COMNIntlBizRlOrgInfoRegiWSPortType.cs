using System;
using System.ServiceModel;

namespace JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [ServiceContractAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", ConfigurationName="COMN.IntlBizRlOrgInfoRegiWS.COMNIntlBizRlOrgInfoRegiWSPortType", Name="COMN.IntlBizRlOrgInfoRegiWSPortType")]
    public interface COMNIntlBizRlOrgInfoRegiWSPortType
    {
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [XmlSerializerFormatAttribute()]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: MessageParameterAttribute(Name="RelcoRegiDetailsVO")]
        retrieveIntlBizRlOrgInfoNoRngeResponse retrieveIntlBizRlOrgInfoNoRnge(retrieveIntlBizRlOrgInfoNoRngeRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [XmlSerializerFormatAttribute()]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: MessageParameterAttribute(Name="IntlBizRlOrgComboDetailsVO")]
        retrieveIntlBizRlOrgcomboResponse retrieveIntlBizRlOrgcombo(retrieveIntlBizRlOrgcomboRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [XmlSerializerFormatAttribute()]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        retrieveIntlBizNmResponse retrieveIntlBizNm(retrieveIntlBizNmRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [XmlSerializerFormatAttribute()]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        retrieveIntlBizRlOrgNmResponse retrieveIntlBizRlOrgNm(retrieveIntlBizRlOrgNmRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [XmlSerializerFormatAttribute()]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: MessageParameterAttribute(Name="RelcoRegiDetailsVO")]
        retrieveIntlBizRlOrgInfoResponse retrieveIntlBizRlOrgInfo(retrieveIntlBizRlOrgInfoRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [XmlSerializerFormatAttribute()]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: MessageParameterAttribute(Name="DefaultVO")]
        inputIntlBizRlOrgInfoResponse inputIntlBizRlOrgInfo(inputIntlBizRlOrgInfoRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [XmlSerializerFormatAttribute()]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: MessageParameterAttribute(Name="DefaultVO")]
        updateIntlBizRlOrgInfoResponse updateIntlBizRlOrgInfo(updateIntlBizRlOrgInfoRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [XmlSerializerFormatAttribute()]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: MessageParameterAttribute(Name="DefaultVO")]
        deleteIntlBizRlOrgInfoResponse deleteIntlBizRlOrgInfo(deleteIntlBizRlOrgInfoRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [XmlSerializerFormatAttribute()]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: MessageParameterAttribute(Name="RelcoRegiDetailsVO")]
        searchNoRelcoResponse searchNoRelco(searchNoRelcoRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [XmlSerializerFormatAttribute()]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: MessageParameterAttribute(Name="RelcoRegiDetailsVO")]
        searchNmRelcoResponse searchNmRelco(searchNmRelcoRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [XmlSerializerFormatAttribute()]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: MessageParameterAttribute(Name="IntlBizRlOrgVO")]
        retrieveIntlBizRlOrgOneeaResponse retrieveIntlBizRlOrgOneea(retrieveIntlBizRlOrgOneeaRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [XmlSerializerFormatAttribute()]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: MessageParameterAttribute(Name="BicOrgVO")]
        retrieveBicOrgNmResponse retrieveBicOrgNm(retrieveBicOrgNmRequest request);
    }
}
