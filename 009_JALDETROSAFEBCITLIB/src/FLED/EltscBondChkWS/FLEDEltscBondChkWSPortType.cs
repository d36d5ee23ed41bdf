#pragma warning disable 1591

namespace JALDETRO.SAFE.BCI.TLIB.FLED.EltscBondChkWS {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(Name="FLED.EltscBondChkWSPortType", Namespace="http://ws.cmm.fled.bci.safe.jaldetro/", ConfigurationName="FLED.EltscBondChkWS.FLEDEltscBondChkWSPortType")]
    public interface FLEDEltscBondChkWSPortType
    {
        
        // CODEGEN: Generating message contract since the wrapper name (retrieveChkEltscPplcmtBondInputByRegiInfoRequest) of message request does not match the default value (retrieveChkEltscPplcmtBondInputByRegiInfo)
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="EltscPplcmtBondInputChkSchResultVO")]
        
        retrieveChkEltscPplcmtBondInputByRegiInfoResponse retrieveChkEltscPplcmtBondInputByRegiInfo(retrieveChkEltscPplcmtBondInputByRegiInfoRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (retrieveChkEltscPplcmtBondAcnttrLimitByAcbookRequest) of message request does not match the default value (retrieveChkEltscPplcmtBondAcnttrLimitByAcbook)
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="EltscPplcmtBondAcnttrLimitChkSchResultVO")]
        retrieveChkEltscPplcmtBondAcnttrLimitByAcbookResponse retrieveChkEltscPplcmtBondAcnttrLimitByAcbook(retrieveChkEltscPplcmtBondAcnttrLimitByAcbookRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (retrieveEltscBondSecnInfoRequest) of message request does not match the default value (retrieveEltscBondSecnInfo)
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="EltscBondInfoResultVO")]
        retrieveEltscBondSecnInfoResponse retrieveEltscBondSecnInfo(retrieveEltscBondSecnInfoRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (retrieveFundInfoByFundCdRequest) of message request does not match the default value (retrieveFundInfoByFundCd)
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="EltscFundInfoSchResultVO")]
        retrieveFundInfoByFundCdResponse retrieveFundInfoByFundCd(retrieveFundInfoByFundCdRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (retrieveChkEltscPplcmtBondInputByRegiInfoForSimpleBondRequest) of message request does not match the default value (retrieveChkEltscPplcmtBondInputByRegiInfoForSimpleBond)
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="EltscPplcmtBondInputChkSchResultVO")]
        retrieveChkEltscPplcmtBondInputByRegiInfoForSimpleBondResponse retrieveChkEltscPplcmtBondInputByRegiInfoForSimpleBond(retrieveChkEltscPplcmtBondInputByRegiInfoForSimpleBondRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (retrieveChkEltscPplcmtBondAcnttrLimitByAcbookForSimpleBondRequest) of message request does not match the default value (retrieveChkEltscPplcmtBondAcnttrLimitByAcbookForSimpleBond)
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [ServiceKnownTypeAttribute(typeof(abstractVO))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameterAttribute(Name="EltscPplcmtBondAcnttrLimitChkSchResultVO")]
        retrieveChkEltscPplcmtBondAcnttrLimitByAcbookForSimpleBondResponse retrieveChkEltscPplcmtBondAcnttrLimitByAcbookForSimpleBond(retrieveChkEltscPplcmtBondAcnttrLimitByAcbookForSimpleBondRequest request);
    }
}
#pragma warning restore 1591
