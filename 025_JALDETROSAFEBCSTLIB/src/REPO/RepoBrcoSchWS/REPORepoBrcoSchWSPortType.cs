namespace JALDETRO.SAFE.BCS.TLIB.REPO.RepoBrcoSchWS
{
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="REPO.RepoBrcoSchWSPortType", Namespace="http://ws.cmm.repo.bcs.safe.jaldetro/", ConfigurationName="REPO.RepoBrcoSchWS.REPORepoBrcoSchWSPortType")]
    public interface REPORepoBrcoSchWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCS.TLIB.REPO.RepoBrcoSchWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCS.TLIB.REPO.RepoBrcoSchWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="RepoBrcoSchResultVO")]
        JALDETRO.SAFE.BCS.TLIB.REPO.RepoBrcoSchWS.retrieveRepoPartrBrcoResponse retrieveRepoPartrBrco(JALDETRO.SAFE.BCS.TLIB.REPO.RepoBrcoSchWS.retrieveRepoPartrBrcoRequest request);
    }
}
