#pragma warning disable 1591

namespace JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS {
    
    [System.ServiceModel.ServiceContractAttribute(Name="COMN.AgCmmSchWSPortType", Namespace="http://ws.cmm.comn.bsa.safe.jaldetro/", ConfigurationName="COMN.AgCmmSchWS.COMNAgCmmSchWSPortType")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface COMNAgCmmSchWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(ReplyAction="*", Action="")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="resString")]
        retrieveCeoNmResponse retrieveCeoNm(retrieveCeoNmRequest request);
        
        [System.ServiceModel.OperationContractAttribute(ReplyAction="*", Action="")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AgKycYnVO_RES")]
        retrieveKycYnResponse retrieveKycYn(retrieveKycYnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(ReplyAction="*", Action="")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CurCdDetailsVO")]
        retrieveCurCdResponse retrieveCurCd(retrieveCurCdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(ReplyAction="*", Action="")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="IssucoSchResultVO")]
        confirmIssucoResponse confirmIssuco(confirmIssucoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(ReplyAction="*", Action="")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DeptByStaffInfoVO")]
        retrieveDeptByStaffListResponse retrieveDeptByStaffList(retrieveDeptByStaffListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(ReplyAction="*", Action="")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FundCustNmSchResultVO_RES")]
        retrieveFundCustNmResponse retrieveFundCustNm(retrieveFundCustNmRequest request);
        
        [System.ServiceModel.OperationContractAttribute(ReplyAction="*", Action="")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FundCustNmSchResultVO_RES")]
        retrieveNmbyRgtrResponse retrieveNmbyRgtr(retrieveNmbyRgtrRequest request);
        
        [System.ServiceModel.OperationContractAttribute(ReplyAction="*", Action="")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="IssucoByRgtStddtDetailsVO")]
        retrieveIssucoByRecentRgtDtResponse retrieveIssucoByRecentRgtDt(retrieveIssucoByRecentRgtDtRequest request);
        
        [System.ServiceModel.OperationContractAttribute(ReplyAction="*", Action="")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="IssucoByRgtStddtDetailsVO")]
        retrieveIssucoByRecentRgtCdResponse retrieveIssucoByRecentRgtCd(retrieveIssucoByRecentRgtCdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(ReplyAction="*", Action="")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SubsAndForfProcDetailsVO_RES")]
        retrieveAgRgtrInfoResponse retrieveAgRgtrInfo(retrieveAgRgtrInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(ReplyAction="*", Action="")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AgRgtrListVO_RES")]
        retrieveAgRgtrListResponse retrieveAgRgtrList(retrieveAgRgtrListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(ReplyAction="*", Action="")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AgKycLstPupCllVO_RES")]
        retrieveAgKycLstPupCllListResponse retrieveAgKycLstPupCllList(retrieveAgKycLstPupCllListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(ReplyAction="*", Action="")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AgIssucoByShrVO_RES")]
        retrieveAgIssucoByShrInfoResponse retrieveAgIssucoByShrInfo(retrieveAgIssucoByShrInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(ReplyAction="*", Action="")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="IssucoByRgtStddtDetailsVO")]
        retrieveIssucoByRecentRgtDtAndRgtRacdResponse retrieveIssucoByRecentRgtDtAndRgtRacd(retrieveIssucoByRecentRgtDtAndRgtRacdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(ReplyAction="*", Action="")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AgShrByRgtrVO_RES")]
        retrieveShrByRgtrInfoResponse retrieveShrByRgtrInfo(retrieveShrByRgtrInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(ReplyAction="*", Action="")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FundCustNmAddSchResultVO_RES")]
        retrieveAgntFundCustNmResponse retrieveAgntFundCustNm(retrieveAgntFundCustNmRequest request);
        
        [System.ServiceModel.OperationContractAttribute(ReplyAction="*", Action="")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="MngcoAcDetailsVO")]
        retrieveMngcoAcResponse retrieveMngcoAc(retrieveMngcoAcRequest request);
        
        [System.ServiceModel.OperationContractAttribute(ReplyAction="*", Action="")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AgNotcRsnVO")]
        retrieveAgAnotiSendRsnResponse retrieveAgAnotiSendRsn(retrieveAgAnotiSendRsnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(ReplyAction="*", Action="")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="MailNotcSeqVO")]
        retrieveMailNotcSeqResponse retrieveMailNotcSeq(retrieveMailNotcSeqRequest request);
        
        [System.ServiceModel.OperationContractAttribute(ReplyAction="*", Action="")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="resString")]
        retrieveIssucoNmResponse retrieveIssucoNm(retrieveIssucoNmRequest request);
        
        [System.ServiceModel.OperationContractAttribute(ReplyAction="*", Action="")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AgShrByRgtrVO_RES")]
        retrieveShrByAgentInfoResponse retrieveShrByAgentInfo(retrieveShrByAgentInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(ReplyAction="*", Action="")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="IssucoSchResultVO")]
        retrieveIssucoResponse retrieveIssuco(retrieveIssucoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(ReplyAction="*", Action="")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="IssucoSchResultVO")]
        confirmIssucoForSnametrResponse confirmIssucoForSnametr(confirmIssucoForSnametrRequest request);
        
        [System.ServiceModel.OperationContractAttribute(ReplyAction="*", Action="")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="IssucoSchResultVO")]
        confirmIssucoForPledgResponse confirmIssucoForPledg(confirmIssucoForPledgRequest request);
        
        [System.ServiceModel.OperationContractAttribute(ReplyAction="*", Action="")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="deptStaffNm")]
        retrieveDetpStaffNmResponse retrieveDetpStaffNm(retrieveDetpStaffNmRequest request);
        
        [System.ServiceModel.OperationContractAttribute(ReplyAction="*", Action="")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="RgtIssuStkKacdVO")]
        retrieveRgtIssuStkKacdResponse retrieveRgtIssuStkKacd(retrieveRgtIssuStkKacdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(ReplyAction="*", Action="")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AgMnytrAcSchResultVO")]
        retrieveAgMnytrAcLastInfoResponse retrieveAgMnytrAcLastInfo(retrieveAgMnytrAcLastInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(ReplyAction="*", Action="")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        deleteBatchResultFileResponse deleteBatchResultFile(deleteBatchResultFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(ReplyAction="*", Action="")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SecnIssuWhcdSchResultVO")]
        retrieveIssucoSecnIssuWhcdResponse retrieveIssucoSecnIssuWhcd(retrieveIssucoSecnIssuWhcdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(ReplyAction="*", Action="")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="IssurQualifErasDtSchResultVO")]
        retrieveIssurQualifErasDtResponse retrieveIssurQualifErasDt(retrieveIssurQualifErasDtRequest request);
        
        [System.ServiceModel.OperationContractAttribute(ReplyAction="*", Action="")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AcDetailInfoByAcResultVO")]
        retrieveAcDetailInfoByAcResponse retrieveAcDetailInfoByAc(retrieveAcDetailInfoByAcRequest request);
        
        [System.ServiceModel.OperationContractAttribute(ReplyAction="*", Action="")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="IssucoByRgtStddtDetailsVO")]
        retrieveOddlotStkIssucoByRecentRgtDtAndRgtRacdResponse retrieveOddlotStkIssucoByRecentRgtDtAndRgtRacd(retrieveOddlotStkIssucoByRecentRgtDtAndRgtRacdRequest request);
    }
}

#pragma warning restore 1591
