/*
 * Gives callers the user-management service operations with an optional modal wait dialog in front
 * of each call. The dialog is held in one settable field. When it is set, every method writes the
 * dialog's shared state in a fixed order: Arguments, then Subroutine, then ShowByModal, and only
 * then reads the outcome. Operations with a return value take it from ReturnValue, cast to the
 * operation's result type. Operations with a ref parameter ignore ReturnValue and copy the updated
 * object out through a captured local. Because that state lives on one dialog object, calls on one
 * instance must not overlap.
 */
using System;

namespace JALDETRO.SAFE.BCM.TLIB
{
    using JALDETRO.SAFE.BCM.TLIB.SYVOTO.UserMngtWS;

    /// <summary>
    /// Wraps the generated service client so that each operation can run behind a modal wait
    /// dialog. When WaitMessageBox is null, every method calls the base operation directly.
    /// Otherwise the method hands the request and a delegate to the dialog, shows it, and returns
    /// whatever the dialog left in ReturnValue. The methods here are declared without override, so
    /// they hide the base ones. A call made through a variable typed as
    /// SYVOTOUserMngtWSPortTypeClient goes straight to the service and never shows the dialog.
    /// </summary>
    public class SYVOTOUserMngtWSPortTypeClient_Extended : JALDETRO.SAFE.BCM.TLIB.SYVOTO.UserMngtWS.SYVOTOUserMngtWSPortTypeClient, JALDETRO.UIFramework.Communication.IWaitMessageBoxSupportProxy
    {
        /// <summary>
        /// Backing field for WaitMessageBox. It starts null, so a client built by any constructor
        /// below calls the service directly until a dialog is assigned.
        /// </summary>
        JALDETRO.UIFramework.IWaitMessageBox _WaitMessageBox = null;
        /// <summary>
        /// Each step of a method reads this property again after the null check. The dialog must
        /// therefore stay the same object until a call returns. Assigning or clearing it between
        /// calls switches which path the next call takes.
        /// </summary>
        public JALDETRO.UIFramework.IWaitMessageBox WaitMessageBox { get { return _WaitMessageBox; } set { _WaitMessageBox = value; } }

