namespace JALDETRO.SAFE.BCS.TLIB.FUTR.FutrSubtCmmSchWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="FUTR.FutrSubtCmmSchWSPortType", Namespace="http://ws.cmm.futr.bcs.safe.jaldetro/", ConfigurationName="FUTR.FutrSubtCmmSchWS.FUTRFutrSubtCmmSchWSPortType")]
    public interface FUTRFutrSubtCmmSchWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="TrsacCmmSchResultVO")]
        JALDETRO.SAFE.BCS.TLIB.FUTR.FutrSubtCmmSchWS.retrieveFutrSubtTrsacCmmResponse retrieveFutrSubtTrsacCmm(JALDETRO.SAFE.BCS.TLIB.FUTR.FutrSubtCmmSchWS.retrieveFutrSubtTrsacCmmRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="TrsacRegiSchResultVO")]
        JALDETRO.SAFE.BCS.TLIB.FUTR.FutrSubtCmmSchWS.retrieveFutrSubtTrsacResponse retrieveFutrSubtTrsac(JALDETRO.SAFE.BCS.TLIB.FUTR.FutrSubtCmmSchWS.retrieveFutrSubtTrsacRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="FutrSubtAcChkResultVO")]
        JALDETRO.SAFE.BCS.TLIB.FUTR.FutrSubtCmmSchWS.retrieveFutrSubtAcResponse retrieveFutrSubtAc(JALDETRO.SAFE.BCS.TLIB.FUTR.FutrSubtCmmSchWS.retrieveFutrSubtAcRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="FutrSubtSecnInfoSchResultVO")]
        JALDETRO.SAFE.BCS.TLIB.FUTR.FutrSubtCmmSchWS.retrieveFutrSubtSecnInfoResponse retrieveFutrSubtSecnInfo(JALDETRO.SAFE.BCS.TLIB.FUTR.FutrSubtCmmSchWS.retrieveFutrSubtSecnInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="DmanPossQtySchResultVO")]
        JALDETRO.SAFE.BCS.TLIB.FUTR.FutrSubtCmmSchWS.retrieveDmanAskPossQtyResponse retrieveDmanAskPossQty(JALDETRO.SAFE.BCS.TLIB.FUTR.FutrSubtCmmSchWS.retrieveDmanAskPossQtyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="TrsacLimitTaxrSchResultVO")]
        JALDETRO.SAFE.BCS.TLIB.FUTR.FutrSubtCmmSchWS.retrieveTrsacLimitTaxrResponse retrieveTrsacLimitTaxr(JALDETRO.SAFE.BCS.TLIB.FUTR.FutrSubtCmmSchWS.retrieveTrsacLimitTaxrRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [return: System.ServiceModel.MessageParameter(Name="int")]
        JALDETRO.SAFE.BCS.TLIB.FUTR.FutrSubtCmmSchWS.saveTrsacLimitTaxrResponse saveTrsacLimitTaxr(JALDETRO.SAFE.BCS.TLIB.FUTR.FutrSubtCmmSchWS.saveTrsacLimitTaxrRequest request);
    }
}
