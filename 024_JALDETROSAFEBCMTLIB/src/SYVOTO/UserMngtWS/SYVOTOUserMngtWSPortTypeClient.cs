namespace JALDETRO.SAFE.BCM.TLIB.SYVOTO.UserMngtWS
{
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class SYVOTOUserMngtWSPortTypeClient : System.ServiceModel.ClientBase<SYVOTOUserMngtWSPortType>, SYVOTOUserMngtWSPortType {
        
        public SYVOTOUserMngtWSPortTypeClient() {
        }
        
        public SYVOTOUserMngtWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SYVOTOUserMngtWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SYVOTOUserMngtWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SYVOTOUserMngtWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveUserResponse SYVOTOUserMngtWSPortType.retrieveUser(retrieveUserRequest request) {
            return base.Channel.retrieveUser(request);
        }
        
        public UserRegiUbSchResultVO retrieveUser(UserRegiUbSchCondiVO UserRegiUbSchCondiVO) {
            retrieveUserRequest inValue = new retrieveUserRequest();
            inValue.UserRegiUbSchCondiVO = UserRegiUbSchCondiVO;
            retrieveUserResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).retrieveUser(inValue);
            return retVal.UserRegiUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        applyUserRegiResponse SYVOTOUserMngtWSPortType.applyUserRegi(applyUserRegiRequest request) {
            return base.Channel.applyUserRegi(request);
        }
        
        public AskProcResultVO applyUserRegi(UserAskVO UserAskVO) {
            applyUserRegiRequest inValue = new applyUserRegiRequest();
            inValue.UserAskVO = UserAskVO;
            applyUserRegiResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).applyUserRegi(inValue);
            return retVal.AskProcResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateApprFwdResponse SYVOTOUserMngtWSPortType.updateApprFwd(updateApprFwdRequest request) {
            return base.Channel.updateApprFwd(request);
        }
        
        public DefaultVO updateApprFwd(ApprFwdMngtSchUbSchResultVO ApprFwdMngtSchUbSchResultVO) {
            updateApprFwdRequest inValue = new updateApprFwdRequest();
            inValue.ApprFwdMngtSchUbSchResultVO = ApprFwdMngtSchUbSchResultVO;
            updateApprFwdResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).updateApprFwd(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        applyUserTmnResponse SYVOTOUserMngtWSPortType.applyUserTmn(applyUserTmnRequest request) {
            return base.Channel.applyUserTmn(request);
        }
        
        public AskProcResultVO applyUserTmn(UserAskVO UserAskVO) {
            applyUserTmnRequest inValue = new applyUserTmnRequest();
            inValue.UserAskVO = UserAskVO;
            applyUserTmnResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).applyUserTmn(inValue);
            return retVal.AskProcResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        altUserResponse SYVOTOUserMngtWSPortType.altUser(altUserRequest request) {
            return base.Channel.altUser(request);
        }
        
        public AskProcResultVO altUser(UserAskVO UserAskVO) {
            altUserRequest inValue = new altUserRequest();
            inValue.UserAskVO = UserAskVO;
            altUserResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).altUser(inValue);
            return retVal.AskProcResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        assignMgrResponse SYVOTOUserMngtWSPortType.assignMgr(assignMgrRequest request) {
            return base.Channel.assignMgr(request);
        }
        
        public AskProcResultVO assignMgr(UserAskVO UserAskVO) {
            assignMgrRequest inValue = new assignMgrRequest();
            inValue.UserAskVO = UserAskVO;
            assignMgrResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).assignMgr(inValue);
            return retVal.AskProcResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        askUserMsgResponse SYVOTOUserMngtWSPortType.askUserMsg(askUserMsgRequest request) {
            return base.Channel.askUserMsg(request);
        }
        
        public AskProcResultVO askUserMsg(UserMsgUbSchResultVO UserMsgUbSchResultVO) {
            askUserMsgRequest inValue = new askUserMsgRequest();
            inValue.UserMsgUbSchResultVO = UserMsgUbSchResultVO;
            askUserMsgResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).askUserMsg(inValue);
            return retVal.AskProcResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        altUserAskResponse SYVOTOUserMngtWSPortType.altUserAsk(altUserAskRequest request) {
            return base.Channel.altUserAsk(request);
        }
        
        public AskProcResultVO altUserAsk(UserAskVO UserAskVO) {
            altUserAskRequest inValue = new altUserAskRequest();
            inValue.UserAskVO = UserAskVO;
            altUserAskResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).altUserAsk(inValue);
            return retVal.AskProcResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        secesMemberResponse SYVOTOUserMngtWSPortType.secesMember(secesMemberRequest request) {
            return base.Channel.secesMember(request);
        }
        
        public AskProcResultVO secesMember(UserDetailInqMemSecesUbModCondiVO UserDetailInqMemSecesUbModCondiVO) {
            secesMemberRequest inValue = new secesMemberRequest();
            inValue.UserDetailInqMemSecesUbModCondiVO = UserDetailInqMemSecesUbModCondiVO;
            secesMemberResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).secesMember(inValue);
            return retVal.AskProcResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        sendUMSResponse SYVOTOUserMngtWSPortType.sendUMS(sendUMSRequest request) {
            return base.Channel.sendUMS(request);
        }
        
        public AskProcResultVO sendUMS(AutoInformMsgUbSendCondiVO AutoInformMsgUbSendCondiVO) {
            sendUMSRequest inValue = new sendUMSRequest();
            inValue.AutoInformMsgUbSendCondiVO = AutoInformMsgUbSendCondiVO;
            sendUMSResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).sendUMS(inValue);
            return retVal.AskProcResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveUserListStatisticsByCorpResponse SYVOTOUserMngtWSPortType.retrieveUserListStatisticsByCorp(retrieveUserListStatisticsByCorpRequest request) {
            return base.Channel.retrieveUserListStatisticsByCorp(request);
        }
        
        public UserListStatisticsByCorpUbSchResultVO[] retrieveUserListStatisticsByCorp(UserListStatisticsByCorpUbSchCondiVO UserListStatisticsByCorpUbSchCondiVO) {
            retrieveUserListStatisticsByCorpRequest inValue = new retrieveUserListStatisticsByCorpRequest();
            inValue.UserListStatisticsByCorpUbSchCondiVO = UserListStatisticsByCorpUbSchCondiVO;
            retrieveUserListStatisticsByCorpResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).retrieveUserListStatisticsByCorp(inValue);
            return retVal.UserListStatisticsByCorpUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveUserEnvSetupAprvBizAddAssiObjResponse SYVOTOUserMngtWSPortType.retrieveUserEnvSetupAprvBizAddAssiObj(retrieveUserEnvSetupAprvBizAddAssiObjRequest request) {
            return base.Channel.retrieveUserEnvSetupAprvBizAddAssiObj(request);
        }
        
        public UserEnvSetupAprvBizAddAssiUbSchResultVO[] retrieveUserEnvSetupAprvBizAddAssiObj(UserEnvSetupAprvBizAddAssiUbSchCondiVO UserEnvSetupAprvBizAddAssiUbSchCondiVO) {
            retrieveUserEnvSetupAprvBizAddAssiObjRequest inValue = new retrieveUserEnvSetupAprvBizAddAssiObjRequest();
            inValue.UserEnvSetupAprvBizAddAssiUbSchCondiVO = UserEnvSetupAprvBizAddAssiUbSchCondiVO;
            retrieveUserEnvSetupAprvBizAddAssiObjResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).retrieveUserEnvSetupAprvBizAddAssiObj(inValue);
            return retVal.UserEnvSetupAprvBizAddAssiUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveUserEnvSetupAprvBizAddAssiResponse SYVOTOUserMngtWSPortType.retrieveUserEnvSetupAprvBizAddAssi(retrieveUserEnvSetupAprvBizAddAssiRequest request) {
            return base.Channel.retrieveUserEnvSetupAprvBizAddAssi(request);
        }
        
        public UserEnvSetupAprvBizAddAssiUbSchResultVO[] retrieveUserEnvSetupAprvBizAddAssi(UserEnvSetupAprvBizAddAssiUbSchCondiVO UserEnvSetupAprvBizAddAssiUbSchCondiVO) {
            retrieveUserEnvSetupAprvBizAddAssiRequest inValue = new retrieveUserEnvSetupAprvBizAddAssiRequest();
            inValue.UserEnvSetupAprvBizAddAssiUbSchCondiVO = UserEnvSetupAprvBizAddAssiUbSchCondiVO;
            retrieveUserEnvSetupAprvBizAddAssiResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).retrieveUserEnvSetupAprvBizAddAssi(inValue);
            return retVal.UserEnvSetupAprvBizAddAssiUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveUserEnvSetupAprvBizAddAssiResponse SYVOTOUserMngtWSPortType.saveUserEnvSetupAprvBizAddAssi(saveUserEnvSetupAprvBizAddAssiRequest request) {
            return base.Channel.saveUserEnvSetupAprvBizAddAssi(request);
        }
        
        public DefaultVO saveUserEnvSetupAprvBizAddAssi(UserEnvSetupAprvBizAddAssiUbSchResultVO[] UserEnvSetupAprvBizAddAssiUbSchResultVO) {
            saveUserEnvSetupAprvBizAddAssiRequest inValue = new saveUserEnvSetupAprvBizAddAssiRequest();
            inValue.UserEnvSetupAprvBizAddAssiUbSchResultVO = UserEnvSetupAprvBizAddAssiUbSchResultVO;
            saveUserEnvSetupAprvBizAddAssiResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).saveUserEnvSetupAprvBizAddAssi(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveSvcRoleResponse SYVOTOUserMngtWSPortType.retrieveSvcRole(retrieveSvcRoleRequest request) {
            return base.Channel.retrieveSvcRole(request);
        }
        
        public SvcRoleNmUbSchResultVO[] retrieveSvcRole(SvcRoleNmUbSchCondiVO SvcRoleNmUbSchCondiVO) {
            retrieveSvcRoleRequest inValue = new retrieveSvcRoleRequest();
            inValue.SvcRoleNmUbSchCondiVO = SvcRoleNmUbSchCondiVO;
            retrieveSvcRoleResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).retrieveSvcRole(inValue);
            return retVal.SvcRoleNmUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveMenuByUserAuthListResponse SYVOTOUserMngtWSPortType.retrieveMenuByUserAuthList(retrieveMenuByUserAuthListRequest request) {
            return base.Channel.retrieveMenuByUserAuthList(request);
        }
        
        public UserAuthVO[] retrieveMenuByUserAuthList(MenuByUserAuthShcCondiVO MenuByUserAuthShcCondiVO) {
            retrieveMenuByUserAuthListRequest inValue = new retrieveMenuByUserAuthListRequest();
            inValue.MenuByUserAuthShcCondiVO = MenuByUserAuthShcCondiVO;
            retrieveMenuByUserAuthListResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).retrieveMenuByUserAuthList(inValue);
            return retVal.UserAuthVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveApprFwdResponse SYVOTOUserMngtWSPortType.retrieveApprFwd(retrieveApprFwdRequest request) {
            return base.Channel.retrieveApprFwd(request);
        }
        
        public ApprFwdMngtSchUbSchResultVO retrieveApprFwd(ApprFwdMngtSchUbSchCondiVO ApprFwdMngtSchUbSchCondiVO) {
            retrieveApprFwdRequest inValue = new retrieveApprFwdRequest();
            inValue.ApprFwdMngtSchUbSchCondiVO = ApprFwdMngtSchUbSchCondiVO;
            retrieveApprFwdResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).retrieveApprFwd(inValue);
            return retVal.ApprFwdMngtSchUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveUserEnvSetupOapprIpResponse SYVOTOUserMngtWSPortType.retrieveUserEnvSetupOapprIp(retrieveUserEnvSetupOapprIpRequest request) {
            return base.Channel.retrieveUserEnvSetupOapprIp(request);
        }
        
        public UserEnvSetupOapprIpUbSchResultVO[] retrieveUserEnvSetupOapprIp(UserEnvSetupOapprIpUbSchCondiVO UserEnvSetupOapprIpUbSchCondiVO) {
            retrieveUserEnvSetupOapprIpRequest inValue = new retrieveUserEnvSetupOapprIpRequest();
            inValue.UserEnvSetupOapprIpUbSchCondiVO = UserEnvSetupOapprIpUbSchCondiVO;
            retrieveUserEnvSetupOapprIpResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).retrieveUserEnvSetupOapprIp(inValue);
            return retVal.UserEnvSetupOapprIpUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveUserRegiAskResponse SYVOTOUserMngtWSPortType.retrieveUserRegiAsk(retrieveUserRegiAskRequest request) {
            return base.Channel.retrieveUserRegiAsk(request);
        }
        
        public UserRegiAskUbSchResultVO retrieveUserRegiAsk(UserRegiAskUbSchCondiVO UserRegiAskUbSchCondiVO) {
            retrieveUserRegiAskRequest inValue = new retrieveUserRegiAskRequest();
            inValue.UserRegiAskUbSchCondiVO = UserRegiAskUbSchCondiVO;
            retrieveUserRegiAskResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).retrieveUserRegiAsk(inValue);
            return retVal.UserRegiAskUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveUserEnvSetupAllinMngrResponse SYVOTOUserMngtWSPortType.retrieveUserEnvSetupAllinMngr(retrieveUserEnvSetupAllinMngrRequest request) {
            return base.Channel.retrieveUserEnvSetupAllinMngr(request);
        }
        
        public UserEnvSetupAllinMngrSchUbSchResultVO[] retrieveUserEnvSetupAllinMngr(UserEnvSetupAllinMngrSchUbSchCondiVO UserEnvSetupAllinMngrSchUbSchCondiVO) {
            retrieveUserEnvSetupAllinMngrRequest inValue = new retrieveUserEnvSetupAllinMngrRequest();
            inValue.UserEnvSetupAllinMngrSchUbSchCondiVO = UserEnvSetupAllinMngrSchUbSchCondiVO;
            retrieveUserEnvSetupAllinMngrResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).retrieveUserEnvSetupAllinMngr(inValue);
            return retVal.UserEnvSetupAllinMngrSchUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveMgrAuthRegiResponse SYVOTOUserMngtWSPortType.retrieveMgrAuthRegi(retrieveMgrAuthRegiRequest request) {
            return base.Channel.retrieveMgrAuthRegi(request);
        }
        
        public UserAuthAskUbMgrAuthRegiUbSchResultVO[] retrieveMgrAuthRegi(UserAuthAskUbMgrAuthRegiUbSchCondiVO UserAuthAskUbMgrAuthRegiUbSchCondiVO) {
            retrieveMgrAuthRegiRequest inValue = new retrieveMgrAuthRegiRequest();
            inValue.UserAuthAskUbMgrAuthRegiUbSchCondiVO = UserAuthAskUbMgrAuthRegiUbSchCondiVO;
            retrieveMgrAuthRegiResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).retrieveMgrAuthRegi(inValue);
            return retVal.UserAuthAskUbMgrAuthRegiUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveUserAuthRegiResponse SYVOTOUserMngtWSPortType.saveUserAuthRegi(saveUserAuthRegiRequest request) {
            return base.Channel.saveUserAuthRegi(request);
        }
        
        public AskProcResultVO saveUserAuthRegi(UserAskVO UserAskVO) {
            saveUserAuthRegiRequest inValue = new saveUserAuthRegiRequest();
            inValue.UserAskVO = UserAskVO;
            saveUserAuthRegiResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).saveUserAuthRegi(inValue);
            return retVal.AskProcResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveUserAuthRegiResponse SYVOTOUserMngtWSPortType.retrieveUserAuthRegi(retrieveUserAuthRegiRequest request) {
            return base.Channel.retrieveUserAuthRegi(request);
        }
        
        public UserAuthRegiUbSchResultVO retrieveUserAuthRegi(UserAuthRegiUbSchCondiVO UserAuthRegiUbSchCondiVO) {
            retrieveUserAuthRegiRequest inValue = new retrieveUserAuthRegiRequest();
            inValue.UserAuthRegiUbSchCondiVO = UserAuthRegiUbSchCondiVO;
            retrieveUserAuthRegiResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).retrieveUserAuthRegi(inValue);
            return retVal.UserAuthRegiUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        applyMgrAuthRegiResponse SYVOTOUserMngtWSPortType.applyMgrAuthRegi(applyMgrAuthRegiRequest request) {
            return base.Channel.applyMgrAuthRegi(request);
        }
        
        public AskProcResultVO applyMgrAuthRegi(UserAuthAskUbMgrAuthRegiUbSchResultVO UserAuthAskUbMgrAuthRegiUbSchResultVO) {
            applyMgrAuthRegiRequest inValue = new applyMgrAuthRegiRequest();
            inValue.UserAuthAskUbMgrAuthRegiUbSchResultVO = UserAuthAskUbMgrAuthRegiUbSchResultVO;
            applyMgrAuthRegiResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).applyMgrAuthRegi(inValue);
            return retVal.AskProcResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveUserTmnResponse SYVOTOUserMngtWSPortType.retrieveUserTmn(retrieveUserTmnRequest request) {
            return base.Channel.retrieveUserTmn(request);
        }
        
        public UserTmnUbSchResultVO retrieveUserTmn(UserTmnUbSchCondiVO UserTmnUbSchCondiVO) {
            retrieveUserTmnRequest inValue = new retrieveUserTmnRequest();
            inValue.UserTmnUbSchCondiVO = UserTmnUbSchCondiVO;
            retrieveUserTmnResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).retrieveUserTmn(inValue);
            return retVal.UserTmnUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveUserTmnAskResponse SYVOTOUserMngtWSPortType.retrieveUserTmnAsk(retrieveUserTmnAskRequest request) {
            return base.Channel.retrieveUserTmnAsk(request);
        }
        
        public UserTmnAskUbSchResultVO[] retrieveUserTmnAsk(UserTmnAskUbSchCondiVO UserTmnAskUbSchCondiVO) {
            retrieveUserTmnAskRequest inValue = new retrieveUserTmnAskRequest();
            inValue.UserTmnAskUbSchCondiVO = UserTmnAskUbSchCondiVO;
            retrieveUserTmnAskResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).retrieveUserTmnAsk(inValue);
            return retVal.UserTmnAskUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        applyUserTmnAskResponse SYVOTOUserMngtWSPortType.applyUserTmnAsk(applyUserTmnAskRequest request) {
            return base.Channel.applyUserTmnAsk(request);
        }
        
        public AskProcResultVO applyUserTmnAsk(UserAskVOList UserAskVOList) {
            applyUserTmnAskRequest inValue = new applyUserTmnAskRequest();
            inValue.UserAskVOList = UserAskVOList;
            applyUserTmnAskResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).applyUserTmnAsk(inValue);
            return retVal.AskProcResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveExistUserCustResponse SYVOTOUserMngtWSPortType.retrieveExistUserCust(retrieveExistUserCustRequest request) {
            return base.Channel.retrieveExistUserCust(request);
        }
        
        public UserRegiSsnoUbSchResultVO retrieveExistUserCust(UserRegiSsnoUbSchCondiVO UserRegiSsnoUbSchCondiVO) {
            retrieveExistUserCustRequest inValue = new retrieveExistUserCustRequest();
            inValue.UserRegiSsnoUbSchCondiVO = UserRegiSsnoUbSchCondiVO;
            retrieveExistUserCustResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).retrieveExistUserCust(inValue);
            return retVal.UserRegiSsnoUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveExtUserSvcRoleGoodsResponse SYVOTOUserMngtWSPortType.retrieveExtUserSvcRoleGoods(retrieveExtUserSvcRoleGoodsRequest request) {
            return base.Channel.retrieveExtUserSvcRoleGoods(request);
        }
        
        public ExtUserSvcRoleGoodsUbSchResultVO[] retrieveExtUserSvcRoleGoods(ExtUserSvcRoleGoodsUbSchCondiVO ExtUserSvcRoleGoodsUbSchCondiVO) {
            retrieveExtUserSvcRoleGoodsRequest inValue = new retrieveExtUserSvcRoleGoodsRequest();
            inValue.ExtUserSvcRoleGoodsUbSchCondiVO = ExtUserSvcRoleGoodsUbSchCondiVO;
            retrieveExtUserSvcRoleGoodsResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).retrieveExtUserSvcRoleGoods(inValue);
            return retVal.ExtUserSvcRoleGoodsUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createMgrSvcRoleResponse SYVOTOUserMngtWSPortType.createMgrSvcRole(createMgrSvcRoleRequest request) {
            return base.Channel.createMgrSvcRole(request);
        }
        
        public DefaultVO createMgrSvcRole(ExtUserSvcRoleGoodsUbSchCondiVO ExtUserSvcRoleGoodsUbSchCondiVO) {
            createMgrSvcRoleRequest inValue = new createMgrSvcRoleRequest();
            inValue.ExtUserSvcRoleGoodsUbSchCondiVO = ExtUserSvcRoleGoodsUbSchCondiVO;
            createMgrSvcRoleResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).createMgrSvcRole(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createChargrSvcRoleResponse SYVOTOUserMngtWSPortType.createChargrSvcRole(createChargrSvcRoleRequest request) {
            return base.Channel.createChargrSvcRole(request);
        }
        
        public DefaultVO createChargrSvcRole(ExtUserSvcRoleGoodsUbSchCondiVO ExtUserSvcRoleGoodsUbSchCondiVO) {
            createChargrSvcRoleRequest inValue = new createChargrSvcRoleRequest();
            inValue.ExtUserSvcRoleGoodsUbSchCondiVO = ExtUserSvcRoleGoodsUbSchCondiVO;
            createChargrSvcRoleResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).createChargrSvcRole(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveUserListResponse SYVOTOUserMngtWSPortType.retrieveUserList(retrieveUserListRequest request) {
            return base.Channel.retrieveUserList(request);
        }
        
        public UserListsSchResultVO[] retrieveUserList(UserListsSchCondiVO UserListsSchCondiVO) {
            retrieveUserListRequest inValue = new retrieveUserListRequest();
            inValue.UserListsSchCondiVO = UserListsSchCondiVO;
            retrieveUserListResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).retrieveUserList(inValue);
            return retVal.UserListsSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        applyUserRegiAskResponse SYVOTOUserMngtWSPortType.applyUserRegiAsk(applyUserRegiAskRequest request) {
            return base.Channel.applyUserRegiAsk(request);
        }
        
        public AskProcResultVO applyUserRegiAsk(UserAskVO UserAskVO) {
            applyUserRegiAskRequest inValue = new applyUserRegiAskRequest();
            inValue.UserAskVO = UserAskVO;
            applyUserRegiAskResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).applyUserRegiAsk(inValue);
            return retVal.AskProcResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveUserMsgResponse SYVOTOUserMngtWSPortType.retrieveUserMsg(retrieveUserMsgRequest request) {
            return base.Channel.retrieveUserMsg(request);
        }
        
        public UserMsgUbSchResultVO retrieveUserMsg(UserMsgUbSchCondiVO UserMsgUbSchCondiVO) {
            retrieveUserMsgRequest inValue = new retrieveUserMsgRequest();
            inValue.UserMsgUbSchCondiVO = UserMsgUbSchCondiVO;
            retrieveUserMsgResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).retrieveUserMsg(inValue);
            return retVal.UserMsgUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveUserDetailsResponse SYVOTOUserMngtWSPortType.retrieveUserDetails(retrieveUserDetailsRequest request) {
            return base.Channel.retrieveUserDetails(request);
        }
        
        public UserDetailInqUbSchResultVO retrieveUserDetails(UserDetailInqUbSchCondiVO UserDetailInqUbSchCondiVO) {
            retrieveUserDetailsRequest inValue = new retrieveUserDetailsRequest();
            inValue.UserDetailInqUbSchCondiVO = UserDetailInqUbSchCondiVO;
            retrieveUserDetailsResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).retrieveUserDetails(inValue);
            return retVal.UserDetailInqUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        issueCertificateResponse SYVOTOUserMngtWSPortType.issueCertificate(issueCertificateRequest request) {
            return base.Channel.issueCertificate(request);
        }
        
        public AskProcResultVO issueCertificate(UserAskVO UserAskVO) {
            issueCertificateRequest inValue = new issueCertificateRequest();
            inValue.UserAskVO = UserAskVO;
            issueCertificateResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).issueCertificate(inValue);
            return retVal.AskProcResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        issueCertificateAskResponse SYVOTOUserMngtWSPortType.issueCertificateAsk(issueCertificateAskRequest request) {
            return base.Channel.issueCertificateAsk(request);
        }
        
        public AskProcResultVO issueCertificateAsk(UserAskVO UserAskVO) {
            issueCertificateAskRequest inValue = new issueCertificateAskRequest();
            inValue.UserAskVO = UserAskVO;
            issueCertificateAskResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).issueCertificateAsk(inValue);
            return retVal.AskProcResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteCertificateResponse SYVOTOUserMngtWSPortType.deleteCertificate(deleteCertificateRequest request) {
            return base.Channel.deleteCertificate(request);
        }
        
        public AskProcResultVO deleteCertificate(CertificateDelUbCondiVO CertificateDelUbCondiVO) {
            deleteCertificateRequest inValue = new deleteCertificateRequest();
            inValue.CertificateDelUbCondiVO = CertificateDelUbCondiVO;
            deleteCertificateResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).deleteCertificate(inValue);
            return retVal.AskProcResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveCertificateResponse SYVOTOUserMngtWSPortType.retrieveCertificate(retrieveCertificateRequest request) {
            return base.Channel.retrieveCertificate(request);
        }
        
        public UserCertiAskUbSchResultVO retrieveCertificate(UserCertiAskUbSchCondiVO UserCertiAskUbSchCondiVO) {
            retrieveCertificateRequest inValue = new retrieveCertificateRequest();
            inValue.UserCertiAskUbSchCondiVO = UserCertiAskUbSchCondiVO;
            retrieveCertificateResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).retrieveCertificate(inValue);
            return retVal.UserCertiAskUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveUserMgtListsResponse SYVOTOUserMngtWSPortType.retrieveUserMgtLists(retrieveUserMgtListsRequest request) {
            return base.Channel.retrieveUserMgtLists(request);
        }
        
        public UserMgtListsSchResultVO[] retrieveUserMgtLists(UserMgtListsSchCondiVO UserMgtListsSchCondiVO) {
            retrieveUserMgtListsRequest inValue = new retrieveUserMgtListsRequest();
            inValue.UserMgtListsSchCondiVO = UserMgtListsSchCondiVO;
            retrieveUserMgtListsResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).retrieveUserMgtLists(inValue);
            return retVal.UserMgtListsSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveUserListJALDETROResponse SYVOTOUserMngtWSPortType.retrieveUserListJALDETRO(retrieveUserListJALDETRORequest request) {
            return base.Channel.retrieveUserListJALDETRO(request);
        }
        
        public UserListsJALDETROSchResultVO[] retrieveUserListJALDETRO(UserListsJALDETROSchCondiVO UserListsJALDETROSchCondiVO) {
            retrieveUserListJALDETRORequest inValue = new retrieveUserListJALDETRORequest();
            inValue.UserListsJALDETROSchCondiVO = UserListsJALDETROSchCondiVO;
            retrieveUserListJALDETROResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).retrieveUserListJALDETRO(inValue);
            return retVal.UserListsJALDETROSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveCertiListResponse SYVOTOUserMngtWSPortType.retrieveCertiList(retrieveCertiListRequest request) {
            return base.Channel.retrieveCertiList(request);
        }
        
        public UserCertiListsSchResultVO[] retrieveCertiList(UserCertiListsSchCondiVO UserCertiListsSchCondiVO) {
            retrieveCertiListRequest inValue = new retrieveCertiListRequest();
            inValue.UserCertiListsSchCondiVO = UserCertiListsSchCondiVO;
            retrieveCertiListResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).retrieveCertiList(inValue);
            return retVal.UserCertiListsSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveUserListCurrentResponse SYVOTOUserMngtWSPortType.retrieveUserListCurrent(retrieveUserListCurrentRequest request) {
            return base.Channel.retrieveUserListCurrent(request);
        }
        
        public UserListCurrentUbSchResultVO[] retrieveUserListCurrent(UserListCurrentUbSchCondiVO UserListCurrentUbSchCondiVO) {
            retrieveUserListCurrentRequest inValue = new retrieveUserListCurrentRequest();
            inValue.UserListCurrentUbSchCondiVO = UserListCurrentUbSchCondiVO;
            retrieveUserListCurrentResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).retrieveUserListCurrent(inValue);
            return retVal.UserListCurrentUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveUserListStatisticsResponse SYVOTOUserMngtWSPortType.retrieveUserListStatistics(retrieveUserListStatisticsRequest request) {
            return base.Channel.retrieveUserListStatistics(request);
        }
        
        public UserListStatisticsUbSchResultVO[] retrieveUserListStatistics(UserListStatisticsUbSchCondiVO UserListStatisticsUbSchCondiVO) {
            retrieveUserListStatisticsRequest inValue = new retrieveUserListStatisticsRequest();
            inValue.UserListStatisticsUbSchCondiVO = UserListStatisticsUbSchCondiVO;
            retrieveUserListStatisticsResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).retrieveUserListStatistics(inValue);
            return retVal.UserListStatisticsUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        mgrCertificateResponse SYVOTOUserMngtWSPortType.mgrCertificate(mgrCertificateRequest request) {
            return base.Channel.mgrCertificate(request);
        }
        
        public CertiIssueUbSchResultVO mgrCertificate(CertiIssueUbSchCondiVO CertiIssueUbSchCondiVO) {
            mgrCertificateRequest inValue = new mgrCertificateRequest();
            inValue.CertiIssueUbSchCondiVO = CertiIssueUbSchCondiVO;
            mgrCertificateResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).mgrCertificate(inValue);
            return retVal.CertiIssueUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveExistProcUserAskYnResponse SYVOTOUserMngtWSPortType.retrieveExistProcUserAskYn(retrieveExistProcUserAskYnRequest request) {
            return base.Channel.retrieveExistProcUserAskYn(request);
        }
        
        public UserAskExistYnUbSchResultVO retrieveExistProcUserAskYn(UserAskExistYnUbSchCondiVO UserAskExistYnUbSchCondiVO) {
            retrieveExistProcUserAskYnRequest inValue = new retrieveExistProcUserAskYnRequest();
            inValue.UserAskExistYnUbSchCondiVO = UserAskExistYnUbSchCondiVO;
            retrieveExistProcUserAskYnResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).retrieveExistProcUserAskYn(inValue);
            return retVal.UserAskExistYnUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateAllinMngrYnResponse SYVOTOUserMngtWSPortType.updateAllinMngrYn(updateAllinMngrYnRequest request) {
            return base.Channel.updateAllinMngrYn(request);
        }
        
        public AskProcResultVO updateAllinMngrYn(AllinMngrYnModCondiVO AllinMngrYnModCondiVO) {
            updateAllinMngrYnRequest inValue = new updateAllinMngrYnRequest();
            inValue.AllinMngrYnModCondiVO = AllinMngrYnModCondiVO;
            updateAllinMngrYnResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).updateAllinMngrYn(inValue);
            return retVal.AskProcResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveAllinMngrCntResponse SYVOTOUserMngtWSPortType.retrieveAllinMngrCnt(retrieveAllinMngrCntRequest request) {
            return base.Channel.retrieveAllinMngrCnt(request);
        }
        
        public AllinMngrCntSchUbSchResultVO retrieveAllinMngrCnt(AllinMngrCntSchUbSchCondiVO AllinMngrCntSchUbSchCondiVO) {
            retrieveAllinMngrCntRequest inValue = new retrieveAllinMngrCntRequest();
            inValue.AllinMngrCntSchUbSchCondiVO = AllinMngrCntSchUbSchCondiVO;
            retrieveAllinMngrCntResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).retrieveAllinMngrCnt(inValue);
            return retVal.AllinMngrCntSchUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        checkUserRegiValidResponse SYVOTOUserMngtWSPortType.checkUserRegiValid(checkUserRegiValidRequest request) {
            return base.Channel.checkUserRegiValid(request);
        }
        
        public AskProcResultVO checkUserRegiValid(CorpValidCheckCondiVO CorpValidCheckCondiVO) {
            checkUserRegiValidRequest inValue = new checkUserRegiValidRequest();
            inValue.CorpValidCheckCondiVO = CorpValidCheckCondiVO;
            checkUserRegiValidResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).checkUserRegiValid(inValue);
            return retVal.AskProcResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveExistCertiAskResponse SYVOTOUserMngtWSPortType.retrieveExistCertiAsk(retrieveExistCertiAskRequest request) {
            return base.Channel.retrieveExistCertiAsk(request);
        }
        
        public UserAskExistYnUbSchResultVO retrieveExistCertiAsk(UserCertiAskExistYnUbSchCondiVO UserCertiAskExistYnUbSchCondiVO) {
            retrieveExistCertiAskRequest inValue = new retrieveExistCertiAskRequest();
            inValue.UserCertiAskExistYnUbSchCondiVO = UserCertiAskExistYnUbSchCondiVO;
            retrieveExistCertiAskResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).retrieveExistCertiAsk(inValue);
            return retVal.UserAskExistYnUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveMgrListByCorpResponse SYVOTOUserMngtWSPortType.retrieveMgrListByCorp(retrieveMgrListByCorpRequest request) {
            return base.Channel.retrieveMgrListByCorp(request);
        }
        
        public MgrListByCorpSchUbSchResultVO[] retrieveMgrListByCorp(MgrListByCorpSchUbSchCondiVO MgrListByCorpSchUbSchCondiVO) {
            retrieveMgrListByCorpRequest inValue = new retrieveMgrListByCorpRequest();
            inValue.MgrListByCorpSchUbSchCondiVO = MgrListByCorpSchUbSchCondiVO;
            retrieveMgrListByCorpResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).retrieveMgrListByCorp(inValue);
            return retVal.MgrListByCorpSchUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveValidForeignYnResponse SYVOTOUserMngtWSPortType.retrieveValidForeignYn(retrieveValidForeignYnRequest request) {
            return base.Channel.retrieveValidForeignYn(request);
        }
        
        public void retrieveValidForeignYn(ref ForeignCorpValidYnVO ForeignCorpValidYnVO) {
            retrieveValidForeignYnRequest inValue = new retrieveValidForeignYnRequest();
            inValue.ForeignCorpValidYnVO = ForeignCorpValidYnVO;
            retrieveValidForeignYnResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).retrieveValidForeignYn(inValue);
            ForeignCorpValidYnVO = retVal.ForeignCorpValidYnVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        checkUserRegiAskResponse SYVOTOUserMngtWSPortType.checkUserRegiAsk(checkUserRegiAskRequest request) {
            return base.Channel.checkUserRegiAsk(request);
        }
        
        public AskProcResultVO checkUserRegiAsk(UserRegiAskUbCheckCondiVO UserRegiAskUbCheckCondiVO) {
            checkUserRegiAskRequest inValue = new checkUserRegiAskRequest();
            inValue.UserRegiAskUbCheckCondiVO = UserRegiAskUbCheckCondiVO;
            checkUserRegiAskResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).checkUserRegiAsk(inValue);
            return retVal.AskProcResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveMgrAuthRegiNewResponse SYVOTOUserMngtWSPortType.retrieveMgrAuthRegiNew(retrieveMgrAuthRegiNewRequest request) {
            return base.Channel.retrieveMgrAuthRegiNew(request);
        }
        
        public UserAuthAskDetailVO[] retrieveMgrAuthRegiNew(UserAuthAskUbMgrAuthRegiUbSchCondiVO UserAuthAskUbMgrAuthRegiUbSchCondiVO) {
            retrieveMgrAuthRegiNewRequest inValue = new retrieveMgrAuthRegiNewRequest();
            inValue.UserAuthAskUbMgrAuthRegiUbSchCondiVO = UserAuthAskUbMgrAuthRegiUbSchCondiVO;
            retrieveMgrAuthRegiNewResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).retrieveMgrAuthRegiNew(inValue);
            return retVal.UserAuthAskDetailVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveUserTmnAskByForCorpResponse SYVOTOUserMngtWSPortType.retrieveUserTmnAskByForCorp(retrieveUserTmnAskByForCorpRequest request) {
            return base.Channel.retrieveUserTmnAskByForCorp(request);
        }
        
        public UserTmnAskUbSchResultVO[] retrieveUserTmnAskByForCorp(UserTmnAskUbSchCondiVO UserTmnAskUbSchCondiVO) {
            retrieveUserTmnAskByForCorpRequest inValue = new retrieveUserTmnAskByForCorpRequest();
            inValue.UserTmnAskUbSchCondiVO = UserTmnAskUbSchCondiVO;
            retrieveUserTmnAskByForCorpResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).retrieveUserTmnAskByForCorp(inValue);
            return retVal.UserTmnAskUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveUserAcopResponse SYVOTOUserMngtWSPortType.retrieveUserAcop(retrieveUserAcopRequest request) {
            return base.Channel.retrieveUserAcop(request);
        }
        
        public UserAcopDetailUbSchResultVO retrieveUserAcop(UserDetailInqUbSchCondiVO UserDetailInqUbSchCondiVO) {
            retrieveUserAcopRequest inValue = new retrieveUserAcopRequest();
            inValue.UserDetailInqUbSchCondiVO = UserDetailInqUbSchCondiVO;
            retrieveUserAcopResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).retrieveUserAcop(inValue);
            return retVal.UserAcopDetailUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveIdCertiRockInfoMngtResponse SYVOTOUserMngtWSPortType.saveIdCertiRockInfoMngt(saveIdCertiRockInfoMngtRequest request) {
            return base.Channel.saveIdCertiRockInfoMngt(request);
        }
        
        public void saveIdCertiRockInfoMngt(ref UserDetailInfoVO UserDetailInfoVO) {
            saveIdCertiRockInfoMngtRequest inValue = new saveIdCertiRockInfoMngtRequest();
            inValue.UserDetailInfoVO = UserDetailInfoVO;
            saveIdCertiRockInfoMngtResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).saveIdCertiRockInfoMngt(inValue);
            UserDetailInfoVO = retVal.UserDetailInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveCorpCustInfoResponse SYVOTOUserMngtWSPortType.retrieveCorpCustInfo(retrieveCorpCustInfoRequest request) {
            return base.Channel.retrieveCorpCustInfo(request);
        }
        
        public CorpCustInfoModfUbSchResultVO retrieveCorpCustInfo(CorpCustInfoModfUbSchCondiVO CorpCustInfoModfUbSchCondiVO) {
            retrieveCorpCustInfoRequest inValue = new retrieveCorpCustInfoRequest();
            inValue.CorpCustInfoModfUbSchCondiVO = CorpCustInfoModfUbSchCondiVO;
            retrieveCorpCustInfoResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).retrieveCorpCustInfo(inValue);
            return retVal.CorpCustInfoModfUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveUserCertidnListResponse SYVOTOUserMngtWSPortType.retrieveUserCertidnList(retrieveUserCertidnListRequest request) {
            return base.Channel.retrieveUserCertidnList(request);
        }
        
        public UserDetailInfoVO[] retrieveUserCertidnList(CertiIssueUbSchCondiVO CertiIssueUbSchCondiVO) {
            retrieveUserCertidnListRequest inValue = new retrieveUserCertidnListRequest();
            inValue.CertiIssueUbSchCondiVO = CertiIssueUbSchCondiVO;
            retrieveUserCertidnListResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).retrieveUserCertidnList(inValue);
            return retVal.UserDetailInfoVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateUserCertidnResponse SYVOTOUserMngtWSPortType.updateUserCertidn(updateUserCertidnRequest request) {
            return base.Channel.updateUserCertidn(request);
        }
        
        public DefaultVO updateUserCertidn(CertiIssueUbSchCondiVO CertiIssueUbSchCondiVO) {
            updateUserCertidnRequest inValue = new updateUserCertidnRequest();
            inValue.CertiIssueUbSchCondiVO = CertiIssueUbSchCondiVO;
            updateUserCertidnResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).updateUserCertidn(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveMgrALLAuthRegiNewResponse SYVOTOUserMngtWSPortType.retrieveMgrALLAuthRegiNew(retrieveMgrALLAuthRegiNewRequest request) {
            return base.Channel.retrieveMgrALLAuthRegiNew(request);
        }
        
        public UserAuthAskDetailVO[] retrieveMgrALLAuthRegiNew(UserAuthAskUbMgrAuthRegiUbSchCondiVO UserAuthAskUbMgrAuthRegiUbSchCondiVO) {
            retrieveMgrALLAuthRegiNewRequest inValue = new retrieveMgrALLAuthRegiNewRequest();
            inValue.UserAuthAskUbMgrAuthRegiUbSchCondiVO = UserAuthAskUbMgrAuthRegiUbSchCondiVO;
            retrieveMgrALLAuthRegiNewResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).retrieveMgrALLAuthRegiNew(inValue);
            return retVal.UserAuthAskDetailVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveCorpOtpInfoResponse SYVOTOUserMngtWSPortType.retrieveCorpOtpInfo(retrieveCorpOtpInfoRequest request) {
            return base.Channel.retrieveCorpOtpInfo(request);
        }
        
        public void retrieveCorpOtpInfo(ref CorpOTPVO CorpOTPVO) {
            retrieveCorpOtpInfoRequest inValue = new retrieveCorpOtpInfoRequest();
            inValue.CorpOTPVO = CorpOTPVO;
            retrieveCorpOtpInfoResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).retrieveCorpOtpInfo(inValue);
            CorpOTPVO = retVal.CorpOTPVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateCorpUserRoleResponse SYVOTOUserMngtWSPortType.updateCorpUserRole(updateCorpUserRoleRequest request) {
            return base.Channel.updateCorpUserRole(request);
        }
        
        public void updateCorpUserRole(ref CorpUserRoleVO CorpUserRoleVO) {
            updateCorpUserRoleRequest inValue = new updateCorpUserRoleRequest();
            inValue.CorpUserRoleVO = CorpUserRoleVO;
            updateCorpUserRoleResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).updateCorpUserRole(inValue);
            CorpUserRoleVO = retVal.CorpUserRoleVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveCorpUserOtpTransPossResponse SYVOTOUserMngtWSPortType.retrieveCorpUserOtpTransPoss(retrieveCorpUserOtpTransPossRequest request) {
            return base.Channel.retrieveCorpUserOtpTransPoss(request);
        }
        
        public void retrieveCorpUserOtpTransPoss(ref UserAskVO UserAskVO) {
            retrieveCorpUserOtpTransPossRequest inValue = new retrieveCorpUserOtpTransPossRequest();
            inValue.UserAskVO = UserAskVO;
            retrieveCorpUserOtpTransPossResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).retrieveCorpUserOtpTransPoss(inValue);
            UserAskVO = retVal.UserAskVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveUserHistListResponse SYVOTOUserMngtWSPortType.retrieveUserHistList(retrieveUserHistListRequest request) {
            return base.Channel.retrieveUserHistList(request);
        }
        
        public UserHistUbSchResultVO[] retrieveUserHistList(UserHistUbSchCondiVO UserHistUbSchCondiVO) {
            retrieveUserHistListRequest inValue = new retrieveUserHistListRequest();
            inValue.UserHistUbSchCondiVO = UserHistUbSchCondiVO;
            retrieveUserHistListResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).retrieveUserHistList(inValue);
            return retVal.UserHistUbSchResultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveUserRoleCmmAuthResponse SYVOTOUserMngtWSPortType.saveUserRoleCmmAuth(saveUserRoleCmmAuthRequest request) {
            return base.Channel.saveUserRoleCmmAuth(request);
        }
        
        public DefaultVO saveUserRoleCmmAuth(UserDetailInfoVO UserDetailInfoVO) {
            saveUserRoleCmmAuthRequest inValue = new saveUserRoleCmmAuthRequest();
            inValue.UserDetailInfoVO = UserDetailInfoVO;
            saveUserRoleCmmAuthResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).saveUserRoleCmmAuth(inValue);
            return retVal.DefaultVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveUserAltBfAfUserSvcResponse SYVOTOUserMngtWSPortType.retrieveUserAltBfAfUserSvc(retrieveUserAltBfAfUserSvcRequest request) {
            return base.Channel.retrieveUserAltBfAfUserSvc(request);
        }
        
        public UserAltBfAfUserSvcSchResultVO[] retrieveUserAltBfAfUserSvc(UserAltBfAfUserSvcSchCondiVO UserAltBfAfUserSvcSchCondiVO) {
            retrieveUserAltBfAfUserSvcRequest inValue = new retrieveUserAltBfAfUserSvcRequest();
            inValue.UserAltBfAfUserSvcSchCondiVO = UserAltBfAfUserSvcSchCondiVO;
            retrieveUserAltBfAfUserSvcResponse retVal = ((SYVOTOUserMngtWSPortType)(this)).retrieveUserAltBfAfUserSvc(inValue);
            return retVal.UserAltBfAfUserSvcSchResultVO;
        }
    }
}
