/*
 * Each search call of the base client can run through an optional wait box, and otherwise goes
 * straight to the base client. Every method follows the same path: it puts its one condition
 * object into the box's Arguments, hands the box a delegate that calls the base method, shows the
 * box modally, then casts the box's ReturnValue back to the method's result type. All methods
 * share the one WaitMessageBox field, so each call replaces the Arguments and Subroutine that the
 * previous call left on that box.
 */
namespace JALDETRO.SAFE.BCS.TLIB
{
    using System;
    using System.Runtime.CompilerServices;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS;
    using JALDETRO.UIFramework;
    using JALDETRO.UIFramework.Communication;

    public class CALLClcallPartrSchWSPortTypeClient_Extended : CALLClcallPartrSchWSPortTypeClient, IWaitMessageBoxSupportProxy
    {
        /// <summary>
        /// Backing field for WaitMessageBox. It is null until a caller assigns a box, and while it
        /// stays null every method calls the base client directly.
        /// </summary>
        private IWaitMessageBox waitMessageBox;

        /// <summary>
        /// Each constructor only forwards to the base constructor with the same parameters. None of
        /// them assigns a wait box.
        /// </summary>
        public CALLClcallPartrSchWSPortTypeClient_Extended()
        {
        }

        public CALLClcallPartrSchWSPortTypeClient_Extended(string endpointConfigurationName) :  base(endpointConfigurationName)
        {
        }

        public CALLClcallPartrSchWSPortTypeClient_Extended(string endpointConfigurationName, string remoteAddress) :  base(endpointConfigurationName, remoteAddress)
        {
        }

        public CALLClcallPartrSchWSPortTypeClient_Extended(string endpointConfigurationName, EndpointAddress remoteAddress) :  base(endpointConfigurationName, remoteAddress)
        {
        }

        public CALLClcallPartrSchWSPortTypeClient_Extended(Binding binding, EndpointAddress remoteAddress) :  base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// Declared without override, so it hides the base method. A caller holding this object as
        /// the base client type reaches the base method directly and never sees the wait box.
        /// </summary>
        public BrcoSchUbSchResultVO[] retrieveBrcoAcList(BrcoSchUbSchCondiVO BrcoSchUbSchCondiVO)
        {
            if (this.WaitMessageBox != null)
            {
                this.WaitMessageBox.Arguments = new object[] { BrcoSchUbSchCondiVO };
                // The delegate calls base.retrieveBrcoAcList rather than this method. Calling this
                // method would find the box still set and route back into the box instead of
                // reaching the service.
                this.WaitMessageBox.Subroutine = new Func<BrcoSchUbSchCondiVO, BrcoSchUbSchResultVO[]>(condi => base.retrieveBrcoAcList(condi));
                this.WaitMessageBox.ShowByModal();
                // ReturnValue is read only after ShowByModal returns. The cast gives null if the
                // box holds no value and throws InvalidCastException if it holds an object of
                // another type.
                return (BrcoSchUbSchResultVO[]) this.WaitMessageBox.ReturnValue;
            }
            // Without a box the call runs on the caller's thread and returns the base result
            // unchanged.
            return base.retrieveBrcoAcList(BrcoSchUbSchCondiVO);
        }

        /// <summary>
        /// Set by the caller before making calls. Assigning null switches every method back to
        /// calling the base client with no box.
        /// </summary>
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

        public TrOtherAcSchUbResultVO[] retrieveTrOtherList(TrOtherAcSchUbCondiVO TrOtherAcSchUbCondiVO)
        {
            if (this.WaitMessageBox != null)
            {
                this.WaitMessageBox.Arguments = new object[] { TrOtherAcSchUbCondiVO };
                this.WaitMessageBox.Subroutine = new Func<TrOtherAcSchUbCondiVO, TrOtherAcSchUbResultVO[]>(condi => base.retrieveTrOtherList(condi));
                this.WaitMessageBox.ShowByModal();
                return (TrOtherAcSchUbResultVO[]) this.WaitMessageBox.ReturnValue;
            }
            return base.retrieveTrOtherList(TrOtherAcSchUbCondiVO);
        }

