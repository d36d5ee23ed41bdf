namespace JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS
{
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class FEESIncfeeRcvpWSPortTypeClient : System.ServiceModel.ClientBase<JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType>, JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType {
        
        public FEESIncfeeRcvpWSPortTypeClient() {
        }
        
        public FEESIncfeeRcvpWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public FEESIncfeeRcvpWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FEESIncfeeRcvpWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FEESIncfeeRcvpWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveRcvpReqStatListResponse JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType.retrieveRcvpReqStatList(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveRcvpReqStatListRequest request) {
            return base.Channel.retrieveRcvpReqStatList(request);
        }
        
        public JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.IncfeeRcvpReqStatVO[] retrieveRcvpReqStatList(string String) {
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveRcvpReqStatListRequest inValue = new JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveRcvpReqStatListRequest();
            inValue.String = String;
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveRcvpReqStatListResponse retVal = ((JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType)(this)).retrieveRcvpReqStatList(inValue);
            return retVal.IncfeeRcvpReqStatVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveCustInfoListResponse JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType.retrieveCustInfoList(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveCustInfoListRequest request) {
            return base.Channel.retrieveCustInfoList(request);
        }
        
        public JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.CustInfoVO[] retrieveCustInfoList(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.CustInfoSchCondiVO CustInfoSchCondiVO) {
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveCustInfoListRequest inValue = new JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveCustInfoListRequest();
            inValue.CustInfoSchCondiVO = CustInfoSchCondiVO;
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveCustInfoListResponse retVal = ((JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType)(this)).retrieveCustInfoList(inValue);
            return retVal.CustInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveColmnyStatListResponse JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType.retrieveColmnyStatList(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveColmnyStatListRequest request) {
            return base.Channel.retrieveColmnyStatList(request);
        }
        
        public JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.ColmnyStatVO[] retrieveColmnyStatList(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.ColmnyStatSchCondiVO ColmnyStatSchCondiVO) {
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveColmnyStatListRequest inValue = new JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveColmnyStatListRequest();
            inValue.ColmnyStatSchCondiVO = ColmnyStatSchCondiVO;
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveColmnyStatListResponse retVal = ((JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType)(this)).retrieveColmnyStatList(inValue);
            return retVal.ColmnyStatVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveColmnySetaStatListResponse JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType.retrieveColmnySetaStatList(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveColmnySetaStatListRequest request) {
            return base.Channel.retrieveColmnySetaStatList(request);
        }
        
        public JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.ColmnySetaStatVO[] retrieveColmnySetaStatList(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.ColmnySetaStatSchCondiVO ColmnySetaStatSchCondiVO) {
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveColmnySetaStatListRequest inValue = new JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveColmnySetaStatListRequest();
            inValue.ColmnySetaStatSchCondiVO = ColmnySetaStatSchCondiVO;
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveColmnySetaStatListResponse retVal = ((JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType)(this)).retrieveColmnySetaStatList(inValue);
            return retVal.ColmnySetaStatVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.saveColmnySetupDetailsResponse JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType.saveColmnySetupDetails(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.saveColmnySetupDetailsRequest request) {
            return base.Channel.saveColmnySetupDetails(request);
        }
        
        public JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.DefaultVO saveColmnySetupDetails(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.ColmnyStatVO[] ColmnyStatVO) {
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.saveColmnySetupDetailsRequest inValue = new JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.saveColmnySetupDetailsRequest();
            inValue.ColmnyStatVO = ColmnyStatVO;
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.saveColmnySetupDetailsResponse retVal = ((JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType)(this)).saveColmnySetupDetails(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.saveColmnyMincomeResponse JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType.saveColmnyMincome(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.saveColmnyMincomeRequest request) {
            return base.Channel.saveColmnyMincome(request);
        }
        
        public JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.DefaultVO saveColmnyMincome(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.ColmnyStatVO[] ColmnyStatVO) {
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.saveColmnyMincomeRequest inValue = new JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.saveColmnyMincomeRequest();
            inValue.ColmnyStatVO = ColmnyStatVO;
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.saveColmnyMincomeResponse retVal = ((JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType)(this)).saveColmnyMincome(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.saveColmnySetaDetailsResponse JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType.saveColmnySetaDetails(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.saveColmnySetaDetailsRequest request) {
            return base.Channel.saveColmnySetaDetails(request);
        }
        
        public JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.DefaultVO saveColmnySetaDetails(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.ColmnySetaStatVO[] ColmnySetaStatVO) {
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.saveColmnySetaDetailsRequest inValue = new JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.saveColmnySetaDetailsRequest();
            inValue.ColmnySetaStatVO = ColmnySetaStatVO;
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.saveColmnySetaDetailsResponse retVal = ((JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType)(this)).saveColmnySetaDetails(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveRcvpReqDetailStatListResponse JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType.retrieveRcvpReqDetailStatList(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveRcvpReqDetailStatListRequest request) {
            return base.Channel.retrieveRcvpReqDetailStatList(request);
        }
        
        public JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.IncfeeRcvpReqDetailStatVO[] retrieveRcvpReqDetailStatList(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.IncfeeRcvpReqDetailStatSchCondiVO IncfeeRcvpReqDetailStatSchCondiVO) {
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveRcvpReqDetailStatListRequest inValue = new JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveRcvpReqDetailStatListRequest();
            inValue.IncfeeRcvpReqDetailStatSchCondiVO = IncfeeRcvpReqDetailStatSchCondiVO;
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveRcvpReqDetailStatListResponse retVal = ((JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType)(this)).retrieveRcvpReqDetailStatList(inValue);
            return retVal.IncfeeRcvpReqDetailStatVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveRcvpReqListResponse JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType.retrieveRcvpReqList(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveRcvpReqListRequest request) {
            return base.Channel.retrieveRcvpReqList(request);
        }
        
        public JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.IncfeeRcvpReqDetailsVO[] retrieveRcvpReqList(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.IncfeeRcvpReqDetailsSchCondiVO IncfeeRcvpReqDetailsSchCondiVO) {
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveRcvpReqListRequest inValue = new JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveRcvpReqListRequest();
            inValue.IncfeeRcvpReqDetailsSchCondiVO = IncfeeRcvpReqDetailsSchCondiVO;
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveRcvpReqListResponse retVal = ((JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType)(this)).retrieveRcvpReqList(inValue);
            return retVal.IncfeeRcvpReqDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.saveRcvpReqListResponse JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType.saveRcvpReqList(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.saveRcvpReqListRequest request) {
            return base.Channel.saveRcvpReqList(request);
        }
        
        public void saveRcvpReqList(ref JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.IncfeeRcvpReqDetailsVO[] IncfeeRcvpReqDetailsVO) {
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.saveRcvpReqListRequest inValue = new JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.saveRcvpReqListRequest();
            inValue.IncfeeRcvpReqDetailsVO = IncfeeRcvpReqDetailsVO;
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.saveRcvpReqListResponse retVal = ((JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType)(this)).saveRcvpReqList(inValue);
            IncfeeRcvpReqDetailsVO = retVal.IncfeeRcvpReqDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveCurCdListResponse JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType.retrieveCurCdList(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveCurCdListRequest request) {
            return base.Channel.retrieveCurCdList(request);
        }
        
        public JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.CurCdListVO[] retrieveCurCdList(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.CurCdSchCondiVO CurCdSchCondiVO) {
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveCurCdListRequest inValue = new JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveCurCdListRequest();
            inValue.CurCdSchCondiVO = CurCdSchCondiVO;
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveCurCdListResponse retVal = ((JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType)(this)).retrieveCurCdList(inValue);
            return retVal.CurCdListVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveCmsOutmTrmonyObjListResponse JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType.retrieveCmsOutmTrmonyObjList(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveCmsOutmTrmonyObjListRequest request) {
            return base.Channel.retrieveCmsOutmTrmonyObjList(request);
        }
        
        public JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.CmsOutmTrmonyObjListVO[] retrieveCmsOutmTrmonyObjList(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.CmsOutmTrmonyObjListSchCondiVO CmsOutmTrmonyObjListSchCondiVO) {
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveCmsOutmTrmonyObjListRequest inValue = new JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveCmsOutmTrmonyObjListRequest();
            inValue.CmsOutmTrmonyObjListSchCondiVO = CmsOutmTrmonyObjListSchCondiVO;
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveCmsOutmTrmonyObjListResponse retVal = ((JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType)(this)).retrieveCmsOutmTrmonyObjList(inValue);
            return retVal.CmsOutmTrmonyObjListVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveCmsProcDtResponse JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType.retrieveCmsProcDt(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveCmsProcDtRequest request) {
            return base.Channel.retrieveCmsProcDt(request);
        }
        
        public string[] retrieveCmsProcDt(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.DefaultVO DefaultVO) {
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveCmsProcDtRequest inValue = new JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveCmsProcDtRequest();
            inValue.DefaultVO = DefaultVO;
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveCmsProcDtResponse retVal = ((JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType)(this)).retrieveCmsProcDt(inValue);
            return retVal.String;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.updateCmsProcDtResponse JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType.updateCmsProcDt(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.updateCmsProcDtRequest request) {
            return base.Channel.updateCmsProcDt(request);
        }
        
        public JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.DefaultVO updateCmsProcDt(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.CmsProcDtInputInfoVO[] CmsProcDtInputInfoVO) {
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.updateCmsProcDtRequest inValue = new JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.updateCmsProcDtRequest();
            inValue.CmsProcDtInputInfoVO = CmsProcDtInputInfoVO;
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.updateCmsProcDtResponse retVal = ((JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType)(this)).updateCmsProcDt(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveEachRcvpProcObjListResponse JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType.retrieveEachRcvpProcObjList(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveEachRcvpProcObjListRequest request) {
            return base.Channel.retrieveEachRcvpProcObjList(request);
        }
        
        public JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.IncfeeEachRcvpProcObjDetailsVO[] retrieveEachRcvpProcObjList(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.IncfeeEachRcvpProcObjSchCondiVO IncfeeEachRcvpProcObjSchCondiVO) {
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveEachRcvpProcObjListRequest inValue = new JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveEachRcvpProcObjListRequest();
            inValue.IncfeeEachRcvpProcObjSchCondiVO = IncfeeEachRcvpProcObjSchCondiVO;
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveEachRcvpProcObjListResponse retVal = ((JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType)(this)).retrieveEachRcvpProcObjList(inValue);
            return retVal.IncfeeEachRcvpProcObjDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveEachRcvpProcDetailStatListResponse JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType.retrieveEachRcvpProcDetailStatList(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveEachRcvpProcDetailStatListRequest request) {
            return base.Channel.retrieveEachRcvpProcDetailStatList(request);
        }
        
        public JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.EachRcvpProcDetailStatSchResultVO[] retrieveEachRcvpProcDetailStatList(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.EachRcvpProcDetailStatSchCondiVO EachRcvpProcDetailStatSchCondiVO) {
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveEachRcvpProcDetailStatListRequest inValue = new JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveEachRcvpProcDetailStatListRequest();
            inValue.EachRcvpProcDetailStatSchCondiVO = EachRcvpProcDetailStatSchCondiVO;
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveEachRcvpProcDetailStatListResponse retVal = ((JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType)(this)).retrieveEachRcvpProcDetailStatList(inValue);
            return retVal.EachRcvpProcDetailStatSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.saveEachRcvpProcResponse JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType.saveEachRcvpProc(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.saveEachRcvpProcRequest request) {
            return base.Channel.saveEachRcvpProc(request);
        }
        
        public JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.DefaultVO saveEachRcvpProc(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.EachRcvpProcDetailStatSchResultVO[] EachRcvpProcDetailStatSchResultVO) {
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.saveEachRcvpProcRequest inValue = new JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.saveEachRcvpProcRequest();
            inValue.EachRcvpProcDetailStatSchResultVO = EachRcvpProcDetailStatSchResultVO;
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.saveEachRcvpProcResponse retVal = ((JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType)(this)).saveEachRcvpProc(inValue);
            return retVal.EachRcvpProcDetailStatSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveBatRcvpProcObjListResponse JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType.retrieveBatRcvpProcObjList(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveBatRcvpProcObjListRequest request) {
            return base.Channel.retrieveBatRcvpProcObjList(request);
        }
        
        public JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.IncfeeBatRcvpDetailsVO[] retrieveBatRcvpProcObjList(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.IncfeeBatRcvpProcSchCondiVO IncfeeBatRcvpProcSchCondiVO) {
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveBatRcvpProcObjListRequest inValue = new JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveBatRcvpProcObjListRequest();
            inValue.IncfeeBatRcvpProcSchCondiVO = IncfeeBatRcvpProcSchCondiVO;
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveBatRcvpProcObjListResponse retVal = ((JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType)(this)).retrieveBatRcvpProcObjList(inValue);
            return retVal.IncfeeBatRcvpDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.registBatRcvpProcListResponse JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType.registBatRcvpProcList(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.registBatRcvpProcListRequest request) {
            return base.Channel.registBatRcvpProcList(request);
        }
        
        public JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.DefaultVO registBatRcvpProcList(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.RcvpProcDetailsVO[] RcvpProcDetailsVO) {
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.registBatRcvpProcListRequest inValue = new JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.registBatRcvpProcListRequest();
            inValue.RcvpProcDetailsVO = RcvpProcDetailsVO;
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.registBatRcvpProcListResponse retVal = ((JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType)(this)).registBatRcvpProcList(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveRcvpStatListResponse JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType.retrieveRcvpStatList(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveRcvpStatListRequest request) {
            return base.Channel.retrieveRcvpStatList(request);
        }
        
        public JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.IncfeeRcvpStatSchResultVO[] retrieveRcvpStatList(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.IncfeeRcvpStatSchCondiVO IncfeeRcvpStatSchCondiVO) {
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveRcvpStatListRequest inValue = new JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveRcvpStatListRequest();
            inValue.IncfeeRcvpStatSchCondiVO = IncfeeRcvpStatSchCondiVO;
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveRcvpStatListResponse retVal = ((JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType)(this)).retrieveRcvpStatList(inValue);
            return retVal.IncfeeRcvpStatSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveRcvpDetailStatListResponse JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType.retrieveRcvpDetailStatList(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveRcvpDetailStatListRequest request) {
            return base.Channel.retrieveRcvpDetailStatList(request);
        }
        
        public JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.IncfeeRcvpDetailStatSchResultVO[] retrieveRcvpDetailStatList(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.IncfeeRcvpDetailStatSchCondiVO IncfeeRcvpDetailStatSchCondiVO) {
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveRcvpDetailStatListRequest inValue = new JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveRcvpDetailStatListRequest();
            inValue.IncfeeRcvpDetailStatSchCondiVO = IncfeeRcvpDetailStatSchCondiVO;
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveRcvpDetailStatListResponse retVal = ((JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType)(this)).retrieveRcvpDetailStatList(inValue);
            return retVal.IncfeeRcvpDetailStatSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveIncfeeAmtByListResponse JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType.retrieveIncfeeAmtByList(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveIncfeeAmtByListRequest request) {
            return base.Channel.retrieveIncfeeAmtByList(request);
        }
        
        public JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.IncfeeAmtBySchResultVO[] retrieveIncfeeAmtByList(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.IncfeeAmtBySchCondiVO IncfeeAmtBySchCondiVO) {
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveIncfeeAmtByListRequest inValue = new JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveIncfeeAmtByListRequest();
            inValue.IncfeeAmtBySchCondiVO = IncfeeAmtBySchCondiVO;
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveIncfeeAmtByListResponse retVal = ((JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType)(this)).retrieveIncfeeAmtByList(inValue);
            return retVal.IncfeeAmtBySchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveUnpayViceListResponse JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType.retrieveUnpayViceList(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveUnpayViceListRequest request) {
            return base.Channel.retrieveUnpayViceList(request);
        }
        
        public JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.UnpayViceDetailsSchResultVO[] retrieveUnpayViceList(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.IncfeeRcvpDetailStatSchCondiVO IncfeeRcvpDetailStatSchCondiVO) {
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveUnpayViceListRequest inValue = new JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveUnpayViceListRequest();
            inValue.IncfeeRcvpDetailStatSchCondiVO = IncfeeRcvpDetailStatSchCondiVO;
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveUnpayViceListResponse retVal = ((JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType)(this)).retrieveUnpayViceList(inValue);
            return retVal.UnpayViceDetailsSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveOvrdueRcvpStatListResponse JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType.retrieveOvrdueRcvpStatList(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveOvrdueRcvpStatListRequest request) {
            return base.Channel.retrieveOvrdueRcvpStatList(request);
        }
        
        public JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.OvrdueRcvpStatSchResultVO[] retrieveOvrdueRcvpStatList(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.OvrdueRcvpStatSchCondiVO OvrdueRcvpStatSchCondiVO) {
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveOvrdueRcvpStatListRequest inValue = new JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveOvrdueRcvpStatListRequest();
            inValue.OvrdueRcvpStatSchCondiVO = OvrdueRcvpStatSchCondiVO;
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveOvrdueRcvpStatListResponse retVal = ((JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType)(this)).retrieveOvrdueRcvpStatList(inValue);
            return retVal.OvrdueRcvpStatSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveIncfeeStatFstsheetSecsheetOutputPrgmResponse JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType.retrieveIncfeeStatFstsheetSecsheetOutputPrgm(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveIncfeeStatFstsheetSecsheetOutputPrgmRequest request) {
            return base.Channel.retrieveIncfeeStatFstsheetSecsheetOutputPrgm(request);
        }
        
        public JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FstsheetSecsheetOutputPrgmSchVO[] retrieveIncfeeStatFstsheetSecsheetOutputPrgm(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FstsheetSecsheetOutputPrgmSchVO FstsheetSecsheetOutputPrgmSchVO) {
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveIncfeeStatFstsheetSecsheetOutputPrgmRequest inValue = new JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveIncfeeStatFstsheetSecsheetOutputPrgmRequest();
            inValue.FstsheetSecsheetOutputPrgmSchVO = FstsheetSecsheetOutputPrgmSchVO;
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveIncfeeStatFstsheetSecsheetOutputPrgmResponse retVal = ((JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType)(this)).retrieveIncfeeStatFstsheetSecsheetOutputPrgm(inValue);
            return retVal.FstsheetSecsheetOutputPrgmSchVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveFstsheetScmntResponse JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType.retrieveFstsheetScmnt(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveFstsheetScmntRequest request) {
            return base.Channel.retrieveFstsheetScmnt(request);
        }
        
        public JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.IncfeeFstsheetScmntVO retrieveFstsheetScmnt(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.IncfeeRcvpReqDetailStatSchCondiVO IncfeeRcvpReqDetailStatSchCondiVO) {
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveFstsheetScmntRequest inValue = new JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveFstsheetScmntRequest();
            inValue.IncfeeRcvpReqDetailStatSchCondiVO = IncfeeRcvpReqDetailStatSchCondiVO;
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveFstsheetScmntResponse retVal = ((JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType)(this)).retrieveFstsheetScmnt(inValue);
            return retVal.IncfeeFstsheetScmntVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.saveFstsheetScmntResponse JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType.saveFstsheetScmnt(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.saveFstsheetScmntRequest request) {
            return base.Channel.saveFstsheetScmnt(request);
        }
        
        public JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.DefaultVO saveFstsheetScmnt(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.IncfeeFstsheetScmntVO IncfeeFstsheetScmntVO) {
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.saveFstsheetScmntRequest inValue = new JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.saveFstsheetScmntRequest();
            inValue.IncfeeFstsheetScmntVO = IncfeeFstsheetScmntVO;
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.saveFstsheetScmntResponse retVal = ((JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType)(this)).saveFstsheetScmnt(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveBaddebtAlwncSetupObjListResponse JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType.retrieveBaddebtAlwncSetupObjList(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveBaddebtAlwncSetupObjListRequest request) {
            return base.Channel.retrieveBaddebtAlwncSetupObjList(request);
        }
        
        public JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.BaddebtAlwncSetupObjStatSchResultVO[] retrieveBaddebtAlwncSetupObjList(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.BaddebtAlwncSetupObjStatSchCondiVO BaddebtAlwncSetupObjStatSchCondiVO) {
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveBaddebtAlwncSetupObjListRequest inValue = new JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveBaddebtAlwncSetupObjListRequest();
            inValue.BaddebtAlwncSetupObjStatSchCondiVO = BaddebtAlwncSetupObjStatSchCondiVO;
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveBaddebtAlwncSetupObjListResponse retVal = ((JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType)(this)).retrieveBaddebtAlwncSetupObjList(inValue);
            return retVal.BaddebtAlwncSetupObjStatSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveSlipDetailDetailsListResponse JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType.retrieveSlipDetailDetailsList(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveSlipDetailDetailsListRequest request) {
            return base.Channel.retrieveSlipDetailDetailsList(request);
        }
        
        public JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.SlipByDetailDetailsVO[] retrieveSlipDetailDetailsList(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.SlipDetailDetailsSchCondiVO SlipDetailDetailsSchCondiVO) {
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveSlipDetailDetailsListRequest inValue = new JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveSlipDetailDetailsListRequest();
            inValue.SlipDetailDetailsSchCondiVO = SlipDetailDetailsSchCondiVO;
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveSlipDetailDetailsListResponse retVal = ((JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType)(this)).retrieveSlipDetailDetailsList(inValue);
            return retVal.SlipByDetailDetailsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.saveElvtRcvpReqListResponse JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType.saveElvtRcvpReqList(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.saveElvtRcvpReqListRequest request) {
            return base.Channel.saveElvtRcvpReqList(request);
        }
        
        public JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.IncfeeElvtReqVO saveElvtRcvpReqList(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.IncfeeRcvpReqDetailsVO IncfeeRcvpReqDetailsVO) {
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.saveElvtRcvpReqListRequest inValue = new JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.saveElvtRcvpReqListRequest();
            inValue.IncfeeRcvpReqDetailsVO = IncfeeRcvpReqDetailsVO;
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.saveElvtRcvpReqListResponse retVal = ((JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType)(this)).saveElvtRcvpReqList(inValue);
            return retVal.IncfeeElvtReqVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.updateElvtRcvpReqListResponse JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType.updateElvtRcvpReqList(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.updateElvtRcvpReqListRequest request) {
            return base.Channel.updateElvtRcvpReqList(request);
        }
        
        public int updateElvtRcvpReqList(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.IncfeeRcvpReqDetailsVO[] IncfeeRcvpReqDetailsVO) {
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.updateElvtRcvpReqListRequest inValue = new JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.updateElvtRcvpReqListRequest();
            inValue.IncfeeRcvpReqDetailsVO = IncfeeRcvpReqDetailsVO;
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.updateElvtRcvpReqListResponse retVal = ((JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType)(this)).updateElvtRcvpReqList(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveCmsOutmTrOvrDueObjListResponse JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType.retrieveCmsOutmTrOvrDueObjList(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveCmsOutmTrOvrDueObjListRequest request) {
            return base.Channel.retrieveCmsOutmTrOvrDueObjList(request);
        }
        
        public JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.CmsOutmTrmonyObjListVO[] retrieveCmsOutmTrOvrDueObjList(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.CmsOutmTrmonyObjListSchCondiVO CmsOutmTrmonyObjListSchCondiVO) {
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveCmsOutmTrOvrDueObjListRequest inValue = new JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveCmsOutmTrOvrDueObjListRequest();
            inValue.CmsOutmTrmonyObjListSchCondiVO = CmsOutmTrmonyObjListSchCondiVO;
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveCmsOutmTrOvrDueObjListResponse retVal = ((JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType)(this)).retrieveCmsOutmTrOvrDueObjList(inValue);
            return retVal.CmsOutmTrmonyObjListVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.callCmsOutmTrmonyObjListResponse JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType.callCmsOutmTrmonyObjList(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.callCmsOutmTrmonyObjListRequest request) {
            return base.Channel.callCmsOutmTrmonyObjList(request);
        }
        
        public string callCmsOutmTrmonyObjList(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.CmsOutmTrmonyObjListSchCondiVO CmsOutmTrmonyObjListSchCondiVO) {
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.callCmsOutmTrmonyObjListRequest inValue = new JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.callCmsOutmTrmonyObjListRequest();
            inValue.CmsOutmTrmonyObjListSchCondiVO = CmsOutmTrmonyObjListSchCondiVO;
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.callCmsOutmTrmonyObjListResponse retVal = ((JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType)(this)).callCmsOutmTrmonyObjList(inValue);
            return retVal.@int;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveCmsDataStatusResponse JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType.retrieveCmsDataStatus(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveCmsDataStatusRequest request) {
            return base.Channel.retrieveCmsDataStatus(request);
        }
        
        public JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.CmsDataStatusResVO retrieveCmsDataStatus(string String) {
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveCmsDataStatusRequest inValue = new JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveCmsDataStatusRequest();
            inValue.String = String;
            JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.retrieveCmsDataStatusResponse retVal = ((JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType)(this)).retrieveCmsDataStatus(inValue);
            return retVal.CmsDataStatusResVO;
        }
    }
}
