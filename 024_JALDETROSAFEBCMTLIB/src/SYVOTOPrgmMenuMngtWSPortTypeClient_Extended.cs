/*
 * Wraps a generated service client so that each remote operation can run behind a wait dialog
 * instead of being called directly. Each operation first checks the shared WaitMessageBox: if it
 * is null, the base client method is called at once; otherwise the argument is stored in the box's
 * Arguments, a delegate that calls the base method is stored in its Subroutine, ShowByModal is
 * called, and the result is cast back from ReturnValue. The operations with a ref array parameter
 * use an Action delegate instead, which copies the updated array into a captured local that is
 * written back to the caller after the dialog returns. Because these methods are declared without
 * override, they hide the base members: the dialog path is taken only when a call is made through
 * a reference typed as this class.
 */
using System;
using System.ServiceModel;
using JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework;

namespace JALDETRO.SAFE.BCM.TLIB
{
  // 정의된 Proxy에 WaitMessageBox 포함
  public class SYVOTOPrgmMenuMngtWSPortTypeClient_Extended : SYVOTOPrgmMenuMngtWSPortTypeClient,
    IWaitMessageBoxSupportProxy
  {
    //-- BEGIN User Code
    private IWaitMessageBox _waitMessageBox = null;
    /// <summary>
    /// One box is shared by all operations of this proxy, and each call overwrites its Arguments
    /// and Subroutine before showing it, so two operations running at once on the same instance
    /// would replace each other's setup. Setting it back to null returns every operation to direct
    /// calls.
    /// </summary>
    public IWaitMessageBox WaitMessageBox
    {
      get { return _waitMessageBox; }
      set { _waitMessageBox = value; }
    }
    //-- END User Code

    public SYVOTOPrgmMenuMngtWSPortTypeClient_Extended()
    {
    }
    /// <summary>
    /// None of the constructors assigns WaitMessageBox, so a new proxy starts on the direct-call
    /// path until a caller sets the property. The endpoint values are passed unchanged to the base
    /// client.
    /// </summary>
    public SYVOTOPrgmMenuMngtWSPortTypeClient_Extended(string endpointConfigurationName) : 
            base(endpointConfigurationName)
    {
    }
    public SYVOTOPrgmMenuMngtWSPortTypeClient_Extended(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress)
    {
    }
    public SYVOTOPrgmMenuMngtWSPortTypeClient_Extended(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress)
    {
    }
    public SYVOTOPrgmMenuMngtWSPortTypeClient_Extended(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress)
    {
    }

    /// <summary>
    /// This is the template for every single-result operation below. With no box, the base call
    /// runs inline; with a box, the same base call is handed to the dialog and its result is read
    /// back after ShowByModal.
    /// </summary>
    public PrgmListSchUbSchResultVO[] retrievePrgmList(PrgmListSchUbSchCondiVO PrgmListSchUbSchCondiVO)
    {
      // With a null box no dialog is shown, and any exception from the base call reaches the
      // caller unchanged.
      if (null == this.WaitMessageBox) return base.retrievePrgmList(PrgmListSchUbSchCondiVO);

      // Arguments holds exactly one element, matching the single parameter of the Subroutine
      // delegate set next. The reference to the condition object is stored, not a copy of it.
      this.WaitMessageBox.Arguments = new object[] { PrgmListSchUbSchCondiVO };

      // The cast fixes the delegate type as a Func of the condition type and result type. Inside
      // the lambda, base. is required so the call goes to the generated client rather than back
      // into this method, which would set up the box again.
      this.WaitMessageBox.Subroutine = (Func<PrgmListSchUbSchCondiVO, PrgmListSchUbSchResultVO[]>)((condi) =>
        {
          return base.retrievePrgmList(condi);
        });

      // The result is read only after ShowByModal returns, so the box must have stored the
      // Subroutine's result in ReturnValue by that point.
      WaitMessageBox.ShowByModal();
      // This is a reference cast: a null ReturnValue comes back as null, while an object of any
      // other type throws InvalidCastException.
      return (PrgmListSchUbSchResultVO[])WaitMessageBox.ReturnValue;
    }

    public int moveUserMenu(UserMenuVO UserMenuVO)
    {
      // Same pattern with an int result; the UserMenuVO argument reaches the base call only
      // through the box's Arguments.
      if (null == this.WaitMessageBox) return base.moveUserMenu(UserMenuVO);

      this.WaitMessageBox.Arguments = new object[] { UserMenuVO };

      this.WaitMessageBox.Subroutine = (Func<UserMenuVO, int>)((condi) =>
      {
        return base.moveUserMenu(condi);
      });

      WaitMessageBox.ShowByModal();
      // This is an unboxing cast, so ReturnValue must hold a boxed int. A null ReturnValue throws
      // NullReferenceException, and a boxed value of any other type, even long, throws
      // InvalidCastException.
      return (int)WaitMessageBox.ReturnValue;
    }

    /// <summary>
    /// The parameter is an array, so the Func takes PrgmVO[] and the whole array travels as a
    /// single argument.
    /// </summary>
    public DefaultVO updatePrgmSupaDept(PrgmVO[] PrgmVO)
    {
      if (null == this.WaitMessageBox) return base.updatePrgmSupaDept(PrgmVO);

      // The initializer makes a one-element object array whose element is the PrgmVO array, so the
      // items are not spread across Arguments. With three programs passed, Arguments.Length is
      // still 1.
      this.WaitMessageBox.Arguments = new object[] { PrgmVO };

      this.WaitMessageBox.Subroutine = (Func<PrgmVO[], DefaultVO>)((condi) =>
      {
        return base.updatePrgmSupaDept(condi);
      });

      WaitMessageBox.ShowByModal();
      // DefaultVO is a reference type, so a null ReturnValue simply yields null here.
      return (DefaultVO)WaitMessageBox.ReturnValue;
    }

    /// <summary>
    /// This is the ref variant: the base call may replace the caller's array, and that replacement
    /// has to reach the caller even when the call runs inside the dialog.
    /// </summary>
    public void retrievePrgmBatSaveResultList(ref PrgmVO[] PrgmVO)
    {
      // The direct path passes the caller's variable by ref straight through, so the base method
      // writes to it itself.
      if (null == this.WaitMessageBox) { base.retrievePrgmBatSaveResultList(ref PrgmVO); return; }

      // This local is captured by the lambda below and read after the dialog. It starts null, so
      // if the Subroutine never runs, the caller's array variable is overwritten with null.
      PrgmVO[] refParam = null;
      this.WaitMessageBox.Arguments = new object[] { PrgmVO };

      // An Action is used here, not a Func. The lambda parameter is an ordinary by-value copy, so
      // the updated array leaves through the captured refParam rather than through ReturnValue.
      this.WaitMessageBox.Subroutine = (Action<PrgmVO[]>)((condi) =>
      {
        // ref condi lets the base method replace the lambda's own copy; without the next step,
        // that replacement would be lost when the lambda ends.
        base.retrievePrgmBatSaveResultList(ref condi);

        // For example, if the caller passes an array of 3 items and the base call sets condi to a
        // new array, refParam now points at that new array, which is handed back after
        // ShowByModal.
        refParam = condi;
      });

      WaitMessageBox.ShowByModal();
      // Copies the captured result into the caller's ref variable after the dialog, giving the
      // same outcome the direct path gets from ref.
      PrgmVO = refParam;
    }

    /// <summary>
    /// Same ref pattern as retrievePrgmBatSaveResultList, applied to UserMenuAndLnkBizSvcVO arrays.
    /// </summary>
    public void retrieveMenuBatSaveResultList(ref UserMenuAndLnkBizSvcVO[] UserMenuAndLnkBizSvcVO)
    {
      if (null == this.WaitMessageBox) { base.retrieveMenuBatSaveResultList(ref UserMenuAndLnkBizSvcVO); return; }

      // This starts null for the same reason: the caller sees a non-null array only if the
      // Subroutine assigned one.
      UserMenuAndLnkBizSvcVO[] refParam = null;
      this.WaitMessageBox.Arguments = new object[] { UserMenuAndLnkBizSvcVO };

      this.WaitMessageBox.Subroutine = (Action<UserMenuAndLnkBizSvcVO[]>)((condi) =>
      {
        // The base call receives the lambda's local by ref, not the caller's variable, which is
        // out of reach inside the delegate.
        base.retrieveMenuBatSaveResultList(ref condi);

        refParam = condi;
      });

      WaitMessageBox.ShowByModal();
      // The write-back happens whether or not the base call changed the array. If condi was left
      // untouched, the caller gets back whatever array the Subroutine received.
      UserMenuAndLnkBizSvcVO = refParam;
    }

    /// <summary>
    /// Takes the same condition type as retrievePrgmList but returns PrgmVO[]; only the delegate's
    /// result type and the final cast differ.
    /// </summary>
    public PrgmVO[] retrievePrgmRegiInfoList(PrgmListSchUbSchCondiVO PrgmListSchUbSchCondiVO)
    {
      if (null == this.WaitMessageBox) return base.retrievePrgmRegiInfoList(PrgmListSchUbSchCondiVO);

      this.WaitMessageBox.Arguments = new object[] { PrgmListSchUbSchCondiVO };

      this.WaitMessageBox.Subroutine = (Func<PrgmListSchUbSchCondiVO, PrgmVO[]>)((condi) =>
      {
        return base.retrievePrgmRegiInfoList(condi);
      });

      WaitMessageBox.ShowByModal();
      // A null result from the box passes through the reference cast as null.
      return (PrgmVO[])WaitMessageBox.ReturnValue;
    }

    /// <summary>
    /// This save uses the ref pattern, so whatever array the base call leaves in its parameter is
    /// what the caller ends up holding.
    /// </summary>
    public void savePrgmRegiInfoList(ref PrgmVO[] PrgmVO)
    {
      if (null == this.WaitMessageBox) { base.savePrgmRegiInfoList(ref PrgmVO); return; }

      // Initialised to null; it stays null unless the lambda below runs to completion.
      PrgmVO[] refParam = null;
      this.WaitMessageBox.Arguments = new object[] { PrgmVO };

      this.WaitMessageBox.Subroutine = (Action<PrgmVO[]>)((condi) =>
      {
        // If this base call throws, the next assignment is skipped and refParam keeps its initial
        // null.
        base.savePrgmRegiInfoList(ref condi);

        refParam = condi;
      });

      WaitMessageBox.ShowByModal();
      // Replaces the caller's array with the one captured inside the dialog.
      PrgmVO = refParam;
    }

    /// <summary>
    /// This is the UserMenuAndLnkBizSvcVO counterpart of savePrgmRegiInfoList, built the same way.
    /// </summary>
    public void saveUserMenuAndLnkBizSvcList(ref UserMenuAndLnkBizSvcVO[] UserMenuAndLnkBizSvcVO)
    {
      if (null == this.WaitMessageBox) { base.saveUserMenuAndLnkBizSvcList(ref UserMenuAndLnkBizSvcVO); return; }

      UserMenuAndLnkBizSvcVO[] refParam = null;
      this.WaitMessageBox.Arguments = new object[] { UserMenuAndLnkBizSvcVO };

      this.WaitMessageBox.Subroutine = (Action<UserMenuAndLnkBizSvcVO[]>)((condi) =>
      {
        // The base method may swap in a new array through ref; the following assignment carries
        // that array out of the lambda.
        base.saveUserMenuAndLnkBizSvcList(ref condi);

        refParam = condi;
      });

      WaitMessageBox.ShowByModal();
      // The caller's variable is updated only here, after ShowByModal has returned.
      UserMenuAndLnkBizSvcVO = refParam;
    }

    /// <summary>
    /// Takes a BizSvcByPrgmSchUbSchCondiVO yet returns the same result array type as
    /// retrievePrgmListCondiBy. The Func's type arguments must match the base signature, or the
    /// lambda cast would not compile.
    /// </summary>
    public CondiByPrgmListSchUbSchResultVO[] retrievePrgmDetailList(BizSvcByPrgmSchUbSchCondiVO BizSvcByPrgmSchUbSchCondiVO)
    {
      if (null == this.WaitMessageBox) return base.retrievePrgmDetailList(BizSvcByPrgmSchUbSchCondiVO);

      this.WaitMessageBox.Arguments = new object[] { BizSvcByPrgmSchUbSchCondiVO };

      this.WaitMessageBox.Subroutine = (Func<BizSvcByPrgmSchUbSchCondiVO, CondiByPrgmListSchUbSchResultVO[]>)((condi) =>
      {
        return base.retrievePrgmDetailList(condi);
      });

      WaitMessageBox.ShowByModal();
      // The cast result is the array produced by the base call when the box stored it unchanged.
      return (CondiByPrgmListSchUbSchResultVO[])WaitMessageBox.ReturnValue;
    }

    /// <summary>
    /// Same single-argument pattern, keyed on CondiByPrgmListSchUbSchCondiVO.
    /// </summary>
    public CondiByPrgmListSchUbSchResultVO[] retrievePrgmListCondiBy(CondiByPrgmListSchUbSchCondiVO CondiByPrgmListSchUbSchCondiVO)
    {
      if (null == this.WaitMessageBox) return base.retrievePrgmListCondiBy(CondiByPrgmListSchUbSchCondiVO);

      this.WaitMessageBox.Arguments = new object[] { CondiByPrgmListSchUbSchCondiVO };

      this.WaitMessageBox.Subroutine = (Func<CondiByPrgmListSchUbSchCondiVO, CondiByPrgmListSchUbSchResultVO[]>)((condi) =>
      {
        return base.retrievePrgmListCondiBy(condi);
      });

      WaitMessageBox.ShowByModal();
      return (CondiByPrgmListSchUbSchResultVO[])WaitMessageBox.ReturnValue;
    }

    /// <summary>
    /// This save returns an int, so it shares the unboxing rule shown in moveUserMenu.
    /// </summary>
    public int savePrgmRegiInfo(PrgmVO PrgmVO)
    {
      if (null == this.WaitMessageBox) return base.savePrgmRegiInfo(PrgmVO);

      this.WaitMessageBox.Arguments = new object[] { PrgmVO };

      this.WaitMessageBox.Subroutine = (Func<PrgmVO, int>)((condi) =>
      {
        return base.savePrgmRegiInfo(condi);
      });

      WaitMessageBox.ShowByModal();
      // ReturnValue must hold a boxed int here, or the unboxing throws.
      return (int)WaitMessageBox.ReturnValue;
    }

    /// <summary>
    /// Returns a single PrgmVO rather than an array; the reference cast lets a null result through.
    /// </summary>
    public PrgmVO retrievePrgmRegiInfo(RegiInfoSchUbSchCondiVO RegiInfoSchUbSchCondiVO)
    {
      if (null == this.WaitMessageBox) return base.retrievePrgmRegiInfo(RegiInfoSchUbSchCondiVO);

      this.WaitMessageBox.Arguments = new object[] { RegiInfoSchUbSchCondiVO };

      this.WaitMessageBox.Subroutine = (Func<RegiInfoSchUbSchCondiVO, PrgmVO>)((condi) =>
      {
        return base.retrievePrgmRegiInfo(condi);
      });

      WaitMessageBox.ShowByModal();
      return (PrgmVO)WaitMessageBox.ReturnValue;
    }

    /// <summary>
    /// This delete returns an int; its argument type RegiInfoDelUbDelCondiVO differs from the
    /// search condition types used elsewhere.
    /// </summary>
    public int deletePrgmRegiInfo(RegiInfoDelUbDelCondiVO RegiInfoDelUbDelCondiVO)
    {
      if (null == this.WaitMessageBox) return base.deletePrgmRegiInfo(RegiInfoDelUbDelCondiVO);

      this.WaitMessageBox.Arguments = new object[] { RegiInfoDelUbDelCondiVO };

      this.WaitMessageBox.Subroutine = (Func<RegiInfoDelUbDelCondiVO, int>)((condi) =>
      {
        return base.deletePrgmRegiInfo(condi);
      });

      WaitMessageBox.ShowByModal();
      // Unboxing again: a null ReturnValue throws rather than yielding 0.
      return (int)WaitMessageBox.ReturnValue;
    }

    /// <summary>
    /// Same shape as savePrgmRegiInfo, with an int result from the base update.
    /// </summary>
    public int updatePrgmRegiInfo(PrgmVO PrgmVO)
    {
      if (null == this.WaitMessageBox) return base.updatePrgmRegiInfo(PrgmVO);

      this.WaitMessageBox.Arguments = new object[] { PrgmVO };

      this.WaitMessageBox.Subroutine = (Func<PrgmVO, int>)((condi) =>
      {
        return base.updatePrgmRegiInfo(condi);
      });

      WaitMessageBox.ShowByModal();
      return (int)WaitMessageBox.ReturnValue;
    }

    /// <summary>
    /// Returns one UserMenuTreeVO, which a null ReturnValue turns into null.
    /// </summary>
    public UserMenuTreeVO registUserMenu(UserMenuVO UserMenuVO)
    {
      if (null == this.WaitMessageBox) return base.registUserMenu(UserMenuVO);

      this.WaitMessageBox.Arguments = new object[] { UserMenuVO };

      this.WaitMessageBox.Subroutine = (Func<UserMenuVO, UserMenuTreeVO>)((condi) =>
      {
        return base.registUserMenu(condi);
      });

      WaitMessageBox.ShowByModal();
      return (UserMenuTreeVO)WaitMessageBox.ReturnValue;
    }

    /// <summary>
    /// Takes the same UserMenuVO argument as registUserMenu but returns an int.
    /// </summary>
    public int updateUserMenu(UserMenuVO UserMenuVO)
    {
      if (null == this.WaitMessageBox) return base.updateUserMenu(UserMenuVO);

      this.WaitMessageBox.Arguments = new object[] { UserMenuVO };

      this.WaitMessageBox.Subroutine = (Func<UserMenuVO, int>)((condi) =>
      {
        return base.updateUserMenu(condi);
      });

      WaitMessageBox.ShowByModal();
      return (int)WaitMessageBox.ReturnValue;
    }

    /// <summary>
    /// Takes an array of UserMenuVO, wrapped as one element of Arguments just as in
    /// updatePrgmSupaDept.
    /// </summary>
    public int deleteUserMenu(UserMenuVO[] UserMenuVO)
    {
      if (null == this.WaitMessageBox) return base.deleteUserMenu(UserMenuVO);

      this.WaitMessageBox.Arguments = new object[] { UserMenuVO };

      this.WaitMessageBox.Subroutine = (Func<UserMenuVO[], int>)((condi) =>
      {
        return base.deleteUserMenu(condi);
      });

      WaitMessageBox.ShowByModal();
      return (int)WaitMessageBox.ReturnValue;
    }

    /// <summary>
    /// This and the next three operations all take a UserMenuVO and return UserMenuTreeVO[]; each
    /// lambda calls its own base method.
    /// </summary>
    public UserMenuTreeVO[] retrieveUserMenuTree(UserMenuVO UserMenuVO)
    {
      if (null == this.WaitMessageBox) return base.retrieveUserMenuTree(UserMenuVO);

      this.WaitMessageBox.Arguments = new object[] { UserMenuVO };

      this.WaitMessageBox.Subroutine = (Func<UserMenuVO, UserMenuTreeVO[]>)((condi) =>
      {
        return base.retrieveUserMenuTree(condi);
      });

      WaitMessageBox.ShowByModal();
      return (UserMenuTreeVO[])WaitMessageBox.ReturnValue;
    }

    /// <summary>
    /// Same delegate type as retrieveUserMenuTree, bound to a different base call.
    /// </summary>
    public UserMenuTreeVO[] retrieveDeptMenuTree(UserMenuVO UserMenuVO)
    {
      if (null == this.WaitMessageBox) return base.retrieveDeptMenuTree(UserMenuVO);

      this.WaitMessageBox.Arguments = new object[] { UserMenuVO };

      this.WaitMessageBox.Subroutine = (Func<UserMenuVO, UserMenuTreeVO[]>)((condi) =>
      {
        return base.retrieveDeptMenuTree(condi);
      });

      WaitMessageBox.ShowByModal();
      return (UserMenuTreeVO[])WaitMessageBox.ReturnValue;
    }

    /// <summary>
    /// Same shape again; only the base method inside the lambda changes.
    /// </summary>
    public UserMenuTreeVO[] retrieveDeptMenuPrgm(UserMenuVO UserMenuVO)
    {
      if (null == this.WaitMessageBox) return base.retrieveDeptMenuPrgm(UserMenuVO);

      this.WaitMessageBox.Arguments = new object[] { UserMenuVO };

      this.WaitMessageBox.Subroutine = (Func<UserMenuVO, UserMenuTreeVO[]>)((condi) =>
      {
        return base.retrieveDeptMenuPrgm(condi);
      });

      WaitMessageBox.ShowByModal();
      return (UserMenuTreeVO[])WaitMessageBox.ReturnValue;
    }

    /// <summary>
    /// This is the last of the four UserMenuVO-to-tree-array operations.
    /// </summary>
    public UserMenuTreeVO[] retrieveSubMenuPrgm(UserMenuVO UserMenuVO)
    {
      if (null == this.WaitMessageBox) return base.retrieveSubMenuPrgm(UserMenuVO);

      this.WaitMessageBox.Arguments = new object[] { UserMenuVO };

      this.WaitMessageBox.Subroutine = (Func<UserMenuVO, UserMenuTreeVO[]>)((condi) =>
      {
        return base.retrieveSubMenuPrgm(condi);
      });

      WaitMessageBox.ShowByModal();
      return (UserMenuTreeVO[])WaitMessageBox.ReturnValue;
    }

    /// <summary>
    /// Takes the BizSvcByPrgmSchUbSchCondiVO condition and returns UserMenuTreeVO[].
    /// </summary>
    public UserMenuTreeVO[] retrieveDtailBizdivMenuTree(BizSvcByPrgmSchUbSchCondiVO BizSvcByPrgmSchUbSchCondiVO)
    {
      if (null == this.WaitMessageBox) return base.retrieveDtailBizdivMenuTree(BizSvcByPrgmSchUbSchCondiVO);

      this.WaitMessageBox.Arguments = new object[] { BizSvcByPrgmSchUbSchCondiVO };

      this.WaitMessageBox.Subroutine = (Func<BizSvcByPrgmSchUbSchCondiVO, UserMenuTreeVO[]>)((condi) =>
      {
        return base.retrieveDtailBizdivMenuTree(condi);
      });

      WaitMessageBox.ShowByModal();
      return (UserMenuTreeVO[])WaitMessageBox.ReturnValue;
    }

    /// <summary>
    /// Same signature as retrieveDtailBizdivMenuTree, calling a different base method.
    /// </summary>
    public UserMenuTreeVO[] retrieveSvcRoleMenuTree(BizSvcByPrgmSchUbSchCondiVO BizSvcByPrgmSchUbSchCondiVO)
    {
      if (null == this.WaitMessageBox) return base.retrieveSvcRoleMenuTree(BizSvcByPrgmSchUbSchCondiVO);

      this.WaitMessageBox.Arguments = new object[] { BizSvcByPrgmSchUbSchCondiVO };

      this.WaitMessageBox.Subroutine = (Func<BizSvcByPrgmSchUbSchCondiVO, UserMenuTreeVO[]>)((condi) =>
      {
        return base.retrieveSvcRoleMenuTree(condi);
      });

      WaitMessageBox.ShowByModal();
      return (UserMenuTreeVO[])WaitMessageBox.ReturnValue;
    }

    /// <summary>
    /// An int-result save whose argument is BizSvcByPrgmSavedUbSavedCondiVO.
    /// </summary>
    public int saveBizSvcByPrgm(BizSvcByPrgmSavedUbSavedCondiVO BizSvcByPrgmSavedUbSavedCondiVO)
    {
      if (null == this.WaitMessageBox) return base.saveBizSvcByPrgm(BizSvcByPrgmSavedUbSavedCondiVO);

      this.WaitMessageBox.Arguments = new object[] { BizSvcByPrgmSavedUbSavedCondiVO };

      this.WaitMessageBox.Subroutine = (Func<BizSvcByPrgmSavedUbSavedCondiVO, int>)((condi) =>
      {
        return base.saveBizSvcByPrgm(condi);
      });

      WaitMessageBox.ShowByModal();
      return (int)WaitMessageBox.ReturnValue;
    }

    /// <summary>
    /// Returns a BizSvcByPrgmSavedUbSavedCondiVO, the same type that saveBizSvcByPrgm accepts.
    /// </summary>
    public BizSvcByPrgmSavedUbSavedCondiVO retrieveBizSvcByPrgm(BizSvcByPrgmSchUbSchCondiVO BizSvcByPrgmSchUbSchCondiVO)
    {
      if (null == this.WaitMessageBox) return base.retrieveBizSvcByPrgm(BizSvcByPrgmSchUbSchCondiVO);

      this.WaitMessageBox.Arguments = new object[] { BizSvcByPrgmSchUbSchCondiVO };

      this.WaitMessageBox.Subroutine = (Func<BizSvcByPrgmSchUbSchCondiVO, BizSvcByPrgmSavedUbSavedCondiVO>)((condi) =>
      {
        return base.retrieveBizSvcByPrgm(condi);
      });

      WaitMessageBox.ShowByModal();
      return (BizSvcByPrgmSavedUbSavedCondiVO)WaitMessageBox.ReturnValue;
    }

    /// <summary>
    /// Returns UserMenuVO[] for a DtailBizdivPrgmVO argument.
    /// </summary>
    public UserMenuVO[] retrieveDtailBizdivKacdPrgm(DtailBizdivPrgmVO DtailBizdivPrgmVO)
    {
      if (null == this.WaitMessageBox) return base.retrieveDtailBizdivKacdPrgm(DtailBizdivPrgmVO);

      this.WaitMessageBox.Arguments = new object[] { DtailBizdivPrgmVO };

      this.WaitMessageBox.Subroutine = (Func<DtailBizdivPrgmVO, UserMenuVO[]>)((condi) =>
      {
        return base.retrieveDtailBizdivKacdPrgm(condi);
      });

      WaitMessageBox.ShowByModal();
      return (UserMenuVO[])WaitMessageBox.ReturnValue;
    }

    /// <summary>
    /// Returns BizdivVO[] for a BizdivListSchCondiVO argument.
    /// </summary>
    public BizdivVO[] retrieveBizdivList(BizdivListSchCondiVO BizdivListSchCondiVO)
    {
      if (null == this.WaitMessageBox) return base.retrieveBizdivList(BizdivListSchCondiVO);

      this.WaitMessageBox.Arguments = new object[] { BizdivListSchCondiVO };

      this.WaitMessageBox.Subroutine = (Func<BizdivListSchCondiVO, BizdivVO[]>)((condi) =>
      {
        return base.retrieveBizdivList(condi);
      });

      WaitMessageBox.ShowByModal();
      return (BizdivVO[])WaitMessageBox.ReturnValue;
    }

    /// <summary>
    /// Returns UserByMenuMngtSchResultVO[]; saveUserByMenuMngt below takes that same array type.
    /// </summary>
    public UserByMenuMngtSchResultVO[] retrieveUserByMenuMngt(UserByMenuMngtSchCondiVO UserByMenuMngtSchCondiVO)
    {
      if (null == this.WaitMessageBox) return base.retrieveUserByMenuMngt(UserByMenuMngtSchCondiVO);

      this.WaitMessageBox.Arguments = new object[] { UserByMenuMngtSchCondiVO };

      this.WaitMessageBox.Subroutine = (Func<UserByMenuMngtSchCondiVO, UserByMenuMngtSchResultVO[]>)((condi) =>
      {
        return base.retrieveUserByMenuMngt(condi);
      });

      WaitMessageBox.ShowByModal();
      return (UserByMenuMngtSchResultVO[])WaitMessageBox.ReturnValue;
    }

    /// <summary>
    /// The array argument is wrapped as one element of Arguments, and the DefaultVO result is cast
    /// back by reference.
    /// </summary>
    public DefaultVO saveUserByMenuMngt(UserByMenuMngtSchResultVO[] UserByMenuMngtSchResultVO)
    {
      if (null == this.WaitMessageBox) return base.saveUserByMenuMngt(UserByMenuMngtSchResultVO);

      this.WaitMessageBox.Arguments = new object[] { UserByMenuMngtSchResultVO };

      this.WaitMessageBox.Subroutine = (Func<UserByMenuMngtSchResultVO[], DefaultVO>)((condi) =>
      {
        return base.saveUserByMenuMngt(condi);
      });

      WaitMessageBox.ShowByModal();
      return (DefaultVO)WaitMessageBox.ReturnValue;
    }

    /// <summary>
    /// The result is a string, so the final cast is a reference cast and a null ReturnValue comes
    /// back as null.
    /// </summary>
    public string retrievePrgmShotNo(PrgmVO PrgmVO)
    {
      if (null == this.WaitMessageBox) return base.retrievePrgmShotNo(PrgmVO);

      this.WaitMessageBox.Arguments = new object[] { PrgmVO };

      this.WaitMessageBox.Subroutine = (Func<PrgmVO, string>)((condi) =>
      {
        return base.retrievePrgmShotNo(condi);
      });

      WaitMessageBox.ShowByModal();
      return (string)WaitMessageBox.ReturnValue;
    }

    /// <summary>
    /// This and the next three operations share the SvcRoleMenuListCondiVO argument and differ only
    /// in base call and result type.
    /// </summary>
    public UserAcAuthBySvcResultVO[] retrieveUserAcAuthBySvc(SvcRoleMenuListCondiVO SvcRoleMenuListCondiVO)
    {
      if (null == this.WaitMessageBox) return base.retrieveUserAcAuthBySvc(SvcRoleMenuListCondiVO);

      this.WaitMessageBox.Arguments = new object[] { SvcRoleMenuListCondiVO };

      this.WaitMessageBox.Subroutine = (Func<SvcRoleMenuListCondiVO, UserAcAuthBySvcResultVO[]>)((condi) =>
      {
        return base.retrieveUserAcAuthBySvc(condi);
      });

      WaitMessageBox.ShowByModal();
      return (UserAcAuthBySvcResultVO[])WaitMessageBox.ReturnValue;
    }

    /// <summary>
    /// Returns UserSvcAuthByAcResultVO[], the same type as retrieveExtUserSvcRoleList.
    /// </summary>
    public UserSvcAuthByAcResultVO[] retrieveUserSvcAuthByAc(SvcRoleMenuListCondiVO SvcRoleMenuListCondiVO)
    {
      if (null == this.WaitMessageBox) return base.retrieveUserSvcAuthByAc(SvcRoleMenuListCondiVO);

      this.WaitMessageBox.Arguments = new object[] { SvcRoleMenuListCondiVO };

      this.WaitMessageBox.Subroutine = (Func<SvcRoleMenuListCondiVO, UserSvcAuthByAcResultVO[]>)((condi) =>
      {
        return base.retrieveUserSvcAuthByAc(condi);
      });

      WaitMessageBox.ShowByModal();
      return (UserSvcAuthByAcResultVO[])WaitMessageBox.ReturnValue;
    }

    /// <summary>
    /// Returns UserMenuAuthResultVO[].
    /// </summary>
    public UserMenuAuthResultVO[] retrieveUserMenuAuth(SvcRoleMenuListCondiVO SvcRoleMenuListCondiVO)
    {
      if (null == this.WaitMessageBox) return base.retrieveUserMenuAuth(SvcRoleMenuListCondiVO);

      this.WaitMessageBox.Arguments = new object[] { SvcRoleMenuListCondiVO };

      this.WaitMessageBox.Subroutine = (Func<SvcRoleMenuListCondiVO, UserMenuAuthResultVO[]>)((condi) =>
      {
        return base.retrieveUserMenuAuth(condi);
      });

      WaitMessageBox.ShowByModal();
      return (UserMenuAuthResultVO[])WaitMessageBox.ReturnValue;
    }

    /// <summary>
    /// Same delegate type as retrieveUserSvcAuthByAc, bound to a different base call.
    /// </summary>
    public UserSvcAuthByAcResultVO[] retrieveExtUserSvcRoleList(SvcRoleMenuListCondiVO SvcRoleMenuListCondiVO)
    {
      if (null == this.WaitMessageBox) return base.retrieveExtUserSvcRoleList(SvcRoleMenuListCondiVO);

      this.WaitMessageBox.Arguments = new object[] { SvcRoleMenuListCondiVO };

      this.WaitMessageBox.Subroutine = (Func<SvcRoleMenuListCondiVO, UserSvcAuthByAcResultVO[]>)((condi) =>
      {
        return base.retrieveExtUserSvcRoleList(condi);
      });

      WaitMessageBox.ShowByModal();
      return (UserSvcAuthByAcResultVO[])WaitMessageBox.ReturnValue;
    }

    /// <summary>
    /// Takes one UserMenuVO and returns an array of them.
    /// </summary>
    public UserMenuVO[] retrieveMenuAltLogData(UserMenuVO UserMenuVO)
    {
      if (null == this.WaitMessageBox) return base.retrieveMenuAltLogData(UserMenuVO);

      this.WaitMessageBox.Arguments = new object[] { UserMenuVO };

      this.WaitMessageBox.Subroutine = (Func<UserMenuVO, UserMenuVO[]>)((condi) =>
      {
        return base.retrieveMenuAltLogData(condi);
      });

      WaitMessageBox.ShowByModal();
      return (UserMenuVO[])WaitMessageBox.ReturnValue;
    }

    /// <summary>
    /// Takes a UserMenuVO array as a single argument and returns a MessageVO.
    /// </summary>
    public MessageVO saveMenuAltLogDataOrMgrAprvRq(UserMenuVO[] UserMenuVO)
    {
      if (null == this.WaitMessageBox) return base.saveMenuAltLogDataOrMgrAprvRq(UserMenuVO);

      this.WaitMessageBox.Arguments = new object[] { UserMenuVO };

      this.WaitMessageBox.Subroutine = (Func<UserMenuVO[], MessageVO>)((condi) =>
      {
        return base.saveMenuAltLogDataOrMgrAprvRq(condi);
      });

      WaitMessageBox.ShowByModal();
      return (MessageVO)WaitMessageBox.ReturnValue;
    }

    /// <summary>
    /// Same signature as saveMenuAltLogDataOrMgrAprvRq, calling the base delete instead.
    /// </summary>
    public MessageVO deleteMenuAltLogData(UserMenuVO[] UserMenuVO)
    {
      if (null == this.WaitMessageBox) return base.deleteMenuAltLogData(UserMenuVO);

      this.WaitMessageBox.Arguments = new object[] { UserMenuVO };

      this.WaitMessageBox.Subroutine = (Func<UserMenuVO[], MessageVO>)((condi) =>
      {
        return base.deleteMenuAltLogData(condi);
      });

      WaitMessageBox.ShowByModal();
      // As in every dialog-path operation, the cast reads what the box left in ReturnValue after
      // ShowByModal.
      return (MessageVO)WaitMessageBox.ReturnValue;
    }
  }
}
