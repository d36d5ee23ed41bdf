namespace JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS
{
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="BCAP.CostAcMngtWSPortType", Namespace="http://ws.bizfnMngBr.bcap.belnelor.safe.jaldetro/", ConfigurationName="BCAP.CostAcMngtWS.BCAPCostAcMngtWSPortType")]
    public interface BCAPCostAcMngtWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PreparationBankMngtInfoSchResultVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.retrievePreparationBankMngtInfoResponse retrievePreparationBankMngtInfo(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.retrievePreparationBankMngtInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="BizfnPaySchdDetailsVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.retrieveBizfnByVoucProcDetailsResponse retrieveBizfnByVoucProcDetails(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.retrieveBizfnByVoucProcDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.sendBizfnByVoucProcUmsEtrnsInfoResponse sendBizfnByVoucProcUmsEtrnsInfo(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.sendBizfnByVoucProcUmsEtrnsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="BankAcRegiVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.retrieveBankAcRegiListResponse retrieveBankAcRegiList(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.retrieveBankAcRegiListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.applyBankAcRegiResponse applyBankAcRegi(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.applyBankAcRegiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.updateBankAcRegiAskCancelResponse updateBankAcRegiAskCancel(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.updateBankAcRegiAskCancelRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="JaldetroAfundAcSchResultVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.retrieveJaldetroAfundAcListResponse retrieveJaldetroAfundAcList(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.retrieveJaldetroAfundAcListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CustBankAcVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.retrieveCustBankAcListResponse retrieveCustBankAcList(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.retrieveCustBankAcListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PartiOrgSchResultVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.retrievePartiOrgListResponse retrievePartiOrgList(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.retrievePartiOrgListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="VirtuAcDetailsVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.retrieveVirtuAcDetailsListResponse retrieveVirtuAcDetailsList(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.retrieveVirtuAcDetailsListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.saveVirtuAcDetailsListResponse saveVirtuAcDetailsList(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.saveVirtuAcDetailsListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="BankAcStatSchResultVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.retrieveBankAcStatListResponse retrieveBankAcStatList(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.retrieveBankAcStatListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FrcurAcDetailsVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.retrieveFrcurAcResponse retrieveFrcurAc(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.retrieveFrcurAcRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.saveFrcurAcAddInfoResponse saveFrcurAcAddInfo(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.saveFrcurAcAddInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="String")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.retrieveCustnoResponse retrieveCustno(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.retrieveCustnoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="VirtuAcListVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.retrieveSetlCostVirtuAcListResponse retrieveSetlCostVirtuAcList(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.retrieveSetlCostVirtuAcListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.savePreparationBankMngtInfoResponse savePreparationBankMngtInfo(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.savePreparationBankMngtInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="BizfnReqStatSchResultVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.retrieveBizfnReqStatListResponse retrieveBizfnReqStatList(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.retrieveBizfnReqStatListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.saveBizfnReqStatListResponse saveBizfnReqStatList(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.saveBizfnReqStatListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PreInmListSchResultVO")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.retrievePreInmListResponse retrievePreInmList(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.retrievePreInmListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.procPreInmListResponse procPreInmList(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.procPreInmListRequest request);
    }
}
