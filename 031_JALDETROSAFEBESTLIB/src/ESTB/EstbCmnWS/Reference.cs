namespace JALDETRO.SAFE.BES.TLIB.ESTB.EstbCmnWS {
    using System;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// ESTBEstbCmnWS
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="ESTB.EstbCmnWSPortType", Namespace="http://ws.estbCommon.estb.bes.safe.jaldetro/", ConfigurationName="ESTB.EstbCmnWS.ESTBEstbCmnWSPortType")]
    public interface ESTBEstbCmnWSPortType {
        
        /// <summary>
        /// 계좌 조회
        /// </summary>
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AcSchVO")]
        retrieveAcListResponse retrieveAcList(retrieveAcListRequest request);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AcSchVO")]
        retrieveAfundSetlcorpOfIssucoResponse retrieveAfundSetlcorpOfIssuco(retrieveAfundSetlcorpOfIssucoRequest request);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="IssucoAccountDetailsVO")]
        retrieveIssucoAccountDetailsResponse retrieveIssucoAccountDetails(retrieveIssucoAccountDetailsRequest request);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="IssucoAccountDetailsVO")]
        retrieveAccountCustNoResponse retrieveAccountCustNo(retrieveAccountCustNoRequest request);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AccountCustInfoDetailsVO")]
        retrieveAccountCustInfoResponse retrieveAccountCustInfo(retrieveAccountCustInfoRequest request);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="IssucoAccountDetailsVO")]
        retrieveIssucoAccountDetailsByIsinResponse retrieveIssucoAccountDetailsByIsin(retrieveIssucoAccountDetailsByIsinRequest request);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="IssucoAccountDetailsVO")]
        retrieveAccountTallavikNoResponse retrieveAccountTallavikNo(retrieveAccountTallavikNoRequest request);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="RegissuInfoDetailsVO")]
        retrieveRegissuInfoResponse retrieveRegissuInfo(retrieveRegissuInfoRequest request);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="ESTBFncecoMoffiBroInfoVO")]
        retrieveFncecoInfoResponse retrieveFncecoInfo(retrieveFncecoInfoRequest request);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Name="Exception", Action="")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="RegissuInfoDetailsVO")]
        retrieveFundInfoResponse retrieveFundInfo(retrieveFundInfoRequest request);
    }
    
    /// <summary>
    /// ESTBEstbCmnWSPortTypeChannel
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface ESTBEstbCmnWSPortTypeChannel : JALDETRO.SAFE.BES.TLIB.ESTB.EstbCmnWS.ESTBEstbCmnWSPortType, System.ServiceModel.IClientChannel {
    }

}
