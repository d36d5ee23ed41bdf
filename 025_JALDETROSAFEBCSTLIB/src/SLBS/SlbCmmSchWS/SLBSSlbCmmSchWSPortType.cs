namespace JALDETRO.SAFE.BCS.TLIB.SLBS.SlbCmmSchWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="SLBS.SlbCmmSchWSPortType", Namespace="http://ws.cmm.slbs.bcs.safe.jaldetro/", ConfigurationName="SLBS.SlbCmmSchWS.SLBSSlbCmmSchWSPortType")]
    public interface SLBSSlbCmmSchWSPortType {
        
        // CODEGEN: Generating message contract since the wrapper name (retrieveSlbExtPartrInfoDetailsRequest) of message request does not match the default value (retrieveSlbExtPartrInfoDetails)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SlbExtPartrInfoSchDetailsVO")]
        retrieveSlbExtPartrInfoDetailsResponse retrieveSlbExtPartrInfoDetails(retrieveSlbExtPartrInfoDetailsRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (retrieveSlbSecnAbcDetailsRequest) of message request does not match the default value (retrieveSlbSecnAbcDetails)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SlbTrPartrSecnSchResultVO")]
        retrieveSlbSecnAbcDetailsResponse retrieveSlbSecnAbcDetails(retrieveSlbSecnAbcDetailsRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (retrieveSlbFundAbcDetailsRequest) of message request does not match the default value (retrieveSlbFundAbcDetails)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SlbFundAbcDetailsSchResultVO")]
        retrieveSlbFundAbcDetailsResponse retrieveSlbFundAbcDetails(retrieveSlbFundAbcDetailsRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (retrieveSlbFundSecnRequest) of message request does not match the default value (retrieveSlbFundSecn)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FundSecnSchResultVO")]
        retrieveSlbFundSecnResponse retrieveSlbFundSecn(retrieveSlbFundSecnRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (retrieveAssiTrFundSecnSchRequest) of message request does not match the default value (retrieveAssiTrFundSecnSch)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FundSecnSchResultVO")]
        retrieveAssiTrFundSecnSchResponse retrieveAssiTrFundSecnSch(retrieveAssiTrFundSecnSchRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (retrieveBizByFundDetailsSchRequest) of message request does not match the default value (retrieveBizByFundDetailsSch)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SlbBizByFundSchDetailsVO")]
        retrieveBizByFundDetailsSchResponse retrieveBizByFundDetailsSch(retrieveBizByFundDetailsSchRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (retrieveSlbAssiTrOtherRequest) of message request does not match the default value (retrieveSlbAssiTrOther)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SlbAssiTrOtherSchResultVO")]
        retrieveSlbAssiTrOtherResponse retrieveSlbAssiTrOther(retrieveSlbAssiTrOtherRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (retrieveBasketNoSchRequest) of message request does not match the default value (retrieveBasketNoSch)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="BasketNoSchVO")]
        retrieveBasketNoSchResponse retrieveBasketNoSch(retrieveBasketNoSchRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (retrieveSlbXpirdaySchRequest) of message request does not match the default value (retrieveSlbXpirdaySch)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        retrieveSlbXpirdaySchResponse retrieveSlbXpirdaySch(retrieveSlbXpirdaySchRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (retrieveFrcurColatCustdRequest) of message request does not match the default value (retrieveFrcurColatCustd)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SlbXpirdaySchResultVO")]
        retrieveFrcurColatCustdResponse retrieveFrcurColatCustd(retrieveFrcurColatCustdRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (retrieveSlbRedFeeCalcRequest) of message request does not match the default value (retrieveSlbRedFeeCalc)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SlbXpirdaySchResultVO")]
        retrieveSlbRedFeeCalcResponse retrieveSlbRedFeeCalc(retrieveSlbRedFeeCalcRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (retrieveRedFeeEstmDetailsRequest) of message request does not match the default value (retrieveRedFeeEstmDetails)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SlbRedFeeCalcResultVo")]
        retrieveRedFeeEstmDetailsResponse retrieveRedFeeEstmDetails(retrieveRedFeeEstmDetailsRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (retrieveKisGroupInfoRequest) of message request does not match the default value (retrieveKisGroupInfo)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SlbGroupSchResultVO")]
        retrieveKisGroupInfoResponse retrieveKisGroupInfo(retrieveKisGroupInfoRequest request);
    }
}
