namespace JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS
{
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class BCAPBizfnFeeCdMngtWSPortTypeClient : System.ServiceModel.ClientBase<BCAPBizfnFeeCdMngtWSPortType>, BCAPBizfnFeeCdMngtWSPortType {
        
        public BCAPBizfnFeeCdMngtWSPortTypeClient() {
        }
        
        public BCAPBizfnFeeCdMngtWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public BCAPBizfnFeeCdMngtWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BCAPBizfnFeeCdMngtWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BCAPBizfnFeeCdMngtWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveEachPayResponse BCAPBizfnFeeCdMngtWSPortType.saveEachPay(saveEachPayRequest request) {
            return base.Channel.saveEachPay(request);
        }
        
        public int saveEachPay(BizfnPayWayVO[] BizfnPayWayVO) {
            saveEachPayRequest inValue = new saveEachPayRequest();
            inValue.BizfnPayWayVO = BizfnPayWayVO;
            saveEachPayResponse retVal = ((BCAPBizfnFeeCdMngtWSPortType)(this)).saveEachPay(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveBizfnCdResponse BCAPBizfnFeeCdMngtWSPortType.saveBizfnCd(saveBizfnCdRequest request) {
            return base.Channel.saveBizfnCd(request);
        }
        
        public int saveBizfnCd(BizfnFeeCdVO[] BizfnFeeCdVO) {
            saveBizfnCdRequest inValue = new saveBizfnCdRequest();
            inValue.BizfnFeeCdVO = BizfnFeeCdVO;
            saveBizfnCdResponse retVal = ((BCAPBizfnFeeCdMngtWSPortType)(this)).saveBizfnCd(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveBizfnFeeCdRegiResponse BCAPBizfnFeeCdMngtWSPortType.retrieveBizfnFeeCdRegi(retrieveBizfnFeeCdRegiRequest request) {
            return base.Channel.retrieveBizfnFeeCdRegi(request);
        }
        
        public BizfnFeeCdRegiVO retrieveBizfnFeeCdRegi(string String) {
            retrieveBizfnFeeCdRegiRequest inValue = new retrieveBizfnFeeCdRegiRequest();
            inValue.String = String;
            retrieveBizfnFeeCdRegiResponse retVal = ((BCAPBizfnFeeCdMngtWSPortType)(this)).retrieveBizfnFeeCdRegi(inValue);
            return retVal.BizfnFeeCdRegiVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        registBizfnFeeCdResponse BCAPBizfnFeeCdMngtWSPortType.registBizfnFeeCd(registBizfnFeeCdRequest request) {
            return base.Channel.registBizfnFeeCd(request);
        }
        
        public int registBizfnFeeCd(BizfnFeeCdRegiVO BizfnFeeCdRegiVO) {
            registBizfnFeeCdRequest inValue = new registBizfnFeeCdRequest();
            inValue.BizfnFeeCdRegiVO = BizfnFeeCdRegiVO;
            registBizfnFeeCdResponse retVal = ((BCAPBizfnFeeCdMngtWSPortType)(this)).registBizfnFeeCd(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateBizfnFeeCdResponse BCAPBizfnFeeCdMngtWSPortType.updateBizfnFeeCd(updateBizfnFeeCdRequest request) {
            return base.Channel.updateBizfnFeeCd(request);
        }
        
        public int updateBizfnFeeCd(BizfnFeeCdRegiVO BizfnFeeCdRegiVO) {
            updateBizfnFeeCdRequest inValue = new updateBizfnFeeCdRequest();
            inValue.BizfnFeeCdRegiVO = BizfnFeeCdRegiVO;
            updateBizfnFeeCdResponse retVal = ((BCAPBizfnFeeCdMngtWSPortType)(this)).updateBizfnFeeCd(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveBizfnFeeCdResponse BCAPBizfnFeeCdMngtWSPortType.retrieveBizfnFeeCd(retrieveBizfnFeeCdRequest request) {
            return base.Channel.retrieveBizfnFeeCd(request);
        }
        
        public BizfnFeeCdSchResultVO[] retrieveBizfnFeeCd(BizfnFeeCdSchCondiVO BizfnFeeCdSchCondiVO) {
            retrieveBizfnFeeCdRequest inValue = new retrieveBizfnFeeCdRequest();
            inValue.BizfnFeeCdSchCondiVO = BizfnFeeCdSchCondiVO;
            retrieveBizfnFeeCdResponse retVal = ((BCAPBizfnFeeCdMngtWSPortType)(this)).retrieveBizfnFeeCd(inValue);
            return retVal.BizfnFeeCdSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveBizfnCdListResponse BCAPBizfnFeeCdMngtWSPortType.retrieveBizfnCdList(retrieveBizfnCdListRequest request) {
            return base.Channel.retrieveBizfnCdList(request);
        }
        
        public BizfnFeeCdVO[] retrieveBizfnCdList(BizfnFeeCdSchCondiVO BizfnFeeCdSchCondiVO) {
            retrieveBizfnCdListRequest inValue = new retrieveBizfnCdListRequest();
            inValue.BizfnFeeCdSchCondiVO = BizfnFeeCdSchCondiVO;
            retrieveBizfnCdListResponse retVal = ((BCAPBizfnFeeCdMngtWSPortType)(this)).retrieveBizfnCdList(inValue);
            return retVal.BizfnFeeCdVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveBizfnFeeOutputInfoResponse BCAPBizfnFeeCdMngtWSPortType.retrieveBizfnFeeOutputInfo(retrieveBizfnFeeOutputInfoRequest request) {
            return base.Channel.retrieveBizfnFeeOutputInfo(request);
        }
        
        public BizfnFeeOutputInfoSchResultVO[] retrieveBizfnFeeOutputInfo(BizfnFeeOutputInfoSchCondiVO BizfnFeeOutputInfoSchCondiVO) {
            retrieveBizfnFeeOutputInfoRequest inValue = new retrieveBizfnFeeOutputInfoRequest();
            inValue.BizfnFeeOutputInfoSchCondiVO = BizfnFeeOutputInfoSchCondiVO;
            retrieveBizfnFeeOutputInfoResponse retVal = ((BCAPBizfnFeeCdMngtWSPortType)(this)).retrieveBizfnFeeOutputInfo(inValue);
            return retVal.BizfnFeeOutputInfoSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveBizfnFeeOutputInfoResponse BCAPBizfnFeeCdMngtWSPortType.saveBizfnFeeOutputInfo(saveBizfnFeeOutputInfoRequest request) {
            return base.Channel.saveBizfnFeeOutputInfo(request);
        }
        
        public int saveBizfnFeeOutputInfo(BizfnFeeOutputInfoVO[] BizfnFeeOutputInfoVO) {
            saveBizfnFeeOutputInfoRequest inValue = new saveBizfnFeeOutputInfoRequest();
            inValue.BizfnFeeOutputInfoVO = BizfnFeeOutputInfoVO;
            saveBizfnFeeOutputInfoResponse retVal = ((BCAPBizfnFeeCdMngtWSPortType)(this)).saveBizfnFeeOutputInfo(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveEachPayListResponse BCAPBizfnFeeCdMngtWSPortType.retrieveEachPayList(retrieveEachPayListRequest request) {
            return base.Channel.retrieveEachPayList(request);
        }
        
        public BizfnPayWayVO[] retrieveEachPayList(string String) {
            retrieveEachPayListRequest inValue = new retrieveEachPayListRequest();
            inValue.String = String;
            retrieveEachPayListResponse retVal = ((BCAPBizfnFeeCdMngtWSPortType)(this)).retrieveEachPayList(inValue);
            return retVal.BizfnPayWayVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrievePayPreparDdPayWayListResponse BCAPBizfnFeeCdMngtWSPortType.retrievePayPreparDdPayWayList(retrievePayPreparDdPayWayListRequest request) {
            return base.Channel.retrievePayPreparDdPayWayList(request);
        }
        
        public BizfnPayWayVO[] retrievePayPreparDdPayWayList(string String) {
            retrievePayPreparDdPayWayListRequest inValue = new retrievePayPreparDdPayWayListRequest();
            inValue.String = String;
            retrievePayPreparDdPayWayListResponse retVal = ((BCAPBizfnFeeCdMngtWSPortType)(this)).retrievePayPreparDdPayWayList(inValue);
            return retVal.BizfnPayWayVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        savePayPreparDdPayWayResponse BCAPBizfnFeeCdMngtWSPortType.savePayPreparDdPayWay(savePayPreparDdPayWayRequest request) {
            return base.Channel.savePayPreparDdPayWay(request);
        }
        
        public int savePayPreparDdPayWay(BizfnPayWayVO[] BizfnPayWayVO) {
            savePayPreparDdPayWayRequest inValue = new savePayPreparDdPayWayRequest();
            inValue.BizfnPayWayVO = BizfnPayWayVO;
            savePayPreparDdPayWayResponse retVal = ((BCAPBizfnFeeCdMngtWSPortType)(this)).savePayPreparDdPayWay(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveAccsubjListResponse BCAPBizfnFeeCdMngtWSPortType.retrieveAccsubjList(retrieveAccsubjListRequest request) {
            return base.Channel.retrieveAccsubjList(request);
        }
        
        public AccsubjSchResultVO[] retrieveAccsubjList(string String) {
            retrieveAccsubjListRequest inValue = new retrieveAccsubjListRequest();
            inValue.String = String;
            retrieveAccsubjListResponse retVal = ((BCAPBizfnFeeCdMngtWSPortType)(this)).retrieveAccsubjList(inValue);
            return retVal.AccsubjSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveAcgroupPaycoListResponse BCAPBizfnFeeCdMngtWSPortType.retrieveAcgroupPaycoList(retrieveAcgroupPaycoListRequest request) {
            return base.Channel.retrieveAcgroupPaycoList(request);
        }
        
        public AcgroupPaycoVO[] retrieveAcgroupPaycoList(string String) {
            retrieveAcgroupPaycoListRequest inValue = new retrieveAcgroupPaycoListRequest();
            inValue.String = String;
            retrieveAcgroupPaycoListResponse retVal = ((BCAPBizfnFeeCdMngtWSPortType)(this)).retrieveAcgroupPaycoList(inValue);
            return retVal.BizfnPayWayVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveAcgroupPaycoResponse BCAPBizfnFeeCdMngtWSPortType.saveAcgroupPayco(saveAcgroupPaycoRequest request) {
            return base.Channel.saveAcgroupPayco(request);
        }
        
        public int saveAcgroupPayco(AcgroupPaycoVO[] AcgroupPaycoVO) {
            saveAcgroupPaycoRequest inValue = new saveAcgroupPaycoRequest();
            inValue.AcgroupPaycoVO = AcgroupPaycoVO;
            saveAcgroupPaycoResponse retVal = ((BCAPBizfnFeeCdMngtWSPortType)(this)).saveAcgroupPayco(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveRcvPayMngtBizfnCdListResponse BCAPBizfnFeeCdMngtWSPortType.retrieveRcvPayMngtBizfnCdList(retrieveRcvPayMngtBizfnCdListRequest request) {
            return base.Channel.retrieveRcvPayMngtBizfnCdList(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveRcvPayMngtBizfnCdResponse BCAPBizfnFeeCdMngtWSPortType.saveRcvPayMngtBizfnCd(saveRcvPayMngtBizfnCdRequest request) {
            return base.Channel.saveRcvPayMngtBizfnCd(request);
        }
    }
}
