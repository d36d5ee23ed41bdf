#pragma warning disable 1591

namespace JALDETRO.SAFE.BCM.TLIB.SYVOTO.UserMngtWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="SYVOTO.UserMngtWSPortType", Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", ConfigurationName="SYVOTO.UserMngtWS.SYVOTOUserMngtWSPortType")]
    public interface SYVOTOUserMngtWSPortType {
        
        // CODEGEN: Generating message contract since element name UserRegiUbSchResultVO from namespace http://ws.userMngt.syvoto.bcm.safe.jaldetro/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UserRegiUbSchResultVO")]
        retrieveUserResponse retrieveUser(retrieveUserRequest request);

        // CODEGEN: Generating message contract since element name AskProcResultVO from namespace http://ws.userMngt.syvoto.bcm.safe.jaldetro/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AskProcResultVO")]
        applyUserRegiResponse applyUserRegi(applyUserRegiRequest request);

        // CODEGEN: Generating message contract since element name DefaultVO from namespace http://ws.userMngt.syvoto.bcm.safe.jaldetro/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        updateApprFwdResponse updateApprFwd(updateApprFwdRequest request);

        // CODEGEN: Generating message contract since element name AskProcResultVO from namespace http://ws.userMngt.syvoto.bcm.safe.jaldetro/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AskProcResultVO")]
        applyUserTmnResponse applyUserTmn(applyUserTmnRequest request);

        // CODEGEN: Generating message contract since element name AskProcResultVO from namespace http://ws.userMngt.syvoto.bcm.safe.jaldetro/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AskProcResultVO")]
        altUserResponse altUser(altUserRequest request);

        // CODEGEN: Generating message contract since element name AskProcResultVO from namespace http://ws.userMngt.syvoto.bcm.safe.jaldetro/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AskProcResultVO")]
        assignMgrResponse assignMgr(assignMgrRequest request);

        // CODEGEN: Generating message contract since element name AskProcResultVO from namespace http://ws.userMngt.syvoto.bcm.safe.jaldetro/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AskProcResultVO")]
        askUserMsgResponse askUserMsg(askUserMsgRequest request);

        // CODEGEN: Generating message contract since element name AskProcResultVO from namespace http://ws.userMngt.syvoto.bcm.safe.jaldetro/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AskProcResultVO")]
        altUserAskResponse altUserAsk(altUserAskRequest request);

        // CODEGEN: Generating message contract since element name AskProcResultVO from namespace http://ws.userMngt.syvoto.bcm.safe.jaldetro/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AskProcResultVO")]
        secesMemberResponse secesMember(secesMemberRequest request);

        // CODEGEN: Generating message contract since element name AskProcResultVO from namespace http://ws.userMngt.syvoto.bcm.safe.jaldetro/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AskProcResultVO")]
        sendUMSResponse sendUMS(sendUMSRequest request);

        // CODEGEN: Generating message contract since element name UserListStatisticsByCorpUbSchResultVO from namespace http://ws.userMngt.syvoto.bcm.safe.jaldetro/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UserListStatisticsByCorpUbSchResultVO")]
        retrieveUserListStatisticsByCorpResponse retrieveUserListStatisticsByCorp(retrieveUserListStatisticsByCorpRequest request);

        // CODEGEN: Generating message contract since element name UserEnvSetupAprvBizAddAssiUbSchResultVO from namespace http://ws.userMngt.syvoto.bcm.safe.jaldetro/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UserEnvSetupAprvBizAddAssiUbSchResultVO")]
        retrieveUserEnvSetupAprvBizAddAssiObjResponse retrieveUserEnvSetupAprvBizAddAssiObj(retrieveUserEnvSetupAprvBizAddAssiObjRequest request);

        // CODEGEN: Generating message contract since element name UserEnvSetupAprvBizAddAssiUbSchResultVO from namespace http://ws.userMngt.syvoto.bcm.safe.jaldetro/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UserEnvSetupAprvBizAddAssiUbSchResultVO")]
        retrieveUserEnvSetupAprvBizAddAssiResponse retrieveUserEnvSetupAprvBizAddAssi(retrieveUserEnvSetupAprvBizAddAssiRequest request);

        // CODEGEN: Generating message contract since element name DefaultVO from namespace http://ws.userMngt.syvoto.bcm.safe.jaldetro/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        saveUserEnvSetupAprvBizAddAssiResponse saveUserEnvSetupAprvBizAddAssi(saveUserEnvSetupAprvBizAddAssiRequest request);

        // CODEGEN: Generating message contract since element name SvcRoleNmUbSchResultVO from namespace http://ws.userMngt.syvoto.bcm.safe.jaldetro/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SvcRoleNmUbSchResultVO")]
        retrieveSvcRoleResponse retrieveSvcRole(retrieveSvcRoleRequest request);

        // CODEGEN: Generating message contract since element name UserAuthVO from namespace http://ws.userMngt.syvoto.bcm.safe.jaldetro/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UserAuthVO")]
        retrieveMenuByUserAuthListResponse retrieveMenuByUserAuthList(retrieveMenuByUserAuthListRequest request);

        // CODEGEN: Generating message contract since element name ApprFwdMngtSchUbSchResultVO from namespace http://ws.userMngt.syvoto.bcm.safe.jaldetro/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="ApprFwdMngtSchUbSchResultVO")]
        retrieveApprFwdResponse retrieveApprFwd(retrieveApprFwdRequest request);

        // CODEGEN: Generating message contract since element name UserEnvSetupOapprIpUbSchResultVO from namespace http://ws.userMngt.syvoto.bcm.safe.jaldetro/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UserEnvSetupOapprIpUbSchResultVO")]
        retrieveUserEnvSetupOapprIpResponse retrieveUserEnvSetupOapprIp(retrieveUserEnvSetupOapprIpRequest request);

        // CODEGEN: Generating message contract since element name UserRegiAskUbSchResultVO from namespace http://ws.userMngt.syvoto.bcm.safe.jaldetro/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UserRegiAskUbSchResultVO")]
        retrieveUserRegiAskResponse retrieveUserRegiAsk(retrieveUserRegiAskRequest request);

        // CODEGEN: Generating message contract since element name UserEnvSetupAllinMngrSchUbSchResultVO from namespace http://ws.userMngt.syvoto.bcm.safe.jaldetro/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UserEnvSetupAllinMngrSchUbSchResultVO")]
        retrieveUserEnvSetupAllinMngrResponse retrieveUserEnvSetupAllinMngr(retrieveUserEnvSetupAllinMngrRequest request);

        // CODEGEN: Generating message contract since element name UserAuthAskUbMgrAuthRegiUbSchResultVO from namespace http://ws.userMngt.syvoto.bcm.safe.jaldetro/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UserAuthAskUbMgrAuthRegiUbSchResultVO")]
        retrieveMgrAuthRegiResponse retrieveMgrAuthRegi(retrieveMgrAuthRegiRequest request);

        // CODEGEN: Generating message contract since element name AskProcResultVO from namespace http://ws.userMngt.syvoto.bcm.safe.jaldetro/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AskProcResultVO")]
        saveUserAuthRegiResponse saveUserAuthRegi(saveUserAuthRegiRequest request);

        // CODEGEN: Generating message contract since element name UserAuthRegiUbSchResultVO from namespace http://ws.userMngt.syvoto.bcm.safe.jaldetro/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UserAuthRegiUbSchResultVO")]
        retrieveUserAuthRegiResponse retrieveUserAuthRegi(retrieveUserAuthRegiRequest request);

        // CODEGEN: Generating message contract since element name AskProcResultVO from namespace http://ws.userMngt.syvoto.bcm.safe.jaldetro/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AskProcResultVO")]
        applyMgrAuthRegiResponse applyMgrAuthRegi(applyMgrAuthRegiRequest request);

        // CODEGEN: Generating message contract since element name UserTmnUbSchResultVO from namespace http://ws.userMngt.syvoto.bcm.safe.jaldetro/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UserTmnUbSchResultVO")]
        retrieveUserTmnResponse retrieveUserTmn(retrieveUserTmnRequest request);

        // CODEGEN: Generating message contract since element name UserTmnAskUbSchResultVO from namespace http://ws.userMngt.syvoto.bcm.safe.jaldetro/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UserTmnAskUbSchResultVO")]
        retrieveUserTmnAskResponse retrieveUserTmnAsk(retrieveUserTmnAskRequest request);

        // CODEGEN: Generating message contract since element name AskProcResultVO from namespace http://ws.userMngt.syvoto.bcm.safe.jaldetro/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AskProcResultVO")]
        applyUserTmnAskResponse applyUserTmnAsk(applyUserTmnAskRequest request);

        // CODEGEN: Generating message contract since element name UserRegiSsnoUbSchResultVO from namespace http://ws.userMngt.syvoto.bcm.safe.jaldetro/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UserRegiSsnoUbSchResultVO")]
        retrieveExistUserCustResponse retrieveExistUserCust(retrieveExistUserCustRequest request);

        // CODEGEN: Generating message contract since element name ExtUserSvcRoleGoodsUbSchResultVO from namespace http://ws.userMngt.syvoto.bcm.safe.jaldetro/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="ExtUserSvcRoleGoodsUbSchResultVO")]
        retrieveExtUserSvcRoleGoodsResponse retrieveExtUserSvcRoleGoods(retrieveExtUserSvcRoleGoodsRequest request);

        // CODEGEN: Generating message contract since element name DefaultVO from namespace http://ws.userMngt.syvoto.bcm.safe.jaldetro/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        createMgrSvcRoleResponse createMgrSvcRole(createMgrSvcRoleRequest request);

        // CODEGEN: Generating message contract since element name DefaultVO from namespace http://ws.userMngt.syvoto.bcm.safe.jaldetro/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        createChargrSvcRoleResponse createChargrSvcRole(createChargrSvcRoleRequest request);

        // CODEGEN: Generating message contract since element name UserListsSchResultVO from namespace http://ws.userMngt.syvoto.bcm.safe.jaldetro/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UserListsSchResultVO")]
        retrieveUserListResponse retrieveUserList(retrieveUserListRequest request);

        // CODEGEN: Generating message contract since element name AskProcResultVO from namespace http://ws.userMngt.syvoto.bcm.safe.jaldetro/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AskProcResultVO")]
        applyUserRegiAskResponse applyUserRegiAsk(applyUserRegiAskRequest request);

        // CODEGEN: Generating message contract since element name UserMsgUbSchResultVO from namespace http://ws.userMngt.syvoto.bcm.safe.jaldetro/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UserMsgUbSchResultVO")]
        retrieveUserMsgResponse retrieveUserMsg(retrieveUserMsgRequest request);

        // CODEGEN: Generating message contract since element name UserDetailInqUbSchResultVO from namespace http://ws.userMngt.syvoto.bcm.safe.jaldetro/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UserDetailInqUbSchResultVO")]
        retrieveUserDetailsResponse retrieveUserDetails(retrieveUserDetailsRequest request);

        // CODEGEN: Generating message contract since element name AskProcResultVO from namespace http://ws.userMngt.syvoto.bcm.safe.jaldetro/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AskProcResultVO")]
        issueCertificateResponse issueCertificate(issueCertificateRequest request);

        // CODEGEN: Generating message contract since element name AskProcResultVO from namespace http://ws.userMngt.syvoto.bcm.safe.jaldetro/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AskProcResultVO")]
        issueCertificateAskResponse issueCertificateAsk(issueCertificateAskRequest request);

        // CODEGEN: Generating message contract since element name AskProcResultVO from namespace http://ws.userMngt.syvoto.bcm.safe.jaldetro/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AskProcResultVO")]
        deleteCertificateResponse deleteCertificate(deleteCertificateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        retrieveCertificateResponse retrieveCertificate(retrieveCertificateRequest request);

        // CODEGEN: Generating message contract since element name UserMgtListsSchResultVO from namespace http://ws.userMngt.syvoto.bcm.safe.jaldetro/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UserMgtListsSchResultVO")]
        retrieveUserMgtListsResponse retrieveUserMgtLists(retrieveUserMgtListsRequest request);

        // CODEGEN: Generating message contract since element name UserListsJALDETROSchResultVO from namespace http://ws.userMngt.syvoto.bcm.safe.jaldetro/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UserListsJALDETROSchResultVO")]
        retrieveUserListJALDETROResponse retrieveUserListJALDETRO(retrieveUserListJALDETRORequest request);

        // CODEGEN: Generating message contract since element name UserCertiListsSchResultVO from namespace http://ws.userMngt.syvoto.bcm.safe.jaldetro/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UserCertiListsSchResultVO")]
        retrieveCertiListResponse retrieveCertiList(retrieveCertiListRequest request);

        // CODEGEN: Generating message contract since element name UserListCurrentUbSchResultVO from namespace http://ws.userMngt.syvoto.bcm.safe.jaldetro/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UserListCurrentUbSchResultVO")]
        retrieveUserListCurrentResponse retrieveUserListCurrent(retrieveUserListCurrentRequest request);

        // CODEGEN: Generating message contract since element name UserListStatisticsUbSchResultVO from namespace http://ws.userMngt.syvoto.bcm.safe.jaldetro/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UserListStatisticsUbSchResultVO")]
        retrieveUserListStatisticsResponse retrieveUserListStatistics(retrieveUserListStatisticsRequest request);

        // CODEGEN: Generating message contract since element name CertiIssueUbSchResultVO from namespace http://ws.userMngt.syvoto.bcm.safe.jaldetro/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CertiIssueUbSchResultVO")]
        mgrCertificateResponse mgrCertificate(mgrCertificateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        retrieveExistProcUserAskYnResponse retrieveExistProcUserAskYn(retrieveExistProcUserAskYnRequest request);

        // CODEGEN: Generating message contract since element name AskProcResultVO from namespace http://ws.userMngt.syvoto.bcm.safe.jaldetro/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AskProcResultVO")]
        updateAllinMngrYnResponse updateAllinMngrYn(updateAllinMngrYnRequest request);

        // CODEGEN: Generating message contract since element name AllinMngrCntSchUbSchResultVO from namespace http://ws.userMngt.syvoto.bcm.safe.jaldetro/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AllinMngrCntSchUbSchResultVO")]
        retrieveAllinMngrCntResponse retrieveAllinMngrCnt(retrieveAllinMngrCntRequest request);

        // CODEGEN: Generating message contract since element name AskProcResultVO from namespace http://ws.userMngt.syvoto.bcm.safe.jaldetro/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AskProcResultVO")]
        checkUserRegiValidResponse checkUserRegiValid(checkUserRegiValidRequest request);

        // CODEGEN: Generating message contract since element name UserAskExistYnUbSchResultVO from namespace http://ws.userMngt.syvoto.bcm.safe.jaldetro/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UserAskExistYnUbSchResultVO")]
        retrieveExistCertiAskResponse retrieveExistCertiAsk(retrieveExistCertiAskRequest request);

        // CODEGEN: Generating message contract since element name MgrListByCorpSchUbSchResultVO from namespace http://ws.userMngt.syvoto.bcm.safe.jaldetro/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="MgrListByCorpSchUbSchResultVO")]
        retrieveMgrListByCorpResponse retrieveMgrListByCorp(retrieveMgrListByCorpRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        retrieveValidForeignYnResponse retrieveValidForeignYn(retrieveValidForeignYnRequest request);

        // CODEGEN: Generating message contract since element name AskProcResultVO from namespace http://ws.userMngt.syvoto.bcm.safe.jaldetro/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AskProcResultVO")]
        checkUserRegiAskResponse checkUserRegiAsk(checkUserRegiAskRequest request);

        // CODEGEN: Generating message contract since element name UserAuthAskDetailVO from namespace http://ws.userMngt.syvoto.bcm.safe.jaldetro/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UserAuthAskDetailVO")]
        retrieveMgrAuthRegiNewResponse retrieveMgrAuthRegiNew(retrieveMgrAuthRegiNewRequest request);

        // CODEGEN: Generating message contract since element name UserTmnAskUbSchResultVO from namespace http://ws.userMngt.syvoto.bcm.safe.jaldetro/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UserTmnAskUbSchResultVO")]
        retrieveUserTmnAskByForCorpResponse retrieveUserTmnAskByForCorp(retrieveUserTmnAskByForCorpRequest request);

        // CODEGEN: Generating message contract since element name UserAcopDetailUbSchResultVO from namespace http://ws.userMngt.syvoto.bcm.safe.jaldetro/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UserAcopDetailUbSchResultVO")]
        retrieveUserAcopResponse retrieveUserAcop(retrieveUserAcopRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        saveIdCertiRockInfoMngtResponse saveIdCertiRockInfoMngt(saveIdCertiRockInfoMngtRequest request);

        // CODEGEN: Generating message contract since element name CorpCustInfoModfUbSchResultVO from namespace http://ws.userMngt.syvoto.bcm.safe.jaldetro/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CorpCustInfoModfUbSchResultVO")]
        retrieveCorpCustInfoResponse retrieveCorpCustInfo(retrieveCorpCustInfoRequest request);

        // CODEGEN: Generating message contract since element name UserDetailInfoVO from namespace http://ws.userMngt.syvoto.bcm.safe.jaldetro/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UserDetailInfoVO")]
        retrieveUserCertidnListResponse retrieveUserCertidnList(retrieveUserCertidnListRequest request);

        // CODEGEN: Generating message contract since element name DefaultVO from namespace http://ws.userMngt.syvoto.bcm.safe.jaldetro/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        updateUserCertidnResponse updateUserCertidn(updateUserCertidnRequest request);

        // CODEGEN: Generating message contract since element name UserAuthAskDetailVO from namespace http://ws.userMngt.syvoto.bcm.safe.jaldetro/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UserAuthAskDetailVO")]
        retrieveMgrALLAuthRegiNewResponse retrieveMgrALLAuthRegiNew(retrieveMgrALLAuthRegiNewRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        retrieveCorpOtpInfoResponse retrieveCorpOtpInfo(retrieveCorpOtpInfoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        updateCorpUserRoleResponse updateCorpUserRole(updateCorpUserRoleRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        retrieveCorpUserOtpTransPossResponse retrieveCorpUserOtpTransPoss(retrieveCorpUserOtpTransPossRequest request);

        // CODEGEN: Generating message contract since element name UserHistUbSchResultVO from namespace http://ws.userMngt.syvoto.bcm.safe.jaldetro/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UserHistUbSchResultVO")]
        retrieveUserHistListResponse retrieveUserHistList(retrieveUserHistListRequest request);

        // CODEGEN: Generating message contract since element name DefaultVO from namespace http://ws.userMngt.syvoto.bcm.safe.jaldetro/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        saveUserRoleCmmAuthResponse saveUserRoleCmmAuth(saveUserRoleCmmAuthRequest request);

        // CODEGEN: Generating message contract since element name UserAltBfAfUserSvcSchResultVO from namespace http://ws.userMngt.syvoto.bcm.safe.jaldetro/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UserAltBfAfUserSvcSchResultVO")]
        retrieveUserAltBfAfUserSvcResponse retrieveUserAltBfAfUserSvc(retrieveUserAltBfAfUserSvcRequest request);
    }
}
#pragma warning restore 1591
