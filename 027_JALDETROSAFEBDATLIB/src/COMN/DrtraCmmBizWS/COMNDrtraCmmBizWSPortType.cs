namespace JALDETRO.SAFE.BDA.TLIB.COMN.DrtraCmmBizWS
{
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="COMN.DrtraCmmBizWSPortType", Namespace="http://ws.cmm.comn.bda.safe.jaldetro/", ConfigurationName="COMN.DrtraCmmBizWS.COMNDrtraCmmBizWSPortType")]
    public interface COMNDrtraCmmBizWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BDA.TLIB.COMN.DrtraCmmBizWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BDA.TLIB.COMN.DrtraCmmBizWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="JaldetroEmpInfoVO")]
        JALDETRO.SAFE.BDA.TLIB.COMN.DrtraCmmBizWS.retrieveDeptApprStaffResponse retrieveDeptApprStaff(JALDETRO.SAFE.BDA.TLIB.COMN.DrtraCmmBizWS.retrieveDeptApprStaffRequest request);
    }
}