        public ClcallTrusteeAcSchUbResultVO[] retrieveTrusteeAcList(ClcallTrusteeAcSchUbCondiVO ClcallTrusteeAcSchUbCondiVO)
        {
            if (this.WaitMessageBox != null)
            {
                this.WaitMessageBox.Arguments = new object[] { ClcallTrusteeAcSchUbCondiVO };
                this.WaitMessageBox.Subroutine = new Func<ClcallTrusteeAcSchUbCondiVO, ClcallTrusteeAcSchUbResultVO[]>(condi => base.retrieveTrusteeAcList(condi));
                this.WaitMessageBox.ShowByModal();
                return (ClcallTrusteeAcSchUbResultVO[]) this.WaitMessageBox.ReturnValue;
            }
            return base.retrieveTrusteeAcList(ClcallTrusteeAcSchUbCondiVO);
        }

        public LenderAcSchResultVO[] retrieveLenderAcList(LenderAcSchCondiVO LenderAcSchCondiVO)
        {
            if (this.WaitMessageBox != null)
            {
                this.WaitMessageBox.Arguments = new object[] { LenderAcSchCondiVO };
                this.WaitMessageBox.Subroutine = new Func<LenderAcSchCondiVO, LenderAcSchResultVO[]>(condi => base.retrieveLenderAcList(condi));
                this.WaitMessageBox.ShowByModal();
                return (LenderAcSchResultVO[]) this.WaitMessageBox.ReturnValue;
            }
            return base.retrieveLenderAcList(LenderAcSchCondiVO);
        }

        /// <summary>
        /// Takes and returns the same condition and result types as retrieveLenderAcList, but its
        /// delegate calls base.retrieveBrwrAcList.
        /// </summary>
        public LenderAcSchResultVO[] retrieveBrwrAcList(LenderAcSchCondiVO LenderAcSchCondiVO)
        {
            if (this.WaitMessageBox != null)
            {
                this.WaitMessageBox.Arguments = new object[] { LenderAcSchCondiVO };
                this.WaitMessageBox.Subroutine = new Func<LenderAcSchCondiVO, LenderAcSchResultVO[]>(condi => base.retrieveBrwrAcList(condi));
                this.WaitMessageBox.ShowByModal();
                return (LenderAcSchResultVO[]) this.WaitMessageBox.ReturnValue;
            }
            return base.retrieveBrwrAcList(LenderAcSchCondiVO);
        }

        public ClcallBokerAcSrchResultVO[] searchClcallBokerAc(ClcallBokerAcSrchCondiVO ClcallBokerAcSrchCondiVO)
        {
            if (this.WaitMessageBox != null)
            {
                this.WaitMessageBox.Arguments = new object[] { ClcallBokerAcSrchCondiVO };
                this.WaitMessageBox.Subroutine = new Func<ClcallBokerAcSrchCondiVO, ClcallBokerAcSrchResultVO[]>(condi => base.searchClcallBokerAc(condi));
                this.WaitMessageBox.ShowByModal();
                return (ClcallBokerAcSrchResultVO[]) this.WaitMessageBox.ReturnValue;
            }
            return base.searchClcallBokerAc(ClcallBokerAcSrchCondiVO);
        }

        /// <summary>
        /// Shares its condition and result types with searchClcallBokerAc. Only the base method
        /// called inside the delegate differs.
        /// </summary>
        public ClcallBokerAcSrchResultVO[] searchClcallAssiBankAc(ClcallBokerAcSrchCondiVO ClcallBokerAcSrchCondiVO)
        {
            if (this.WaitMessageBox != null)
            {
                this.WaitMessageBox.Arguments = new object[] { ClcallBokerAcSrchCondiVO };
                this.WaitMessageBox.Subroutine = new Func<ClcallBokerAcSrchCondiVO, ClcallBokerAcSrchResultVO[]>(condi => base.searchClcallAssiBankAc(condi));
                this.WaitMessageBox.ShowByModal();
                return (ClcallBokerAcSrchResultVO[]) this.WaitMessageBox.ReturnValue;
            }
            return base.searchClcallAssiBankAc(ClcallBokerAcSrchCondiVO);
        }
    }
}
