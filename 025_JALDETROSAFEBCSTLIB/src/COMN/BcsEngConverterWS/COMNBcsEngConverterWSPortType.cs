namespace JALDETRO.SAFE.BCS.TLIB.COMN.BcsEngConverterWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="COMN.BcsEngConverterWSPortType", Namespace="http://ws.cmm.comn.bcs.safe.jaldetro/", ConfigurationName="COMN.BcsEngConverterWS.COMNBcsEngConverterWSPortType")]
    public interface COMNBcsEngConverterWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="BcsEngConverterSchResultVO")]
        JALDETRO.SAFE.BCS.TLIB.COMN.BcsEngConverterWS.retrieveBcsEngConverterResponse retrieveBcsEngConverter(JALDETRO.SAFE.BCS.TLIB.COMN.BcsEngConverterWS.retrieveBcsEngConverterRequest request);
    }
}
