using System;
using System.ServiceModel;


namespace JALDETRO.SAFE.BIM.TLIB.COMN.SetlCmmProcWS
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(Namespace="http://ws.cmm.comn.bss.safe.jaldetro/", ConfigurationName="COMN.SetlCmmProcWS.COMNSetlCmmProcWSPortType", Name="COMN.SetlCmmProcWSPortType")]
    public interface COMNSetlCmmProcWSPortType
    {
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: MessageParameterAttribute(Name="AcSchVO")]
        retrieveAcListResponse retrieveAcList(retrieveAcListRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: MessageParameterAttribute(Name="AcgroupNoNmVO")]
        retrieveSetlmemNoSearchListResponse retrieveSetlmemNoSearchList(retrieveSetlmemNoSearchListRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: MessageParameterAttribute(Name="OrgTrsacSchListVO")]
        retrieveOrgTrsacListResponse retrieveOrgTrsacList(retrieveOrgTrsacListRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: MessageParameterAttribute(Name="TaxaSecSchSchResultVO")]
        retrieveTaxaSecSchListResponse retrieveTaxaSecSchList(retrieveTaxaSecSchListRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: MessageParameterAttribute(Name="String")]
        retrieveFirnoResponse retrieveFirno(retrieveFirnoRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: MessageParameterAttribute(Name="SecnInfoSchResultVO")]
        retrieveSecnInfoResponse retrieveSecnInfo(retrieveSecnInfoRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: MessageParameterAttribute(Name="String")]
        retrievePostagtYnResponse retrievePostagtYn(retrievePostagtYnRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: MessageParameterAttribute(Name="String")]
        retrieveFundCustInfoResponse retrieveFundCustInfo(retrieveFundCustInfoRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: MessageParameterAttribute(Name="AcSchVO")]
        retrieveSvcAcByAcListResponse retrieveSvcAcByAcList(retrieveSvcAcByAcListRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        retrieveIssuSecnTpcdEtfYnListResponse retrieveIssuSecnTpcdEtfYnList(retrieveIssuSecnTpcdEtfYnListRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        retrieveAcnoValidationChkResponse retrieveAcnoValidationChk(retrieveAcnoValidationChkRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        retrieveSorPartrTypeResponse retrieveSorPartrType(retrieveSorPartrTypeRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: MessageParameterAttribute(Name="AcgroupNoNmVO")]
        retrieveAcgroupNoNmCtrlResponse retrieveAcgroupNoNmCtrl(retrieveAcgroupNoNmCtrlRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: MessageParameterAttribute(Name="FundCdVO")]
        retrieveFundCdListResponse retrieveFundCdList(retrieveFundCdListRequest request);
    }
}
