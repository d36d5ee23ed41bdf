namespace JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS {
    
    
    [global::System.ServiceModel.ServiceContractAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", ConfigurationName="COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortType", Name="COMN.CustBrCmmInfoSchWSPortType")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface COMNCustBrCmmInfoSchWSPortType {
        
        [global::System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="UserListSchResultVO")]
        retrieveUserListResponse retrieveUserList(retrieveUserListRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="UserMenuAuthSchResultVO")]
        retrieveUserMenuAuthResponse retrieveUserMenuAuth(retrieveUserMenuAuthRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="UserCustListSchResultVO")]
        retrieveIndiCustResponse retrieveIndiCust(retrieveIndiCustRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        retrieveIndiCustListResponse retrieveIndiCustList(retrieveIndiCustListRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="AcListSchResultVO")]
        retrieveAcListResponse retrieveAcList(retrieveAcListRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="UserMenuListSchResultVO")]
        JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.retrieveUserMenuListResponse retrieveUserMenuList(JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.retrieveUserMenuListRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="StaffListSchResultVO")]
        retrieveStaffListResponse retrieveStaffList(retrieveStaffListRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="DeptListSchResultVO")]
        retrieveDeptListResponse retrieveDeptList(retrieveDeptListRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="DeptListSchResultVO")]
        retrieveDeptList2Response retrieveDeptList2(retrieveDeptList2Request request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="CmmUbAcListSchResultVO")]
        retrieveCmmUbAcListResponse retrieveCmmUbAcList(retrieveCmmUbAcListRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="_CmmUbAcListSchResultVO")]
        _retrieveCmmUbAcListResponse _retrieveCmmUbAcList(_retrieveCmmUbAcListRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="AcIdfiListSchResultVO")]
        retrieveAcIdfiListResponse retrieveAcIdfiList(retrieveAcIdfiListRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="StaffListSchResultUbCustBrVO")]
        retrieveStaffListSchUbCustBrResponse retrieveStaffListSchUbCustBr(retrieveStaffListSchUbCustBrRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="StaffAddDutiesContentSchResultVO")]
        retrieveStaffAddDutiesContentResponse retrieveStaffAddDutiesContent(retrieveStaffAddDutiesContentRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="CmmUbSvcByAcListSchResultVO")]
        retrieveCmmUbSvcByAcListResponse retrieveCmmUbSvcByAcList(retrieveCmmUbSvcByAcListRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="CmmUbSvcAcByAcListSchResultVO")]
        retrieveCmmUbSvcAcByAcListResponse retrieveCmmUbSvcAcByAcList(retrieveCmmUbSvcAcByAcListRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="CmmUbSvcRoleByAcListSchResultVO")]
        retrieveSvcRoleByAcListResponse retrieveSvcRoleByAcList(retrieveSvcRoleByAcListRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="CustBrDeptListSchResultVO")]
        retrieveCustBrDeptListResponse retrieveCustBrDeptList(retrieveCustBrDeptListRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        retrieveSvcRoleListResponse retrieveSvcRoleList(retrieveSvcRoleListRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="UserMenuAuthSchResultVO")]
        retrieveUserMenuAuth_1Response retrieveUserMenuAuth_1(retrieveUserMenuAuth_1Request request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="UserMenuAuthSchResultVO")]
        retrieveUserMenuAuth_webResponse retrieveUserMenuAuth_web(retrieveUserMenuAuth_webRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="UserMenuAuthSchResultVO")]
        _retrieveUserMenuAuthResponse _retrieveUserMenuAuth(_retrieveUserMenuAuthRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="MenuSvcRoleAcVO")]
        retrieveMenuSvcRoleAcResponse retrieveMenuSvcRoleAc(retrieveMenuSvcRoleAcRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="MenuSvcRoleAcVO")]
        retrieveMenuSvcRoleAcIRCResponse retrieveMenuSvcRoleAcIRC(retrieveMenuSvcRoleAcIRCRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="MenuSvcRoleGoodsVO")]
        retrieveMenuSvcRoleGoodsResponse retrieveMenuSvcRoleGoods(retrieveMenuSvcRoleGoodsRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="MenuDtailBizdivGoodsVO")]
        retrieveMenuDtailBizdivGoodsResponse retrieveMenuDtailBizdivGoods(retrieveMenuDtailBizdivGoodsRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="CmmUbCustSvcRole_ByAcVO")]
        retrieveCustSvcRole_ByAcListResponse retrieveCustSvcRole_ByAcList(retrieveCustSvcRole_ByAcListRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="MngrUseYnVO")]
        retrieveMngrUseYnResponse retrieveMngrUseYn(retrieveMngrUseYnRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="int")]
        updateUserLoginoutResponse updateUserLoginout(updateUserLoginoutRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="SchXuseYnVO")]
        JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.retrieveSchXuseYnResponse retrieveSchXuseYn(JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS.retrieveSchXuseYnRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="DtailBizDivKacdVO")]
        retrieveDtailBizDivKacdResponse retrieveDtailBizDivKacd(retrieveDtailBizDivKacdRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="UserSvcRoleVO")]
        retrieveUserSvcRoleListResponse retrieveUserSvcRoleList(retrieveUserSvcRoleListRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="CmmUbAcListSchResultVO")]
        retrieveCustCmmUbAcListResponse retrieveCustCmmUbAcList(retrieveCustCmmUbAcListRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        retrieveCmmUbAcntbySvcRoleListResponse retrieveCmmUbAcntbySvcRoleList(retrieveCmmUbAcntbySvcRoleListRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="StimeUseImpossRoleGroupNoVO")]
        retrieveStimeUseImpossRoleGroupNoResponse retrieveStimeUseImpossRoleGroupNo(retrieveStimeUseImpossRoleGroupNoRequest request);
    }
}
