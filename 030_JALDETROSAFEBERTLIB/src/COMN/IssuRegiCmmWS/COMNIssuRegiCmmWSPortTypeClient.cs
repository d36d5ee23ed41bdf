namespace JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS
{
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class COMNIssuRegiCmmWSPortTypeClient : System.ServiceModel.ClientBase<COMNIssuRegiCmmWSPortType>, COMNIssuRegiCmmWSPortType {
        
        public COMNIssuRegiCmmWSPortTypeClient() {
        }
        
        public COMNIssuRegiCmmWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public COMNIssuRegiCmmWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNIssuRegiCmmWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNIssuRegiCmmWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveSecnIssuInfoResponse COMNIssuRegiCmmWSPortType.retrieveSecnIssuInfo(retrieveSecnIssuInfoRequest request) {
            return base.Channel.retrieveSecnIssuInfo(request);
        }
        
        public SecnIssuInfoSchResultVO retrieveSecnIssuInfo(SecnIssuInfoSchCondiVO SecnIssuInfoSchCondiVO) {
            retrieveSecnIssuInfoRequest inValue = new retrieveSecnIssuInfoRequest();
            inValue.SecnIssuInfoSchCondiVO = SecnIssuInfoSchCondiVO;
            retrieveSecnIssuInfoResponse retVal = ((COMNIssuRegiCmmWSPortType)(this)).retrieveSecnIssuInfo(inValue);
            return retVal.SecnIssuInfoSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveRegiAcbookQtyResponse COMNIssuRegiCmmWSPortType.retrieveRegiAcbookQty(retrieveRegiAcbookQtyRequest request) {
            return base.Channel.retrieveRegiAcbookQty(request);
        }
        
        public RegiAcbookQtySchResultVO retrieveRegiAcbookQty(RegiAcbookQtySchCondiVO RegiAcbookQtySchCondiVO) {
            retrieveRegiAcbookQtyRequest inValue = new retrieveRegiAcbookQtyRequest();
            inValue.RegiAcbookQtySchCondiVO = RegiAcbookQtySchCondiVO;
            retrieveRegiAcbookQtyResponse retVal = ((COMNIssuRegiCmmWSPortType)(this)).retrieveRegiAcbookQty(inValue);
            return retVal.RegiAcbookQtySchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveCustnoIssurMngtAcnoResponse COMNIssuRegiCmmWSPortType.retrieveCustnoIssurMngtAcno(retrieveCustnoIssurMngtAcnoRequest request) {
            return base.Channel.retrieveCustnoIssurMngtAcno(request);
        }
        
        public CustnoIssurMngtAcnoSchResultVO retrieveCustnoIssurMngtAcno(CustnoIssurMngtAcnoSchCondiVO CustnoIssurMngtAcnoSchCondiVO) {
            retrieveCustnoIssurMngtAcnoRequest inValue = new retrieveCustnoIssurMngtAcnoRequest();
            inValue.CustnoIssurMngtAcnoSchCondiVO = CustnoIssurMngtAcnoSchCondiVO;
            retrieveCustnoIssurMngtAcnoResponse retVal = ((COMNIssuRegiCmmWSPortType)(this)).retrieveCustnoIssurMngtAcno(inValue);
            return retVal.CustnoIssurMngtAcnoSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveIssucoAcnoListResponse COMNIssuRegiCmmWSPortType.retrieveIssucoAcnoList(retrieveIssucoAcnoListRequest request) {
            return base.Channel.retrieveIssucoAcnoList(request);
        }
        
        public IssucoAcnoListSchResultVO[] retrieveIssucoAcnoList(IssucoAcnoListSchCondiVO IssucoAcnoListSchCondiVO) {
            retrieveIssucoAcnoListRequest inValue = new retrieveIssucoAcnoListRequest();
            inValue.IssucoAcnoListSchCondiVO = IssucoAcnoListSchCondiVO;
            retrieveIssucoAcnoListResponse retVal = ((COMNIssuRegiCmmWSPortType)(this)).retrieveIssucoAcnoList(inValue);
            return retVal.IssucoAcnoListSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveIssuAgentAcnoListResponse COMNIssuRegiCmmWSPortType.retrieveIssuAgentAcnoList(retrieveIssuAgentAcnoListRequest request) {
            return base.Channel.retrieveIssuAgentAcnoList(request);
        }
        
        public IssucoAcnoListSchResultVO[] retrieveIssuAgentAcnoList(IssucoAcnoListSchCondiVO IssucoAcnoListSchCondiVO) {
            retrieveIssuAgentAcnoListRequest inValue = new retrieveIssuAgentAcnoListRequest();
            inValue.IssucoAcnoListSchCondiVO = IssucoAcnoListSchCondiVO;
            retrieveIssuAgentAcnoListResponse retVal = ((COMNIssuRegiCmmWSPortType)(this)).retrieveIssuAgentAcnoList(inValue);
            return retVal.IssucoAcnoListSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveDeptIssuRegiBizSortCdResponse COMNIssuRegiCmmWSPortType.retrieveDeptIssuRegiBizSortCd(retrieveDeptIssuRegiBizSortCdRequest request) {
            return base.Channel.retrieveDeptIssuRegiBizSortCd(request);
        }
        
        public DeptIssuRegiBizSortCdSchResultVO retrieveDeptIssuRegiBizSortCd(DeptIssuRegiBizSortCdSchCondiVO DeptIssuRegiBizSortCdSchCondiVO) {
            retrieveDeptIssuRegiBizSortCdRequest inValue = new retrieveDeptIssuRegiBizSortCdRequest();
            inValue.DeptIssuRegiBizSortCdSchCondiVO = DeptIssuRegiBizSortCdSchCondiVO;
            retrieveDeptIssuRegiBizSortCdResponse retVal = ((COMNIssuRegiCmmWSPortType)(this)).retrieveDeptIssuRegiBizSortCd(inValue);
            return retVal.DeptIssuRegiBizSortCdSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveIssucoIssuAgentAcnoResponse COMNIssuRegiCmmWSPortType.retrieveIssucoIssuAgentAcno(retrieveIssucoIssuAgentAcnoRequest request) {
            return base.Channel.retrieveIssucoIssuAgentAcno(request);
        }
        
        public IssucoIssuAgentAcnoSchResultVO[] retrieveIssucoIssuAgentAcno(IssucoIssuAgentAcnoSchCondiVO IssucoIssuAgentAcnoSchCondiVO) {
            retrieveIssucoIssuAgentAcnoRequest inValue = new retrieveIssucoIssuAgentAcnoRequest();
            inValue.IssucoIssuAgentAcnoSchCondiVO = IssucoIssuAgentAcnoSchCondiVO;
            retrieveIssucoIssuAgentAcnoResponse retVal = ((COMNIssuRegiCmmWSPortType)(this)).retrieveIssucoIssuAgentAcno(inValue);
            return retVal.IssucoIssuAgentAcnoSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveDeptSvcCdListResponse COMNIssuRegiCmmWSPortType.retrieveDeptSvcCdList(retrieveDeptSvcCdListRequest request) {
            return base.Channel.retrieveDeptSvcCdList(request);
        }
        
        public DeptSvcCdListSchResultVO[] retrieveDeptSvcCdList(DeptSvcCdListSchCondiVO DeptSvcCdListSchCondiVO) {
            retrieveDeptSvcCdListRequest inValue = new retrieveDeptSvcCdListRequest();
            inValue.DeptSvcCdListSchCondiVO = DeptSvcCdListSchCondiVO;
            retrieveDeptSvcCdListResponse retVal = ((COMNIssuRegiCmmWSPortType)(this)).retrieveDeptSvcCdList(inValue);
            return retVal.DeptSvcCdListSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveAcnoCustnoResponse COMNIssuRegiCmmWSPortType.retrieveAcnoCustno(retrieveAcnoCustnoRequest request) {
            return base.Channel.retrieveAcnoCustno(request);
        }
        
        public AcnoCustnoSchResultVO retrieveAcnoCustno(AcnoCustnoSchCondiVO AcnoCustnoSchCondiVO) {
            retrieveAcnoCustnoRequest inValue = new retrieveAcnoCustnoRequest();
            inValue.AcnoCustnoSchCondiVO = AcnoCustnoSchCondiVO;
            retrieveAcnoCustnoResponse retVal = ((COMNIssuRegiCmmWSPortType)(this)).retrieveAcnoCustno(inValue);
            return retVal.AcnoCustnoSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveCustNmResponse COMNIssuRegiCmmWSPortType.retrieveCustNm(retrieveCustNmRequest request) {
            return base.Channel.retrieveCustNm(request);
        }
        
        public void retrieveCustNm(ref CustNmSchVO CustNmSchVO) {
            retrieveCustNmRequest inValue = new retrieveCustNmRequest();
            inValue.CustNmSchVO = CustNmSchVO;
            retrieveCustNmResponse retVal = ((COMNIssuRegiCmmWSPortType)(this)).retrieveCustNm(inValue);
            CustNmSchVO = retVal.CustNmSchVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveAccepOrgAcnoListResponse COMNIssuRegiCmmWSPortType.retrieveAccepOrgAcnoList(retrieveAccepOrgAcnoListRequest request) {
            return base.Channel.retrieveAccepOrgAcnoList(request);
        }
        
        public IssucoAcnoListSchResultVO[] retrieveAccepOrgAcnoList(IssucoAcnoListSchCondiVO IssucoAcnoListSchCondiVO) {
            retrieveAccepOrgAcnoListRequest inValue = new retrieveAccepOrgAcnoListRequest();
            inValue.IssucoAcnoListSchCondiVO = IssucoAcnoListSchCondiVO;
            retrieveAccepOrgAcnoListResponse retVal = ((COMNIssuRegiCmmWSPortType)(this)).retrieveAccepOrgAcnoList(inValue);
            return retVal.IssucoAcnoListSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveExtCorpUserRegiSeqResponse COMNIssuRegiCmmWSPortType.retrieveExtCorpUserRegiSeq(retrieveExtCorpUserRegiSeqRequest request) {
            return base.Channel.retrieveExtCorpUserRegiSeq(request);
        }
        
        public void retrieveExtCorpUserRegiSeq(ref string String) {
            retrieveExtCorpUserRegiSeqRequest inValue = new retrieveExtCorpUserRegiSeqRequest();
            inValue.String = String;
            retrieveExtCorpUserRegiSeqResponse retVal = ((COMNIssuRegiCmmWSPortType)(this)).retrieveExtCorpUserRegiSeq(inValue);
            String = retVal.String;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveDeptIssuRegiBizSortCdListResponse COMNIssuRegiCmmWSPortType.retrieveDeptIssuRegiBizSortCdList(retrieveDeptIssuRegiBizSortCdListRequest request) {
            return base.Channel.retrieveDeptIssuRegiBizSortCdList(request);
        }
        
        public DeptIssuRegiBizSortCdSchResultVO[] retrieveDeptIssuRegiBizSortCdList(DeptIssuRegiBizSortCdSchCondiVO DeptIssuRegiBizSortCdSchCondiVO) {
            retrieveDeptIssuRegiBizSortCdListRequest inValue = new retrieveDeptIssuRegiBizSortCdListRequest();
            inValue.DeptIssuRegiBizSortCdSchCondiVO = DeptIssuRegiBizSortCdSchCondiVO;
            retrieveDeptIssuRegiBizSortCdListResponse retVal = ((COMNIssuRegiCmmWSPortType)(this)).retrieveDeptIssuRegiBizSortCdList(inValue);
            return retVal.DeptIssuRegiBizSortCdSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveAcnoIssuRegiSecTpcdListResponse COMNIssuRegiCmmWSPortType.retrieveAcnoIssuRegiSecTpcdList(retrieveAcnoIssuRegiSecTpcdListRequest request) {
            return base.Channel.retrieveAcnoIssuRegiSecTpcdList(request);
        }
        
        public AcIssuRegiSecTpcdSchResultVO[] retrieveAcnoIssuRegiSecTpcdList(AcIssuRegiSecTpcdSchCondiVO AcIssuRegiSecTpcdSchCondiVO) {
            retrieveAcnoIssuRegiSecTpcdListRequest inValue = new retrieveAcnoIssuRegiSecTpcdListRequest();
            inValue.AcIssuRegiSecTpcdSchCondiVO = AcIssuRegiSecTpcdSchCondiVO;
            retrieveAcnoIssuRegiSecTpcdListResponse retVal = ((COMNIssuRegiCmmWSPortType)(this)).retrieveAcnoIssuRegiSecTpcdList(inValue);
            return retVal.AcIssuRegiSecTpcdSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveInsideUserIssuRegiSecListResponse COMNIssuRegiCmmWSPortType.retrieveInsideUserIssuRegiSecList(retrieveInsideUserIssuRegiSecListRequest request) {
            return base.Channel.retrieveInsideUserIssuRegiSecList(request);
        }
        
        public InsideUserIssuRegiSecTpcdSchResultVO[] retrieveInsideUserIssuRegiSecList(InsideUserIssuRegiSecTpcdSchCondiVO InsideUserIssuRegiSecTpcdSchCondiVO) {
            retrieveInsideUserIssuRegiSecListRequest inValue = new retrieveInsideUserIssuRegiSecListRequest();
            inValue.InsideUserIssuRegiSecTpcdSchCondiVO = InsideUserIssuRegiSecTpcdSchCondiVO;
            retrieveInsideUserIssuRegiSecListResponse retVal = ((COMNIssuRegiCmmWSPortType)(this)).retrieveInsideUserIssuRegiSecList(inValue);
            return retVal.InsideUserIssuRegiSecTpcdSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveDepoCustnoIssuAgentAcnoResponse COMNIssuRegiCmmWSPortType.retrieveDepoCustnoIssuAgentAcno(retrieveDepoCustnoIssuAgentAcnoRequest request) {
            return base.Channel.retrieveDepoCustnoIssuAgentAcno(request);
        }
        
        public IssucoIssuAgentAcnoSchResultVO retrieveDepoCustnoIssuAgentAcno(IssucoIssuAgentAcnoSchCondiVO IssucoIssuAgentAcnoSchCondiVO) {
            retrieveDepoCustnoIssuAgentAcnoRequest inValue = new retrieveDepoCustnoIssuAgentAcnoRequest();
            inValue.IssucoIssuAgentAcnoSchCondiVO = IssucoIssuAgentAcnoSchCondiVO;
            retrieveDepoCustnoIssuAgentAcnoResponse retVal = ((COMNIssuRegiCmmWSPortType)(this)).retrieveDepoCustnoIssuAgentAcno(inValue);
            return retVal.IssucoIssuAgentAcnoSchResultVO;
        }
    }
}
