namespace JALDETRO.SAFE.BCS.TLIB.REPO.RepoNoSchWS
{
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="REPO.RepoNoSchWSPortType", Namespace="http://ws.cmm.repo.bcs.safe.jaldetro/", ConfigurationName="REPO.RepoNoSchWS.REPORepoNoSchWSPortType")]
    public interface REPORepoNoSchWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCS.TLIB.REPO.RepoNoSchWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCS.TLIB.REPO.RepoNoSchWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="RepoNoSchResultVO")]
        JALDETRO.SAFE.BCS.TLIB.REPO.RepoNoSchWS.retrieveRepoNoResponse retrieveRepoNo(JALDETRO.SAFE.BCS.TLIB.REPO.RepoNoSchWS.retrieveRepoNoRequest request);
    }
}
