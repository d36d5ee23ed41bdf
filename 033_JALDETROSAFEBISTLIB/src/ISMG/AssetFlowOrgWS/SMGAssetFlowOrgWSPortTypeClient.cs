namespace JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS {
    
    
    /// <summary>
    /// 자산유통관리 기관정보 등록, 조회, 수정, 삭제 (SMG_ASSET_FLOW_ORG_WS)
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SMGAssetFlowOrgWSPortTypeClient : System.ServiceModel.ClientBase<JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.ISMGAssetFlowOrgWSPortType>, JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.ISMGAssetFlowOrgWSPortType {
        
        public SMGAssetFlowOrgWSPortTypeClient() {
        }
        
        public SMGAssetFlowOrgWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SMGAssetFlowOrgWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SMGAssetFlowOrgWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SMGAssetFlowOrgWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.applyConfirmCancleResponse JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.ISMGAssetFlowOrgWSPortType.applyConfirmCancle(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.applyConfirmCancleRequest request) {
            return base.Channel.applyConfirmCancle(request);
        }
        
        /// <summary>
        /// 기관협약을 체결취소신청한다.
        /// 관련테이블: TR_PARTI_ORG, TR_PARTI_AGRE
        /// </summary>
        /// <param name="PartiOrgVO">기관정보</param>
        public string applyConfirmCancle(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.PartiOrgVO PartiOrgVO) {
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.applyConfirmCancleRequest inValue = new JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.applyConfirmCancleRequest();
            inValue.PartiOrgVO = PartiOrgVO;
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.applyConfirmCancleResponse retVal = ((JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.ISMGAssetFlowOrgWSPortType)(this)).applyConfirmCancle(inValue);
            return retVal.String;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveAssetFlowOrgCmmResponse JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.ISMGAssetFlowOrgWSPortType.retrieveAssetFlowOrgCmm(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveAssetFlowOrgCmmRequest request) {
            return base.Channel.retrieveAssetFlowOrgCmm(request);
        }
        
        /// <summary>
        /// 기관정보 화면 공통코드를 확보하기 위해 필요한 함수.
        /// 관련테이블: TR_PARTI_ORG
        /// </summary>
        /// <param name="TrPartiOrgSchCondiVO">기관조회(필수) 조회조건 값 객체</param>
        /// <remarks>대상테이블에 없는 컬럼(ex. 사용여부 등)은 null값 return</remarks>
        public JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.PartiOrgVO[] retrieveAssetFlowOrgCmm(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.TrPartiOrgSchCondiVO TrPartiOrgSchCondiVO) {
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveAssetFlowOrgCmmRequest inValue = new JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveAssetFlowOrgCmmRequest();
            inValue.TrPartiOrgSchCondiVO = TrPartiOrgSchCondiVO;
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveAssetFlowOrgCmmResponse retVal = ((JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.ISMGAssetFlowOrgWSPortType)(this)).retrieveAssetFlowOrgCmm(inValue);
            return retVal.PartiOrgVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveAssetFlowOrgRegiCmmResponse JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.ISMGAssetFlowOrgWSPortType.retrieveAssetFlowOrgRegiCmm(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveAssetFlowOrgRegiCmmRequest request) {
            return base.Channel.retrieveAssetFlowOrgRegiCmm(request);
        }
        
        /// <summary>
        /// 기관을 만족하는 기관 리스트.
        /// 관련테이블: TR_PARTI_ORG
        /// </summary>
        /// <param name="TrPartiOrgSchCondiVO">기관조회(필수) 조회조건 값 객체</param>
        /// <remarks>대상테이블에 없는 컬럼(ex. 사용여부 등)은 null값 return</remarks>
        public JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.PartiOrgVO[] retrieveAssetFlowOrgRegiCmm(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.TrPartiOrgSchCondiVO TrPartiOrgSchCondiVO) {
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveAssetFlowOrgRegiCmmRequest inValue = new JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveAssetFlowOrgRegiCmmRequest();
            inValue.TrPartiOrgSchCondiVO = TrPartiOrgSchCondiVO;
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveAssetFlowOrgRegiCmmResponse retVal = ((JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.ISMGAssetFlowOrgWSPortType)(this)).retrieveAssetFlowOrgRegiCmm(inValue);
            return retVal.PartiOrgVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveAssetFlowOrgListResponse JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.ISMGAssetFlowOrgWSPortType.retrieveAssetFlowOrgList(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveAssetFlowOrgListRequest request) {
            return base.Channel.retrieveAssetFlowOrgList(request);
        }
        
        /// <summary>
        /// 조회조건을 만족하는 기관리스트.
        /// 관련테이블: TR_PARTI_ORG
        /// </summary>
        /// <param name="TrPartiOrgSchVO">기관조회 조회조건 값 객체</param>
        public JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.PartiOrgVO[] retrieveAssetFlowOrgList(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.TrPartiOrgSchVO TrPartiOrgSchVO) {
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveAssetFlowOrgListRequest inValue = new JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveAssetFlowOrgListRequest();
            inValue.TrPartiOrgSchVO = TrPartiOrgSchVO;
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveAssetFlowOrgListResponse retVal = ((JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.ISMGAssetFlowOrgWSPortType)(this)).retrieveAssetFlowOrgList(inValue);
            return retVal.PartiOrgVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveAssetFlowOrgDetailResponse JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.ISMGAssetFlowOrgWSPortType.retrieveAssetFlowOrgDetail(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveAssetFlowOrgDetailRequest request) {
            return base.Channel.retrieveAssetFlowOrgDetail(request);
        }
        
        /// <summary>
        /// 기관상세 정보
        /// 관련테이블: TR_PARTI_ORG
        /// </summary>
        /// <param name="TrPartiOrgSchVO">기관상세 조회조건 값 객체</param>
        public JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.TrPartiOrgVO retrieveAssetFlowOrgDetail(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.TrPartiOrgSchVO TrPartiOrgSchVO) {
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveAssetFlowOrgDetailRequest inValue = new JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveAssetFlowOrgDetailRequest();
            inValue.TrPartiOrgSchVO = TrPartiOrgSchVO;
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveAssetFlowOrgDetailResponse retVal = ((JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.ISMGAssetFlowOrgWSPortType)(this)).retrieveAssetFlowOrgDetail(inValue);
            return retVal.TrPartiOrgVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.saveAssetFlowOrgResponse JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.ISMGAssetFlowOrgWSPortType.saveAssetFlowOrg(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.saveAssetFlowOrgRequest request) {
            return base.Channel.saveAssetFlowOrg(request);
        }
        
        /// <summary>
        /// 관련테이블: TR_PARTI_ORG, TR_PARTI_AGRE(기관정보(유통사인) 입력 시)
        /// </summary>
        public JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.PartiOrgVO saveAssetFlowOrg(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.TrPartiOrgVO TrPartiOrgVO) {
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.saveAssetFlowOrgRequest inValue = new JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.saveAssetFlowOrgRequest();
            inValue.TrPartiOrgVO = TrPartiOrgVO;
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.saveAssetFlowOrgResponse retVal = ((JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.ISMGAssetFlowOrgWSPortType)(this)).saveAssetFlowOrg(inValue);
            return retVal.PartiOrgVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveIndtpListResponse JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.ISMGAssetFlowOrgWSPortType.retrieveIndtpList(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveIndtpListRequest request) {
            return base.Channel.retrieveIndtpList(request);
        }
        
        /// <summary>
        /// 표준산업분류 팝업에서 표준산업분류를 조회하기 위해 필요한 함수.
        /// 관련테이블: KSIC_INDTP
        /// </summary>
        /// <param name="IndtpSchCondiVO">표준산업분류 조회조건 값 객체</param>
        public JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.KsicIndtpVO[] retrieveIndtpList(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.IndtpSchCondiVO IndtpSchCondiVO) {
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveIndtpListRequest inValue = new JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveIndtpListRequest();
            inValue.IndtpSchCondiVO = IndtpSchCondiVO;
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveIndtpListResponse retVal = ((JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.ISMGAssetFlowOrgWSPortType)(this)).retrieveIndtpList(inValue);
            return retVal.KsicIndtpVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveDupChkTrPartiBiznoResponse JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.ISMGAssetFlowOrgWSPortType.retrieveDupChkTrPartiBizno(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveDupChkTrPartiBiznoRequest request) {
            return base.Channel.retrieveDupChkTrPartiBizno(request);
        }
        
        /// <summary>
        /// 입력한 사업자등록번호의 기관명칭에 중복된명칭이 존재하는 여부를 확인한다.
        /// 관련테이블: TR_PARTI_ORG
        /// </summary>
        /// <param name="PartiOrgVO">협회커드조회(사업자등록번호) 조회조건 값 객체</param>
        public string retrieveDupChkTrPartiBizno(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.PartiOrgVO PartiOrgVO) {
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveDupChkTrPartiBiznoRequest inValue = new JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveDupChkTrPartiBiznoRequest();
            inValue.PartiOrgVO = PartiOrgVO;
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveDupChkTrPartiBiznoResponse retVal = ((JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.ISMGAssetFlowOrgWSPortType)(this)).retrieveDupChkTrPartiBizno(inValue);
            return retVal.String;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveTrPartiNoByBiznoResponse JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.ISMGAssetFlowOrgWSPortType.retrieveTrPartiNoByBizno(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveTrPartiNoByBiznoRequest request) {
            return base.Channel.retrieveTrPartiNoByBizno(request);
        }
        
        /// <summary>
        /// 사업자등록번호에 해당하는 기관일련번호
        /// 관련테이블: TR_PARTI_ORG
        /// </summary>
        /// <param name="String">사업자등록번호</param>
        public JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.PartiOrgVO retrieveTrPartiNoByBizno(string String) {
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveTrPartiNoByBiznoRequest inValue = new JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveTrPartiNoByBiznoRequest();
            inValue.String = String;
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveTrPartiNoByBiznoResponse retVal = ((JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.ISMGAssetFlowOrgWSPortType)(this)).retrieveTrPartiNoByBizno(inValue);
            return retVal.PartiOrgVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveDupChkTrPartiNameResponse JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.ISMGAssetFlowOrgWSPortType.retrieveDupChkTrPartiName(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveDupChkTrPartiNameRequest request) {
            return base.Channel.retrieveDupChkTrPartiName(request);
        }
        
        /// <summary>
        /// 입력한 기관명칭과 중복된명칭이 존재하는 여부를 확인한다.
        /// 관련테이블: TR_PARTI_ORG
        /// </summary>
        /// <param name="PartiOrgVO">협회커드조회(기관명칭) 조회조건 값 객체</param>
        public string retrieveDupChkTrPartiName(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.PartiOrgVO PartiOrgVO) {
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveDupChkTrPartiNameRequest inValue = new JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveDupChkTrPartiNameRequest();
            inValue.PartiOrgVO = PartiOrgVO;
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveDupChkTrPartiNameResponse retVal = ((JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.ISMGAssetFlowOrgWSPortType)(this)).retrieveDupChkTrPartiName(inValue);
            return retVal.String;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveIssucoByBiznoResponse JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.ISMGAssetFlowOrgWSPortType.retrieveIssucoByBizno(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveIssucoByBiznoRequest request) {
            return base.Channel.retrieveIssucoByBizno(request);
        }
        
        /// <summary>
        /// 등록한 채권발행기관,유동화기관의 발행인인 경우만보여준다.
        /// 사업자등록번호가 일치하는 경우만 보여준다.
        /// 관련테이블: TR_PARTI_ORG
        /// </summary>
        /// <param name="IssucoDetailSchCondiVO">발행사상세(필수) 조회조건 값 객체</param>
        public JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.PartiOrgVO retrieveIssucoByBizno(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.IssucoDetailSchCondiVO IssucoDetailSchCondiVO) {
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveIssucoByBiznoRequest inValue = new JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveIssucoByBiznoRequest();
            inValue.IssucoDetailSchCondiVO = IssucoDetailSchCondiVO;
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.retrieveIssucoByBiznoResponse retVal = ((JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.ISMGAssetFlowOrgWSPortType)(this)).retrieveIssucoByBizno(inValue);
            return retVal.PartiOrgVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.saveCfmAssetFlowOrgResponse JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.ISMGAssetFlowOrgWSPortType.saveCfmAssetFlowOrg(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.saveCfmAssetFlowOrgRequest request) {
            return base.Channel.saveCfmAssetFlowOrg(request);
        }
        
        /// <summary>
        /// 관련테이블: TR_PARTI_ORG, TR_PARTI_AGRE(기관정보(유통사인) 입력 시)
        /// </summary>
        public JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.DefaultVO saveCfmAssetFlowOrg(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.TrPartiOrgVO TrPartiOrgVO) {
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.saveCfmAssetFlowOrgRequest inValue = new JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.saveCfmAssetFlowOrgRequest();
            inValue.TrPartiOrgVO = TrPartiOrgVO;
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.saveCfmAssetFlowOrgResponse retVal = ((JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.ISMGAssetFlowOrgWSPortType)(this)).saveCfmAssetFlowOrg(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.saveCfmCancelAssetFlowOrgResponse JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.ISMGAssetFlowOrgWSPortType.saveCfmCancelAssetFlowOrg(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.saveCfmCancelAssetFlowOrgRequest request) {
            return base.Channel.saveCfmCancelAssetFlowOrg(request);
        }
        
        /// <summary>
        /// 관련테이블: TR_PARTI_ORG, TR_PARTI_AGRE
        /// </summary>
        public JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.DefaultVO saveCfmCancelAssetFlowOrg(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.TrPartiOrgVO TrPartiOrgVO) {
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.saveCfmCancelAssetFlowOrgRequest inValue = new JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.saveCfmCancelAssetFlowOrgRequest();
            inValue.TrPartiOrgVO = TrPartiOrgVO;
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.saveCfmCancelAssetFlowOrgResponse retVal = ((JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS.ISMGAssetFlowOrgWSPortType)(this)).saveCfmCancelAssetFlowOrg(inValue);
            return retVal.DefaultVO;
        }
    }
}