        /// <summary>
        /// Each constructor only forwards to the matching base constructor and sets nothing else,
        /// so the dialog has to be attached through the property afterwards.
        /// </summary>
        public SYVOTOUserMngtWSPortTypeClient_Extended() : base() { }
        public SYVOTOUserMngtWSPortTypeClient_Extended(string endpointConfigurationName) : base(endpointConfigurationName) { }
        public SYVOTOUserMngtWSPortTypeClient_Extended(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress) { }
        public SYVOTOUserMngtWSPortTypeClient_Extended(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress) { }
        public SYVOTOUserMngtWSPortTypeClient_Extended(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : base(binding, remoteAddress) { }

        /// <summary>
        /// Sends one search condition and returns one result object. On the dialog path that object
        /// is whatever ReturnValue holds once ShowByModal returns, cast back to
        /// UserRegiUbSchResultVO.
        /// </summary>
        public UserRegiUbSchResultVO retrieveUser(UserRegiUbSchCondiVO UserRegiUbSchCondiVO)
        {
            // This null check picks the path. With no dialog attached, the base result, including
            // a null one, is returned as is and none of the steps below run.
            if (WaitMessageBox == null) return base.retrieveUser(UserRegiUbSchCondiVO);

            // The condition is wrapped in a one-element array, matching the single parameter of
            // the delegate set next. A null condition still gives one element, {null}, not an
            // empty array.
            WaitMessageBox.Arguments = new object[] { UserRegiUbSchCondiVO };
            // The lambda calls base.retrieveUser rather than retrieveUser. Calling this class's
            // method would find the dialog still attached and set up and show the dialog again
            // instead of reaching the service.
            WaitMessageBox.Subroutine = new Func<UserRegiUbSchCondiVO, UserRegiUbSchResultVO>(condi => base.retrieveUser(condi));
            // Arguments and Subroutine must both be in place before this call, because they are
            // all the method hands the dialog. ReturnValue is not cleared beforehand, so the value
            // read next is whatever the dialog holds after showing.
            WaitMessageBox.ShowByModal();
            // A null ReturnValue gives a null result. An object of any other type throws
            // InvalidCastException here, in the caller's frame, rather than inside the dialog.
            return (UserRegiUbSchResultVO) WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Same four steps with a UserAskVO request and an AskProcResultVO reply. Several
        /// operations below share this exact request and reply pair, so one request object can be
        /// handed to any of them.
        /// </summary>
        public AskProcResultVO applyUserRegi(UserAskVO UserAskVO)
        {
            if (WaitMessageBox == null) return base.applyUserRegi(UserAskVO);

            WaitMessageBox.Arguments = new object[] { UserAskVO };
            // The delegate's type arguments mirror the method signature, UserAskVO in and
            // AskProcResultVO out, so what the delegate produces already has the type the cast
            // below expects.
            WaitMessageBox.Subroutine = new Func<UserAskVO, AskProcResultVO>(condi => base.applyUserRegi(condi));
            WaitMessageBox.ShowByModal();
            return (AskProcResultVO)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Takes an ApprFwdMngtSchUbSchResultVO, the type retrieveApprFwd returns, so a fetched
        /// record can be passed straight back as the request. The reply type is DefaultVO rather
        /// than AskProcResultVO.
        /// </summary>
        public DefaultVO updateApprFwd(ApprFwdMngtSchUbSchResultVO ApprFwdMngtSchUbSchResultVO)
        {
            if (WaitMessageBox == null) return base.updateApprFwd(ApprFwdMngtSchUbSchResultVO);

            WaitMessageBox.Arguments = new object[] { ApprFwdMngtSchUbSchResultVO };
            WaitMessageBox.Subroutine = new Func<ApprFwdMngtSchUbSchResultVO, DefaultVO>(condi => base.updateApprFwd(condi));
            WaitMessageBox.ShowByModal();
            // The cast names DefaultVO, which must match the delegate's return type on the line
            // above. If one is changed without the other, the dialog path fails at run time while
            // the direct path keeps working.
            return (DefaultVO)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Shares both its request and reply types with applyUserRegi. Only the base operation
        /// named in the null-check line and in the lambda differs, and both must name the same
        /// operation.
        /// </summary>
        public AskProcResultVO applyUserTmn(UserAskVO UserAskVO)
        {
            if (WaitMessageBox == null) return base.applyUserTmn(UserAskVO);

            WaitMessageBox.Arguments = new object[] { UserAskVO };
            // If this lambda named a different base operation than the null-check line, the
            // service called would depend on whether a dialog is attached.
            WaitMessageBox.Subroutine = new Func<UserAskVO, AskProcResultVO>(condi => base.applyUserTmn(condi));
            WaitMessageBox.ShowByModal();
            return (AskProcResultVO)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// UserAskVO is a reference type, since the ref overloads below assign null to a local of
        /// that type. Arguments therefore holds the caller's own request object, not a copy.
        /// </summary>
        public AskProcResultVO altUser(UserAskVO UserAskVO)
        {
            if (WaitMessageBox == null) return base.altUser(UserAskVO);

            WaitMessageBox.Arguments = new object[] { UserAskVO };
            WaitMessageBox.Subroutine = new Func<UserAskVO, AskProcResultVO>(condi => base.altUser(condi));
            WaitMessageBox.ShowByModal();
            return (AskProcResultVO)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Each call overwrites the Subroutine and Arguments left by the previous call. The dialog
        /// keeps holding this request until the next call replaces it.
        /// </summary>
        public AskProcResultVO assignMgr(UserAskVO UserAskVO)
        {
            if (WaitMessageBox == null) return base.assignMgr(UserAskVO);

            WaitMessageBox.Arguments = new object[] { UserAskVO };
            WaitMessageBox.Subroutine = new Func<UserAskVO, AskProcResultVO>(condi => base.assignMgr(condi));
            WaitMessageBox.ShowByModal();
            return (AskProcResultVO)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Accepts a UserMsgUbSchResultVO, the type retrieveUserMsg returns, so a fetched message
        /// record is what gets sent back as the request.
        /// </summary>
        public AskProcResultVO askUserMsg(UserMsgUbSchResultVO UserMsgUbSchResultVO)
        {
            if (WaitMessageBox == null) return base.askUserMsg(UserMsgUbSchResultVO);

            WaitMessageBox.Arguments = new object[] { UserMsgUbSchResultVO };
            WaitMessageBox.Subroutine = new Func<UserMsgUbSchResultVO, AskProcResultVO>(condi => base.askUserMsg(condi));
            WaitMessageBox.ShowByModal();
            return (AskProcResultVO)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Same UserAskVO to AskProcResultVO shape as altUser, calling the base altUserAsk
        /// operation on both paths.
        /// </summary>
        public AskProcResultVO altUserAsk(UserAskVO UserAskVO)
        {
            if (WaitMessageBox == null) return base.altUserAsk(UserAskVO);

            WaitMessageBox.Arguments = new object[] { UserAskVO };
            WaitMessageBox.Subroutine = new Func<UserAskVO, AskProcResultVO>(condi => base.altUserAsk(condi));
            WaitMessageBox.ShowByModal();
            return (AskProcResultVO)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// The only operation here taking a UserDetailInqMemSecesUbModCondiVO. It follows the same
        /// four steps and returns AskProcResultVO.
        /// </summary>
        public AskProcResultVO secesMember(UserDetailInqMemSecesUbModCondiVO UserDetailInqMemSecesUbModCondiVO)
        {
            if (WaitMessageBox == null) return base.secesMember(UserDetailInqMemSecesUbModCondiVO);

            WaitMessageBox.Arguments = new object[] { UserDetailInqMemSecesUbModCondiVO };
            WaitMessageBox.Subroutine = new Func<UserDetailInqMemSecesUbModCondiVO, AskProcResultVO>(condi => base.secesMember(condi));
            WaitMessageBox.ShowByModal();
            return (AskProcResultVO)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Takes an AutoInformMsgUbSendCondiVO and returns AskProcResultVO. Nothing besides the
        /// request is placed in Arguments.
        /// </summary>
        public AskProcResultVO sendUMS(AutoInformMsgUbSendCondiVO AutoInformMsgUbSendCondiVO)
        {
            if (WaitMessageBox == null) return base.sendUMS(AutoInformMsgUbSendCondiVO);

            WaitMessageBox.Arguments = new object[] { AutoInformMsgUbSendCondiVO };
            WaitMessageBox.Subroutine = new Func<AutoInformMsgUbSendCondiVO, AskProcResultVO>(condi => base.sendUMS(condi));
            WaitMessageBox.ShowByModal();
            return (AskProcResultVO)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Returns an array of results instead of a single object. The empty and null cases come
        /// from the service unchanged on both paths.
        /// </summary>
        public SvcRoleNmUbSchResultVO[] retrieveSvcRole(SvcRoleNmUbSchCondiVO SvcRoleNmUbSchCondiVO)
        {
            if (WaitMessageBox == null) return base.retrieveSvcRole(SvcRoleNmUbSchCondiVO);

            WaitMessageBox.Arguments = new object[] { SvcRoleNmUbSchCondiVO };
            WaitMessageBox.Subroutine = new Func<SvcRoleNmUbSchCondiVO, SvcRoleNmUbSchResultVO[]>(condi => base.retrieveSvcRole(condi));
            WaitMessageBox.ShowByModal();
            // An array cast succeeds for null, or for an array whose element type is
            // SvcRoleNmUbSchResultVO or a subclass, through array covariance. Anything else, such
            // as a plain object[], throws here.
            return (SvcRoleNmUbSchResultVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Returns UserAuthVO[] for a MenuByUserAuthShcCondiVO condition. It uses the same array
        /// cast as retrieveSvcRole.
        /// </summary>
        public UserAuthVO[] retrieveMenuByUserAuthList(MenuByUserAuthShcCondiVO MenuByUserAuthShcCondiVO)
        {
            if (WaitMessageBox == null) return base.retrieveMenuByUserAuthList(MenuByUserAuthShcCondiVO);

            WaitMessageBox.Arguments = new object[] { MenuByUserAuthShcCondiVO };
            WaitMessageBox.Subroutine = new Func<MenuByUserAuthShcCondiVO, UserAuthVO[]>(condi => base.retrieveMenuByUserAuthList(condi));
            WaitMessageBox.ShowByModal();
            return (UserAuthVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Returns a single ApprFwdMngtSchUbSchResultVO. That same type is the request of
        /// updateApprFwd above, so the two are used as a fetch-then-save pair.
        /// </summary>
        public ApprFwdMngtSchUbSchResultVO retrieveApprFwd(ApprFwdMngtSchUbSchCondiVO ApprFwdMngtSchUbSchCondiVO)
        {
            if (WaitMessageBox == null) return base.retrieveApprFwd(ApprFwdMngtSchUbSchCondiVO);

            WaitMessageBox.Arguments = new object[] { ApprFwdMngtSchUbSchCondiVO };
            WaitMessageBox.Subroutine = new Func<ApprFwdMngtSchUbSchCondiVO, ApprFwdMngtSchUbSchResultVO>(condi => base.retrieveApprFwd(condi));
            WaitMessageBox.ShowByModal();
            return (ApprFwdMngtSchUbSchResultVO)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Array result again, cast to UserEnvSetupOapprIpUbSchResultVO[] on the dialog path.
        /// </summary>
        public UserEnvSetupOapprIpUbSchResultVO[] retrieveUserEnvSetupOapprIp(UserEnvSetupOapprIpUbSchCondiVO UserEnvSetupOapprIpUbSchCondiVO)
        {
            if (WaitMessageBox == null) return base.retrieveUserEnvSetupOapprIp(UserEnvSetupOapprIpUbSchCondiVO);

            WaitMessageBox.Arguments = new object[] { UserEnvSetupOapprIpUbSchCondiVO };
            WaitMessageBox.Subroutine = new Func<UserEnvSetupOapprIpUbSchCondiVO, UserEnvSetupOapprIpUbSchResultVO[]>(condi => base.retrieveUserEnvSetupOapprIp(condi));
            WaitMessageBox.ShowByModal();
            return (UserEnvSetupOapprIpUbSchResultVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Single-object search returning UserRegiAskUbSchResultVO.
        /// </summary>
        public UserRegiAskUbSchResultVO retrieveUserRegiAsk(UserRegiAskUbSchCondiVO UserRegiAskUbSchCondiVO)
        {
            if (WaitMessageBox == null) return base.retrieveUserRegiAsk(UserRegiAskUbSchCondiVO);

            WaitMessageBox.Arguments = new object[] { UserRegiAskUbSchCondiVO };
            WaitMessageBox.Subroutine = new Func<UserRegiAskUbSchCondiVO, UserRegiAskUbSchResultVO>(condi => base.retrieveUserRegiAsk(condi));
            WaitMessageBox.ShowByModal();
            return (UserRegiAskUbSchResultVO)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Array result. The Func type argument and the cast both name
        /// UserEnvSetupAllinMngrSchUbSchResultVO[] and must stay in step.
        /// </summary>
        public UserEnvSetupAllinMngrSchUbSchResultVO[] retrieveUserEnvSetupAllinMngr(UserEnvSetupAllinMngrSchUbSchCondiVO UserEnvSetupAllinMngrSchUbSchCondiVO)
        {
            if (WaitMessageBox == null) return base.retrieveUserEnvSetupAllinMngr(UserEnvSetupAllinMngrSchUbSchCondiVO);

            WaitMessageBox.Arguments = new object[] { UserEnvSetupAllinMngrSchUbSchCondiVO };
            WaitMessageBox.Subroutine = new Func<UserEnvSetupAllinMngrSchUbSchCondiVO, UserEnvSetupAllinMngrSchUbSchResultVO[]>(condi => base.retrieveUserEnvSetupAllinMngr(condi));
            WaitMessageBox.ShowByModal();
            return (UserEnvSetupAllinMngrSchUbSchResultVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Returns an array whose element type, UserAuthAskUbMgrAuthRegiUbSchResultVO, is the
        /// request of applyMgrAuthRegi, so fetched entries are sent back one element per call. The
        /// same condition type also drives retrieveMgrAuthRegiNew and retrieveMgrALLAuthRegiNew.
        /// </summary>
        public UserAuthAskUbMgrAuthRegiUbSchResultVO[] retrieveMgrAuthRegi(UserAuthAskUbMgrAuthRegiUbSchCondiVO UserAuthAskUbMgrAuthRegiUbSchCondiVO)
        {
            if (WaitMessageBox == null) return base.retrieveMgrAuthRegi(UserAuthAskUbMgrAuthRegiUbSchCondiVO);

            WaitMessageBox.Arguments = new object[] { UserAuthAskUbMgrAuthRegiUbSchCondiVO };
            WaitMessageBox.Subroutine = new Func<UserAuthAskUbMgrAuthRegiUbSchCondiVO, UserAuthAskUbMgrAuthRegiUbSchResultVO[]>(condi => base.retrieveMgrAuthRegi(condi));
            WaitMessageBox.ShowByModal();
            return (UserAuthAskUbMgrAuthRegiUbSchResultVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Another UserAskVO to AskProcResultVO operation.
        /// </summary>
        public AskProcResultVO saveUserAuthRegi(UserAskVO UserAskVO)
        {
            if (WaitMessageBox == null) return base.saveUserAuthRegi(UserAskVO);

            WaitMessageBox.Arguments = new object[] { UserAskVO };
            WaitMessageBox.Subroutine = new Func<UserAskVO, AskProcResultVO>(condi => base.saveUserAuthRegi(condi));
            WaitMessageBox.ShowByModal();
            return (AskProcResultVO)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Single-object search returning UserAuthRegiUbSchResultVO.
        /// </summary>
        public UserAuthRegiUbSchResultVO retrieveUserAuthRegi(UserAuthRegiUbSchCondiVO UserAuthRegiUbSchCondiVO)
        {
            if (WaitMessageBox == null) return base.retrieveUserAuthRegi(UserAuthRegiUbSchCondiVO);

            WaitMessageBox.Arguments = new object[] { UserAuthRegiUbSchCondiVO };
            WaitMessageBox.Subroutine = new Func<UserAuthRegiUbSchCondiVO, UserAuthRegiUbSchResultVO>(condi => base.retrieveUserAuthRegi(condi));
            WaitMessageBox.ShowByModal();
            return (UserAuthRegiUbSchResultVO)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Takes one UserAuthAskUbMgrAuthRegiUbSchResultVO, not an array, so an array from
        /// retrieveMgrAuthRegi has to be sent element by element.
        /// </summary>
        public AskProcResultVO applyMgrAuthRegi(UserAuthAskUbMgrAuthRegiUbSchResultVO UserAuthAskUbMgrAuthRegiUbSchResultVO)
        {
            if (WaitMessageBox == null) return base.applyMgrAuthRegi(UserAuthAskUbMgrAuthRegiUbSchResultVO);

            WaitMessageBox.Arguments = new object[] { UserAuthAskUbMgrAuthRegiUbSchResultVO };
            WaitMessageBox.Subroutine = new Func<UserAuthAskUbMgrAuthRegiUbSchResultVO, AskProcResultVO>(condi => base.applyMgrAuthRegi(condi));
            WaitMessageBox.ShowByModal();
            return (AskProcResultVO)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Single-object search returning UserTmnUbSchResultVO.
        /// </summary>
        public UserTmnUbSchResultVO retrieveUserTmn(UserTmnUbSchCondiVO UserTmnUbSchCondiVO)
        {
            if (WaitMessageBox == null) return base.retrieveUserTmn(UserTmnUbSchCondiVO);

            WaitMessageBox.Arguments = new object[] { UserTmnUbSchCondiVO };
            WaitMessageBox.Subroutine = new Func<UserTmnUbSchCondiVO, UserTmnUbSchResultVO>(condi => base.retrieveUserTmn(condi));
            WaitMessageBox.ShowByModal();
            return (UserTmnUbSchResultVO)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Has the same signature as retrieveUserTmnAskByForCorp further down. The two differ only
        /// in the base operation the lambda calls.
        /// </summary>
        public UserTmnAskUbSchResultVO[] retrieveUserTmnAsk(UserTmnAskUbSchCondiVO UserTmnAskUbSchCondiVO)
        {
            if (WaitMessageBox == null) return base.retrieveUserTmnAsk(UserTmnAskUbSchCondiVO);

            WaitMessageBox.Arguments = new object[] { UserTmnAskUbSchCondiVO };
            WaitMessageBox.Subroutine = new Func<UserTmnAskUbSchCondiVO, UserTmnAskUbSchResultVO[]>(condi => base.retrieveUserTmnAsk(condi));
            WaitMessageBox.ShowByModal();
            return (UserTmnAskUbSchResultVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// The request is one UserAskVOList object. It goes into Arguments as that one object, so
        /// Arguments still has exactly one element.
        /// </summary>
        public AskProcResultVO applyUserTmnAsk(UserAskVOList UserAskVOList)
        {
            if (WaitMessageBox == null) return base.applyUserTmnAsk(UserAskVOList);

            WaitMessageBox.Arguments = new object[] { UserAskVOList };
            WaitMessageBox.Subroutine = new Func<UserAskVOList, AskProcResultVO>(condi => base.applyUserTmnAsk(condi));
            WaitMessageBox.ShowByModal();
            return (AskProcResultVO)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Single-object search returning UserRegiSsnoUbSchResultVO.
        /// </summary>
        public UserRegiSsnoUbSchResultVO retrieveExistUserCust(UserRegiSsnoUbSchCondiVO UserRegiSsnoUbSchCondiVO)
        {
            if (WaitMessageBox == null) return base.retrieveExistUserCust(UserRegiSsnoUbSchCondiVO);

            WaitMessageBox.Arguments = new object[] { UserRegiSsnoUbSchCondiVO };
            WaitMessageBox.Subroutine = new Func<UserRegiSsnoUbSchCondiVO, UserRegiSsnoUbSchResultVO>(condi => base.retrieveExistUserCust(condi));
            WaitMessageBox.ShowByModal();
            return (UserRegiSsnoUbSchResultVO)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Its condition type, ExtUserSvcRoleGoodsUbSchCondiVO, is also the request of
        /// createMgrSvcRole and createChargrSvcRole, so one condition object can serve the lookup
        /// and both creates.
        /// </summary>
        public ExtUserSvcRoleGoodsUbSchResultVO[] retrieveExtUserSvcRoleGoods(ExtUserSvcRoleGoodsUbSchCondiVO ExtUserSvcRoleGoodsUbSchCondiVO)
        {
            if (WaitMessageBox == null) return base.retrieveExtUserSvcRoleGoods(ExtUserSvcRoleGoodsUbSchCondiVO);

            WaitMessageBox.Arguments = new object[] { ExtUserSvcRoleGoodsUbSchCondiVO };
            WaitMessageBox.Subroutine = new Func<ExtUserSvcRoleGoodsUbSchCondiVO, ExtUserSvcRoleGoodsUbSchResultVO[]>(condi => base.retrieveExtUserSvcRoleGoods(condi));
            WaitMessageBox.ShowByModal();
            return (ExtUserSvcRoleGoodsUbSchResultVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Same request type as the lookup above, with a DefaultVO reply.
        /// </summary>
        public DefaultVO createMgrSvcRole(ExtUserSvcRoleGoodsUbSchCondiVO ExtUserSvcRoleGoodsUbSchCondiVO)
        {
            if (WaitMessageBox == null) return base.createMgrSvcRole(ExtUserSvcRoleGoodsUbSchCondiVO);

            WaitMessageBox.Arguments = new object[] { ExtUserSvcRoleGoodsUbSchCondiVO };
            WaitMessageBox.Subroutine = new Func<ExtUserSvcRoleGoodsUbSchCondiVO, DefaultVO>(condi => base.createMgrSvcRole(condi));
            WaitMessageBox.ShowByModal();
            return (DefaultVO)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Identical in shape to createMgrSvcRole; only the base operation called differs.
        /// </summary>
        public DefaultVO createChargrSvcRole(ExtUserSvcRoleGoodsUbSchCondiVO ExtUserSvcRoleGoodsUbSchCondiVO)
        {
            if (WaitMessageBox == null) return base.createChargrSvcRole(ExtUserSvcRoleGoodsUbSchCondiVO);

            WaitMessageBox.Arguments = new object[] { ExtUserSvcRoleGoodsUbSchCondiVO };
            WaitMessageBox.Subroutine = new Func<ExtUserSvcRoleGoodsUbSchCondiVO, DefaultVO>(condi => base.createChargrSvcRole(condi));
            WaitMessageBox.ShowByModal();
            return (DefaultVO)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Array search returning UserListsSchResultVO[].
        /// </summary>
        public UserListsSchResultVO[] retrieveUserList(UserListsSchCondiVO UserListsSchCondiVO)
        {
            if (WaitMessageBox == null) return base.retrieveUserList(UserListsSchCondiVO);

            WaitMessageBox.Arguments = new object[] { UserListsSchCondiVO };
            WaitMessageBox.Subroutine = new Func<UserListsSchCondiVO, UserListsSchResultVO[]>(condi => base.retrieveUserList(condi));
            WaitMessageBox.ShowByModal();
            return (UserListsSchResultVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// UserAskVO request with an AskProcResultVO reply, through the base applyUserRegiAsk.
        /// </summary>
        public AskProcResultVO applyUserRegiAsk(UserAskVO UserAskVO)
        {
            if (WaitMessageBox == null) return base.applyUserRegiAsk(UserAskVO);

            WaitMessageBox.Arguments = new object[] { UserAskVO };
            WaitMessageBox.Subroutine = new Func<UserAskVO, AskProcResultVO>(condi => base.applyUserRegiAsk(condi));
            WaitMessageBox.ShowByModal();
            return (AskProcResultVO)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Returns the UserMsgUbSchResultVO that askUserMsg accepts as its request.
        /// </summary>
        public UserMsgUbSchResultVO retrieveUserMsg(UserMsgUbSchCondiVO UserMsgUbSchCondiVO)
        {
            if (WaitMessageBox == null) return base.retrieveUserMsg(UserMsgUbSchCondiVO);

            WaitMessageBox.Arguments = new object[] { UserMsgUbSchCondiVO };
            WaitMessageBox.Subroutine = new Func<UserMsgUbSchCondiVO, UserMsgUbSchResultVO>(condi => base.retrieveUserMsg(condi));
            WaitMessageBox.ShowByModal();
            return (UserMsgUbSchResultVO)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// The same UserDetailInqUbSchCondiVO condition type is used by retrieveUserAcop, which
        /// returns a different result type.
        /// </summary>
        public UserDetailInqUbSchResultVO retrieveUserDetails(UserDetailInqUbSchCondiVO UserDetailInqUbSchCondiVO)
        {
            if (WaitMessageBox == null) return base.retrieveUserDetails(UserDetailInqUbSchCondiVO);

            WaitMessageBox.Arguments = new object[] { UserDetailInqUbSchCondiVO };
            WaitMessageBox.Subroutine = new Func<UserDetailInqUbSchCondiVO, UserDetailInqUbSchResultVO>(condi => base.retrieveUserDetails(condi));
            WaitMessageBox.ShowByModal();
            return (UserDetailInqUbSchResultVO)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// UserAskVO request and AskProcResultVO reply, through the base issueCertificate.
        /// </summary>
        public AskProcResultVO issueCertificate(UserAskVO UserAskVO)
        {
            if (WaitMessageBox == null) return base.issueCertificate(UserAskVO);

            WaitMessageBox.Arguments = new object[] { UserAskVO };
            WaitMessageBox.Subroutine = new Func<UserAskVO, AskProcResultVO>(condi => base.issueCertificate(condi));
            WaitMessageBox.ShowByModal();
            return (AskProcResultVO)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Same signature as issueCertificate. Only the base operation differs.
        /// </summary>
        public AskProcResultVO issueCertificateAsk(UserAskVO UserAskVO)
        {
            if (WaitMessageBox == null) return base.issueCertificateAsk(UserAskVO);

            WaitMessageBox.Arguments = new object[] { UserAskVO };
            WaitMessageBox.Subroutine = new Func<UserAskVO, AskProcResultVO>(condi => base.issueCertificateAsk(condi));
            WaitMessageBox.ShowByModal();
            return (AskProcResultVO)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Takes a CertificateDelUbCondiVO and replies with AskProcResultVO.
        /// </summary>
        public AskProcResultVO deleteCertificate(CertificateDelUbCondiVO CertificateDelUbCondiVO)
        {
            if (WaitMessageBox == null) return base.deleteCertificate(CertificateDelUbCondiVO);

            WaitMessageBox.Arguments = new object[] { CertificateDelUbCondiVO };
            WaitMessageBox.Subroutine = new Func<CertificateDelUbCondiVO, AskProcResultVO>(condi => base.deleteCertificate(condi));
            WaitMessageBox.ShowByModal();
            return (AskProcResultVO)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Single-object search returning UserCertiAskUbSchResultVO.
        /// </summary>
        public UserCertiAskUbSchResultVO retrieveCertificate(UserCertiAskUbSchCondiVO UserCertiAskUbSchCondiVO)
        {
            if (WaitMessageBox == null) return base.retrieveCertificate(UserCertiAskUbSchCondiVO);

            WaitMessageBox.Arguments = new object[] { UserCertiAskUbSchCondiVO };
            WaitMessageBox.Subroutine = new Func<UserCertiAskUbSchCondiVO, UserCertiAskUbSchResultVO>(condi => base.retrieveCertificate(condi));
            WaitMessageBox.ShowByModal();
            return (UserCertiAskUbSchResultVO)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Array search returning UserMgtListsSchResultVO[].
        /// </summary>
        public UserMgtListsSchResultVO[] retrieveUserMgtLists(UserMgtListsSchCondiVO UserMgtListsSchCondiVO)
        {
            if (WaitMessageBox == null) return base.retrieveUserMgtLists(UserMgtListsSchCondiVO);

            WaitMessageBox.Arguments = new object[] { UserMgtListsSchCondiVO };
            WaitMessageBox.Subroutine = new Func<UserMgtListsSchCondiVO, UserMgtListsSchResultVO[]>(condi => base.retrieveUserMgtLists(condi));
            WaitMessageBox.ShowByModal();
            return (UserMgtListsSchResultVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Array search returning UserListsJALDETROSchResultVO[].
        /// </summary>
        public UserListsJALDETROSchResultVO[] retrieveUserListJALDETRO(UserListsJALDETROSchCondiVO UserListsJALDETROSchCondiVO)
        {
            if (WaitMessageBox == null) return base.retrieveUserListJALDETRO(UserListsJALDETROSchCondiVO);

            WaitMessageBox.Arguments = new object[] { UserListsJALDETROSchCondiVO };
            WaitMessageBox.Subroutine = new Func<UserListsJALDETROSchCondiVO, UserListsJALDETROSchResultVO[]>(condi => base.retrieveUserListJALDETRO(condi));
            WaitMessageBox.ShowByModal();
            return (UserListsJALDETROSchResultVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Array search returning UserCertiListsSchResultVO[].
        /// </summary>
        public UserCertiListsSchResultVO[] retrieveCertiList(UserCertiListsSchCondiVO UserCertiListsSchCondiVO)
        {
            if (WaitMessageBox == null) return base.retrieveCertiList(UserCertiListsSchCondiVO);

            WaitMessageBox.Arguments = new object[] { UserCertiListsSchCondiVO };
            WaitMessageBox.Subroutine = new Func<UserCertiListsSchCondiVO, UserCertiListsSchResultVO[]>(condi => base.retrieveCertiList(condi));
            WaitMessageBox.ShowByModal();
            return (UserCertiListsSchResultVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Array search returning UserListCurrentUbSchResultVO[].
        /// </summary>
        public UserListCurrentUbSchResultVO[] retrieveUserListCurrent(UserListCurrentUbSchCondiVO UserListCurrentUbSchCondiVO)
        {
            if (WaitMessageBox == null) return base.retrieveUserListCurrent(UserListCurrentUbSchCondiVO);

            WaitMessageBox.Arguments = new object[] { UserListCurrentUbSchCondiVO };
            WaitMessageBox.Subroutine = new Func<UserListCurrentUbSchCondiVO, UserListCurrentUbSchResultVO[]>(condi => base.retrieveUserListCurrent(condi));
            WaitMessageBox.ShowByModal();
            return (UserListCurrentUbSchResultVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Array search returning UserListStatisticsUbSchResultVO[].
        /// retrieveUserListStatisticsByCorp further down uses its own condition and result types.
        /// </summary>
        public UserListStatisticsUbSchResultVO[] retrieveUserListStatistics(UserListStatisticsUbSchCondiVO UserListStatisticsUbSchCondiVO)
        {
            if (WaitMessageBox == null) return base.retrieveUserListStatistics(UserListStatisticsUbSchCondiVO);

            WaitMessageBox.Arguments = new object[] { UserListStatisticsUbSchCondiVO };
            WaitMessageBox.Subroutine = new Func<UserListStatisticsUbSchCondiVO, UserListStatisticsUbSchResultVO[]>(condi => base.retrieveUserListStatistics(condi));
            WaitMessageBox.ShowByModal();
            return (UserListStatisticsUbSchResultVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// CertiIssueUbSchCondiVO is also the request of retrieveUserCertidnList and
        /// updateUserCertidn, so one condition object can be reused across the three.
        /// </summary>
        public CertiIssueUbSchResultVO mgrCertificate(CertiIssueUbSchCondiVO CertiIssueUbSchCondiVO)
        {
            if (WaitMessageBox == null) return base.mgrCertificate(CertiIssueUbSchCondiVO);

            WaitMessageBox.Arguments = new object[] { CertiIssueUbSchCondiVO };
            WaitMessageBox.Subroutine = new Func<CertiIssueUbSchCondiVO, CertiIssueUbSchResultVO>(condi => base.mgrCertificate(condi));
            WaitMessageBox.ShowByModal();
            return (CertiIssueUbSchResultVO)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Returns UserAskExistYnUbSchResultVO, the same result type as retrieveExistCertiAsk,
        /// though the two take different condition types.
        /// </summary>
        public UserAskExistYnUbSchResultVO retrieveExistProcUserAskYn(UserAskExistYnUbSchCondiVO UserAskExistYnUbSchCondiVO)
        {
            if (WaitMessageBox == null) return base.retrieveExistProcUserAskYn(UserAskExistYnUbSchCondiVO);

            WaitMessageBox.Arguments = new object[] { UserAskExistYnUbSchCondiVO };
            WaitMessageBox.Subroutine = new Func<UserAskExistYnUbSchCondiVO, UserAskExistYnUbSchResultVO>(condi => base.retrieveExistProcUserAskYn(condi));
            WaitMessageBox.ShowByModal();
            return (UserAskExistYnUbSchResultVO)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Takes an AllinMngrYnModCondiVO and replies with AskProcResultVO.
        /// </summary>
        public AskProcResultVO updateAllinMngrYn(AllinMngrYnModCondiVO AllinMngrYnModCondiVO)
        {
            if (WaitMessageBox == null) return base.updateAllinMngrYn(AllinMngrYnModCondiVO);

            WaitMessageBox.Arguments = new object[] { AllinMngrYnModCondiVO };
            WaitMessageBox.Subroutine = new Func<AllinMngrYnModCondiVO, AskProcResultVO>(condi => base.updateAllinMngrYn(condi));
            WaitMessageBox.ShowByModal();
            return (AskProcResultVO)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Single-object search returning AllinMngrCntSchUbSchResultVO.
        /// </summary>
        public AllinMngrCntSchUbSchResultVO retrieveAllinMngrCnt(AllinMngrCntSchUbSchCondiVO AllinMngrCntSchUbSchCondiVO)
        {
            if (WaitMessageBox == null) return base.retrieveAllinMngrCnt(AllinMngrCntSchUbSchCondiVO);

            WaitMessageBox.Arguments = new object[] { AllinMngrCntSchUbSchCondiVO };
            WaitMessageBox.Subroutine = new Func<AllinMngrCntSchUbSchCondiVO, AllinMngrCntSchUbSchResultVO>(condi => base.retrieveAllinMngrCnt(condi));
            WaitMessageBox.ShowByModal();
            return (AllinMngrCntSchUbSchResultVO)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Takes a CorpValidCheckCondiVO and replies with AskProcResultVO.
        /// </summary>
        public AskProcResultVO checkUserRegiValid(CorpValidCheckCondiVO CorpValidCheckCondiVO)
        {
            if (WaitMessageBox == null) return base.checkUserRegiValid(CorpValidCheckCondiVO);

            WaitMessageBox.Arguments = new object[] { CorpValidCheckCondiVO };
            WaitMessageBox.Subroutine = new Func<CorpValidCheckCondiVO, AskProcResultVO>(condi => base.checkUserRegiValid(condi));
            WaitMessageBox.ShowByModal();
            return (AskProcResultVO)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Its condition type is UserCertiAskExistYnUbSchCondiVO, but the cast below uses the
        /// shared UserAskExistYnUbSchResultVO type.
        /// </summary>
        public UserAskExistYnUbSchResultVO retrieveExistCertiAsk(UserCertiAskExistYnUbSchCondiVO UserCertiAskExistYnUbSchCondiVO)
        {
            if (WaitMessageBox == null) return base.retrieveExistCertiAsk(UserCertiAskExistYnUbSchCondiVO);

            WaitMessageBox.Arguments = new object[] { UserCertiAskExistYnUbSchCondiVO };
            WaitMessageBox.Subroutine = new Func<UserCertiAskExistYnUbSchCondiVO, UserAskExistYnUbSchResultVO>(condi => base.retrieveExistCertiAsk(condi));
            WaitMessageBox.ShowByModal();
            return (UserAskExistYnUbSchResultVO)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Array search returning MgrListByCorpSchUbSchResultVO[].
        /// </summary>
        public MgrListByCorpSchUbSchResultVO[] retrieveMgrListByCorp(MgrListByCorpSchUbSchCondiVO MgrListByCorpSchUbSchCondiVO)
        {
            if (WaitMessageBox == null) return base.retrieveMgrListByCorp(MgrListByCorpSchUbSchCondiVO);

            WaitMessageBox.Arguments = new object[] { MgrListByCorpSchUbSchCondiVO };
            WaitMessageBox.Subroutine = new Func<MgrListByCorpSchUbSchCondiVO, MgrListByCorpSchUbSchResultVO[]>(condi => base.retrieveMgrListByCorp(condi));
            WaitMessageBox.ShowByModal();
            return (MgrListByCorpSchUbSchResultVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// The base operation returns nothing and reports back through a ref parameter. On the
        /// direct path the caller's variable is updated by the base call itself.
        /// </summary>
        public void retrieveValidForeignYn(ref ForeignCorpValidYnVO ForeignCorpValidYnVO)
        {
            // The explicit return keeps the direct path from falling through to the dialog steps.
            if (WaitMessageBox == null) { base.retrieveValidForeignYn(ref ForeignCorpValidYnVO); return; }

            // refParam starts null and is filled only inside the lambda. If the dialog returns
            // without invoking the subroutine, the last line sets the caller's variable to null.
            ForeignCorpValidYnVO refParam = null;

            // The caller's current object goes into Arguments, and the dialog is expected to hand
            // it to the lambda as condi.
            WaitMessageBox.Arguments = new object[] { ForeignCorpValidYnVO };
            // A lambda cannot use a ref parameter of its enclosing method. So the object arrives
            // as condi, which is passed by ref to the base call and then copied to the captured
            // refParam. Action is used because nothing is returned.
            WaitMessageBox.Subroutine = new Action<ForeignCorpValidYnVO>(condi => { base.retrieveValidForeignYn(ref condi); refParam = condi; });
            // ReturnValue is not read after this call. The outcome comes back only through
            // refParam.
            WaitMessageBox.ShowByModal();
            // Example: the caller passes object A, the base call replaces condi with reply B,
            // refParam becomes B, and this line sets the caller's variable to B. That matches the
            // direct path.
            ForeignCorpValidYnVO = refParam;
        }

        /// <summary>
        /// Array search returning UserListStatisticsByCorpUbSchResultVO[].
        /// </summary>
        public UserListStatisticsByCorpUbSchResultVO[] retrieveUserListStatisticsByCorp(UserListStatisticsByCorpUbSchCondiVO UserListStatisticsByCorpUbSchCondiVO)
        {
            if (WaitMessageBox == null) return base.retrieveUserListStatisticsByCorp(UserListStatisticsByCorpUbSchCondiVO);

            WaitMessageBox.Arguments = new object[] { UserListStatisticsByCorpUbSchCondiVO };
            WaitMessageBox.Subroutine = new Func<UserListStatisticsByCorpUbSchCondiVO, UserListStatisticsByCorpUbSchResultVO[]>(condi => base.retrieveUserListStatisticsByCorp(condi));
            WaitMessageBox.ShowByModal();
            return (UserListStatisticsByCorpUbSchResultVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Has the same condition and result types as retrieveUserEnvSetupAprvBizAddAssi below.
        /// Only the base operation named differs.
        /// </summary>
        public UserEnvSetupAprvBizAddAssiUbSchResultVO[] retrieveUserEnvSetupAprvBizAddAssiObj(UserEnvSetupAprvBizAddAssiUbSchCondiVO UserEnvSetupAprvBizAddAssiUbSchCondiVO)
        {
            if (WaitMessageBox == null) return base.retrieveUserEnvSetupAprvBizAddAssiObj(UserEnvSetupAprvBizAddAssiUbSchCondiVO);

            WaitMessageBox.Arguments = new object[] { UserEnvSetupAprvBizAddAssiUbSchCondiVO };
            WaitMessageBox.Subroutine = new Func<UserEnvSetupAprvBizAddAssiUbSchCondiVO, UserEnvSetupAprvBizAddAssiUbSchResultVO[]>(condi => base.retrieveUserEnvSetupAprvBizAddAssiObj(condi));
            WaitMessageBox.ShowByModal();
            return (UserEnvSetupAprvBizAddAssiUbSchResultVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Its result array has the element type that saveUserEnvSetupAprvBizAddAssi accepts as an
        /// array, so the fetched array can be sent back whole.
        /// </summary>
        public UserEnvSetupAprvBizAddAssiUbSchResultVO[] retrieveUserEnvSetupAprvBizAddAssi(UserEnvSetupAprvBizAddAssiUbSchCondiVO UserEnvSetupAprvBizAddAssiUbSchCondiVO)
        {
            if (WaitMessageBox == null) return base.retrieveUserEnvSetupAprvBizAddAssi(UserEnvSetupAprvBizAddAssiUbSchCondiVO);

            WaitMessageBox.Arguments = new object[] { UserEnvSetupAprvBizAddAssiUbSchCondiVO };
            WaitMessageBox.Subroutine = new Func<UserEnvSetupAprvBizAddAssiUbSchCondiVO, UserEnvSetupAprvBizAddAssiUbSchResultVO[]>(condi => base.retrieveUserEnvSetupAprvBizAddAssi(condi));
            WaitMessageBox.ShowByModal();
            return (UserEnvSetupAprvBizAddAssiUbSchResultVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// The request is itself an array.
        /// </summary>
        public DefaultVO saveUserEnvSetupAprvBizAddAssi(UserEnvSetupAprvBizAddAssiUbSchResultVO[] UserEnvSetupAprvBizAddAssiUbSchResultVO)
        {
            if (WaitMessageBox == null) return base.saveUserEnvSetupAprvBizAddAssi(UserEnvSetupAprvBizAddAssiUbSchResultVO);

            // The array is the single element of the new object[]. The delegate therefore receives
            // the whole array, and Arguments has length one whatever the array's length. A null
            // array gives {null}.
            WaitMessageBox.Arguments = new object[] { UserEnvSetupAprvBizAddAssiUbSchResultVO };
            WaitMessageBox.Subroutine = new Func<UserEnvSetupAprvBizAddAssiUbSchResultVO[], DefaultVO>(condi => base.saveUserEnvSetupAprvBizAddAssi(condi));
            WaitMessageBox.ShowByModal();
            return (DefaultVO)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Takes a UserRegiAskUbCheckCondiVO and replies with AskProcResultVO.
        /// </summary>
        public AskProcResultVO checkUserRegiAsk(UserRegiAskUbCheckCondiVO UserRegiAskUbCheckCondiVO)
        {
            if (WaitMessageBox == null) return base.checkUserRegiAsk(UserRegiAskUbCheckCondiVO);

            WaitMessageBox.Arguments = new object[] { UserRegiAskUbCheckCondiVO };
            WaitMessageBox.Subroutine = new Func<UserRegiAskUbCheckCondiVO, AskProcResultVO>(condi => base.checkUserRegiAsk(condi));
            WaitMessageBox.ShowByModal();
            return (AskProcResultVO)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Same condition type as retrieveMgrAuthRegi, but the results are UserAuthAskDetailVO[].
        /// </summary>
        public UserAuthAskDetailVO[] retrieveMgrAuthRegiNew(UserAuthAskUbMgrAuthRegiUbSchCondiVO UserAuthAskUbMgrAuthRegiUbSchCondiVO)
        {
            if (WaitMessageBox == null) return base.retrieveMgrAuthRegiNew(UserAuthAskUbMgrAuthRegiUbSchCondiVO);

            WaitMessageBox.Arguments = new object[] { UserAuthAskUbMgrAuthRegiUbSchCondiVO };
            WaitMessageBox.Subroutine = new Func<UserAuthAskUbMgrAuthRegiUbSchCondiVO, UserAuthAskDetailVO[]>(condi => base.retrieveMgrAuthRegiNew(condi));
            WaitMessageBox.ShowByModal();
            return (UserAuthAskDetailVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Same signature as retrieveUserTmnAsk, calling the base retrieveUserTmnAskByForCorp
        /// instead.
        /// </summary>
        public UserTmnAskUbSchResultVO[] retrieveUserTmnAskByForCorp(UserTmnAskUbSchCondiVO UserTmnAskUbSchCondiVO)
        {
            if (WaitMessageBox == null) return base.retrieveUserTmnAskByForCorp(UserTmnAskUbSchCondiVO);

            WaitMessageBox.Arguments = new object[] { UserTmnAskUbSchCondiVO };
            WaitMessageBox.Subroutine = new Func<UserTmnAskUbSchCondiVO, UserTmnAskUbSchResultVO[]>(condi => base.retrieveUserTmnAskByForCorp(condi));
            WaitMessageBox.ShowByModal();
            return (UserTmnAskUbSchResultVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Shares its condition type with retrieveUserDetails but returns a
        /// UserAcopDetailUbSchResultVO.
        /// </summary>
        public UserAcopDetailUbSchResultVO retrieveUserAcop(UserDetailInqUbSchCondiVO UserDetailInqUbSchCondiVO)
        {
            if (WaitMessageBox == null) return base.retrieveUserAcop(UserDetailInqUbSchCondiVO);

            WaitMessageBox.Arguments = new object[] { UserDetailInqUbSchCondiVO };
            WaitMessageBox.Subroutine = new Func<UserDetailInqUbSchCondiVO, UserAcopDetailUbSchResultVO>(condi => base.retrieveUserAcop(condi));
            WaitMessageBox.ShowByModal();
            return (UserAcopDetailUbSchResultVO)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// A ref operation built like retrieveValidForeignYn. UserDetailInfoVO is updated in place
        /// on the direct path and replaced with refParam on the dialog path.
        /// </summary>
        public void saveIdCertiRockInfoMngt(ref UserDetailInfoVO UserDetailInfoVO)
        {
            if (WaitMessageBox == null) { base.saveIdCertiRockInfoMngt(ref UserDetailInfoVO); return; }

            // Null until the subroutine runs. The caller's variable is set from it unconditionally
            // after the dialog closes.
            UserDetailInfoVO refParam = null;

            WaitMessageBox.Arguments = new object[] { UserDetailInfoVO };
            // The base call may replace condi. The lambda copies whatever condi refers to
            // afterwards, replaced or not, into refParam.
            WaitMessageBox.Subroutine = new Action<UserDetailInfoVO>(condi => { base.saveIdCertiRockInfoMngt(ref condi); refParam = condi; });
            WaitMessageBox.ShowByModal();
            UserDetailInfoVO = refParam;
        }

        /// <summary>
        /// Single-object search returning CorpCustInfoModfUbSchResultVO.
        /// </summary>
        public CorpCustInfoModfUbSchResultVO retrieveCorpCustInfo(CorpCustInfoModfUbSchCondiVO CorpCustInfoModfUbSchCondiVO)
        {
            if (WaitMessageBox == null) return base.retrieveCorpCustInfo(CorpCustInfoModfUbSchCondiVO);

            WaitMessageBox.Arguments = new object[] { CorpCustInfoModfUbSchCondiVO };
            WaitMessageBox.Subroutine = new Func<CorpCustInfoModfUbSchCondiVO, CorpCustInfoModfUbSchResultVO>(condi => base.retrieveCorpCustInfo(condi));
            WaitMessageBox.ShowByModal();
            return (CorpCustInfoModfUbSchResultVO)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Returns UserDetailInfoVO[] for a CertiIssueUbSchCondiVO. That element type is also the
        /// ref object of saveIdCertiRockInfoMngt and the request of saveUserRoleCmmAuth.
        /// </summary>
        public UserDetailInfoVO[] retrieveUserCertidnList(CertiIssueUbSchCondiVO CertiIssueUbSchCondiVO)
        {
            if (WaitMessageBox == null) return base.retrieveUserCertidnList(CertiIssueUbSchCondiVO);

            WaitMessageBox.Arguments = new object[] { CertiIssueUbSchCondiVO };
            WaitMessageBox.Subroutine = new Func<CertiIssueUbSchCondiVO, UserDetailInfoVO[]>(condi => base.retrieveUserCertidnList(condi));
            WaitMessageBox.ShowByModal();
            return (UserDetailInfoVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Same request type as retrieveUserCertidnList, with a DefaultVO reply.
        /// </summary>
        public DefaultVO updateUserCertidn(CertiIssueUbSchCondiVO CertiIssueUbSchCondiVO)
        {
            if (WaitMessageBox == null) return base.updateUserCertidn(CertiIssueUbSchCondiVO);

            WaitMessageBox.Arguments = new object[] { CertiIssueUbSchCondiVO };
            WaitMessageBox.Subroutine = new Func<CertiIssueUbSchCondiVO, DefaultVO>(condi => base.updateUserCertidn(condi));
            WaitMessageBox.ShowByModal();
            return (DefaultVO)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Same condition and result types as retrieveMgrAuthRegiNew. Only the base operation
        /// differs.
        /// </summary>
        public UserAuthAskDetailVO[] retrieveMgrALLAuthRegiNew(UserAuthAskUbMgrAuthRegiUbSchCondiVO UserAuthAskUbMgrAuthRegiUbSchCondiVO)
        {
            if (WaitMessageBox == null) return base.retrieveMgrALLAuthRegiNew(UserAuthAskUbMgrAuthRegiUbSchCondiVO);

            WaitMessageBox.Arguments = new object[] { UserAuthAskUbMgrAuthRegiUbSchCondiVO };
            WaitMessageBox.Subroutine = new Func<UserAuthAskUbMgrAuthRegiUbSchCondiVO, UserAuthAskDetailVO[]>(condi => base.retrieveMgrALLAuthRegiNew(condi));
            WaitMessageBox.ShowByModal();
            return (UserAuthAskDetailVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Ref operation on a CorpOTPVO. It uses the same capture-and-copy-back steps as the other
        /// void methods.
        /// </summary>
        public void retrieveCorpOtpInfo(ref CorpOTPVO CorpOTPVO)
        {
            if (WaitMessageBox == null) { base.retrieveCorpOtpInfo(ref CorpOTPVO); return; }

            CorpOTPVO refParam = null;

            WaitMessageBox.Arguments = new object[] { CorpOTPVO };
            // refParam is written from inside the dialog's call of this delegate and read on the
            // next line after ShowByModal returns. The copy-back relies on the dialog having run
            // the delegate by then.
            WaitMessageBox.Subroutine = new Action<CorpOTPVO>(condi => { base.retrieveCorpOtpInfo(ref condi); refParam = condi; });
            WaitMessageBox.ShowByModal();
            CorpOTPVO = refParam;
        }

        /// <summary>
        /// Ref operation on a CorpUserRoleVO. The reply object, not ReturnValue, carries the result
        /// back to the caller.
        /// </summary>
        public void updateCorpUserRole(ref CorpUserRoleVO CorpUserRoleVO)
        {
            if (WaitMessageBox == null) { base.updateCorpUserRole(ref CorpUserRoleVO); return; }

            CorpUserRoleVO refParam = null;

            WaitMessageBox.Arguments = new object[] { CorpUserRoleVO };
            WaitMessageBox.Subroutine = new Action<CorpUserRoleVO>(condi => { base.updateCorpUserRole(ref condi); refParam = condi; });
            WaitMessageBox.ShowByModal();
            // The caller's variable is overwritten even when the caller passed null in. It then
            // holds whatever the base call left in condi, or null if the subroutine never ran.
            CorpUserRoleVO = refParam;
        }
    
        /// <summary>
        /// Ref operation whose ref parameter is a UserAskVO, the request type used by value in many
        /// operations above.
        /// </summary>
        public void retrieveCorpUserOtpTransPoss(ref UserAskVO UserAskVO)
        {
            if (WaitMessageBox == null) { base.retrieveCorpUserOtpTransPoss(ref UserAskVO); return; }

            // Declared as UserAskVO so the value the base call writes back can be stored without a
            // cast.
            UserAskVO refParam = null;

            WaitMessageBox.Arguments = new object[] { UserAskVO };
            WaitMessageBox.Subroutine = new Action<UserAskVO>(condi => { base.retrieveCorpUserOtpTransPoss(ref condi); refParam = condi; });
            WaitMessageBox.ShowByModal();
            UserAskVO = refParam;
        }

        /// <summary>
        /// Array search returning UserHistUbSchResultVO[].
        /// </summary>
        public UserHistUbSchResultVO[] retrieveUserHistList(UserHistUbSchCondiVO UserHistUbSchCondiVO)
        {
            if (WaitMessageBox == null) return base.retrieveUserHistList(UserHistUbSchCondiVO);

            WaitMessageBox.Arguments = new object[] { UserHistUbSchCondiVO };
            WaitMessageBox.Subroutine = new Func<UserHistUbSchCondiVO, UserHistUbSchResultVO[]>(condi => base.retrieveUserHistList(condi));
            WaitMessageBox.ShowByModal();
            return (UserHistUbSchResultVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Takes a UserDetailInfoVO by value, unlike saveIdCertiRockInfoMngt, so the caller's
        /// variable is never replaced. The reply is a separate DefaultVO.
        /// </summary>
        public DefaultVO saveUserRoleCmmAuth(UserDetailInfoVO UserDetailInfoVO)
        {
            if (WaitMessageBox == null) return base.saveUserRoleCmmAuth(UserDetailInfoVO);

            WaitMessageBox.Arguments = new object[] { UserDetailInfoVO };
            WaitMessageBox.Subroutine = new Func<UserDetailInfoVO, DefaultVO>(condi => base.saveUserRoleCmmAuth(condi));
            WaitMessageBox.ShowByModal();
            return (DefaultVO)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Array search returning UserAltBfAfUserSvcSchResultVO[], with the same four dialog steps
        /// as the other array lookups.
        /// </summary>
        public UserAltBfAfUserSvcSchResultVO[] retrieveUserAltBfAfUserSvc(UserAltBfAfUserSvcSchCondiVO UserAltBfAfUserSvcSchCondiVO)
        {
            if (WaitMessageBox == null) return base.retrieveUserAltBfAfUserSvc(UserAltBfAfUserSvcSchCondiVO);

            WaitMessageBox.Arguments = new object[] { UserAltBfAfUserSvcSchCondiVO };
            WaitMessageBox.Subroutine = new Func<UserAltBfAfUserSvcSchCondiVO, UserAltBfAfUserSvcSchResultVO[]>(condi => base.retrieveUserAltBfAfUserSvc(condi));
            WaitMessageBox.ShowByModal();
            return (UserAltBfAfUserSvcSchResultVO[])WaitMessageBox.ReturnValue;
        }
    }
}
