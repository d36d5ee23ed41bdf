namespace JALDETRO.SAFE.BCS.TLIB.COMN.EltscPplmctBondChkWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="COMN.EltscPplmctBondChkWSPortType", Namespace="http://ws.cmm.comn.bcs.safe.jaldetro/", ConfigurationName="COMN.EltscPplmctBondChkWS.COMNEltscPplmctBondChkWSPortType")]
    public interface COMNEltscPplmctBondChkWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="EltscPplmctBondChkSchResultVO")]
        JALDETRO.SAFE.BCS.TLIB.COMN.EltscPplmctBondChkWS.chkEltscPplmctBondInputByRegiInfoResponse chkEltscPplmctBondInputByRegiInfo(JALDETRO.SAFE.BCS.TLIB.COMN.EltscPplmctBondChkWS.chkEltscPplmctBondInputByRegiInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="EltscPplcmtBondAcnttrLimitChkSchResultVO")]
        JALDETRO.SAFE.BCS.TLIB.COMN.EltscPplmctBondChkWS.chkEltscPplmctBondAcnttrLimitByAcbookResponse chkEltscPplmctBondAcnttrLimitByAcbook(JALDETRO.SAFE.BCS.TLIB.COMN.EltscPplmctBondChkWS.chkEltscPplmctBondAcnttrLimitByAcbookRequest request);
    }
}
