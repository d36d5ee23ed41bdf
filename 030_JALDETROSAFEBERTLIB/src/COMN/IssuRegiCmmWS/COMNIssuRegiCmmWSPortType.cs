namespace JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS
{
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="COMN.IssuRegiCmmWSPortType", Namespace="http://ws.cmm.comn.ber.safe.jaldetro/", ConfigurationName="COMN.IssuRegiCmmWS.COMNIssuRegiCmmWSPortType")]
    public interface COMNIssuRegiCmmWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SecnIssuInfoSchResultVO")]
        JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.retrieveSecnIssuInfoResponse retrieveSecnIssuInfo(JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.retrieveSecnIssuInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="RegiAcbookQtySchResultVO")]
        JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.retrieveRegiAcbookQtyResponse retrieveRegiAcbookQty(JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.retrieveRegiAcbookQtyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CustnoIssurMngtAcnoSchResultVO")]
        JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.retrieveCustnoIssurMngtAcnoResponse retrieveCustnoIssurMngtAcno(JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.retrieveCustnoIssurMngtAcnoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="IssucoAcnoListSchResultVO")]
        JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.retrieveIssucoAcnoListResponse retrieveIssucoAcnoList(JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.retrieveIssucoAcnoListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="IssucoAcnoListSchResultVO")]
        JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.retrieveIssuAgentAcnoListResponse retrieveIssuAgentAcnoList(JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.retrieveIssuAgentAcnoListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DeptIssuRegiBizSortCdSchResultVO")]
        JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.retrieveDeptIssuRegiBizSortCdResponse retrieveDeptIssuRegiBizSortCd(JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.retrieveDeptIssuRegiBizSortCdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="IssucoIssuAgentAcnoSchResultVO")]
        JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.retrieveIssucoIssuAgentAcnoResponse retrieveIssucoIssuAgentAcno(JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.retrieveIssucoIssuAgentAcnoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DeptSvcCdListSchResultVO")]
        JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.retrieveDeptSvcCdListResponse retrieveDeptSvcCdList(JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.retrieveDeptSvcCdListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AcnoCustnoSchResultVO")]
        JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.retrieveAcnoCustnoResponse retrieveAcnoCustno(JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.retrieveAcnoCustnoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CustNmSchVO")]
        JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.retrieveCustNmResponse retrieveCustNm(JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.retrieveCustNmRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="IssucoAcnoListSchResultVO")]
        JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.retrieveAccepOrgAcnoListResponse retrieveAccepOrgAcnoList(JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.retrieveAccepOrgAcnoListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="String")]
        JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.retrieveExtCorpUserRegiSeqResponse retrieveExtCorpUserRegiSeq(JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.retrieveExtCorpUserRegiSeqRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DeptIssuRegiBizSortCdSchResultVO")]
        JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.retrieveDeptIssuRegiBizSortCdListResponse retrieveDeptIssuRegiBizSortCdList(JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.retrieveDeptIssuRegiBizSortCdListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AcIssuRegiSecTpcdSchResultVO")]
        JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.retrieveAcnoIssuRegiSecTpcdListResponse retrieveAcnoIssuRegiSecTpcdList(JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.retrieveAcnoIssuRegiSecTpcdListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="InsideUserIssuRegiSecTpcdSchResultVO")]
        JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.retrieveInsideUserIssuRegiSecListResponse retrieveInsideUserIssuRegiSecList(JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.retrieveInsideUserIssuRegiSecListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="IssucoIssuAgentAcnoSchResultVO")]
        JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.retrieveDepoCustnoIssuAgentAcnoResponse retrieveDepoCustnoIssuAgentAcno(JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS.retrieveDepoCustnoIssuAgentAcnoRequest request);
    }
}
