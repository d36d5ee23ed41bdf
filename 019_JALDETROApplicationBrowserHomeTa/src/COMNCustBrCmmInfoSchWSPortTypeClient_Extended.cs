/*
 * Wraps each web-service call of the generated client so that it can run behind a modal wait box
 * instead of directly. Every wrapper checks the shared WaitMessageBox property: when it is null
 * the matching base method is called at once, otherwise the call is packed into the box and the
 * box is shown. To pack a call, the wrapper stores the single request object in Arguments and a
 * typed Func that calls the base method in Subroutine, then calls ShowByModal and casts
 * ReturnValue back to the result type. Callers attach a box by assigning the property before
 * calling a wrapper.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ServiceModel;
using System.ServiceModel.Channels;

using JALDETRO.UIFramework.Async;
using JALDETRO.UIFramework.MultiLanguage;
using JALDETRO.UIFramework.Controls;
using JALDETRO.UIFramework.Expression;
using JALDETRO.UIFramework.Infrastructure;
using JALDETRO.UIFramework.Data;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework;
using JALDETRO.ApplicationBrowser.HomeTab.COMN.CustBrCmmInfoSchWS;

namespace JALDETRO.ApplicationBrowser.HomeTab
{
    /// <summary>
    /// Adds the wait-box wrappers on top of the generated client. The wrappers carry no override
    /// keyword, so they hide the base methods rather than override them. A caller that holds this
    /// object through a reference typed as the base client reaches the base method directly and
    /// never sees the wait box.
    /// </summary>
    public class COMNCustBrCmmInfoSchWSPortTypeClient_Extended : COMNCustBrCmmInfoSchWSPortTypeClient, JALDETRO.UIFramework.Communication.IWaitMessageBoxSupportProxy
    {
        #region Auto Generated Proxy Constructor
        /// <summary>
        /// Each constructor only forwards its arguments to the matching base constructor and sets
        /// nothing else, so _waitMessageBox starts null and every call goes straight to the service
        /// until a box is assigned.
        /// </summary>
        public COMNCustBrCmmInfoSchWSPortTypeClient_Extended()
            : base()
        {
        }
        /// <summary>
        /// Passes the endpoint configuration name through unchanged; how the name is resolved is
        /// left entirely to the base client.
        /// </summary>
        public COMNCustBrCmmInfoSchWSPortTypeClient_Extended(string endpointConfigurationName)
                            : base(endpointConfigurationName)
        {
        }
        /// <summary>
        /// The remote address arrives here as a string and is forwarded as is, so no parsing or
        /// checking of it happens in this class.
        /// </summary>
        public COMNCustBrCmmInfoSchWSPortTypeClient_Extended(string endpointConfigurationName, string remoteAddress)
                            : base(endpointConfigurationName, remoteAddress)
        {
        }
        /// <summary>
        /// Same as the string overload, but the address is already an EndpointAddress object.
        /// </summary>
        public COMNCustBrCmmInfoSchWSPortTypeClient_Extended(string endpointConfigurationName, EndpointAddress remoteAddress)
                            : base(endpointConfigurationName, remoteAddress)
        {
        }
        /// <summary>
        /// Lets code supply a binding and address in code rather than through configuration; both
        /// are handed to the base constructor untouched.
        /// </summary>
        public COMNCustBrCmmInfoSchWSPortTypeClient_Extended(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress)
                            : base(binding, remoteAddress)
        {
        }
        #endregion

        #region Wait MessageBox WebService Extesion

        /// <summary>
        /// Backing store for the one piece of state every wrapper reads. It is null by default, and
        /// null means "no wait box, call directly". The same instance is reused by every call on
        /// this client, so its Arguments, Subroutine and ReturnValue are overwritten call after
        /// call.
        /// </summary>
        private IWaitMessageBox _waitMessageBox;

        /// <summary>
        /// These three attributes keep the property out of XML serialization, the designer's
        /// property grid and editor member lists, so the box stays a runtime-only setting of the
        /// proxy.
        /// </summary>
        [XmlIgnore()]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public IWaitMessageBox WaitMessageBox
        {
            // Returns whatever box was last assigned, possibly null; no box is created on demand.
            get { return _waitMessageBox; }
            // Assigning null switches every later call back to direct execution; assigning a box
            // routes every later call through it.
            set { _waitMessageBox = value; }
        }

        /// <summary>
        /// Shows the pattern that every other wrapper below repeats with its own types and base
        /// method. With no box, the base result is returned untouched. With a box, the result only
        /// comes back through ReturnValue after ShowByModal, and the cast to UserListSchResultVO[]
        /// turns a null ReturnValue into a null array.
        /// </summary>
        public UserListSchResultVO[] retrieveUserList(UserListSchCondiVO UserListSchCondiVO)
        {
            // The null check is read on every call, so a box assigned or cleared between two calls
            // takes effect on the next one.
            if (WaitMessageBox == null)
            {
                return base.retrieveUserList(UserListSchCondiVO);
            }
            else
            {
                // Arguments holds exactly one element, matching the single parameter of the Func
                // set just below. The lambda does not capture the method parameter, so the request
                // reaches the service only through this array.
                WaitMessageBox.Arguments = new object[]{
				UserListSchCondiVO
				};

                // The lambda calls base.retrieveUserList, not retrieveUserList. An unqualified
                // call would resolve to this wrapper again and, with the box still set, would
                // re-enter the wait path instead of reaching the service.
                WaitMessageBox.Subroutine = new Func<UserListSchCondiVO,UserListSchResultVO[]>((condi) =>
                {
                    return base.retrieveUserList(condi);
                });
                // Arguments and Subroutine must both be set before this call, because the box is
                // shown with whatever values it holds at this point.
                WaitMessageBox.ShowByModal();
                // ReturnValue is read only after ShowByModal returns. A value of any other type
                // than UserListSchResultVO[] makes this cast throw InvalidCastException.
                return (UserListSchResultVO[])WaitMessageBox.ReturnValue;
            }
        }
        /// <summary>
        /// Takes UserMenuAuthSchCondiVO_1, whereas _retrieveUserMenuAuth further down takes
        /// UserMenuAuthSchCondiVO. The result is a single object rather than an array, so a null
        /// ReturnValue gives a null result.
        /// </summary>
        public UserMenuAuthSchResultVO retrieveUserMenuAuth(UserMenuAuthSchCondiVO_1 UserMenuAuthSchCondiVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveUserMenuAuth(UserMenuAuthSchCondiVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[]{
				UserMenuAuthSchCondiVO
				};

                // The Func type arguments must name the same condition and result types as the
                // method signature, or the base call inside the lambda will not compile.
                WaitMessageBox.Subroutine = new Func<UserMenuAuthSchCondiVO_1,UserMenuAuthSchResultVO>((condi) =>
                {
                    return base.retrieveUserMenuAuth(condi);
                });
                WaitMessageBox.ShowByModal();
                return (UserMenuAuthSchResultVO)WaitMessageBox.ReturnValue;
            }
        }
        /// <summary>
        /// The method name says IndiCust, but the condition and result types are the UserCustList
        /// ones. The wrapper simply mirrors whatever the base method declares.
        /// </summary>
        public UserCustListSchResultVO[] retrieveIndiCust(UserCustListSchCondiVO UserCustListSchCondiVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveIndiCust(UserCustListSchCondiVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[]{
				UserCustListSchCondiVO
				};

                WaitMessageBox.Subroutine = new Func<UserCustListSchCondiVO,UserCustListSchResultVO[]>((condi) =>
                {
                    return base.retrieveIndiCust(condi);
                });
                WaitMessageBox.ShowByModal();
                return (UserCustListSchResultVO[])WaitMessageBox.ReturnValue;
            }
        }
        /// <summary>
        /// Same flow as retrieveUserList, using the IndiCustList condition and result types.
        /// </summary>
        public IndiCustListSchResultVO[] retrieveIndiCustList(IndiCustListSchCondiVO IndiCustListSchCondiVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveIndiCustList(IndiCustListSchCondiVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[]{
				IndiCustListSchCondiVO
				};

                WaitMessageBox.Subroutine = new Func<IndiCustListSchCondiVO,IndiCustListSchResultVO[]>((condi) =>
                {
                    return base.retrieveIndiCustList(condi);
                });
                WaitMessageBox.ShowByModal();
                return (IndiCustListSchResultVO[])WaitMessageBox.ReturnValue;
            }
        }
        /// <summary>
        /// Same flow, returning an AcListSchResultVO array taken from the box's ReturnValue when a
        /// box is set.
        /// </summary>
        public AcListSchResultVO[] retrieveAcList(AcListSchCondiVO AcListSchCondiVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveAcList(AcListSchCondiVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[]{
				AcListSchCondiVO
				};

                WaitMessageBox.Subroutine = new Func<AcListSchCondiVO,AcListSchResultVO[]>((condi) =>
                {
                    return base.retrieveAcList(condi);
                });
                WaitMessageBox.ShowByModal();
                return (AcListSchResultVO[])WaitMessageBox.ReturnValue;
            }
        }
        /// <summary>
        /// Returns a single UserMenuListSchResultVO, not an array.
        /// </summary>
        public UserMenuListSchResultVO retrieveUserMenuList(UserMenuListSchCondiVO UserMenuListSchCondiVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveUserMenuList(UserMenuListSchCondiVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[]{
				UserMenuListSchCondiVO
				};

                WaitMessageBox.Subroutine = new Func<UserMenuListSchCondiVO,UserMenuListSchResultVO>((condi) =>
                {
                    return base.retrieveUserMenuList(condi);
                });
                WaitMessageBox.ShowByModal();
                return (UserMenuListSchResultVO)WaitMessageBox.ReturnValue;
            }
        }
        /// <summary>
        /// Same flow for the staff list; the request object is passed by reference through
        /// Arguments, with no copy made here.
        /// </summary>
        public StaffListSchResultVO[] retrieveStaffList(StaffListSchCondiVO StaffListSchCondiVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveStaffList(StaffListSchCondiVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[]{
				StaffListSchCondiVO
				};

                WaitMessageBox.Subroutine = new Func<StaffListSchCondiVO,StaffListSchResultVO[]>((condi) =>
                {
                    return base.retrieveStaffList(condi);
                });
                WaitMessageBox.ShowByModal();
                return (StaffListSchResultVO[])WaitMessageBox.ReturnValue;
            }
        }
        /// <summary>
        /// retrieveDeptList and retrieveDeptList2 share identical parameter and result types and
        /// differ only in the base method they call. When editing one of them, check that the
        /// lambda still calls its own base method.
        /// </summary>
        public DeptListSchResultVO[] retrieveDeptList(DeptListSchCondiVO DeptListSchCondiVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveDeptList(DeptListSchCondiVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[]{
				DeptListSchCondiVO
				};

                WaitMessageBox.Subroutine = new Func<DeptListSchCondiVO,DeptListSchResultVO[]>((condi) =>
                {
                    return base.retrieveDeptList(condi);
                });
                WaitMessageBox.ShowByModal();
                return (DeptListSchResultVO[])WaitMessageBox.ReturnValue;
            }
        }
        /// <summary>
        /// Calls base.retrieveDeptList2 on both paths; a slip to base.retrieveDeptList would still
        /// compile, because the types match.
        /// </summary>
        public DeptListSchResultVO[] retrieveDeptList2(DeptListSchCondiVO DeptListSchCondiVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveDeptList2(DeptListSchCondiVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[]{
				DeptListSchCondiVO
				};

                WaitMessageBox.Subroutine = new Func<DeptListSchCondiVO,DeptListSchResultVO[]>((condi) =>
                {
                    return base.retrieveDeptList2(condi);
                });
                WaitMessageBox.ShowByModal();
                return (DeptListSchResultVO[])WaitMessageBox.ReturnValue;
            }
        }
        /// <summary>
        /// Its types are distinct from those of the underscore-prefixed _retrieveCmmUbAcList below,
        /// even though the names differ only by that prefix.
        /// </summary>
        public CmmUbAcListSchResultVO[] retrieveCmmUbAcList(CmmUbAcListSchCondiVO CmmUbAcListSchCondiVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveCmmUbAcList(CmmUbAcListSchCondiVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[]{
				CmmUbAcListSchCondiVO
				};

                WaitMessageBox.Subroutine = new Func<CmmUbAcListSchCondiVO,CmmUbAcListSchResultVO[]>((condi) =>
                {
                    return base.retrieveCmmUbAcList(condi);
                });
                WaitMessageBox.ShowByModal();
                return (CmmUbAcListSchResultVO[])WaitMessageBox.ReturnValue;
            }
        }
        /// <summary>
        /// The underscore-prefixed method uses the underscore-prefixed condition and result types
        /// on both paths.
        /// </summary>
        public _CmmUbAcListSchResultVO[] _retrieveCmmUbAcList(_CmmUbAcListSchCondiVO _CmmUbAcListSchCondiVO)
        {
            if (WaitMessageBox == null)
            {
                return base._retrieveCmmUbAcList(_CmmUbAcListSchCondiVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[]{
				_CmmUbAcListSchCondiVO
				};

                WaitMessageBox.Subroutine = new Func<_CmmUbAcListSchCondiVO,_CmmUbAcListSchResultVO[]>((condi) =>
                {
                    return base._retrieveCmmUbAcList(condi);
                });
                WaitMessageBox.ShowByModal();
                return (_CmmUbAcListSchResultVO[])WaitMessageBox.ReturnValue;
            }
        }
        /// <summary>
        /// The condition type is AcIdfiNoSchCondiVO while the result is AcIdfiListSchResultVO, so
        /// the Func pairs these two different names.
        /// </summary>
        public AcIdfiListSchResultVO[] retrieveAcIdfiList(AcIdfiNoSchCondiVO AcIdfiNoSchCondiVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveAcIdfiList(AcIdfiNoSchCondiVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[]{
				AcIdfiNoSchCondiVO
				};

                WaitMessageBox.Subroutine = new Func<AcIdfiNoSchCondiVO,AcIdfiListSchResultVO[]>((condi) =>
                {
                    return base.retrieveAcIdfiList(condi);
                });
                WaitMessageBox.ShowByModal();
                return (AcIdfiListSchResultVO[])WaitMessageBox.ReturnValue;
            }
        }
        /// <summary>
        /// Shares StaffListSchCondiUbCustBrVO with retrieveStaffAddDutiesContent, so one condition
        /// object can serve both calls.
        /// </summary>
        public StaffListSchResultUbCustBrVO[] retrieveStaffListSchUbCustBr(StaffListSchCondiUbCustBrVO StaffListSchCondiUbCustBrVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveStaffListSchUbCustBr(StaffListSchCondiUbCustBrVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[]{
				StaffListSchCondiUbCustBrVO
				};

                WaitMessageBox.Subroutine = new Func<StaffListSchCondiUbCustBrVO,StaffListSchResultUbCustBrVO[]>((condi) =>
                {
                    return base.retrieveStaffListSchUbCustBr(condi);
                });
                WaitMessageBox.ShowByModal();
                return (StaffListSchResultUbCustBrVO[])WaitMessageBox.ReturnValue;
            }
        }
        /// <summary>
        /// Takes the staff-list condition type but returns StaffAddDutiesContentSchResultVO
        /// elements, and the cast below must use that result type.
        /// </summary>
        public StaffAddDutiesContentSchResultVO[] retrieveStaffAddDutiesContent(StaffListSchCondiUbCustBrVO StaffListSchCondiUbCustBrVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveStaffAddDutiesContent(StaffListSchCondiUbCustBrVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[]{
				StaffListSchCondiUbCustBrVO
				};

                WaitMessageBox.Subroutine = new Func<StaffListSchCondiUbCustBrVO,StaffAddDutiesContentSchResultVO[]>((condi) =>
                {
                    return base.retrieveStaffAddDutiesContent(condi);
                });
                WaitMessageBox.ShowByModal();
                return (StaffAddDutiesContentSchResultVO[])WaitMessageBox.ReturnValue;
            }
        }
        /// <summary>
        /// Same flow, for the CmmUbSvcByAcList types.
        /// </summary>
        public CmmUbSvcByAcListSchResultVO[] retrieveCmmUbSvcByAcList(CmmUbSvcByAcListSchCondiVO CmmUbSvcByAcListSchCondiVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveCmmUbSvcByAcList(CmmUbSvcByAcListSchCondiVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[]{
				CmmUbSvcByAcListSchCondiVO
				};

                WaitMessageBox.Subroutine = new Func<CmmUbSvcByAcListSchCondiVO,CmmUbSvcByAcListSchResultVO[]>((condi) =>
                {
                    return base.retrieveCmmUbSvcByAcList(condi);
                });
                WaitMessageBox.ShowByModal();
                return (CmmUbSvcByAcListSchResultVO[])WaitMessageBox.ReturnValue;
            }
        }
        /// <summary>
        /// Same flow, for the CmmUbSvcAcByAcList types, which sit right next to the previous
        /// method's types and are easy to confuse with them.
        /// </summary>
        public CmmUbSvcAcByAcListSchResultVO[] retrieveCmmUbSvcAcByAcList(CmmUbSvcAcByAcListSchCondiVO CmmUbSvcAcByAcListSchCondiVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveCmmUbSvcAcByAcList(CmmUbSvcAcByAcListSchCondiVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[]{
				CmmUbSvcAcByAcListSchCondiVO
				};

                WaitMessageBox.Subroutine = new Func<CmmUbSvcAcByAcListSchCondiVO,CmmUbSvcAcByAcListSchResultVO[]>((condi) =>
                {
                    return base.retrieveCmmUbSvcAcByAcList(condi);
                });
                WaitMessageBox.ShowByModal();
                return (CmmUbSvcAcByAcListSchResultVO[])WaitMessageBox.ReturnValue;
            }
        }
        /// <summary>
        /// The method name leaves out the CmmUb prefix that its condition and result types carry;
        /// the types are what the Func and cast must match.
        /// </summary>
        public CmmUbSvcRoleByAcListSchResultVO[] retrieveSvcRoleByAcList(CmmUbSvcRoleByAcListSchCondiVO CmmUbSvcRoleByAcListSchCondiVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveSvcRoleByAcList(CmmUbSvcRoleByAcListSchCondiVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[]{
				CmmUbSvcRoleByAcListSchCondiVO
				};

                WaitMessageBox.Subroutine = new Func<CmmUbSvcRoleByAcListSchCondiVO,CmmUbSvcRoleByAcListSchResultVO[]>((condi) =>
                {
                    return base.retrieveSvcRoleByAcList(condi);
                });
                WaitMessageBox.ShowByModal();
                return (CmmUbSvcRoleByAcListSchResultVO[])WaitMessageBox.ReturnValue;
            }
        }
        /// <summary>
        /// Same flow, for the CustBrDeptList types.
        /// </summary>
        public CustBrDeptListSchResultVO[] retrieveCustBrDeptList(CustBrDeptListSchCondiVO CustBrDeptListSchCondiVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveCustBrDeptList(CustBrDeptListSchCondiVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[]{
				CustBrDeptListSchCondiVO
				};

                WaitMessageBox.Subroutine = new Func<CustBrDeptListSchCondiVO,CustBrDeptListSchResultVO[]>((condi) =>
                {
                    return base.retrieveCustBrDeptList(condi);
                });
                WaitMessageBox.ShowByModal();
                return (CustBrDeptListSchResultVO[])WaitMessageBox.ReturnValue;
            }
        }
        /// <summary>
        /// Uses SvcRoleVO both as the single condition object and as the element type of the
        /// returned array.
        /// </summary>
        public SvcRoleVO[] retrieveSvcRoleList(SvcRoleVO SvcRoleVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveSvcRoleList(SvcRoleVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[]{
				SvcRoleVO
				};

                WaitMessageBox.Subroutine = new Func<SvcRoleVO,SvcRoleVO[]>((condi) =>
                {
                    return base.retrieveSvcRoleList(condi);
                });
                WaitMessageBox.ShowByModal();
                return (SvcRoleVO[])WaitMessageBox.ReturnValue;
            }
        }
        /// <summary>
        /// Takes the same condition type as retrieveUserMenuAuth but calls
        /// base.retrieveUserMenuAuth_1, so the two wrappers differ only in the service operation
        /// they reach.
        /// </summary>
        public UserMenuAuthSchResultVO retrieveUserMenuAuth_1(UserMenuAuthSchCondiVO_1 UserMenuAuthSchCondiVO_1)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveUserMenuAuth_1(UserMenuAuthSchCondiVO_1);
            }
            else
            {
                WaitMessageBox.Arguments = new object[]{
				UserMenuAuthSchCondiVO_1
				};

                WaitMessageBox.Subroutine = new Func<UserMenuAuthSchCondiVO_1,UserMenuAuthSchResultVO>((condi) =>
                {
                    return base.retrieveUserMenuAuth_1(condi);
                });
                WaitMessageBox.ShowByModal();
                return (UserMenuAuthSchResultVO)WaitMessageBox.ReturnValue;
            }
        }
        /// <summary>
        /// Third menu-authority variant: same result type, but its own UserMenuAuthSchCondi_WebVO
        /// condition.
        /// </summary>
        public UserMenuAuthSchResultVO retrieveUserMenuAuth_web(UserMenuAuthSchCondi_WebVO UserMenuAuthSchCondi_WebVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveUserMenuAuth_web(UserMenuAuthSchCondi_WebVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[]{
				UserMenuAuthSchCondi_WebVO
				};

                WaitMessageBox.Subroutine = new Func<UserMenuAuthSchCondi_WebVO,UserMenuAuthSchResultVO>((condi) =>
                {
                    return base.retrieveUserMenuAuth_web(condi);
                });
                WaitMessageBox.ShowByModal();
                return (UserMenuAuthSchResultVO)WaitMessageBox.ReturnValue;
            }
        }
		 /// <summary>
		 /// Takes UserMenuAuthSchCondiVO, without the _1 suffix, and returns the same
		 /// UserMenuAuthSchResultVO as the other three menu-authority wrappers.
		 /// </summary>
		 public UserMenuAuthSchResultVO _retrieveUserMenuAuth(UserMenuAuthSchCondiVO UserMenuAuthSchCondiVO)
        {
            if (WaitMessageBox == null)
            {
                return base._retrieveUserMenuAuth(UserMenuAuthSchCondiVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[]{
				UserMenuAuthSchCondiVO
				};

                WaitMessageBox.Subroutine = new Func<UserMenuAuthSchCondiVO,UserMenuAuthSchResultVO>((condi) =>
                {
                    return base._retrieveUserMenuAuth(condi);
                });
                WaitMessageBox.ShowByModal();
                return (UserMenuAuthSchResultVO)WaitMessageBox.ReturnValue;
            }
        }
        /// <summary>
        /// One of three wrappers taking GoodsAcSchCondiVO, together with retrieveMenuSvcRoleGoods
        /// and retrieveMenuDtailBizdivGoods. Each of the three returns a different element type.
        /// </summary>
        public MenuSvcRoleAcVO[] retrieveMenuSvcRoleAc(GoodsAcSchCondiVO GoodsAcSchCondiVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveMenuSvcRoleAc(GoodsAcSchCondiVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[]{
				GoodsAcSchCondiVO
				};

                WaitMessageBox.Subroutine = new Func<GoodsAcSchCondiVO,MenuSvcRoleAcVO[]>((condi) =>
                {
                    return base.retrieveMenuSvcRoleAc(condi);
                });
                WaitMessageBox.ShowByModal();
                return (MenuSvcRoleAcVO[])WaitMessageBox.ReturnValue;
            }
        }
        /// <summary>
        /// The parameter is named GoodsAcSchCondiVO, but its type is GoodsMenuAcSchCondiVO. The
        /// Func below therefore names GoodsMenuAcSchCondiVO, while the result type matches
        /// retrieveMenuSvcRoleAc.
        /// </summary>
        public MenuSvcRoleAcVO[] retrieveMenuSvcRoleAcIRC(GoodsMenuAcSchCondiVO GoodsAcSchCondiVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveMenuSvcRoleAcIRC(GoodsAcSchCondiVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[]{
				GoodsAcSchCondiVO
				};

                WaitMessageBox.Subroutine = new Func<GoodsMenuAcSchCondiVO,MenuSvcRoleAcVO[]>((condi) =>
                {
                    return base.retrieveMenuSvcRoleAcIRC(condi);
                });
                WaitMessageBox.ShowByModal();
                return (MenuSvcRoleAcVO[])WaitMessageBox.ReturnValue;
            }
        }
        /// <summary>
        /// Same GoodsAcSchCondiVO condition as retrieveMenuSvcRoleAc, returning MenuSvcRoleGoodsVO
        /// elements instead.
        /// </summary>
        public MenuSvcRoleGoodsVO[] retrieveMenuSvcRoleGoods(GoodsAcSchCondiVO GoodsAcSchCondiVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveMenuSvcRoleGoods(GoodsAcSchCondiVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[]{
				GoodsAcSchCondiVO
				};

                WaitMessageBox.Subroutine = new Func<GoodsAcSchCondiVO,MenuSvcRoleGoodsVO[]>((condi) =>
                {
                    return base.retrieveMenuSvcRoleGoods(condi);
                });
                WaitMessageBox.ShowByModal();
                return (MenuSvcRoleGoodsVO[])WaitMessageBox.ReturnValue;
            }
        }
        /// <summary>
        /// Same condition type again, returning MenuDtailBizdivGoodsVO elements.
        /// </summary>
        public MenuDtailBizdivGoodsVO[] retrieveMenuDtailBizdivGoods(GoodsAcSchCondiVO GoodsAcSchCondiVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveMenuDtailBizdivGoods(GoodsAcSchCondiVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[]{
				GoodsAcSchCondiVO
				};

                WaitMessageBox.Subroutine = new Func<GoodsAcSchCondiVO,MenuDtailBizdivGoodsVO[]>((condi) =>
                {
                    return base.retrieveMenuDtailBizdivGoods(condi);
                });
                WaitMessageBox.ShowByModal();
                return (MenuDtailBizdivGoodsVO[])WaitMessageBox.ReturnValue;
            }
        }
        /// <summary>
        /// Same flow, for the CmmUbCustSvcRole_ByAc types.
        /// </summary>
        public CmmUbCustSvcRole_ByAcVO[] retrieveCustSvcRole_ByAcList(CmmUbCustSvcRole_ByAcSchCondiVO CmmUbCustSvcRole_ByAcSchCondiVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveCustSvcRole_ByAcList(CmmUbCustSvcRole_ByAcSchCondiVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[]{
				CmmUbCustSvcRole_ByAcSchCondiVO
				};

                WaitMessageBox.Subroutine = new Func<CmmUbCustSvcRole_ByAcSchCondiVO,CmmUbCustSvcRole_ByAcVO[]>((condi) =>
                {
                    return base.retrieveCustSvcRole_ByAcList(condi);
                });
                WaitMessageBox.ShowByModal();
                return (CmmUbCustSvcRole_ByAcVO[])WaitMessageBox.ReturnValue;
            }
        }
        /// <summary>
        /// Returns one MngrUseYnVO. The condition type is shared with retrieveDtailBizDivKacd.
        /// </summary>
        public MngrUseYnVO retrieveMngrUseYn(MngrUseYnSchCondiVO MngrUseYnSchCondiVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveMngrUseYn(MngrUseYnSchCondiVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[]{
				MngrUseYnSchCondiVO
				};

                WaitMessageBox.Subroutine = new Func<MngrUseYnSchCondiVO,MngrUseYnVO>((condi) =>
                {
                    return base.retrieveMngrUseYn(condi);
                });
                WaitMessageBox.ShowByModal();
                return (MngrUseYnVO)WaitMessageBox.ReturnValue;
            }
        }
        /// <summary>
        /// The only wrapper with a value-type result. On the wait path the cast unboxes
        /// ReturnValue, so a null ReturnValue throws NullReferenceException and a boxed value of
        /// any type other than int throws InvalidCastException, instead of returning a default such
        /// as 0.
        /// </summary>
        public int updateUserLoginout(UserLoginoutVO UserLoginoutVO)
        {
            if (WaitMessageBox == null)
            {
                return base.updateUserLoginout(UserLoginoutVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[]{
				UserLoginoutVO
				};

                // Func<UserLoginoutVO,int> returns an int, which ends up boxed as an object by the
                // time it is read back from ReturnValue.
                WaitMessageBox.Subroutine = new Func<UserLoginoutVO,int>((condi) =>
                {
                    return base.updateUserLoginout(condi);
                });
                WaitMessageBox.ShowByModal();
                return (int)WaitMessageBox.ReturnValue;
            }
        }
        /// <summary>
        /// Same flow, returning one SchXuseYnVO.
        /// </summary>
        public SchXuseYnVO retrieveSchXuseYn(SchXuseYnCondiVO SchXuseYnCondiVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveSchXuseYn(SchXuseYnCondiVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[]{
				SchXuseYnCondiVO
				};

                WaitMessageBox.Subroutine = new Func<SchXuseYnCondiVO,SchXuseYnVO>((condi) =>
                {
                    return base.retrieveSchXuseYn(condi);
                });
                WaitMessageBox.ShowByModal();
                return (SchXuseYnVO)WaitMessageBox.ReturnValue;
            }
        }
        /// <summary>
        /// Reuses MngrUseYnSchCondiVO as its condition but returns a DtailBizDivKacdVO, so only the
        /// base method and the cast tell it apart from retrieveMngrUseYn.
        /// </summary>
        public DtailBizDivKacdVO retrieveDtailBizDivKacd(MngrUseYnSchCondiVO MngrUseYnSchCondiVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveDtailBizDivKacd(MngrUseYnSchCondiVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[]{
				MngrUseYnSchCondiVO
				};

                WaitMessageBox.Subroutine = new Func<MngrUseYnSchCondiVO,DtailBizDivKacdVO>((condi) =>
                {
                    return base.retrieveDtailBizDivKacd(condi);
                });
                WaitMessageBox.ShowByModal();
                return (DtailBizDivKacdVO)WaitMessageBox.ReturnValue;
            }
        }
        /// <summary>
        /// Same flow, returning a UserSvcRoleVO array.
        /// </summary>
        public UserSvcRoleVO[] retrieveUserSvcRoleList(UserSvcRoleSchCondiVO UserSvcRoleSchCondiVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveUserSvcRoleList(UserSvcRoleSchCondiVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[]{
				UserSvcRoleSchCondiVO
				};

                WaitMessageBox.Subroutine = new Func<UserSvcRoleSchCondiVO,UserSvcRoleVO[]>((condi) =>
                {
                    return base.retrieveUserSvcRoleList(condi);
                });
                WaitMessageBox.ShowByModal();
                return (UserSvcRoleVO[])WaitMessageBox.ReturnValue;
            }
        }
        /// <summary>
        /// Returns the same CmmUbAcListSchResultVO[] as retrieveCmmUbAcList, but from its own
        /// CustCmmUbAcListSchCondiVO condition and base operation.
        /// </summary>
        public CmmUbAcListSchResultVO[] retrieveCustCmmUbAcList(CustCmmUbAcListSchCondiVO CustCmmUbAcListSchCondiVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveCustCmmUbAcList(CustCmmUbAcListSchCondiVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[]{
				CustCmmUbAcListSchCondiVO
				};

                WaitMessageBox.Subroutine = new Func<CustCmmUbAcListSchCondiVO,CmmUbAcListSchResultVO[]>((condi) =>
                {
                    return base.retrieveCustCmmUbAcList(condi);
                });
                WaitMessageBox.ShowByModal();
                return (CmmUbAcListSchResultVO[])WaitMessageBox.ReturnValue;
            }
        }
        /// <summary>
        /// Uses CmmUbAcntbySvcRoleListSchVO both as the condition and as the element type of the
        /// result array.
        /// </summary>
        public CmmUbAcntbySvcRoleListSchVO[] retrieveCmmUbAcntbySvcRoleList(CmmUbAcntbySvcRoleListSchVO CmmUbAcntbySvcRoleListSchVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveCmmUbAcntbySvcRoleList(CmmUbAcntbySvcRoleListSchVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[]{
				CmmUbAcntbySvcRoleListSchVO
				};

                WaitMessageBox.Subroutine = new Func<CmmUbAcntbySvcRoleListSchVO,CmmUbAcntbySvcRoleListSchVO[]>((condi) =>
                {
                    return base.retrieveCmmUbAcntbySvcRoleList(condi);
                });
                WaitMessageBox.ShowByModal();
                return (CmmUbAcntbySvcRoleListSchVO[])WaitMessageBox.ReturnValue;
            }
        }
        /// <summary>
        /// Last wrapper; same flow, with the StimeUseImpossRoleGroupNo condition and result types.
        /// Any new service operation added to the base client needs its own copy of this pattern to
        /// appear behind the wait box.
        /// </summary>
        public StimeUseImpossRoleGroupNoVO[] retrieveStimeUseImpossRoleGroupNo(StimeUseImpossRoleGroupNoSchCondiVO StimeUseImpossRoleGroupNoSchCondiVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveStimeUseImpossRoleGroupNo(StimeUseImpossRoleGroupNoSchCondiVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[]{
				StimeUseImpossRoleGroupNoSchCondiVO
				};

                WaitMessageBox.Subroutine = new Func<StimeUseImpossRoleGroupNoSchCondiVO,StimeUseImpossRoleGroupNoVO[]>((condi) =>
                {
                    return base.retrieveStimeUseImpossRoleGroupNo(condi);
                });
                WaitMessageBox.ShowByModal();
                return (StimeUseImpossRoleGroupNoVO[])WaitMessageBox.ReturnValue;
            }
        }
        #endregion
    }
}
