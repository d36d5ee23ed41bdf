namespace JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS {
    using System.Diagnostics;
    using System;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SMGAssetFlowPlanWSPortTypeClient : System.ServiceModel.ClientBase<JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.ISMGAssetFlowPlanWSPortType>, JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.ISMGAssetFlowPlanWSPortType {
        public SMGAssetFlowPlanWSPortTypeClient() {
        }
        public SMGAssetFlowPlanWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        public SMGAssetFlowPlanWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        public SMGAssetFlowPlanWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        public SMGAssetFlowPlanWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveIssuinNoResponse JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.ISMGAssetFlowPlanWSPortType.retrieveIssuinNo(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveIssuinNoRequest request) {
            return base.Channel.retrieveIssuinNo(request);
        }

        public JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.AssetFlowPlanSchVO retrieveIssuinNo(string String) {
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveIssuinNoRequest inValue = new JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveIssuinNoRequest();
            inValue.String = String;
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveIssuinNoResponse retVal = ((JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.ISMGAssetFlowPlanWSPortType)(this)).retrieveIssuinNo(inValue);
            return retVal.AssetFlowPlanSchVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.saveRejectResponse JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.ISMGAssetFlowPlanWSPortType.saveReject(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.saveRejectRequest request) {
            return base.Channel.saveReject(request);
        }

        public JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.DefaultVO saveReject(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.PlanBaseVO PlanBaseVO) {
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.saveRejectRequest inValue = new JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.saveRejectRequest();
            inValue.PlanBaseVO = PlanBaseVO;
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.saveRejectResponse retVal = ((JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.ISMGAssetFlowPlanWSPortType)(this)).saveReject(inValue);
            return retVal.DefaultVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveIssucoCmmResponse JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.ISMGAssetFlowPlanWSPortType.retrieveIssucoCmm(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveIssucoCmmRequest request) {
            return base.Channel.retrieveIssucoCmm(request);
        }

        public JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.IssucoInfoListsVO[] retrieveIssucoCmm(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.IssucoInfoSchCondiVO IssucoInfoSchCondiVO) {
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveIssucoCmmRequest inValue = new JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveIssucoCmmRequest();
            inValue.IssucoInfoSchCondiVO = IssucoInfoSchCondiVO;
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveIssucoCmmResponse retVal = ((JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.ISMGAssetFlowPlanWSPortType)(this)).retrieveIssucoCmm(inValue);
            return retVal.IssucoInfoListsVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.saveAssetFlowPlanResponse JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.ISMGAssetFlowPlanWSPortType.saveAssetFlowPlan(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.saveAssetFlowPlanRequest request) {
            return base.Channel.saveAssetFlowPlan(request);
        }

        public JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.PlanBaseVO saveAssetFlowPlan(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.AssetFlowPlanDetailVO AssetFlowPlanDetailVO) {
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.saveAssetFlowPlanRequest inValue = new JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.saveAssetFlowPlanRequest();
            inValue.AssetFlowPlanDetailVO = AssetFlowPlanDetailVO;
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.saveAssetFlowPlanResponse retVal = ((JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.ISMGAssetFlowPlanWSPortType)(this)).saveAssetFlowPlan(inValue);
            return retVal.PlanBaseVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveAssetFlowPlanResponse JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.ISMGAssetFlowPlanWSPortType.retrieveAssetFlowPlan(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveAssetFlowPlanRequest request) {
            return base.Channel.retrieveAssetFlowPlan(request);
        }

        public JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.PlanBaseVO[] retrieveAssetFlowPlan(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.AssetFlowPlanSchVO AssetFlowPlanSchVO) {
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveAssetFlowPlanRequest inValue = new JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveAssetFlowPlanRequest();
            inValue.AssetFlowPlanSchVO = AssetFlowPlanSchVO;
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveAssetFlowPlanResponse retVal = ((JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.ISMGAssetFlowPlanWSPortType)(this)).retrieveAssetFlowPlan(inValue);
            return retVal.PlanBaseVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveAssetFlowPlanHistoryResponse JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.ISMGAssetFlowPlanWSPortType.retrieveAssetFlowPlanHistory(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveAssetFlowPlanHistoryRequest request) {
            return base.Channel.retrieveAssetFlowPlanHistory(request);
        }

        public JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.AssetFlowPlanHistVO[] retrieveAssetFlowPlanHistory(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.AssetFlowPlanSchVO AssetFlowPlanSchVO) {
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveAssetFlowPlanHistoryRequest inValue = new JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveAssetFlowPlanHistoryRequest();
            inValue.AssetFlowPlanSchVO = AssetFlowPlanSchVO;
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveAssetFlowPlanHistoryResponse retVal = ((JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.ISMGAssetFlowPlanWSPortType)(this)).retrieveAssetFlowPlanHistory(inValue);
            return retVal.AssetFlowPlanHistVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.saveSubmitPlanResponse JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.ISMGAssetFlowPlanWSPortType.saveSubmitPlan(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.saveSubmitPlanRequest request) {
            return base.Channel.saveSubmitPlan(request);
        }

        public JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.DefaultVO saveSubmitPlan(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.PlanBaseVO PlanBaseVO) {
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.saveSubmitPlanRequest inValue = new JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.saveSubmitPlanRequest();
            inValue.PlanBaseVO = PlanBaseVO;
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.saveSubmitPlanResponse retVal = ((JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.ISMGAssetFlowPlanWSPortType)(this)).saveSubmitPlan(inValue);
            return retVal.DefaultVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.deleteAssetFlowPlanResponse JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.ISMGAssetFlowPlanWSPortType.deleteAssetFlowPlan(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.deleteAssetFlowPlanRequest request) {
            return base.Channel.deleteAssetFlowPlan(request);
        }

        public JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.DefaultVO deleteAssetFlowPlan(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.PlanBaseVO PlanBaseVO) {
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.deleteAssetFlowPlanRequest inValue = new JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.deleteAssetFlowPlanRequest();
            inValue.PlanBaseVO = PlanBaseVO;
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.deleteAssetFlowPlanResponse retVal = ((JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.ISMGAssetFlowPlanWSPortType)(this)).deleteAssetFlowPlan(inValue);
            return retVal.DefaultVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.saveCfmAssetFlowPlanResponse JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.ISMGAssetFlowPlanWSPortType.saveCfmAssetFlowPlan(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.saveCfmAssetFlowPlanRequest request) {
            return base.Channel.saveCfmAssetFlowPlan(request);
        }

        public JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.DefaultVO saveCfmAssetFlowPlan(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.AssetFlowPlanDetailVO AssetFlowPlanDetailVO) {
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.saveCfmAssetFlowPlanRequest inValue = new JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.saveCfmAssetFlowPlanRequest();
            inValue.AssetFlowPlanDetailVO = AssetFlowPlanDetailVO;
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.saveCfmAssetFlowPlanResponse retVal = ((JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.ISMGAssetFlowPlanWSPortType)(this)).saveCfmAssetFlowPlan(inValue);
            return retVal.DefaultVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.saveCfmCnclAssetFlowPlanResponse JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.ISMGAssetFlowPlanWSPortType.saveCfmCnclAssetFlowPlan(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.saveCfmCnclAssetFlowPlanRequest request) {
            return base.Channel.saveCfmCnclAssetFlowPlan(request);
        }

        public JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.DefaultVO saveCfmCnclAssetFlowPlan(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.PlanBaseVO PlanBaseVO) {
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.saveCfmCnclAssetFlowPlanRequest inValue = new JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.saveCfmCnclAssetFlowPlanRequest();
            inValue.PlanBaseVO = PlanBaseVO;
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.saveCfmCnclAssetFlowPlanResponse retVal = ((JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.ISMGAssetFlowPlanWSPortType)(this)).saveCfmCnclAssetFlowPlan(inValue);
            return retVal.DefaultVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveDetailAssetFlowPlanResponse JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.ISMGAssetFlowPlanWSPortType.retrieveDetailAssetFlowPlan(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveDetailAssetFlowPlanRequest request) {
            return base.Channel.retrieveDetailAssetFlowPlan(request);
        }

        public JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.AssetFlowPlanDetailVO retrieveDetailAssetFlowPlan(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.AssetFlowPlanSchVO AssetFlowPlanSchVO) {
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveDetailAssetFlowPlanRequest inValue = new JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveDetailAssetFlowPlanRequest();
            inValue.AssetFlowPlanSchVO = AssetFlowPlanSchVO;
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveDetailAssetFlowPlanResponse retVal = ((JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.ISMGAssetFlowPlanWSPortType)(this)).retrieveDetailAssetFlowPlan(inValue);
            return retVal.AssetFlowPlanDetailVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveChkSPCResponse JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.ISMGAssetFlowPlanWSPortType.retrieveChkSPC(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveChkSPCRequest request) {
            return base.Channel.retrieveChkSPC(request);
        }

        public string retrieveChkSPC(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.AssetFlowPlanSchVO AssetFlowPlanSchVO) {
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveChkSPCRequest inValue = new JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveChkSPCRequest();
            inValue.AssetFlowPlanSchVO = AssetFlowPlanSchVO;
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveChkSPCResponse retVal = ((JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.ISMGAssetFlowPlanWSPortType)(this)).retrieveChkSPC(inValue);
            return retVal.String;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveBizTrustResponse JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.ISMGAssetFlowPlanWSPortType.retrieveBizTrust(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveBizTrustRequest request) {
            return base.Channel.retrieveBizTrust(request);
        }

        public JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.AssetFlowPlanSchVO retrieveBizTrust(string String) {
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveBizTrustRequest inValue = new JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveBizTrustRequest();
            inValue.String = String;
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveBizTrustResponse retVal = ((JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.ISMGAssetFlowPlanWSPortType)(this)).retrieveBizTrust(inValue);
            return retVal.AssetFlowPlanSchVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveDupChkPlanNameResponse JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.ISMGAssetFlowPlanWSPortType.retrieveDupChkPlanName(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveDupChkPlanNameRequest request) {
            return base.Channel.retrieveDupChkPlanName(request);
        }

        public string retrieveDupChkPlanName(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.PlanBaseVO PlanBaseVO) {
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveDupChkPlanNameRequest inValue = new JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveDupChkPlanNameRequest();
            inValue.PlanBaseVO = PlanBaseVO;
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveDupChkPlanNameResponse retVal = ((JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.ISMGAssetFlowPlanWSPortType)(this)).retrieveDupChkPlanName(inValue);
            return retVal.String;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveAsetFlwPlanBaseListResponse JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.ISMGAssetFlowPlanWSPortType.retrieveAsetFlwPlanBaseList(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveAsetFlwPlanBaseListRequest request) {
            return base.Channel.retrieveAsetFlwPlanBaseList(request);
        }

        public JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.PlanBaseVO[] retrieveAsetFlwPlanBaseList(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.AssetFlowPlanSchVO AssetFlowPlanSchVO) {
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveAsetFlwPlanBaseListRequest inValue = new JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveAsetFlwPlanBaseListRequest();
            inValue.AssetFlowPlanSchVO = AssetFlowPlanSchVO;
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveAsetFlwPlanBaseListResponse retVal = ((JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.ISMGAssetFlowPlanWSPortType)(this)).retrieveAsetFlwPlanBaseList(inValue);
            return retVal.PlanBaseVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveAsetFlwPlanCredListResponse JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.ISMGAssetFlowPlanWSPortType.retrieveAsetFlwPlanCredList(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveAsetFlwPlanCredListRequest request) {
            return base.Channel.retrieveAsetFlwPlanCredList(request);
        }

        public JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.CreditEhncmtVO[] retrieveAsetFlwPlanCredList(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.AssetFlowPlanSchVO AssetFlowPlanSchVO) {
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveAsetFlwPlanCredListRequest inValue = new JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveAsetFlwPlanCredListRequest();
            inValue.AssetFlowPlanSchVO = AssetFlowPlanSchVO;
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveAsetFlwPlanCredListResponse retVal = ((JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.ISMGAssetFlowPlanWSPortType)(this)).retrieveAsetFlwPlanCredList(inValue);
            return retVal.CreditEhncmtVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveAsetFlwPlanGrdListResponse JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.ISMGAssetFlowPlanWSPortType.retrieveAsetFlwPlanGrdList(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveAsetFlwPlanGrdListRequest request) {
            return base.Channel.retrieveAsetFlwPlanGrdList(request);
        }

        public JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.GrdTrgVO[] retrieveAsetFlwPlanGrdList(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.AssetFlowPlanSchVO AssetFlowPlanSchVO) {
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveAsetFlwPlanGrdListRequest inValue = new JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveAsetFlwPlanGrdListRequest();
            inValue.AssetFlowPlanSchVO = AssetFlowPlanSchVO;
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveAsetFlwPlanGrdListResponse retVal = ((JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.ISMGAssetFlowPlanWSPortType)(this)).retrieveAsetFlwPlanGrdList(inValue);
            return retVal.GrdTrgVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.applyConfirmCancleResponse JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.ISMGAssetFlowPlanWSPortType.applyConfirmCancle(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.applyConfirmCancleRequest request) {
            return base.Channel.applyConfirmCancle(request);
        }

        public string applyConfirmCancle(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.PlanBaseVO PlanBaseVO) {
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.applyConfirmCancleRequest inValue = new JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.applyConfirmCancleRequest();
            inValue.PlanBaseVO = PlanBaseVO;
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.applyConfirmCancleResponse retVal = ((JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.ISMGAssetFlowPlanWSPortType)(this)).applyConfirmCancle(inValue);
            return retVal.String;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveCheckClosePlanResponse JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.ISMGAssetFlowPlanWSPortType.retrieveCheckClosePlan(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveCheckClosePlanRequest request) {
            return base.Channel.retrieveCheckClosePlan(request);
        }

        public string retrieveCheckClosePlan(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.AssetFlowPlanSchVO AssetFlowPlanSchVO) {
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveCheckClosePlanRequest inValue = new JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveCheckClosePlanRequest();
            inValue.AssetFlowPlanSchVO = AssetFlowPlanSchVO;
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveCheckClosePlanResponse retVal = ((JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.ISMGAssetFlowPlanWSPortType)(this)).retrieveCheckClosePlan(inValue);
            return retVal.String;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveCheckIssuSecnByPlanResponse JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.ISMGAssetFlowPlanWSPortType.retrieveCheckIssuSecnByPlan(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveCheckIssuSecnByPlanRequest request) {
            return base.Channel.retrieveCheckIssuSecnByPlan(request);
        }

        public string retrieveCheckIssuSecnByPlan(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.PlanBaseVO PlanBaseVO) {
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveCheckIssuSecnByPlanRequest inValue = new JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveCheckIssuSecnByPlanRequest();
            inValue.PlanBaseVO = PlanBaseVO;
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveCheckIssuSecnByPlanResponse retVal = ((JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.ISMGAssetFlowPlanWSPortType)(this)).retrieveCheckIssuSecnByPlan(inValue);
            return retVal.String;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.updateAssetFlowPlanMemoResponse JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.ISMGAssetFlowPlanWSPortType.updateAssetFlowPlanMemo(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.updateAssetFlowPlanMemoRequest request) {
            return base.Channel.updateAssetFlowPlanMemo(request);
        }

        public JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.DefaultVO updateAssetFlowPlanMemo(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.PlanBaseVO PlanBaseVO) {
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.updateAssetFlowPlanMemoRequest inValue = new JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.updateAssetFlowPlanMemoRequest();
            inValue.PlanBaseVO = PlanBaseVO;
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.updateAssetFlowPlanMemoResponse retVal = ((JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.ISMGAssetFlowPlanWSPortType)(this)).updateAssetFlowPlanMemo(inValue);
            return retVal.DefaultVO;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveAsetFlwPlanBaseWtLiqListResponse JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.ISMGAssetFlowPlanWSPortType.retrieveAsetFlwPlanBaseWtLiqList(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveAsetFlwPlanBaseWtLiqListRequest request) {
            return base.Channel.retrieveAsetFlwPlanBaseWtLiqList(request);
        }

        public JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.PlanBaseLiqsetVO[] retrieveAsetFlwPlanBaseWtLiqList(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.AssetFlowPlanSchVO AssetFlowPlanSchVO) {
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveAsetFlwPlanBaseWtLiqListRequest inValue = new JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveAsetFlwPlanBaseWtLiqListRequest();
            inValue.AssetFlowPlanSchVO = AssetFlowPlanSchVO;
            JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.retrieveAsetFlwPlanBaseWtLiqListResponse retVal = ((JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.ISMGAssetFlowPlanWSPortType)(this)).retrieveAsetFlwPlanBaseWtLiqList(inValue);
            return retVal.PlanBaseLiqsetVO;
        }
    }
}
