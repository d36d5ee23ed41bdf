namespace JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="disaprvQtyAssuranceDetailsResponse", WrapperNamespace="http://ws.realInfo.rdpk.bdr.safe.jaldetro/", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class disaprvQtyAssuranceDetailsResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.realInfo.rdpk.bdr.safe.jaldetro/", Order=0)]
        public DefaultVO DefaultVO;
        
        public disaprvQtyAssuranceDetailsResponse() {
        }
        
        public disaprvQtyAssuranceDetailsResponse(DefaultVO DefaultVO) {
            this.DefaultVO = DefaultVO;
        }
    }

    /// <comentario>
    /// <para xml:lang="ko">유가증권종류별 적격업체, 세부종목 일치여부 검사</para>
    /// </comentario>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="validateRealSplrSecnBrand", WrapperNamespace="http://ws.realInfo.rdpk.bdr.safe.jaldetro/", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class validateRealSplrSecnBrandRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.realInfo.rdpk.bdr.safe.jaldetro/", Order=0)]
        public RealSplrSecnBrandSchCondiVO RealSplrSecnBrandSchCondiVO;
        
        public validateRealSplrSecnBrandRequest() {
        }
        
        public validateRealSplrSecnBrandRequest(RealSplrSecnBrandSchCondiVO RealSplrSecnBrandSchCondiVO) {
            this.RealSplrSecnBrandSchCondiVO = RealSplrSecnBrandSchCondiVO;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="validateRealSplrSecnBrandResponse", WrapperNamespace="http://ws.realInfo.rdpk.bdr.safe.jaldetro/", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class validateRealSplrSecnBrandResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.realInfo.rdpk.bdr.safe.jaldetro/", Order=0)]
        public RealSplrSecnBrandSchResultVO RealSplrSecnBrandSchResultVO;
        
        public validateRealSplrSecnBrandResponse() {
        }
        
        public validateRealSplrSecnBrandResponse(RealSplrSecnBrandSchResultVO RealSplrSecnBrandSchResultVO) {
            this.RealSplrSecnBrandSchResultVO = RealSplrSecnBrandSchResultVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class RDPKRealInfoWSPortTypeClient : System.ServiceModel.ClientBase<RDPKRealInfoWSPortType>, RDPKRealInfoWSPortType {
        
        public RDPKRealInfoWSPortTypeClient() {
        }
        
        public RDPKRealInfoWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public RDPKRealInfoWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RDPKRealInfoWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RDPKRealInfoWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveBrndListResponse RDPKRealInfoWSPortType.retrieveBrndList(retrieveBrndListRequest request) {
            return base.Channel.retrieveBrndList(request);
        }
        
        public BrndInfoVO[] retrieveBrndList(BrndSchCondiVO BrndSchCondiVO) {
            retrieveBrndListRequest inValue = new retrieveBrndListRequest();
            inValue.BrndSchCondiVO = BrndSchCondiVO;
            retrieveBrndListResponse retVal = ((RDPKRealInfoWSPortType)(this)).retrieveBrndList(inValue);
            return retVal.BrndInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveBrndInfoResponse RDPKRealInfoWSPortType.saveBrndInfo(saveBrndInfoRequest request) {
            return base.Channel.saveBrndInfo(request);
        }
        
        public DefaultVO saveBrndInfo(BrndInfoVO BrndInfoVO) {
            saveBrndInfoRequest inValue = new saveBrndInfoRequest();
            inValue.BrndInfoVO = BrndInfoVO;
            saveBrndInfoResponse retVal = ((RDPKRealInfoWSPortType)(this)).saveBrndInfo(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cancelBrndInfoResponse RDPKRealInfoWSPortType.cancelBrndInfo(cancelBrndInfoRequest request) {
            return base.Channel.cancelBrndInfo(request);
        }
        
        public DefaultVO cancelBrndInfo(BrndInfoVO BrndInfoVO) {
            cancelBrndInfoRequest inValue = new cancelBrndInfoRequest();
            inValue.BrndInfoVO = BrndInfoVO;
            cancelBrndInfoResponse retVal = ((RDPKRealInfoWSPortType)(this)).cancelBrndInfo(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveBrndCdDupChkResponse RDPKRealInfoWSPortType.retrieveBrndCdDupChk(retrieveBrndCdDupChkRequest request) {
            return base.Channel.retrieveBrndCdDupChk(request);
        }
        
        public DefaultVO retrieveBrndCdDupChk(BrndInfoVO BrndInfoVO) {
            retrieveBrndCdDupChkRequest inValue = new retrieveBrndCdDupChkRequest();
            inValue.BrndInfoVO = BrndInfoVO;
            retrieveBrndCdDupChkResponse retVal = ((RDPKRealInfoWSPortType)(this)).retrieveBrndCdDupChk(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveBrndInfoResponse RDPKRealInfoWSPortType.retrieveBrndInfo(retrieveBrndInfoRequest request) {
            return base.Channel.retrieveBrndInfo(request);
        }
        
        public BrndInfoVO retrieveBrndInfo(BrndSchCondiVO BrndSchCondiVO) {
            retrieveBrndInfoRequest inValue = new retrieveBrndInfoRequest();
            inValue.BrndSchCondiVO = BrndSchCondiVO;
            retrieveBrndInfoResponse retVal = ((RDPKRealInfoWSPortType)(this)).retrieveBrndInfo(inValue);
            return retVal.BrndInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveIsinInfoResponse RDPKRealInfoWSPortType.retrieveIsinInfo(retrieveIsinInfoRequest request) {
            return base.Channel.retrieveIsinInfo(request);
        }
        
        public RealVerfInfoVO retrieveIsinInfo(RealVerfVO RealVerfVO) {
            retrieveIsinInfoRequest inValue = new retrieveIsinInfoRequest();
            inValue.RealVerfVO = RealVerfVO;
            retrieveIsinInfoResponse retVal = ((RDPKRealInfoWSPortType)(this)).retrieveIsinInfo(inValue);
            return retVal.RealVerfInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveSplrCustInfoResponse RDPKRealInfoWSPortType.retrieveSplrCustInfo(retrieveSplrCustInfoRequest request) {
            return base.Channel.retrieveSplrCustInfo(request);
        }
        
        public SplrInfoSchResultVO retrieveSplrCustInfo(SplrSchCondiVO SplrSchCondiVO) {
            retrieveSplrCustInfoRequest inValue = new retrieveSplrCustInfoRequest();
            inValue.SplrSchCondiVO = SplrSchCondiVO;
            retrieveSplrCustInfoResponse retVal = ((RDPKRealInfoWSPortType)(this)).retrieveSplrCustInfo(inValue);
            return retVal.SplrInfoSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveSplrListResponse RDPKRealInfoWSPortType.retrieveSplrList(retrieveSplrListRequest request) {
            return base.Channel.retrieveSplrList(request);
        }
        
        public SplrInfoVO[] retrieveSplrList(SplrSchCondiVO SplrSchCondiVO) {
            retrieveSplrListRequest inValue = new retrieveSplrListRequest();
            inValue.SplrSchCondiVO = SplrSchCondiVO;
            retrieveSplrListResponse retVal = ((RDPKRealInfoWSPortType)(this)).retrieveSplrList(inValue);
            return retVal.SplrInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveSplrInfoResponse RDPKRealInfoWSPortType.saveSplrInfo(saveSplrInfoRequest request) {
            return base.Channel.saveSplrInfo(request);
        }
        
        public DefaultVO saveSplrInfo(SplrInfoVO SplrInfoVO) {
            saveSplrInfoRequest inValue = new saveSplrInfoRequest();
            inValue.SplrInfoVO = SplrInfoVO;
            saveSplrInfoResponse retVal = ((RDPKRealInfoWSPortType)(this)).saveSplrInfo(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cancelSplrInfoResponse RDPKRealInfoWSPortType.cancelSplrInfo(cancelSplrInfoRequest request) {
            return base.Channel.cancelSplrInfo(request);
        }
        
        public DefaultVO cancelSplrInfo(SplrInfoVO SplrInfoVO) {
            cancelSplrInfoRequest inValue = new cancelSplrInfoRequest();
            inValue.SplrInfoVO = SplrInfoVO;
            cancelSplrInfoResponse retVal = ((RDPKRealInfoWSPortType)(this)).cancelSplrInfo(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveSplrInfoResponse RDPKRealInfoWSPortType.retrieveSplrInfo(retrieveSplrInfoRequest request) {
            return base.Channel.retrieveSplrInfo(request);
        }
        
        public SplrInfoSchResultVO retrieveSplrInfo(SplrSchCondiVO SplrSchCondiVO) {
            retrieveSplrInfoRequest inValue = new retrieveSplrInfoRequest();
            inValue.SplrSchCondiVO = SplrSchCondiVO;
            retrieveSplrInfoResponse retVal = ((RDPKRealInfoWSPortType)(this)).retrieveSplrInfo(inValue);
            return retVal.SplrInfoSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveBrndSrchListResponse RDPKRealInfoWSPortType.retrieveBrndSrchList(retrieveBrndSrchListRequest request) {
            return base.Channel.retrieveBrndSrchList(request);
        }
        
        public BrndInfoSchResultVO[] retrieveBrndSrchList(BrndSchCondiVO BrndSchCondiVO) {
            retrieveBrndSrchListRequest inValue = new retrieveBrndSrchListRequest();
            inValue.BrndSchCondiVO = BrndSchCondiVO;
            retrieveBrndSrchListResponse retVal = ((RDPKRealInfoWSPortType)(this)).retrieveBrndSrchList(inValue);
            return retVal.BrndInfoSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveDepoRealBrndCntResponse RDPKRealInfoWSPortType.retrieveDepoRealBrndCnt(retrieveDepoRealBrndCntRequest request) {
            return base.Channel.retrieveDepoRealBrndCnt(request);
        }
        
        public DefaultVO retrieveDepoRealBrndCnt(BrndSchCondiVO BrndSchCondiVO) {
            retrieveDepoRealBrndCntRequest inValue = new retrieveDepoRealBrndCntRequest();
            inValue.BrndSchCondiVO = BrndSchCondiVO;
            retrieveDepoRealBrndCntResponse retVal = ((RDPKRealInfoWSPortType)(this)).retrieveDepoRealBrndCnt(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveQtyAssuranceListResponse RDPKRealInfoWSPortType.retrieveQtyAssuranceList(retrieveQtyAssuranceListRequest request) {
            return base.Channel.retrieveQtyAssuranceList(request);
        }
        
        public QtyAssuranceDetailsVO[] retrieveQtyAssuranceList(QtyAssuranceSchCondiVO QtyAssuranceSchCondiVO) {
            retrieveQtyAssuranceListRequest inValue = new retrieveQtyAssuranceListRequest();
            inValue.QtyAssuranceSchCondiVO = QtyAssuranceSchCondiVO;
            retrieveQtyAssuranceListResponse retVal = ((RDPKRealInfoWSPortType)(this)).retrieveQtyAssuranceList(inValue);
            return retVal.QtyAssuranceDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveRealSecnInfoResponse RDPKRealInfoWSPortType.retrieveRealSecnInfo(retrieveRealSecnInfoRequest request) {
            return base.Channel.retrieveRealSecnInfo(request);
        }
        
        public RealSecnInfoSchResultVO retrieveRealSecnInfo(RealSecnInfoSchCondiVO RealSecnInfoSchCondiVO) {
            retrieveRealSecnInfoRequest inValue = new retrieveRealSecnInfoRequest();
            inValue.RealSecnInfoSchCondiVO = RealSecnInfoSchCondiVO;
            retrieveRealSecnInfoResponse retVal = ((RDPKRealInfoWSPortType)(this)).retrieveRealSecnInfo(inValue);
            return retVal.RealSecnInfoSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        validtQlyCertDetailsUpldResponse RDPKRealInfoWSPortType.validtQlyCertDetailsUpld(validtQlyCertDetailsUpldRequest request) {
            return base.Channel.validtQlyCertDetailsUpld(request);
        }
        
        public QtyAssuranceDetailsVO[] validtQlyCertDetailsUpld(QtyAssuranceDetailsVO[] QtyAssuranceDetailsVO) {
            validtQlyCertDetailsUpldRequest inValue = new validtQlyCertDetailsUpldRequest();
            inValue.QtyAssuranceDetailsVO = QtyAssuranceDetailsVO;
            validtQlyCertDetailsUpldResponse retVal = ((RDPKRealInfoWSPortType)(this)).validtQlyCertDetailsUpld(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveQtyAssuranceDetailsResponse RDPKRealInfoWSPortType.saveQtyAssuranceDetails(saveQtyAssuranceDetailsRequest request) {
            return base.Channel.saveQtyAssuranceDetails(request);
        }
        
        public DefaultVO saveQtyAssuranceDetails(QtyAssuranceDetailsVO[] QtyAssuranceDetailsVO) {
            saveQtyAssuranceDetailsRequest inValue = new saveQtyAssuranceDetailsRequest();
            inValue.QtyAssuranceDetailsVO = QtyAssuranceDetailsVO;
            saveQtyAssuranceDetailsResponse retVal = ((RDPKRealInfoWSPortType)(this)).saveQtyAssuranceDetails(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cancelQtyAssuranceDetailsResponse RDPKRealInfoWSPortType.cancelQtyAssuranceDetails(cancelQtyAssuranceDetailsRequest request) {
            return base.Channel.cancelQtyAssuranceDetails(request);
        }
        
        public DefaultVO cancelQtyAssuranceDetails(QtyAssuranceDetailsVO[] QtyAssuranceDetailsVO) {
            cancelQtyAssuranceDetailsRequest inValue = new cancelQtyAssuranceDetailsRequest();
            inValue.QtyAssuranceDetailsVO = QtyAssuranceDetailsVO;
            cancelQtyAssuranceDetailsResponse retVal = ((RDPKRealInfoWSPortType)(this)).cancelQtyAssuranceDetails(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        aprvQtyAssuranceDetailsResponse RDPKRealInfoWSPortType.aprvQtyAssuranceDetails(aprvQtyAssuranceDetailsRequest request) {
            return base.Channel.aprvQtyAssuranceDetails(request);
        }
        
        public DefaultVO aprvQtyAssuranceDetails(QtyAssuranceDetailsVO[] QtyAssuranceDetailsVO) {
            aprvQtyAssuranceDetailsRequest inValue = new aprvQtyAssuranceDetailsRequest();
            inValue.QtyAssuranceDetailsVO = QtyAssuranceDetailsVO;
            aprvQtyAssuranceDetailsResponse retVal = ((RDPKRealInfoWSPortType)(this)).aprvQtyAssuranceDetails(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        disaprvQtyAssuranceDetailsResponse RDPKRealInfoWSPortType.disaprvQtyAssuranceDetails(disaprvQtyAssuranceDetailsRequest request) {
            return base.Channel.disaprvQtyAssuranceDetails(request);
        }
        
        public DefaultVO disaprvQtyAssuranceDetails(QtyAssuranceDetailsVO[] QtyAssuranceDetailsVO) {
            disaprvQtyAssuranceDetailsRequest inValue = new disaprvQtyAssuranceDetailsRequest();
            inValue.QtyAssuranceDetailsVO = QtyAssuranceDetailsVO;
            disaprvQtyAssuranceDetailsResponse retVal = ((RDPKRealInfoWSPortType)(this)).disaprvQtyAssuranceDetails(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        validateRealSplrSecnBrandResponse RDPKRealInfoWSPortType.validateRealSplrSecnBrand(validateRealSplrSecnBrandRequest request) {
            return base.Channel.validateRealSplrSecnBrand(request);
        }
        
        public RealSplrSecnBrandSchResultVO validateRealSplrSecnBrand(RealSplrSecnBrandSchCondiVO RealSplrSecnBrandSchCondiVO) {
            validateRealSplrSecnBrandRequest inValue = new validateRealSplrSecnBrandRequest();
            inValue.RealSplrSecnBrandSchCondiVO = RealSplrSecnBrandSchCondiVO;
            validateRealSplrSecnBrandResponse retVal = ((RDPKRealInfoWSPortType)(this)).validateRealSplrSecnBrand(inValue);
            return retVal.RealSplrSecnBrandSchResultVO;
        }
    }
}
