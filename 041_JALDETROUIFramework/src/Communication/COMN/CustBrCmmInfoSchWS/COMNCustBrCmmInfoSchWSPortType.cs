namespace JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="COMN.CustBrCmmInfoSchWSPortType", Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", ConfigurationName="COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType")]
    public interface COMNCustBrCmmInfoSchWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(global::JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CmmUbSvcByAcListSchResultVO")]
        retrieveCmmUbSvcByAcListResponse retrieveCmmUbSvcByAcList(retrieveCmmUbSvcByAcListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(global::JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CmmUbSvcAcByAcListSchResultVO")]
        retrieveCmmUbSvcAcByAcListResponse retrieveCmmUbSvcAcByAcList(retrieveCmmUbSvcAcByAcListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(global::JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="MngrUseYnVO")]
        retrieveMngrUseYnResponse retrieveMngrUseYn(retrieveMngrUseYnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(global::JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SchXuseYnVO")]
        retrieveSchXuseYnResponse retrieveSchXuseYn(retrieveSchXuseYnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(global::JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DtailBizDivKacdVO")]
        retrieveDtailBizDivKacdResponse retrieveDtailBizDivKacd(retrieveDtailBizDivKacdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(global::JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CmmUbAcListSchResultVO")]
        retrieveCmmUbAcListResponse retrieveCmmUbAcList(retrieveCmmUbAcListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(global::JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        retrieveSvcRoleListResponse retrieveSvcRoleList(retrieveSvcRoleListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(global::JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UserSvcRoleVO")]
        retrieveUserSvcRoleListResponse retrieveUserSvcRoleList(retrieveUserSvcRoleListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(global::JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CmmUbAcntbySvcRoleListSchVO")]
        retrieveCmmUbAcntbySvcRoleListResponse retrieveCmmUbAcntbySvcRoleList(retrieveCmmUbAcntbySvcRoleListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(global::JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CustBrDeptListSchResultVO")]
        retrieveCustBrDeptListResponse retrieveCustBrDeptList(retrieveCustBrDeptListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(global::JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CmmUbAcListSchResultVO")]
        retrieveCustCmmUbAcListResponse retrieveCustCmmUbAcList(retrieveCustCmmUbAcListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(global::JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="StaffAddDutiesContentSchResultVO")]
        retrieveStaffAddDutiesContentResponse retrieveStaffAddDutiesContent(retrieveStaffAddDutiesContentRequest request);
    }
}
