namespace JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS {
    using System.Xml.Serialization;
    using System;
    using System.Xml.Schema;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="ISMG.AssetFlowOrgWSPortType", Namespace="http://ws.assetFlow.ismg.bis.safe.jaldetro/", ConfigurationName="ISMG.AssetFlowOrgWS.ISMGAssetFlowOrgWSPortType")]
    public interface ISMGAssetFlowOrgWSPortType {
        
        // CODEGEN: 메시지 계약(WSDL)에 서명 또는 응답 네임스페이스가 있으면 생성됩니다.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="String")]
        JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.applyConfirmCancleResponse applyConfirmCancle(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.applyConfirmCancleRequest request);
        
        // CODEGEN: 메시지 계약(WSDL)에 서명 또는 응답 네임스페이스가 있으면 생성됩니다.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PartiOrgVO")]
        JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveAssetFlowOrgCmmResponse retrieveAssetFlowOrgCmm(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveAssetFlowOrgCmmRequest request);
        
        // CODEGEN: 메시지 계약(WSDL)에 서명 또는 응답 네임스페이스가 있으면 생성됩니다.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PartiOrgVO")]
        JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveAssetFlowOrgRegiCmmResponse retrieveAssetFlowOrgRegiCmm(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveAssetFlowOrgRegiCmmRequest request);
        
        // CODEGEN: 메시지 계약(WSDL)에 서명 또는 응답 네임스페이스가 있으면 생성됩니다.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PartiOrgVO")]
        JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveAssetFlowOrgListResponse retrieveAssetFlowOrgList(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveAssetFlowOrgListRequest request);
        
        // CODEGEN: 메시지 계약(WSDL)에 서명 또는 응답 네임스페이스가 있으면 생성됩니다.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="TrPartiOrgVO")]
        JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveAssetFlowOrgDetailResponse retrieveAssetFlowOrgDetail(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveAssetFlowOrgDetailRequest request);
        
        // CODEGEN: 메시지 계약(WSDL)에 서명 또는 응답 네임스페이스가 있으면 생성됩니다.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PartiOrgVO")]
        JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.saveAssetFlowOrgResponse saveAssetFlowOrg(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.saveAssetFlowOrgRequest request);
        
        // CODEGEN: 메시지 계약(WSDL)에 서명 또는 응답 네임스페이스가 있으면 생성됩니다.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="KsicIndtpVO")]
        JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveIndtpListResponse retrieveIndtpList(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveIndtpListRequest request);
        
        // CODEGEN: 메시지 계약(WSDL)에 서명 또는 응답 네임스페이스가 있으면 생성됩니다.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="String")]
        JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveDupChkTrPartiBiznoResponse retrieveDupChkTrPartiBizno(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveDupChkTrPartiBiznoRequest request);

        // CODEGEN: 메시지 계약(WSDL)에 서명 또는 응답 네임스페이스가 있으면 생성됩니다.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PartiOrgVO")]
        JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveTrPartiNoByBiznoResponse retrieveTrPartiNoByBizno(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveTrPartiNoByBiznoRequest request);
        
        // CODEGEN: 메시지 계약(WSDL)에 서명 또는 응답 네임스페이스가 있으면 생성됩니다.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="String")]
        JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveDupChkTrPartiNameResponse retrieveDupChkTrPartiName(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveDupChkTrPartiNameRequest request);
        
        // CODEGEN: 메시지 계약(WSDL)에 서명 또는 응답 네임스페이스가 있으면 생성됩니다.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PartiOrgVO")]
        JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveIssucoByBiznoResponse retrieveIssucoByBizno(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveIssucoByBiznoRequest request);
        
        // CODEGEN: 메시지 계약(WSDL)에 서명 또는 응답 네임스페이스가 있으면 생성됩니다.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.saveCfmAssetFlowOrgResponse saveCfmAssetFlowOrg(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.saveCfmAssetFlowOrgRequest request);
        
        // CODEGEN: 메시지 계약(WSDL)에 서명 또는 응답 네임스페이스가 있으면 생성됩니다.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.saveCfmCancelAssetFlowOrgResponse saveCfmCancelAssetFlowOrg(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.saveCfmCancelAssetFlowOrgRequest request);
    }
}
