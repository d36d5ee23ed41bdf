namespace JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="com.inswave.ext.jaldetro.webservice.vo")]
    public class DefaultVO : abstractVO {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrievePreparationBankMngtInfo", WrapperNamespace="http://ws.bizfnMngBr.bcap.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class retrievePreparationBankMngtInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.bizfnMngBr.bcap.belnelor.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.PreparationBankMngtInfoSchCondiVO PreparationBankMngtInfoSchCondiVO;
        
        
        public retrievePreparationBankMngtInfoRequest() {}
        
        public retrievePreparationBankMngtInfoRequest(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.PreparationBankMngtInfoSchCondiVO PreparationBankMngtInfoSchCondiVO) {
            this.PreparationBankMngtInfoSchCondiVO = PreparationBankMngtInfoSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrievePreparationBankMngtInfoResponse", WrapperNamespace="http://ws.bizfnMngBr.bcap.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class retrievePreparationBankMngtInfoResponse {

        [MessageBodyMemberAttribute(Namespace = "http://ws.bizfnMngBr.bcap.belnelor.safe.jaldetro/", Order = 0)]
        [XmlElementAttribute("PreparationBankMngtInfoSchResultVO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PreparationBankMngtInfoSchResultVO[] PreparationBankMngtInfoSchResultVO;

        public retrievePreparationBankMngtInfoResponse()
        {
        }

        public retrievePreparationBankMngtInfoResponse(
            PreparationBankMngtInfoSchResultVO[] PreparationBankMngtInfoSchResultVO
        )
        {
            this.PreparationBankMngtInfoSchResultVO = PreparationBankMngtInfoSchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveBizfnByVoucProcDetails", WrapperNamespace="http://ws.bizfnMngBr.bcap.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class retrieveBizfnByVoucProcDetailsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.bizfnMngBr.bcap.belnelor.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.PreparationBankMngtInfoSchCondiVO PreparationBankMngtInfoSchCondiVO;
        
        
        public retrieveBizfnByVoucProcDetailsRequest() {}
        
        public retrieveBizfnByVoucProcDetailsRequest(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.PreparationBankMngtInfoSchCondiVO PreparationBankMngtInfoSchCondiVO) {
            this.PreparationBankMngtInfoSchCondiVO = PreparationBankMngtInfoSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="sendBizfnByVoucProcUmsEtrnsInfo", WrapperNamespace="http://ws.bizfnMngBr.bcap.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class sendBizfnByVoucProcUmsEtrnsInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.bizfnMngBr.bcap.belnelor.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.BizfnByVoucProcUmsEtrnsSendInfoVO BizfnByVoucProcUmsEtrnsSendInfoVO;
        
        
        public sendBizfnByVoucProcUmsEtrnsInfoRequest() {}
        
        public sendBizfnByVoucProcUmsEtrnsInfoRequest(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.BizfnByVoucProcUmsEtrnsSendInfoVO BizfnByVoucProcUmsEtrnsSendInfoVO) {
            this.BizfnByVoucProcUmsEtrnsSendInfoVO = BizfnByVoucProcUmsEtrnsSendInfoVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveBankAcRegiList", WrapperNamespace="http://ws.bizfnMngBr.bcap.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class retrieveBankAcRegiListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.bizfnMngBr.bcap.belnelor.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.BankAcRegiSchCondiVO BankAcRegiSchCondiVO;
        
        
        public retrieveBankAcRegiListRequest() {}
        
        public retrieveBankAcRegiListRequest(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.BankAcRegiSchCondiVO BankAcRegiSchCondiVO) {
            this.BankAcRegiSchCondiVO = BankAcRegiSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveBankAcRegiListResponse", WrapperNamespace="http://ws.bizfnMngBr.bcap.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class retrieveBankAcRegiListResponse {

        [MessageBodyMemberAttribute(Namespace = "http://ws.bizfnMngBr.bcap.belnelor.safe.jaldetro/", Order = 0)]
        [XmlElementAttribute("BankAcRegiVO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BankAcRegiVO[] BankAcRegiVO;

        public retrieveBankAcRegiListResponse()
        {
        }

        public retrieveBankAcRegiListResponse(
            BankAcRegiVO[] BankAcRegiVO
        )
        {
            this.BankAcRegiVO = BankAcRegiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="applyBankAcRegiResponse", WrapperNamespace="http://ws.bizfnMngBr.bcap.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class applyBankAcRegiResponse {

        [MessageBodyMemberAttribute(Namespace = "http://ws.bizfnMngBr.bcap.belnelor.safe.jaldetro/", Order = 0)]
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int @int;

        public applyBankAcRegiResponse()
        {
        }

        public applyBankAcRegiResponse(
            int @int
        )
        {
            this.@int = @int;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateBankAcRegiAskCancel", WrapperNamespace="http://ws.bizfnMngBr.bcap.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class updateBankAcRegiAskCancelRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.bizfnMngBr.bcap.belnelor.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("BankAcRegiVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.BankAcRegiVO[] BankAcRegiVO;
        
        
        public updateBankAcRegiAskCancelRequest() {}
        
        public updateBankAcRegiAskCancelRequest(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.BankAcRegiVO[] BankAcRegiVO) {
            this.BankAcRegiVO = BankAcRegiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveJaldetroAfundAcListResponse", WrapperNamespace="http://ws.bizfnMngBr.bcap.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class retrieveJaldetroAfundAcListResponse {

        [MessageBodyMemberAttribute(Namespace = "http://ws.bizfnMngBr.bcap.belnelor.safe.jaldetro/", Order = 0)]
        [XmlElementAttribute("JaldetroAfundAcSchResultVO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.JaldetroAfundAcSchResultVO[] JaldetroAfundAcSchResultVO;

        public retrieveJaldetroAfundAcListResponse()
        {
        }

        public retrieveJaldetroAfundAcListResponse(
            JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.JaldetroAfundAcSchResultVO[] JaldetroAfundAcSchResultVO
        )
        {
            this.JaldetroAfundAcSchResultVO = JaldetroAfundAcSchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCustBankAcListResponse", WrapperNamespace="http://ws.bizfnMngBr.bcap.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class retrieveCustBankAcListResponse {

        [MessageBodyMemberAttribute(Namespace = "http://ws.bizfnMngBr.bcap.belnelor.safe.jaldetro/", Order = 0)]
        [XmlElementAttribute("CustBankAcVO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.CustBankAcVO[] CustBankAcVO;

        public retrieveCustBankAcListResponse()
        {
        }

        public retrieveCustBankAcListResponse(
            JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.CustBankAcVO[] CustBankAcVO
        )
        {
            this.CustBankAcVO = CustBankAcVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrievePartiOrgListResponse", WrapperNamespace="http://ws.bizfnMngBr.bcap.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class retrievePartiOrgListResponse {

        [MessageBodyMemberAttribute(Namespace = "http://ws.bizfnMngBr.bcap.belnelor.safe.jaldetro/", Order = 0)]
        [XmlElementAttribute("PartiOrgSchResultVO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.PartiOrgSchResultVO[] PartiOrgSchResultVO;

        public retrievePartiOrgListResponse()
        {
        }

        public retrievePartiOrgListResponse(
            JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.PartiOrgSchResultVO[] PartiOrgSchResultVO
        )
        {
            this.PartiOrgSchResultVO = PartiOrgSchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveVirtuAcDetailsList", WrapperNamespace="http://ws.bizfnMngBr.bcap.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class retrieveVirtuAcDetailsListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.bizfnMngBr.bcap.belnelor.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.VirtuAcDetailsSchCondiVO VirtuAcDetailsSchCondiVO;
        
        
        public retrieveVirtuAcDetailsListRequest() {}
        
        public retrieveVirtuAcDetailsListRequest(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.VirtuAcDetailsSchCondiVO VirtuAcDetailsSchCondiVO) {
            this.VirtuAcDetailsSchCondiVO = VirtuAcDetailsSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveVirtuAcDetailsListResponse", WrapperNamespace="http://ws.bizfnMngBr.bcap.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class retrieveVirtuAcDetailsListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.bizfnMngBr.bcap.belnelor.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("VirtuAcDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.VirtuAcDetailsVO[] VirtuAcDetailsVO;
        
        
        public retrieveVirtuAcDetailsListResponse() {}
        
        public retrieveVirtuAcDetailsListResponse(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.VirtuAcDetailsVO[] VirtuAcDetailsVO) {
            this.VirtuAcDetailsVO = VirtuAcDetailsVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveVirtuAcDetailsList", WrapperNamespace="http://ws.bizfnMngBr.bcap.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class saveVirtuAcDetailsListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.bizfnMngBr.bcap.belnelor.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("VirtuAcDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.VirtuAcDetailsVO[] VirtuAcDetailsVO;
        
        
        public saveVirtuAcDetailsListRequest() {}
        
        public saveVirtuAcDetailsListRequest(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.VirtuAcDetailsVO[] VirtuAcDetailsVO) {
            this.VirtuAcDetailsVO = VirtuAcDetailsVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveVirtuAcDetailsListResponse", WrapperNamespace="http://ws.bizfnMngBr.bcap.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class saveVirtuAcDetailsListResponse {

        [MessageBodyMemberAttribute(Namespace = "http://ws.bizfnMngBr.bcap.belnelor.safe.jaldetro/", Order = 0)]
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int @int;

        public saveVirtuAcDetailsListResponse()
        {
        }

        public saveVirtuAcDetailsListResponse(
            int @int
        )
        {
            this.@int = @int;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveBankAcStatList", WrapperNamespace="http://ws.bizfnMngBr.bcap.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class retrieveBankAcStatListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.bizfnMngBr.bcap.belnelor.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.BankAcStatSchCondiVO BankAcStatSchCondiVO;
        
        
        public retrieveBankAcStatListRequest() {}
        
        public retrieveBankAcStatListRequest(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.BankAcStatSchCondiVO BankAcStatSchCondiVO) {
            this.BankAcStatSchCondiVO = BankAcStatSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveBankAcStatListResponse", WrapperNamespace="http://ws.bizfnMngBr.bcap.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class retrieveBankAcStatListResponse {

        [MessageBodyMemberAttribute(Namespace = "http://ws.bizfnMngBr.bcap.belnelor.safe.jaldetro/", Order = 0)]
        [XmlElementAttribute("BankAcStatSchResultVO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.BankAcStatSchResultVO[] BankAcStatSchResultVO;

        public retrieveBankAcStatListResponse()
        {
        }

        public retrieveBankAcStatListResponse(
            JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.BankAcStatSchResultVO[] BankAcStatSchResultVO
        )
        {
            this.BankAcStatSchResultVO = BankAcStatSchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveFrcurAc", WrapperNamespace="http://ws.bizfnMngBr.bcap.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class retrieveFrcurAcRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.bizfnMngBr.bcap.belnelor.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string String;
        
        
        public retrieveFrcurAcRequest() {}
        
        public retrieveFrcurAcRequest(string String) {
            this.String = String;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveFrcurAcResponse", WrapperNamespace="http://ws.bizfnMngBr.bcap.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class retrieveFrcurAcResponse {

        [MessageBodyMemberAttribute(Namespace = "http://ws.bizfnMngBr.bcap.belnelor.safe.jaldetro/", Order = 0)]
        [XmlElementAttribute("FrcurAcDetailsVO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.FrcurAcDetailsVO[] FrcurAcDetailsVO;

        public retrieveFrcurAcResponse()
        {
        }

        public retrieveFrcurAcResponse(
            JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.FrcurAcDetailsVO[] FrcurAcDetailsVO
        )
        {
            this.FrcurAcDetailsVO = FrcurAcDetailsVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveFrcurAcAddInfo", WrapperNamespace="http://ws.bizfnMngBr.bcap.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class saveFrcurAcAddInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.bizfnMngBr.bcap.belnelor.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("FrcurAcDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.FrcurAcDetailsVO[] FrcurAcDetailsVO;
        
        
        public saveFrcurAcAddInfoRequest() {}
        
        public saveFrcurAcAddInfoRequest(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.FrcurAcDetailsVO[] FrcurAcDetailsVO) {
            this.FrcurAcDetailsVO = FrcurAcDetailsVO;
        }
    }
}
