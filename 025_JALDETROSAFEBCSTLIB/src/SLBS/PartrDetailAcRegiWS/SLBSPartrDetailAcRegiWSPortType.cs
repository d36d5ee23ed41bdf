namespace JALDETRO.SAFE.BCS.TLIB.SLBS.PartrDetailAcRegiWS
{
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="SLBS.PartrDetailAcRegiWSPortType", Namespace="http://ws.partrDetailAcRegi.slbs.bcs.safe.jaldetro/", ConfigurationName="SLBS.PartrDetailAcRegiWS.SLBSPartrDetailAcRegiWSPortType")]
    public interface SLBSPartrDetailAcRegiWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCS.TLIB.SLBS.PartrDetailAcRegiWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCS.TLIB.SLBS.PartrDetailAcRegiWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PartrAccRegiSchResultVO")]
        JALDETRO.SAFE.BCS.TLIB.SLBS.PartrDetailAcRegiWS.retrieveAprvPartrAccListResponse retrieveAprvPartrAccList(JALDETRO.SAFE.BCS.TLIB.SLBS.PartrDetailAcRegiWS.retrieveAprvPartrAccListRequest request);
    }
}
