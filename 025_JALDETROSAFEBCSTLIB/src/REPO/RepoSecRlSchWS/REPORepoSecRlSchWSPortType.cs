namespace JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS
{
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="REPO.RepoSecRlSchWSPortType", Namespace="http://ws.cmm.repo.bcs.safe.jaldetro/", ConfigurationName="REPO.RepoSecRlSchWS.REPORepoSecRlSchWSPortType")]
    public interface REPORepoSecRlSchWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="RepoSecnCdSchResultVO")]
        JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS.retrieveRepoSecnCdResponse retrieveRepoSecnCd(JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS.retrieveRepoSecnCdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="RepoFundCdSchResultVO")]
        JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS.searchFundCdbyRepoTrResponse searchFundCdbyRepoTr(JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS.searchFundCdbyRepoTrRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="RepoPartrStatChkDetailsVO")]
        JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS.retrieveRepoMarginSystemUseYnResponse retrieveRepoMarginSystemUseYn(JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS.retrieveRepoMarginSystemUseYnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="RepoPartrStatChkDetailsVO")]
        JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS.retrieveRepoPartrStatChkResponse retrieveRepoPartrStatChk(JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS.retrieveRepoPartrStatChkRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="TrProcDetailPrintVO")]
        JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS.retrieveTrProcDetailsPrintResponse retrieveTrProcDetailsPrint(JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS.retrieveTrProcDetailsPrintRequest request);
    }
}
