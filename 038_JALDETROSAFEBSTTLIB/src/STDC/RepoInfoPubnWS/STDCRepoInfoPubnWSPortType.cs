namespace JALDETRO.SAFE.BST.TLIB.STDC.RepoInfoPubnWS {
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="STDC.RepoInfoPubnWSPortType", Namespace="http://ws.dcProduct.stdc.bst.safe.jaldetro/", ConfigurationName="STDC.RepoInfoPubnWS.STDCRepoInfoPubnWSPortType")]
    public interface STDCRepoInfoPubnWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BST.TLIB.STDC.RepoInfoPubnWS.abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BST.TLIB.STDC.RepoInfoPubnWS.Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="RepoCasebyTrPubnVO")]
        JALDETRO.SAFE.BST.TLIB.STDC.RepoInfoPubnWS.retrieveCasebyTrDetailsResponse retrieveCasebyTrDetails(JALDETRO.SAFE.BST.TLIB.STDC.RepoInfoPubnWS.retrieveCasebyTrDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BST.TLIB.STDC.RepoInfoPubnWS.abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BST.TLIB.STDC.RepoInfoPubnWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="RepoTrPubnVO")]
        JALDETRO.SAFE.BST.TLIB.STDC.RepoInfoPubnWS.retrieveTrScaleDetailsResponse retrieveTrScaleDetails(JALDETRO.SAFE.BST.TLIB.STDC.RepoInfoPubnWS.retrieveTrScaleDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BST.TLIB.STDC.RepoInfoPubnWS.abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BST.TLIB.STDC.RepoInfoPubnWS.Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="RepoTrPubnVO")]
        JALDETRO.SAFE.BST.TLIB.STDC.RepoInfoPubnWS.retrieveTdRemaDetailsResponse retrieveTdRemaDetails(JALDETRO.SAFE.BST.TLIB.STDC.RepoInfoPubnWS.retrieveTdRemaDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BST.TLIB.STDC.RepoInfoPubnWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BST.TLIB.STDC.RepoInfoPubnWS.Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="RepoMrInfoVO")]
        JALDETRO.SAFE.BST.TLIB.STDC.RepoInfoPubnWS.retrieveMrInfoDetailsResponse retrieveMrInfoDetails(JALDETRO.SAFE.BST.TLIB.STDC.RepoInfoPubnWS.retrieveMrInfoDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BST.TLIB.STDC.RepoInfoPubnWS.abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BST.TLIB.STDC.RepoInfoPubnWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        JALDETRO.SAFE.BST.TLIB.STDC.RepoInfoPubnWS.retrieveInputNosListsResponse retrieveInputNosLists(JALDETRO.SAFE.BST.TLIB.STDC.RepoInfoPubnWS.retrieveInputNosListsRequest request);
    }
}
