namespace JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS {
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveOddlotStkIssucoByRecentRgtDtAndRgtRacdResponse", WrapperNamespace="http://ws.cmm.comn.bsa.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class retrieveOddlotStkIssucoByRecentRgtDtAndRgtRacdResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bsa.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("IssucoByRgtStddtDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.IssucoByRgtStddtDetailsVO[] IssucoByRgtStddtDetailsVO;
        
        public retrieveOddlotStkIssucoByRecentRgtDtAndRgtRacdResponse() {
        }
        
        public retrieveOddlotStkIssucoByRecentRgtDtAndRgtRacdResponse(JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.IssucoByRgtStddtDetailsVO[] IssucoByRgtStddtDetailsVO) {
            this.IssucoByRgtStddtDetailsVO = IssucoByRgtStddtDetailsVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class COMNAgCmmSchWSPortTypeClient : System.ServiceModel.ClientBase<JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType>, JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType {
        
        public COMNAgCmmSchWSPortTypeClient() {
        }
        
        public COMNAgCmmSchWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public COMNAgCmmSchWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNAgCmmSchWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNAgCmmSchWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveCeoNmResponse JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType.retrieveCeoNm(JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveCeoNmRequest request) {
            return base.Channel.retrieveCeoNm(request);
        }
        
        public string retrieveCeoNm(string reqString) {
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveCeoNmRequest inValue = new JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveCeoNmRequest();
            inValue.reqString = reqString;
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveCeoNmResponse retVal = ((JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType)(this)).retrieveCeoNm(inValue);
            return retVal.resString;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveKycYnResponse JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType.retrieveKycYn(JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveKycYnRequest request) {
            return base.Channel.retrieveKycYn(request);
        }
        
        public JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.AgKycYnVO retrieveKycYn(JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.AgKycYnVO AgKycYnVO_REQ) {
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveKycYnRequest inValue = new JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveKycYnRequest();
            inValue.AgKycYnVO_REQ = AgKycYnVO_REQ;
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveKycYnResponse retVal = ((JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType)(this)).retrieveKycYn(inValue);
            return retVal.AgKycYnVO_RES;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveCurCdResponse JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType.retrieveCurCd(JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveCurCdRequest request) {
            return base.Channel.retrieveCurCd(request);
        }
        
        public JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.CurCdDetailsVO[] retrieveCurCd() {
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveCurCdRequest inValue = new JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveCurCdRequest();
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveCurCdResponse retVal = ((JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType)(this)).retrieveCurCd(inValue);
            return retVal.CurCdDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.confirmIssucoResponse JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType.confirmIssuco(JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.confirmIssucoRequest request) {
            return base.Channel.confirmIssuco(request);
        }
        
        public JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.IssucoSchResultVO confirmIssuco(string String) {
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.confirmIssucoRequest inValue = new JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.confirmIssucoRequest();
            inValue.String = String;
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.confirmIssucoResponse retVal = ((JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType)(this)).confirmIssuco(inValue);
            return retVal.IssucoSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveDeptByStaffListResponse JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType.retrieveDeptByStaffList(JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveDeptByStaffListRequest request) {
            return base.Channel.retrieveDeptByStaffList(request);
        }
        
        public JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.DeptByStaffInfoVO[] retrieveDeptByStaffList(string String) {
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveDeptByStaffListRequest inValue = new JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveDeptByStaffListRequest();
            inValue.String = String;
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveDeptByStaffListResponse retVal = ((JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType)(this)).retrieveDeptByStaffList(inValue);
            return retVal.DeptByStaffInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveFundCustNmResponse JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType.retrieveFundCustNm(JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveFundCustNmRequest request) {
            return base.Channel.retrieveFundCustNm(request);
        }
        
        public JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.FundCustNmSchResultVO[] retrieveFundCustNm(JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.FundCustNmSchResultVO FundCustNmSchResultVO_REQ) {
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveFundCustNmRequest inValue = new JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveFundCustNmRequest();
            inValue.FundCustNmSchResultVO_REQ = FundCustNmSchResultVO_REQ;
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveFundCustNmResponse retVal = ((JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType)(this)).retrieveFundCustNm(inValue);
            return retVal.FundCustNmSchResultVO_RES;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveNmbyRgtrResponse JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType.retrieveNmbyRgtr(JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveNmbyRgtrRequest request) {
            return base.Channel.retrieveNmbyRgtr(request);
        }
        
        public JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.FundCustNmSchResultVO[] retrieveNmbyRgtr(JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.FundCustNmSchResultVO FundCustNmSchResultVO_REQ) {
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveNmbyRgtrRequest inValue = new JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveNmbyRgtrRequest();
            inValue.FundCustNmSchResultVO_REQ = FundCustNmSchResultVO_REQ;
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveNmbyRgtrResponse retVal = ((JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType)(this)).retrieveNmbyRgtr(inValue);
            return retVal.FundCustNmSchResultVO_RES;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveIssucoByRecentRgtDtResponse JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType.retrieveIssucoByRecentRgtDt(JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveIssucoByRecentRgtDtRequest request) {
            return base.Channel.retrieveIssucoByRecentRgtDt(request);
        }
        
        public JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.IssucoByRgtStddtDetailsVO[] retrieveIssucoByRecentRgtDt(JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.IssucoByRgtStddtSchCondiVO IssucoByRgtStddtSchCondiVO) {
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveIssucoByRecentRgtDtRequest inValue = new JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveIssucoByRecentRgtDtRequest();
            inValue.IssucoByRgtStddtSchCondiVO = IssucoByRgtStddtSchCondiVO;
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveIssucoByRecentRgtDtResponse retVal = ((JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType)(this)).retrieveIssucoByRecentRgtDt(inValue);
            return retVal.IssucoByRgtStddtDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveIssucoByRecentRgtCdResponse JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType.retrieveIssucoByRecentRgtCd(JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveIssucoByRecentRgtCdRequest request) {
            return base.Channel.retrieveIssucoByRecentRgtCd(request);
        }
        
        public JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.IssucoByRgtStddtDetailsVO[] retrieveIssucoByRecentRgtCd(JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.IssucoByRgtStddtSchCondiVO EdocRgtSkedulSchCondiVO) {
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveIssucoByRecentRgtCdRequest inValue = new JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveIssucoByRecentRgtCdRequest();
            inValue.EdocRgtSkedulSchCondiVO = EdocRgtSkedulSchCondiVO;
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveIssucoByRecentRgtCdResponse retVal = ((JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType)(this)).retrieveIssucoByRecentRgtCd(inValue);
            return retVal.IssucoByRgtStddtDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveAgRgtrInfoResponse JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType.retrieveAgRgtrInfo(JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveAgRgtrInfoRequest request) {
            return base.Channel.retrieveAgRgtrInfo(request);
        }
        
        public JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.SubsAndForfProcDetailsVO[] retrieveAgRgtrInfo(JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.SubsAndForfProcDetailsVO[] SubsAndForfProcDetailsVO_REQ) {
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveAgRgtrInfoRequest inValue = new JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveAgRgtrInfoRequest();
            inValue.SubsAndForfProcDetailsVO_REQ = SubsAndForfProcDetailsVO_REQ;
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveAgRgtrInfoResponse retVal = ((JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType)(this)).retrieveAgRgtrInfo(inValue);
            return retVal.SubsAndForfProcDetailsVO_RES;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveAgRgtrListResponse JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType.retrieveAgRgtrList(JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveAgRgtrListRequest request) {
            return base.Channel.retrieveAgRgtrList(request);
        }
        
        public JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.AgRgtrListVO[] retrieveAgRgtrList(JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.AgRgtrListVO AgRgtrListVO_REQ) {
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveAgRgtrListRequest inValue = new JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveAgRgtrListRequest();
            inValue.AgRgtrListVO_REQ = AgRgtrListVO_REQ;
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveAgRgtrListResponse retVal = ((JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType)(this)).retrieveAgRgtrList(inValue);
            return retVal.AgRgtrListVO_RES;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveAgKycLstPupCllListResponse JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType.retrieveAgKycLstPupCllList(JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveAgKycLstPupCllListRequest request) {
            return base.Channel.retrieveAgKycLstPupCllList(request);
        }
        
        public JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.AgKycLstPupCllVO[] retrieveAgKycLstPupCllList(JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.AgKycLstPupCllVO AgKycLstPupCllVO_REQ) {
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveAgKycLstPupCllListRequest inValue = new JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveAgKycLstPupCllListRequest();
            inValue.AgKycLstPupCllVO_REQ = AgKycLstPupCllVO_REQ;
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveAgKycLstPupCllListResponse retVal = ((JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType)(this)).retrieveAgKycLstPupCllList(inValue);
            return retVal.AgKycLstPupCllVO_RES;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveAgIssucoByShrInfoResponse JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType.retrieveAgIssucoByShrInfo(JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveAgIssucoByShrInfoRequest request) {
            return base.Channel.retrieveAgIssucoByShrInfo(request);
        }
        
        public JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.AgIssucoByShrVO retrieveAgIssucoByShrInfo(JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.AgIssucoByShrVO AgIssucoByShrVO_REQ) {
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveAgIssucoByShrInfoRequest inValue = new JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveAgIssucoByShrInfoRequest();
            inValue.AgIssucoByShrVO_REQ = AgIssucoByShrVO_REQ;
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveAgIssucoByShrInfoResponse retVal = ((JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType)(this)).retrieveAgIssucoByShrInfo(inValue);
            return retVal.AgIssucoByShrVO_RES;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveIssucoByRecentRgtDtAndRgtRacdResponse JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType.retrieveIssucoByRecentRgtDtAndRgtRacd(JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveIssucoByRecentRgtDtAndRgtRacdRequest request) {
            return base.Channel.retrieveIssucoByRecentRgtDtAndRgtRacd(request);
        }
        
        public JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.IssucoByRgtStddtDetailsVO[] retrieveIssucoByRecentRgtDtAndRgtRacd(JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.IssucoByRgtStddtSchCondiVO IssucoByRgtStddtSchCondiVO) {
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveIssucoByRecentRgtDtAndRgtRacdRequest inValue = new JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveIssucoByRecentRgtDtAndRgtRacdRequest();
            inValue.IssucoByRgtStddtSchCondiVO = IssucoByRgtStddtSchCondiVO;
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveIssucoByRecentRgtDtAndRgtRacdResponse retVal = ((JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType)(this)).retrieveIssucoByRecentRgtDtAndRgtRacd(inValue);
            return retVal.IssucoByRgtStddtDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveShrByRgtrInfoResponse JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType.retrieveShrByRgtrInfo(JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveShrByRgtrInfoRequest request) {
            return base.Channel.retrieveShrByRgtrInfo(request);
        }
        
        public JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.AgShrByRgtrVO retrieveShrByRgtrInfo(JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.AgShrByRgtrVO AgShrByRgtrVO_REQ) {
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveShrByRgtrInfoRequest inValue = new JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveShrByRgtrInfoRequest();
            inValue.AgShrByRgtrVO_REQ = AgShrByRgtrVO_REQ;
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveShrByRgtrInfoResponse retVal = ((JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType)(this)).retrieveShrByRgtrInfo(inValue);
            return retVal.AgShrByRgtrVO_RES;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveAgntFundCustNmResponse JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType.retrieveAgntFundCustNm(JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveAgntFundCustNmRequest request) {
            return base.Channel.retrieveAgntFundCustNm(request);
        }
        
        public JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.FundCustNmAddSchResultVO[] retrieveAgntFundCustNm(JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.FundCustNmAddSchResultVO FundCustNmAddSchResultVO_REQ) {
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveAgntFundCustNmRequest inValue = new JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveAgntFundCustNmRequest();
            inValue.FundCustNmAddSchResultVO_REQ = FundCustNmAddSchResultVO_REQ;
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveAgntFundCustNmResponse retVal = ((JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType)(this)).retrieveAgntFundCustNm(inValue);
            return retVal.FundCustNmAddSchResultVO_RES;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveMngcoAcResponse JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType.retrieveMngcoAc(JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveMngcoAcRequest request) {
            return base.Channel.retrieveMngcoAc(request);
        }
        
        public JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.MngcoAcDetailsVO[] retrieveMngcoAc(JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.MngcoAcSchCondiVO MngcoAcSchCondiVO) {
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveMngcoAcRequest inValue = new JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveMngcoAcRequest();
            inValue.MngcoAcSchCondiVO = MngcoAcSchCondiVO;
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveMngcoAcResponse retVal = ((JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType)(this)).retrieveMngcoAc(inValue);
            return retVal.MngcoAcDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveAgAnotiSendRsnResponse JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType.retrieveAgAnotiSendRsn(JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveAgAnotiSendRsnRequest request) {
            return base.Channel.retrieveAgAnotiSendRsn(request);
        }
        
        public JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.AgNotcRsnVO[] retrieveAgAnotiSendRsn(JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.AgNotcRsnSchCondiVO AgNotcRsnSchCondiVO) {
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveAgAnotiSendRsnRequest inValue = new JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveAgAnotiSendRsnRequest();
            inValue.AgNotcRsnSchCondiVO = AgNotcRsnSchCondiVO;
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveAgAnotiSendRsnResponse retVal = ((JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType)(this)).retrieveAgAnotiSendRsn(inValue);
            return retVal.AgNotcRsnVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveMailNotcSeqResponse JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType.retrieveMailNotcSeq(JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveMailNotcSeqRequest request) {
            return base.Channel.retrieveMailNotcSeq(request);
        }
        
        public JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.MailNotcSeqVO retrieveMailNotcSeq(JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.MailNotcSeqSchCondiVO MailNotcSeqSchCondiVO) {
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveMailNotcSeqRequest inValue = new JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveMailNotcSeqRequest();
            inValue.MailNotcSeqSchCondiVO = MailNotcSeqSchCondiVO;
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveMailNotcSeqResponse retVal = ((JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType)(this)).retrieveMailNotcSeq(inValue);
            return retVal.MailNotcSeqVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveIssucoNmResponse JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType.retrieveIssucoNm(JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveIssucoNmRequest request) {
            return base.Channel.retrieveIssucoNm(request);
        }
        
        public string retrieveIssucoNm(string reqString) {
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveIssucoNmRequest inValue = new JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveIssucoNmRequest();
            inValue.reqString = reqString;
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveIssucoNmResponse retVal = ((JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType)(this)).retrieveIssucoNm(inValue);
            return retVal.resString;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveShrByAgentInfoResponse JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType.retrieveShrByAgentInfo(JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveShrByAgentInfoRequest request) {
            return base.Channel.retrieveShrByAgentInfo(request);
        }
        
        public JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.AgShrByRgtrVO retrieveShrByAgentInfo(JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.AgShrByRgtrVO AgShrByRgtrVO_REQ) {
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveShrByAgentInfoRequest inValue = new JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveShrByAgentInfoRequest();
            inValue.AgShrByRgtrVO_REQ = AgShrByRgtrVO_REQ;
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveShrByAgentInfoResponse retVal = ((JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType)(this)).retrieveShrByAgentInfo(inValue);
            return retVal.AgShrByRgtrVO_RES;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveIssucoResponse JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType.retrieveIssuco(JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveIssucoRequest request) {
            return base.Channel.retrieveIssuco(request);
        }
        
        public JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.IssucoSchResultVO retrieveIssuco(string String) {
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveIssucoRequest inValue = new JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveIssucoRequest();
            inValue.String = String;
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveIssucoResponse retVal = ((JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType)(this)).retrieveIssuco(inValue);
            return retVal.IssucoSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.confirmIssucoForSnametrResponse JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType.confirmIssucoForSnametr(JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.confirmIssucoForSnametrRequest request) {
            return base.Channel.confirmIssucoForSnametr(request);
        }
        
        public JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.IssucoSchResultVO confirmIssucoForSnametr(string String) {
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.confirmIssucoForSnametrRequest inValue = new JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.confirmIssucoForSnametrRequest();
            inValue.String = String;
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.confirmIssucoForSnametrResponse retVal = ((JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType)(this)).confirmIssucoForSnametr(inValue);
            return retVal.IssucoSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.confirmIssucoForPledgResponse JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType.confirmIssucoForPledg(JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.confirmIssucoForPledgRequest request) {
            return base.Channel.confirmIssucoForPledg(request);
        }
        
        public JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.IssucoSchResultVO confirmIssucoForPledg(string String) {
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.confirmIssucoForPledgRequest inValue = new JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.confirmIssucoForPledgRequest();
            inValue.String = String;
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.confirmIssucoForPledgResponse retVal = ((JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType)(this)).confirmIssucoForPledg(inValue);
            return retVal.IssucoSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveDetpStaffNmResponse JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType.retrieveDetpStaffNm(JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveDetpStaffNmRequest request) {
            return base.Channel.retrieveDetpStaffNm(request);
        }
        
        public string retrieveDetpStaffNm(string deptno) {
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveDetpStaffNmRequest inValue = new JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveDetpStaffNmRequest();
            inValue.deptno = deptno;
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveDetpStaffNmResponse retVal = ((JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType)(this)).retrieveDetpStaffNm(inValue);
            return retVal.deptStaffNm;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveRgtIssuStkKacdResponse JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType.retrieveRgtIssuStkKacd(JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveRgtIssuStkKacdRequest request) {
            return base.Channel.retrieveRgtIssuStkKacd(request);
        }
        
        public JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.RgtIssuStkKacdVO[] retrieveRgtIssuStkKacd(JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.RgtIssuStkKacdSchCondiVO RgtIssuStkKacdSchCondiVO) {
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveRgtIssuStkKacdRequest inValue = new JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveRgtIssuStkKacdRequest();
            inValue.RgtIssuStkKacdSchCondiVO = RgtIssuStkKacdSchCondiVO;
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveRgtIssuStkKacdResponse retVal = ((JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType)(this)).retrieveRgtIssuStkKacd(inValue);
            return retVal.RgtIssuStkKacdVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveAgMnytrAcLastInfoResponse JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType.retrieveAgMnytrAcLastInfo(JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveAgMnytrAcLastInfoRequest request) {
            return base.Channel.retrieveAgMnytrAcLastInfo(request);
        }
        
        public JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.AgMnytrAcSchResultVO retrieveAgMnytrAcLastInfo(JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.AgMnytrAcSchCondiVO AgMnytrAcSchCondiVO) {
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveAgMnytrAcLastInfoRequest inValue = new JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveAgMnytrAcLastInfoRequest();
            inValue.AgMnytrAcSchCondiVO = AgMnytrAcSchCondiVO;
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveAgMnytrAcLastInfoResponse retVal = ((JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType)(this)).retrieveAgMnytrAcLastInfo(inValue);
            return retVal.AgMnytrAcSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.deleteBatchResultFileResponse JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType.deleteBatchResultFile(JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.deleteBatchResultFileRequest request) {
            return base.Channel.deleteBatchResultFile(request);
        }
        
        public int deleteBatchResultFile(JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.BatchResultFileDelCondiVO[] BatchResultFileDelCondiVO) {
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.deleteBatchResultFileRequest inValue = new JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.deleteBatchResultFileRequest();
            inValue.BatchResultFileDelCondiVO = BatchResultFileDelCondiVO;
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.deleteBatchResultFileResponse retVal = ((JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType)(this)).deleteBatchResultFile(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveIssucoSecnIssuWhcdResponse JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType.retrieveIssucoSecnIssuWhcd(JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveIssucoSecnIssuWhcdRequest request) {
            return base.Channel.retrieveIssucoSecnIssuWhcd(request);
        }
        
        public JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.SecnIssuWhcdSchResultVO retrieveIssucoSecnIssuWhcd(JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.SecnIssuWhcdSchCondiVO SecnIssuWhcdSchCondiVO) {
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveIssucoSecnIssuWhcdRequest inValue = new JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveIssucoSecnIssuWhcdRequest();
            inValue.SecnIssuWhcdSchCondiVO = SecnIssuWhcdSchCondiVO;
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveIssucoSecnIssuWhcdResponse retVal = ((JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType)(this)).retrieveIssucoSecnIssuWhcd(inValue);
            return retVal.SecnIssuWhcdSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveIssurQualifErasDtResponse JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType.retrieveIssurQualifErasDt(JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveIssurQualifErasDtRequest request) {
            return base.Channel.retrieveIssurQualifErasDt(request);
        }
        
        public JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.IssurQualifErasDtSchResultVO retrieveIssurQualifErasDt(JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.IssurQualifErasDtSchCondiVO IssurQualifErasDtSchCondiVO) {
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveIssurQualifErasDtRequest inValue = new JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveIssurQualifErasDtRequest();
            inValue.IssurQualifErasDtSchCondiVO = IssurQualifErasDtSchCondiVO;
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveIssurQualifErasDtResponse retVal = ((JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType)(this)).retrieveIssurQualifErasDt(inValue);
            return retVal.IssurQualifErasDtSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveAcDetailInfoByAcResponse JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType.retrieveAcDetailInfoByAc(JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveAcDetailInfoByAcRequest request) {
            return base.Channel.retrieveAcDetailInfoByAc(request);
        }
        
        public JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.AcDetailInfoByAcResultVO retrieveAcDetailInfoByAc(JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.AcDetailInfoByAcCondiVO AcDetailInfoByAcCondiVO) {
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveAcDetailInfoByAcRequest inValue = new JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveAcDetailInfoByAcRequest();
            inValue.AcDetailInfoByAcCondiVO = AcDetailInfoByAcCondiVO;
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveAcDetailInfoByAcResponse retVal = ((JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType)(this)).retrieveAcDetailInfoByAc(inValue);
            return retVal.AcDetailInfoByAcResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveOddlotStkIssucoByRecentRgtDtAndRgtRacdResponse JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType.retrieveOddlotStkIssucoByRecentRgtDtAndRgtRacd(JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveOddlotStkIssucoByRecentRgtDtAndRgtRacdRequest request) {
            return base.Channel.retrieveOddlotStkIssucoByRecentRgtDtAndRgtRacd(request);
        }
        
        public JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.IssucoByRgtStddtDetailsVO[] retrieveOddlotStkIssucoByRecentRgtDtAndRgtRacd(JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.IssucoByRgtStddtSchCondiVO IssucoByRgtStddtSchCondiVO) {
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveOddlotStkIssucoByRecentRgtDtAndRgtRacdRequest inValue = new JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveOddlotStkIssucoByRecentRgtDtAndRgtRacdRequest();
            inValue.IssucoByRgtStddtSchCondiVO = IssucoByRgtStddtSchCondiVO;
            JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.retrieveOddlotStkIssucoByRecentRgtDtAndRgtRacdResponse retVal = ((JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS.COMNAgCmmSchWSPortType)(this)).retrieveOddlotStkIssucoByRecentRgtDtAndRgtRacd(inValue);
            return retVal.IssucoByRgtStddtDetailsVO;
        }
    }
}
