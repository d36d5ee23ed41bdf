namespace JALDETRO.SAFE.BCS.TLIB.REPO.RepoPartrSchWS
{
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="REPO.RepoPartrSchWSPortType", Namespace="http://ws.cmm.repo.bcs.safe.jaldetro/", ConfigurationName="REPO.RepoPartrSchWS.REPORepoPartrSchWSPortType")]
    public interface REPORepoPartrSchWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCS.TLIB.REPO.RepoPartrSchWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCS.TLIB.REPO.RepoPartrSchWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AcListSchResultVO")]
        JALDETRO.SAFE.BCS.TLIB.REPO.RepoPartrSchWS.retrieveOwnerAcResponse retrieveOwnerAc(JALDETRO.SAFE.BCS.TLIB.REPO.RepoPartrSchWS.retrieveOwnerAcRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCS.TLIB.REPO.RepoPartrSchWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCS.TLIB.REPO.RepoPartrSchWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="RepoSetlagtResultVO")]
        JALDETRO.SAFE.BCS.TLIB.REPO.RepoPartrSchWS.retrieveRepoSetlagtResponse retrieveRepoSetlagt(JALDETRO.SAFE.BCS.TLIB.REPO.RepoPartrSchWS.retrieveRepoSetlagtRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCS.TLIB.REPO.RepoPartrSchWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCS.TLIB.REPO.RepoPartrSchWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="RepoTrOtherSchResultVO")]
        JALDETRO.SAFE.BCS.TLIB.REPO.RepoPartrSchWS.retrieveRepoTrOtherResponse retrieveRepoTrOther(JALDETRO.SAFE.BCS.TLIB.REPO.RepoPartrSchWS.retrieveRepoTrOtherRequest request);
    }
}
