namespace JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS
{
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="COMN.SetlCmmProcWSPortType", Namespace="http://ws.cmm.comn.bss.safe.jaldetro/", ConfigurationName="COMN.SetlCmmProcWS.COMNSetlCmmProcWSPortType")]
    public interface COMNSetlCmmProcWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AcSchVO")]
        JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS.retrieveAcListResponse retrieveAcList(JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS.retrieveAcListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="String")]
        JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS.retrieveFirnoResponse retrieveFirno(JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS.retrieveFirnoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AcgroupNoNmVO")]
        JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS.retrieveSetlmemNoSearchListResponse retrieveSetlmemNoSearchList(JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS.retrieveSetlmemNoSearchListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="OrgTrsacSchListVO")]
        JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS.retrieveOrgTrsacListResponse retrieveOrgTrsacList(JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS.retrieveOrgTrsacListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="TaxaSecSchSchResultVO")]
        JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS.retrieveTaxaSecSchListResponse retrieveTaxaSecSchList(JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS.retrieveTaxaSecSchListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SecnInfoSchResultVO")]
        JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS.retrieveSecnInfoResponse retrieveSecnInfo(JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS.retrieveSecnInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="String")]
        JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS.retrievePostagtYnResponse retrievePostagtYn(JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS.retrievePostagtYnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="String")]
        JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS.retrieveFundCustInfoResponse retrieveFundCustInfo(JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS.retrieveFundCustInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AcSchVO")]
        JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS.retrieveSvcAcByAcListResponse retrieveSvcAcByAcList(JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS.retrieveSvcAcByAcListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SecnAndSecKindLinkSchCondiVO")]
        JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS.retrieveIssuSecnTpcdEtfYnListResponse retrieveIssuSecnTpcdEtfYnList(JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS.retrieveIssuSecnTpcdEtfYnListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AcSchVO")]
        JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS.retrieveAcnoValidationChkResponse retrieveAcnoValidationChk(JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS.retrieveAcnoValidationChkRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AcSchVO")]
        JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS.retrieveSorPartrTypeResponse retrieveSorPartrType(JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS.retrieveSorPartrTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AcgroupNoNmVO")]
        JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS.retrieveAcgroupNoNmCtrlResponse retrieveAcgroupNoNmCtrl(JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS.retrieveAcgroupNoNmCtrlRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FundCdVO")]
        JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS.retrieveFundCdListResponse retrieveFundCdList(JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS.retrieveFundCdListRequest request);
    }
}
