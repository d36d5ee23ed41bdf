namespace JALDETRO.SAFE.BSR.TLIB.DWSR.FbondIssuBrLpTenderMannRpWS {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="DWSR.FbondIssuBrLpTenderMannRpWSPortType", Namespace="http://ws.fbondAccepSubs.dwsr.bsr.safe.jaldetro/", ConfigurationName="DWSR.FbondIssuBrLpTenderMannRpWS.DWSRFbondIssuBrLpTenderMannRpWSPortType")]
    public interface DWSRFbondIssuBrLpTenderMannRpWSPortType {
        
        // CODEGEN: 요청에 대한 XML 서명을 비롯하여 해당 요청이 XmlSerializer를 사용하도록 Made에서 Document에서 RpcEncoded로 변경되었습니다.
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PsubTrIssuReqMngtDetailsVO")]
        retrievePsubTrAskBondListResponse retrievePsubTrAskBondList(retrievePsubTrAskBondListRequest request);
        
        // CODEGEN: 요청에 대한 XML 서명을 비롯하여 해당 요청이 XmlSerializer를 사용하도록 Made에서 Document에서 RpcEncoded로 변경되었습니다.
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="IssuReqUseAuthSchResultVO")]
        retrieveIssuBrUseAuthResponse retrieveIssuBrUseAuth(retrieveIssuBrUseAuthRequest request);
        
        // CODEGEN: 요청에 대한 XML 서명을 비롯하여 해당 요청이 XmlSerializer를 사용하도록 Made에서 Document에서 RpcEncoded로 변경되었습니다.
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        savePsubTrAskBondListResponse savePsubTrAskBondList(savePsubTrAskBondListRequest request);
        
        // CODEGEN: 요청에 대한 XML 서명을 비롯하여 해당 요청이 XmlSerializer를 사용하도록 Made에서 Document에서 RpcEncoded로 변경되었습니다.
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        savePsubTrAskBondPsubSuccbidListResponse savePsubTrAskBondPsubSuccbidList(savePsubTrAskBondPsubSuccbidListRequest request);
        
        // CODEGEN: 요청에 대한 XML 서명을 비롯하여 해당 요청이 XmlSerializer를 사용하도록 Made에서 Document에서 RpcEncoded로 변경되었습니다.
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PsubTrIssuReqMngtDetailsVO")]
        retrievePsubTrSubsCfmBondListResponse retrievePsubTrSubsCfmBondList(retrievePsubTrSubsCfmBondListRequest request);
        
        // CODEGEN: 요청에 대한 XML 서명을 비롯하여 해당 요청이 XmlSerializer를 사용하도록 Made에서 Document에서 RpcEncoded로 변경되었습니다.
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        saveTenderDetailsResponse saveTenderDetails(saveTenderDetailsRequest request);

        // CODEGEN: 요청에 대한 XML 서명을 비롯하여 해당 요청이 XmlSerializer를 사용하도록 Made에서 Document에서 RpcEncoded로 변경되었습니다.
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PsubTrSubsAccsAuthSchResultVO")]
        retrievePsubTrSubsAccsAuthResponse retrievePsubTrSubsAccsAuth(retrievePsubTrSubsAccsAuthRequest request);
        
        // CODEGEN: 요청에 대한 XML 서명을 비롯하여 해당 요청이 XmlSerializer를 사용하도록 Made에서 Document에서 RpcEncoded로 변경되었습니다.
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PsubTrAccepSubsSchResultVO")]
        retrievePsubTrAccepSubsListResponse retrievePsubTrAccepSubsList(retrievePsubTrAccepSubsListRequest request);
    }
}
