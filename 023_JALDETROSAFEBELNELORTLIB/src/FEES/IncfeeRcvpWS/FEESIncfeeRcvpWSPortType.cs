namespace JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS {
    using System;
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="FEES.IncfeeRcvpWSPortType", Namespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", ConfigurationName="FEES.IncfeeRcvpWS.FEESIncfeeRcvpWSPortType")]
    public interface FEESIncfeeRcvpWSPortType {

        /// <remarks/>
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="IncfeeRcvpReqStatVO")]
        retrieveRcvpReqStatListResponse retrieveRcvpReqStatList(retrieveRcvpReqStatListRequest request);
        
        /// <remarks/>
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="CustInfoVO")]
        retrieveCustInfoListResponse retrieveCustInfoList(retrieveCustInfoListRequest request);
        
        /// <remarks/>
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="ColmnyStatVO")]
        retrieveColmnyStatListResponse retrieveColmnyStatList(retrieveColmnyStatListRequest request);
        
        /// <remarks/>
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="ColmnySetaStatVO")]
        retrieveColmnySetaStatListResponse retrieveColmnySetaStatList(retrieveColmnySetaStatListRequest request);
        
        /// <remarks/>
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="DefaultVO")]
        saveColmnySetupDetailsResponse saveColmnySetupDetails(saveColmnySetupDetailsRequest request);
        
        /// <remarks/>
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="DefaultVO")]
        saveColmnyMincomeResponse saveColmnyMincome(saveColmnyMincomeRequest request);
        
        /// <remarks/>
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="DefaultVO")]
        saveColmnySetaDetailsResponse saveColmnySetaDetails(saveColmnySetaDetailsRequest request);
        
        /// <remarks/>
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="IncfeeRcvpReqDetailStatVO")]
        retrieveRcvpReqDetailStatListResponse retrieveRcvpReqDetailStatList(retrieveRcvpReqDetailStatListRequest request);
        
        /// <remarks/>
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="IncfeeRcvpReqDetailsVO")]
        retrieveRcvpReqListResponse retrieveRcvpReqList(retrieveRcvpReqListRequest request);
        
        /// <remarks/>
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        saveRcvpReqListResponse saveRcvpReqList(saveRcvpReqListRequest request);
        
        /// <remarks/>
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="CurCdListVO")]
        retrieveCurCdListResponse retrieveCurCdList(retrieveCurCdListRequest request);
        
        /// <remarks/>
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="CmsOutmTrmonyObjListVO")]
        retrieveCmsOutmTrmonyObjListResponse retrieveCmsOutmTrmonyObjList(retrieveCmsOutmTrmonyObjListRequest request);
        
        /// <remarks/>
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="String")]
        retrieveCmsProcDtResponse retrieveCmsProcDt(retrieveCmsProcDtRequest request);
        
        /// <remarks/>
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="DefaultVO")]
        updateCmsProcDtResponse updateCmsProcDt(updateCmsProcDtRequest request);
        
        /// <remarks/>
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="IncfeeEachRcvpProcObjDetailsVO")]
        retrieveEachRcvpProcObjListResponse retrieveEachRcvpProcObjList(retrieveEachRcvpProcObjListRequest request);
        
        /// <remarks/>
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="EachRcvpProcDetailStatSchResultVO")]
        retrieveEachRcvpProcDetailStatListResponse retrieveEachRcvpProcDetailStatList(retrieveEachRcvpProcDetailStatListRequest request);
        
        /// <remarks/>
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        saveEachRcvpProcResponse saveEachRcvpProc(saveEachRcvpProcRequest request);
        
        /// <remarks/>
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="IncfeeBatRcvpDetailsVO")]
        retrieveBatRcvpProcObjListResponse retrieveBatRcvpProcObjList(retrieveBatRcvpProcObjListRequest request);
        
        /// <remarks/>
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="int")]
        registBatRcvpProcListResponse registBatRcvpProcList(registBatRcvpProcListRequest request);
        
        /// <remarks/>
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="IncfeeRcvpStatSchResultVO")]
        retrieveRcvpStatListResponse retrieveRcvpStatList(retrieveRcvpStatListRequest request);
        
        /// <remarks/>
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="IncfeeRcvpDetailStatSchResultVO")]
        retrieveRcvpDetailStatListResponse retrieveRcvpDetailStatList(retrieveRcvpDetailStatListRequest request);
        
        /// <remarks/>
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="IncfeeAmtBySchResultVO")]
        retrieveIncfeeAmtByListResponse retrieveIncfeeAmtByList(retrieveIncfeeAmtByListRequest request);
        
        /// <remarks/>
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="UnpayViceDetailsSchResultVO")]
        retrieveUnpayViceListResponse retrieveUnpayViceList(retrieveUnpayViceListRequest request);
        
        /// <remarks/>
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="OvrdueRcvpStatSchResultVO")]
        retrieveOvrdueRcvpStatListResponse retrieveOvrdueRcvpStatList(retrieveOvrdueRcvpStatListRequest request);
        
        /// <remarks/>
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        retrieveIncfeeStatFstsheetSecsheetOutputPrgmResponse retrieveIncfeeStatFstsheetSecsheetOutputPrgm(retrieveIncfeeStatFstsheetSecsheetOutputPrgmRequest request);
        
        /// <remarks/>
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="IncfeeFstsheetScmntVO")]
        retrieveFstsheetScmntResponse retrieveFstsheetScmnt(retrieveFstsheetScmntRequest request);
        
        /// <remarks/>
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="DefaultVO")]
        saveFstsheetScmntResponse saveFstsheetScmnt(saveFstsheetScmntRequest request);
        
        /// <remarks/>
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="BaddebtAlwncSetupObjStatSchResultVO")]
        retrieveBaddebtAlwncSetupObjListResponse retrieveBaddebtAlwncSetupObjList(retrieveBaddebtAlwncSetupObjListRequest request);
        
        /// <remarks/>
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="SlipByDetailDetailsVO")]
        retrieveSlipDetailDetailsListResponse retrieveSlipDetailDetailsList(retrieveSlipDetailDetailsListRequest request);
        
        /// <remarks/>
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="IncfeeElvtReqVO")]
        saveElvtRcvpReqListResponse saveElvtRcvpReqList(saveElvtRcvpReqListRequest request);
        
        /// <remarks/>
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="int")]
        updateElvtRcvpReqListResponse updateElvtRcvpReqList(updateElvtRcvpReqListRequest request);
        
        /// <remarks/>
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="CmsOutmTrmonyObjListVO")]
        retrieveCmsOutmTrOvrDueObjListResponse retrieveCmsOutmTrOvrDueObjList(retrieveCmsOutmTrOvrDueObjListRequest request);
        
        /// <remarks/>
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="int")]
        callCmsOutmTrmonyObjListResponse callCmsOutmTrmonyObjList(callCmsOutmTrmonyObjListRequest request);
        
        /// <remarks/>
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="CmsDataStatusResVO")]
        retrieveCmsDataStatusResponse retrieveCmsDataStatus(retrieveCmsDataStatusRequest request);
    }
}
