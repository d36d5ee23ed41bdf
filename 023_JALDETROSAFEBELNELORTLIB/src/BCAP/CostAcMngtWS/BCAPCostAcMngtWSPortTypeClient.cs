namespace JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS {
    using System;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class BCAPCostAcMngtWSPortTypeClient : System.ServiceModel.ClientBase<BCAPCostAcMngtWSPortType>, BCAPCostAcMngtWSPortType {
        
        public BCAPCostAcMngtWSPortTypeClient() {
        }
        
        public BCAPCostAcMngtWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public BCAPCostAcMngtWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BCAPCostAcMngtWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BCAPCostAcMngtWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrievePreparationBankMngtInfoResponse BCAPCostAcMngtWSPortType.retrievePreparationBankMngtInfo(retrievePreparationBankMngtInfoRequest request) {
            return base.Channel.retrievePreparationBankMngtInfo(request);
        }
        
        public PreparationBankMngtInfoSchResultVO[] retrievePreparationBankMngtInfo(PreparationBankMngtInfoSchCondiVO PreparationBankMngtInfoSchCondiVO) {
            retrievePreparationBankMngtInfoRequest inValue = new retrievePreparationBankMngtInfoRequest();
            inValue.PreparationBankMngtInfoSchCondiVO = PreparationBankMngtInfoSchCondiVO;
            retrievePreparationBankMngtInfoResponse retVal = ((BCAPCostAcMngtWSPortType)(this)).retrievePreparationBankMngtInfo(inValue);
            return retVal.PreparationBankMngtInfoSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveBizfnByVoucProcDetailsResponse BCAPCostAcMngtWSPortType.retrieveBizfnByVoucProcDetails(retrieveBizfnByVoucProcDetailsRequest request) {
            return base.Channel.retrieveBizfnByVoucProcDetails(request);
        }
        
        public BizfnPaySchdDetailsVO retrieveBizfnByVoucProcDetails(PreparationBankMngtInfoSchCondiVO PreparationBankMngtInfoSchCondiVO) {
            retrieveBizfnByVoucProcDetailsRequest inValue = new retrieveBizfnByVoucProcDetailsRequest();
            inValue.PreparationBankMngtInfoSchCondiVO = PreparationBankMngtInfoSchCondiVO;
            retrieveBizfnByVoucProcDetailsResponse retVal = ((BCAPCostAcMngtWSPortType)(this)).retrieveBizfnByVoucProcDetails(inValue);
            return retVal.BizfnPaySchdDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        sendBizfnByVoucProcUmsEtrnsInfoResponse BCAPCostAcMngtWSPortType.sendBizfnByVoucProcUmsEtrnsInfo(sendBizfnByVoucProcUmsEtrnsInfoRequest request) {
            return base.Channel.sendBizfnByVoucProcUmsEtrnsInfo(request);
        }
        
        public DefaultVO sendBizfnByVoucProcUmsEtrnsInfo(BizfnByVoucProcUmsEtrnsSendInfoVO BizfnByVoucProcUmsEtrnsSendInfoVO) {
            sendBizfnByVoucProcUmsEtrnsInfoRequest inValue = new sendBizfnByVoucProcUmsEtrnsInfoRequest();
            inValue.BizfnByVoucProcUmsEtrnsSendInfoVO = BizfnByVoucProcUmsEtrnsSendInfoVO;
            sendBizfnByVoucProcUmsEtrnsInfoResponse retVal = ((BCAPCostAcMngtWSPortType)(this)).sendBizfnByVoucProcUmsEtrnsInfo(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveBankAcRegiListResponse BCAPCostAcMngtWSPortType.retrieveBankAcRegiList(retrieveBankAcRegiListRequest request) {
            return base.Channel.retrieveBankAcRegiList(request);
        }
        
        public BankAcRegiVO[] retrieveBankAcRegiList(BankAcRegiSchCondiVO BankAcRegiSchCondiVO) {
            retrieveBankAcRegiListRequest inValue = new retrieveBankAcRegiListRequest();
            inValue.BankAcRegiSchCondiVO = BankAcRegiSchCondiVO;
            retrieveBankAcRegiListResponse retVal = ((BCAPCostAcMngtWSPortType)(this)).retrieveBankAcRegiList(inValue);
            return retVal.BankAcRegiVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        applyBankAcRegiResponse BCAPCostAcMngtWSPortType.applyBankAcRegi(applyBankAcRegiRequest request) {
            return base.Channel.applyBankAcRegi(request);
        }
        
        public int applyBankAcRegi(BankAcRegiVO BankAcRegiVO) {
            applyBankAcRegiRequest inValue = new applyBankAcRegiRequest();
            inValue.BankAcRegiVO = BankAcRegiVO;
            applyBankAcRegiResponse retVal = ((BCAPCostAcMngtWSPortType)(this)).applyBankAcRegi(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateBankAcRegiAskCancelResponse BCAPCostAcMngtWSPortType.updateBankAcRegiAskCancel(updateBankAcRegiAskCancelRequest request) {
            return base.Channel.updateBankAcRegiAskCancel(request);
        }
        
        public int updateBankAcRegiAskCancel(BankAcRegiVO[] BankAcRegiVO) {
            updateBankAcRegiAskCancelRequest inValue = new updateBankAcRegiAskCancelRequest();
            inValue.BankAcRegiVO = BankAcRegiVO;
            updateBankAcRegiAskCancelResponse retVal = ((BCAPCostAcMngtWSPortType)(this)).updateBankAcRegiAskCancel(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveJaldetroAfundAcListResponse BCAPCostAcMngtWSPortType.retrieveJaldetroAfundAcList(retrieveJaldetroAfundAcListRequest request) {
            return base.Channel.retrieveJaldetroAfundAcList(request);
        }
        
        public JaldetroAfundAcSchResultVO[] retrieveJaldetroAfundAcList(JaldetroAfundAcSchCondiVO JaldetroAfundAcSchCondiVO) {
            retrieveJaldetroAfundAcListRequest inValue = new retrieveJaldetroAfundAcListRequest();
            inValue.JaldetroAfundAcSchCondiVO = JaldetroAfundAcSchCondiVO;
            retrieveJaldetroAfundAcListResponse retVal = ((BCAPCostAcMngtWSPortType)(this)).retrieveJaldetroAfundAcList(inValue);
            return retVal.JaldetroAfundAcSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveCustBankAcListResponse BCAPCostAcMngtWSPortType.retrieveCustBankAcList(retrieveCustBankAcListRequest request) {
            return base.Channel.retrieveCustBankAcList(request);
        }
        
        public CustBankAcVO[] retrieveCustBankAcList(CustBankAcCondiVO CustBankAcCondiVO) {
            retrieveCustBankAcListRequest inValue = new retrieveCustBankAcListRequest();
            inValue.CustBankAcCondiVO = CustBankAcCondiVO;
            retrieveCustBankAcListResponse retVal = ((BCAPCostAcMngtWSPortType)(this)).retrieveCustBankAcList(inValue);
            return retVal.CustBankAcVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrievePartiOrgListResponse BCAPCostAcMngtWSPortType.retrievePartiOrgList(retrievePartiOrgListRequest request) {
            return base.Channel.retrievePartiOrgList(request);
        }
        
        public PartiOrgSchResultVO[] retrievePartiOrgList(PartiOrgSchCondiVO PartiOrgSchCondiVO) {
            retrievePartiOrgListRequest inValue = new retrievePartiOrgListRequest();
            inValue.PartiOrgSchCondiVO = PartiOrgSchCondiVO;
            retrievePartiOrgListResponse retVal = ((BCAPCostAcMngtWSPortType)(this)).retrievePartiOrgList(inValue);
            return retVal.PartiOrgSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveVirtuAcDetailsListResponse BCAPCostAcMngtWSPortType.retrieveVirtuAcDetailsList(retrieveVirtuAcDetailsListRequest request) {
            return base.Channel.retrieveVirtuAcDetailsList(request);
        }
        
        public VirtuAcDetailsVO[] retrieveVirtuAcDetailsList(VirtuAcDetailsSchCondiVO VirtuAcDetailsSchCondiVO) {
            retrieveVirtuAcDetailsListRequest inValue = new retrieveVirtuAcDetailsListRequest();
            inValue.VirtuAcDetailsSchCondiVO = VirtuAcDetailsSchCondiVO;
            retrieveVirtuAcDetailsListResponse retVal = ((BCAPCostAcMngtWSPortType)(this)).retrieveVirtuAcDetailsList(inValue);
            return retVal.VirtuAcDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveVirtuAcDetailsListResponse BCAPCostAcMngtWSPortType.saveVirtuAcDetailsList(saveVirtuAcDetailsListRequest request) {
            return base.Channel.saveVirtuAcDetailsList(request);
        }
        
        public int saveVirtuAcDetailsList(VirtuAcDetailsVO[] VirtuAcDetailsVO) {
            saveVirtuAcDetailsListRequest inValue = new saveVirtuAcDetailsListRequest();
            inValue.VirtuAcDetailsVO = VirtuAcDetailsVO;
            saveVirtuAcDetailsListResponse retVal = ((BCAPCostAcMngtWSPortType)(this)).saveVirtuAcDetailsList(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveBankAcStatListResponse BCAPCostAcMngtWSPortType.retrieveBankAcStatList(retrieveBankAcStatListRequest request) {
            return base.Channel.retrieveBankAcStatList(request);
        }
        
        public BankAcStatSchResultVO[] retrieveBankAcStatList(BankAcStatSchCondiVO BankAcStatSchCondiVO) {
            retrieveBankAcStatListRequest inValue = new retrieveBankAcStatListRequest();
            inValue.BankAcStatSchCondiVO = BankAcStatSchCondiVO;
            retrieveBankAcStatListResponse retVal = ((BCAPCostAcMngtWSPortType)(this)).retrieveBankAcStatList(inValue);
            return retVal.BankAcStatSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveFrcurAcResponse BCAPCostAcMngtWSPortType.retrieveFrcurAc(retrieveFrcurAcRequest request) {
            return base.Channel.retrieveFrcurAc(request);
        }
        
        public FrcurAcDetailsVO[] retrieveFrcurAc(string String) {
            retrieveFrcurAcRequest inValue = new retrieveFrcurAcRequest();
            inValue.String = String;
            retrieveFrcurAcResponse retVal = ((BCAPCostAcMngtWSPortType)(this)).retrieveFrcurAc(inValue);
            return retVal.FrcurAcDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveFrcurAcAddInfoResponse BCAPCostAcMngtWSPortType.saveFrcurAcAddInfo(saveFrcurAcAddInfoRequest request) {
            return base.Channel.saveFrcurAcAddInfo(request);
        }
        
        public DefaultVO saveFrcurAcAddInfo(FrcurAcDetailsVO[] FrcurAcDetailsVO) {
            saveFrcurAcAddInfoRequest inValue = new saveFrcurAcAddInfoRequest();
            inValue.FrcurAcDetailsVO = FrcurAcDetailsVO;
            saveFrcurAcAddInfoResponse retVal = ((BCAPCostAcMngtWSPortType)(this)).saveFrcurAcAddInfo(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveCustnoResponse BCAPCostAcMngtWSPortType.retrieveCustno(retrieveCustnoRequest request) {
            return base.Channel.retrieveCustno(request);
        }
        
        public void retrieveCustno(ref string String) {
            retrieveCustnoRequest inValue = new retrieveCustnoRequest();
            inValue.String = String;
            retrieveCustnoResponse retVal = ((BCAPCostAcMngtWSPortType)(this)).retrieveCustno(inValue);
            String = retVal.String;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveSetlCostVirtuAcListResponse BCAPCostAcMngtWSPortType.retrieveSetlCostVirtuAcList(retrieveSetlCostVirtuAcListRequest request) {
            return base.Channel.retrieveSetlCostVirtuAcList(request);
        }
        
        public VirtuAcListVO[] retrieveSetlCostVirtuAcList(string String) {
            retrieveSetlCostVirtuAcListRequest inValue = new retrieveSetlCostVirtuAcListRequest();
            inValue.String = String;
            retrieveSetlCostVirtuAcListResponse retVal = ((BCAPCostAcMngtWSPortType)(this)).retrieveSetlCostVirtuAcList(inValue);
            return retVal.VirtuAcListVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        savePreparationBankMngtInfoResponse BCAPCostAcMngtWSPortType.savePreparationBankMngtInfo(savePreparationBankMngtInfoRequest request) {
            return base.Channel.savePreparationBankMngtInfo(request);
        }
        
        public DefaultVO savePreparationBankMngtInfo(PreparationBankMngtInfoSchResultVO[] PreparationBankMngtInfoSchResultVO) {
            savePreparationBankMngtInfoRequest inValue = new savePreparationBankMngtInfoRequest();
            inValue.PreparationBankMngtInfoSchResultVO = PreparationBankMngtInfoSchResultVO;
            savePreparationBankMngtInfoResponse retVal = ((BCAPCostAcMngtWSPortType)(this)).savePreparationBankMngtInfo(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveBizfnReqStatListResponse BCAPCostAcMngtWSPortType.retrieveBizfnReqStatList(retrieveBizfnReqStatListRequest request) {
            return base.Channel.retrieveBizfnReqStatList(request);
        }
        
        public BizfnReqStatSchResultVO[] retrieveBizfnReqStatList(BizfnReqStatSchCondiVO BizfnReqStatSchCondiVO) {
            retrieveBizfnReqStatListRequest inValue = new retrieveBizfnReqStatListRequest();
            inValue.BizfnReqStatSchCondiVO = BizfnReqStatSchCondiVO;
            retrieveBizfnReqStatListResponse retVal = ((BCAPCostAcMngtWSPortType)(this)).retrieveBizfnReqStatList(inValue);
            return retVal.BizfnReqStatSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveBizfnReqStatListResponse BCAPCostAcMngtWSPortType.saveBizfnReqStatList(saveBizfnReqStatListRequest request) {
            return base.Channel.saveBizfnReqStatList(request);
        }
        
        public int saveBizfnReqStatList(BizfnReqStatSchResultVO[] BizfnReqStatSchResultVO) {
            saveBizfnReqStatListRequest inValue = new saveBizfnReqStatListRequest();
            inValue.BizfnReqStatSchResultVO = BizfnReqStatSchResultVO;
            saveBizfnReqStatListResponse retVal = ((BCAPCostAcMngtWSPortType)(this)).saveBizfnReqStatList(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrievePreInmListResponse BCAPCostAcMngtWSPortType.retrievePreInmList(retrievePreInmListRequest request) {
            return base.Channel.retrievePreInmList(request);
        }
        
        public PreInmListSchResultVO[] retrievePreInmList(PreInmListSchCondiVO PreInmListSchCondiVO) {
            retrievePreInmListRequest inValue = new retrievePreInmListRequest();
            inValue.PreInmListSchCondiVO = PreInmListSchCondiVO;
            retrievePreInmListResponse retVal = ((BCAPCostAcMngtWSPortType)(this)).retrievePreInmList(inValue);
            return retVal.PreInmListSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        procPreInmListResponse BCAPCostAcMngtWSPortType.procPreInmList(procPreInmListRequest request) {
            return base.Channel.procPreInmList(request);
        }
        
        public int procPreInmList(PreInmListSchResultVO[] PreInmListSchResultVO) {
            procPreInmListRequest inValue = new procPreInmListRequest();
            inValue.PreInmListSchResultVO = PreInmListSchResultVO;
            procPreInmListResponse retVal = ((BCAPCostAcMngtWSPortType)(this)).procPreInmList(inValue);
            return retVal.@int;
        }
    }
}
