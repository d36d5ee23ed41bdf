namespace JALDETRO.SAFE.BCI.TLIB.CIIA.IsaAcWS {
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="CIIA.IsaAcWSPortType", Namespace="http://ws.cmm.ciia.bci.safe.jaldetro/", ConfigurationName="CIIA.IsaAcWS.CIIAIsaAcWSPortType")]
    public interface CIIAIsaAcWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.FaultContractAttribute(typeof(global::JALDETRO.SAFE.BCI.TLIB.CIIA.IsaAcWS.Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="IsaAcSrchResultVO")]
        searchIsaAcResponse searchIsaAc(searchIsaAcRequest request);
    }
}
