/*
 * Sends two repo-securities operations either straight to the generated client or through an
 * IWaitMessageBox. When WaitMessageBox is set, each method hands the box the condition object and
 * a delegate to the base call, shows the box modally, then casts the box's ReturnValue to the
 * result type. When it is null, the base call runs directly. The only shared state is the
 * waitMessageBox field, so it must be assigned before a call for that call to go through the box.
 */
namespace JALDETRO.SAFE.BCS.TLIB
{
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS;
    using JALDETRO.UIFramework;
    using JALDETRO.UIFramework.Communication;

    /// <summary>
    /// Repo securities client that BCSUtil makes through EndpointFactory.GetExtendedProxy: its calls run modally
    /// through the wait box when one is set, otherwise directly (as the other *_Extended clients of this part).
    /// </summary>
    public class REPORepoSecRlSchWSPortTypeClient_Extended : REPORepoSecRlSchWSPortTypeClient, IWaitMessageBoxSupportProxy
    {
        /// <summary>
        /// Null by default; while null, every call skips the wait box.
        /// </summary>
        private IWaitMessageBox waitMessageBox;

        public REPORepoSecRlSchWSPortTypeClient_Extended()
        {
        }

        public REPORepoSecRlSchWSPortTypeClient_Extended(string endpointConfigurationName) :  base(endpointConfigurationName)
        {
        }

        public REPORepoSecRlSchWSPortTypeClient_Extended(string endpointConfigurationName, string remoteAddress) :  base(endpointConfigurationName, remoteAddress)
        {
        }

        public REPORepoSecRlSchWSPortTypeClient_Extended(string endpointConfigurationName, EndpointAddress remoteAddress) :  base(endpointConfigurationName, remoteAddress)
        {
        }

        public REPORepoSecRlSchWSPortTypeClient_Extended(Binding binding, EndpointAddress remoteAddress) :  base(binding, remoteAddress)
        {
        }

        public RepoPartrStatChkDetailsVO retrieveRepoPartrStatChk(RepoPartrStatChkCondiVO RepoPartrStatChkCondiVO)
        {
            if (this.WaitMessageBox != null)
            {
                // Arguments holds the single condition object that the Func below takes as input,
                // so both lines must change together if the operation's signature changes.
                this.WaitMessageBox.Arguments = new object[] { RepoPartrStatChkCondiVO };
                // The lambda calls base so it reaches the generated client; calling this method
                // instead would re-enter the wait-box branch.
                this.WaitMessageBox.Subroutine = new Func<RepoPartrStatChkCondiVO, RepoPartrStatChkDetailsVO>(condi => base.retrieveRepoPartrStatChk(condi));
                this.WaitMessageBox.ShowByModal();
                // ReturnValue is untyped: a null passes through as null, and any other type throws
                // InvalidCastException here.
                return (RepoPartrStatChkDetailsVO) this.WaitMessageBox.ReturnValue;
            }
            return base.retrieveRepoPartrStatChk(RepoPartrStatChkCondiVO);
        }

        /// <summary>
        /// Same pattern as above, with the same condition and result types.
        /// </summary>
        public RepoPartrStatChkDetailsVO retrieveRepoMarginSystemUseYn(RepoPartrStatChkCondiVO RepoPartrStatChkCondiVO)
        {
            if (this.WaitMessageBox != null)
            {
                this.WaitMessageBox.Arguments = new object[] { RepoPartrStatChkCondiVO };
                this.WaitMessageBox.Subroutine = new Func<RepoPartrStatChkCondiVO, RepoPartrStatChkDetailsVO>(condi => base.retrieveRepoMarginSystemUseYn(condi));
                this.WaitMessageBox.ShowByModal();
                return (RepoPartrStatChkDetailsVO) this.WaitMessageBox.ReturnValue;
            }
            return base.retrieveRepoMarginSystemUseYn(RepoPartrStatChkCondiVO);
        }

        public IWaitMessageBox WaitMessageBox
        {
            get
            {
                return this.waitMessageBox;
            }
            set
            {
                this.waitMessageBox = value;
            }
        }
    }
}
