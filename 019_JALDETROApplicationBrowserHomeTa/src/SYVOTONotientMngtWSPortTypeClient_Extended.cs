/*
 * Routes each call of a generated service client through an attached wait box when one is set. The
 * constructors pass straight to the base client. Each operation checks WaitMessageBox. When it is
 * null, the base operation runs directly. Otherwise the argument and a delegate around the base
 * operation go to the box, ShowByModal is called, and the box's ReturnValue is cast back to the
 * operation's result type. All operations share the one attached box, and each call rewrites its
 * Arguments and Subroutine before showing it.
 */
namespace JALDETRO.ApplicationBrowser.HomeTab
{
    using System;
    using System.Windows;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using JALDETRO.UIFramework;
    using JALDETRO.UIFramework.Communication;
    /// <summary>
    /// The operations below hide the base operations rather than override them, so the wait-box
    /// path applies only through a reference typed as this class. A call made through a variable of
    /// the base client type goes straight to the base operation.
    /// </summary>
    public class SYVOTONotientMngtWSPortTypeClient_Extended
        : JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.SYVOTONotientMngtWSPortTypeClient
        , IWaitMessageBoxSupportProxy
    {
        /// <summary>
        /// Backing store for WaitMessageBox. It is null by default, which keeps every operation on
        /// the direct path until a box is assigned.
        /// </summary>
        private IWaitMessageBox Message;
        /// <summary>
        /// Read on entry to each operation to pick the path, and assigning null switches later
        /// calls back to direct base calls. Because one box serves all operations, its Arguments
        /// and Subroutine reflect whichever operation ran last.
        /// </summary>
        public IWaitMessageBox WaitMessageBox
        {
            get { return this.Message; }
            set { this.Message = value; }
        }

        /// <summary>
        /// None of the constructors sets a wait box; each passes its arguments to the matching base
        /// constructor. That selects the endpoint by configuration name, optionally with a string
        /// or EndpointAddress override, or from an explicit Binding and address.
        /// </summary>
        public SYVOTONotientMngtWSPortTypeClient_Extended()
        {
        }

        public SYVOTONotientMngtWSPortTypeClient_Extended(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        public SYVOTONotientMngtWSPortTypeClient_Extended(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public SYVOTONotientMngtWSPortTypeClient_Extended(string endpointConfigurationName, EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public SYVOTONotientMngtWSPortTypeClient_Extended(Binding binding, EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }
        /// <summary>
        /// Worked path with a box attached: a condition c becomes Arguments = { c }. Subroutine
        /// becomes a delegate from NotiClauseMngtSchCondiVO to a details array, and the box is
        /// shown. Whatever ReturnValue then holds is cast to NotiClauseMngtSchDetailsVO[]. A null
        /// ReturnValue comes back as null, and a value of any other type throws
        /// InvalidCastException.
        /// </summary>
        public JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.NotiClauseMngtSchDetailsVO[] retrieveNotiClauseMngtDetails(JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.NotiClauseMngtSchCondiVO NotiClauseMngtSchCondiVO)
        {
            // With no box attached, the base client runs on the caller's thread, and its result or
            // exception passes straight back.
            if (WaitMessageBox == null)
            {
                return base.retrieveNotiClauseMngtDetails(NotiClauseMngtSchCondiVO);
            }
            else
            {
                // The one-element array lines up with the single parameter of the delegate
                // assigned next, so both must change together if the operation's signature
                // changes.
                WaitMessageBox.Arguments = new object[] { NotiClauseMngtSchCondiVO };
                // The lambda calls base explicitly, because calling the method on this would reach
                // this wrapper again and re-enter the wait box.
                WaitMessageBox.Subroutine = new Func<JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.NotiClauseMngtSchCondiVO, JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.NotiClauseMngtSchDetailsVO[]>((JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.NotiClauseMngtSchCondiVO condi) => { return base.retrieveNotiClauseMngtDetails(condi); });

                // Arguments and Subroutine must be set before this call, and ReturnValue is read
                // only after it returns.
                WaitMessageBox.ShowByModal();

                return (JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.NotiClauseMngtSchDetailsVO[])WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// Returns a single details object rather than an array, with the same two paths as the
        /// list retrieval above.
        /// </summary>
        public new JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.NotiClauseMngtSchDetailsVO retrieveNotiClauseMngtDetail(JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.NotiClauseMngtSchCondiVO NotiClauseMngtSchCondiVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveNotiClauseMngtDetail(NotiClauseMngtSchCondiVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { NotiClauseMngtSchCondiVO };
                // The delegate type must match the base signature exactly: a condition in and one
                // NotiClauseMngtSchDetailsVO out. That is also the type the ReturnValue cast below
                // expects.
                WaitMessageBox.Subroutine = new Func<JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.NotiClauseMngtSchCondiVO, JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.NotiClauseMngtSchDetailsVO>((JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.NotiClauseMngtSchCondiVO condi) => { return base.retrieveNotiClauseMngtDetail(condi); });

                WaitMessageBox.ShowByModal();

                return (JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.NotiClauseMngtSchDetailsVO)WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// Same condition type and array result as retrieveNotiClauseMngtDetails, differing only in
        /// which base operation the delegate calls.
        /// </summary>
        public new JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.NotiClauseMngtSchDetailsVO[] retrieveNotiClauseMngtInfo(JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.NotiClauseMngtSchCondiVO NotiClauseMngtSchCondiVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveNotiClauseMngtInfo(NotiClauseMngtSchCondiVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { NotiClauseMngtSchCondiVO };
                WaitMessageBox.Subroutine = new Func<JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.NotiClauseMngtSchCondiVO, JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.NotiClauseMngtSchDetailsVO[]>((JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.NotiClauseMngtSchCondiVO condi) => { return base.retrieveNotiClauseMngtInfo(condi); });

                WaitMessageBox.ShowByModal();

                return (JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.NotiClauseMngtSchDetailsVO[])WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// The argument is a NotiClauseInfoVO rather than a search condition, and the result is a
        /// MessageVO, so the delegate's type parameters and the final cast change to match.
        /// </summary>
        public new JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.MessageVO saveNotiClauseRegiDetails(JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.NotiClauseInfoVO NotiClauseInfoVO)
        {
            if (WaitMessageBox == null)
            {
                return base.saveNotiClauseRegiDetails(NotiClauseInfoVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { NotiClauseInfoVO };
                WaitMessageBox.Subroutine = new Func<JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.NotiClauseInfoVO, JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.MessageVO>((JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.NotiClauseInfoVO condi) => { return base.saveNotiClauseRegiDetails(condi); });

                WaitMessageBox.ShowByModal();

                return (JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.MessageVO)WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// Takes a details object, the type the retrieval operations return, and hands it unchanged
        /// to the base delete. The result is cast to MessageVO.
        /// </summary>
        public new JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.MessageVO deleteNotiClauseRegiDetails(JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.NotiClauseMngtSchDetailsVO NotiClauseMngtSchDetailsVO)
        {
            if (WaitMessageBox == null)
            {
                return base.deleteNotiClauseRegiDetails(NotiClauseMngtSchDetailsVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { NotiClauseMngtSchDetailsVO };
                WaitMessageBox.Subroutine = new Func<JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.NotiClauseMngtSchDetailsVO, JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.MessageVO>((JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.NotiClauseMngtSchDetailsVO condi) => { return base.deleteNotiClauseRegiDetails(condi); });

                WaitMessageBox.ShowByModal();

                return (JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.MessageVO)WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// Same shape as the delete wrapper: a details object in and a MessageVO out.
        /// </summary>
        public new JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.MessageVO updateNotientSchCount(JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.NotiClauseMngtSchDetailsVO NotiClauseMngtSchDetailsVO)
        {
            if (WaitMessageBox == null)
            {
                return base.updateNotientSchCount(NotiClauseMngtSchDetailsVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { NotiClauseMngtSchDetailsVO };
                WaitMessageBox.Subroutine = new Func<JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.NotiClauseMngtSchDetailsVO, JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.MessageVO>((JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.NotiClauseMngtSchDetailsVO condi) => { return base.updateNotientSchCount(condi); });

                WaitMessageBox.ShowByModal();

                return (JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.MessageVO)WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// The result is an array of NotiClauseMngtAttcfileVO, so the cast on the last line must
        /// use that type. Casting to the details array used elsewhere would throw.
        /// </summary>
        public new JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.NotiClauseMngtAttcfileVO[] retrieveNotientAttcfile(JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.NotiClauseMngtSchCondiVO NotiClauseMngtSchCondiVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveNotientAttcfile(NotiClauseMngtSchCondiVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { NotiClauseMngtSchCondiVO };
                WaitMessageBox.Subroutine = new Func<JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.NotiClauseMngtSchCondiVO, JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.NotiClauseMngtAttcfileVO[]>((JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.NotiClauseMngtSchCondiVO condi) => { return base.retrieveNotientAttcfile(condi); });

                WaitMessageBox.ShowByModal();

                return (JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.NotiClauseMngtAttcfileVO[])WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// Takes a search condition but returns a MessageVO, pairing the input type of the
        /// retrieval wrappers with the output type of the save wrappers.
        /// </summary>
        public new JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.MessageVO saveNotientPopupCfmHist(JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.NotiClauseMngtSchCondiVO NotiClauseMngtSchCondiVO)
        {
            if (WaitMessageBox == null)
            {
                return base.saveNotientPopupCfmHist(NotiClauseMngtSchCondiVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { NotiClauseMngtSchCondiVO };
                WaitMessageBox.Subroutine = new Func<JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.NotiClauseMngtSchCondiVO, JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.MessageVO>((JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.NotiClauseMngtSchCondiVO condi) => { return base.saveNotientPopupCfmHist(condi); });

                WaitMessageBox.ShowByModal();

                return (JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.MessageVO)WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// Same condition-in, details-array-out shape as retrieveNotiClauseMngtInfo.
        /// </summary>
        public new JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.NotiClauseMngtSchDetailsVO[] retrieveNotientPopupUnCfmList(JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.NotiClauseMngtSchCondiVO NotiClauseMngtSchCondiVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveNotientPopupUnCfmList(NotiClauseMngtSchCondiVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { NotiClauseMngtSchCondiVO };
                WaitMessageBox.Subroutine = new Func<JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.NotiClauseMngtSchCondiVO, JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.NotiClauseMngtSchDetailsVO[]>((JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.NotiClauseMngtSchCondiVO condi) => { return base.retrieveNotientPopupUnCfmList(condi); });

                WaitMessageBox.ShowByModal();

                return (JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.NotiClauseMngtSchDetailsVO[])WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// Adding another operation means repeating these three steps with its own argument and
        /// result types in the array, the delegate and the cast.
        /// </summary>
        public new JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.NotiClauseMngtSchDetailsVO[] retrieveNotiDetailClsfContentList(JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.NotiClauseMngtSchCondiVO NotiClauseMngtSchCondiVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveNotiDetailClsfContentList(NotiClauseMngtSchCondiVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { NotiClauseMngtSchCondiVO };
                WaitMessageBox.Subroutine = new Func<JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.NotiClauseMngtSchCondiVO, JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.NotiClauseMngtSchDetailsVO[]>((JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.NotiClauseMngtSchCondiVO condi) => { return base.retrieveNotiDetailClsfContentList(condi); });

                WaitMessageBox.ShowByModal();

                return (JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS.NotiClauseMngtSchDetailsVO[])WaitMessageBox.ReturnValue;
            }
        }

    }
}
