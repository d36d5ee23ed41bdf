namespace JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="COMN.BSRValidationCheckWSPortType", Namespace="http://ws.cmm.comn.bsr.safe.jaldetro/", ConfigurationName="COMN.BSRValidationCheckWS.COMNBSRValidationCheckWSPortType")]
    public interface COMNBSRValidationCheckWSPortType {
        
        // CODEGEN: 요청에 대한 XML 서명을 비롯하여 해당 요청이 XmlSerializer를 사용하도록 Made에서 Document에서 RpcEncoded로 변경되었습니다.
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SRRGUbAccepSubsCdSaveAcnoReptgTelgVO")]
        retrieveValidationYnResponse retrieveValidationYn(retrieveValidationYnRequest request);
        
        // CODEGEN: 요청에 대한 XML 서명을 비롯하여 해당 요청이 XmlSerializer를 사용하도록 Made에서 Document에서 RpcEncoded로 변경되었습니다.
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SRRGUbAccepSubsCdSaveAcnoReptgTelgVO")]
        retrieveValidationDepoAccountResponse retrieveValidationDepoAccount(retrieveValidationDepoAccountRequest request);
        
        // CODEGEN: 요청에 대한 XML 서명을 비롯하여 해당 요청이 XmlSerializer를 사용하도록 Made에서 Document에서 RpcEncoded로 변경되었습니다.
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SecnValidationRevVO")]
        retrieveValidationDepoIsinResponse retrieveValidationDepoIsin(retrieveValidationDepoIsinRequest request);

        // CODEGEN: 요청에 대한 XML 서명을 비롯하여 해당 요청이 XmlSerializer를 사용하도록 Made에서 Document에서 RpcEncoded로 변경되었습니다.
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="IsinNmListReturnVO")]
        retrieveIsinNmFromCodeResponse retrieveIsinNmFromCode(retrieveIsinNmFromCodeRequest request);
        
        // CODEGEN: 요청에 대한 XML 서명을 비롯하여 해당 요청이 XmlSerializer를 사용하도록 Made에서 Document에서 RpcEncoded로 변경되었습니다.
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="IsinListVO")]
        retrieveIsinNmFromCodeSingleResponse retrieveIsinNmFromCodeSingle(retrieveIsinNmFromCodeSingleRequest request);
        
        // CODEGEN: 요청에 대한 XML 서명을 비롯하여 해당 요청이 XmlSerializer를 사용하도록 Made에서 Document에서 RpcEncoded로 변경되었습니다.
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="IsinListVO")]
        retrieveAcNmFromCodeSingleResponse retrieveAcNmFromCodeSingle(retrieveAcNmFromCodeSingleRequest request);
        
        // CODEGEN: 요청에 대한 XML 서명을 비롯하여 해당 요청이 XmlSerializer를 사용하도록 Made에서 Document에서 RpcEncoded로 변경되었습니다.
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="IssucoListVO")]
        retrieveIssucoCustNmFromCodeSingleResponse retrieveIssucoCustNmFromCodeSingle(retrieveIssucoCustNmFromCodeSingleRequest request);
    }
}
