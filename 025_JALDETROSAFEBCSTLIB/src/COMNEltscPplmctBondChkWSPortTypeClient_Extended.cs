/*
 * Gives the base client's two calls an optional wait box. If a box is attached, each call stores
 * its condition object in the box's Arguments, sets a delegate to the base method as Subroutine,
 * shows the box modally and casts ReturnValue to a single result object. Otherwise the base method
 * runs directly. Both methods share the one box, so each call replaces the Arguments and
 * Subroutine the other left behind.
 */
namespace JALDETRO.SAFE.BCS.TLIB
{
    using System;
    using System.Runtime.CompilerServices;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using JALDETRO.SAFE.BCS.TLIB.COMN.EltscPplmctBondChkWS;
    using JALDETRO.UIFramework;
    using JALDETRO.UIFramework.Communication;

    public class COMNEltscPplmctBondChkWSPortTypeClient_Extended : COMNEltscPplmctBondChkWSPortTypeClient, IWaitMessageBoxSupportProxy
    {
        private IWaitMessageBox waitMessageBox;

        /// <summary>
        /// Null by default, since no constructor sets it. While it is null, both methods skip the
        /// box.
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

        public COMNEltscPplmctBondChkWSPortTypeClient_Extended()
        {
        }

        public COMNEltscPplmctBondChkWSPortTypeClient_Extended(string endpointConfigurationName) :  base(endpointConfigurationName)
        {
        }

        public COMNEltscPplmctBondChkWSPortTypeClient_Extended(string endpointConfigurationName, string remoteAddress) :  base(endpointConfigurationName, remoteAddress)
        {
        }

        public COMNEltscPplmctBondChkWSPortTypeClient_Extended(string endpointConfigurationName, EndpointAddress remoteAddress) :  base(endpointConfigurationName, remoteAddress)
        {
        }

        public COMNEltscPplmctBondChkWSPortTypeClient_Extended(Binding binding, EndpointAddress remoteAddress) :  base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// Declared without override, so it hides the base method. Only callers using this type get
        /// the wait box.
        /// </summary>
        public EltscPplmctBondChkSchResultVO chkEltscPplmctBondInputByRegiInfo(EltscPplmctBondChkSchCondiVO EltscPplmctBondChkSchCondiVO)
        {
            if (this.WaitMessageBox != null)
            {
                this.WaitMessageBox.Arguments = new object[] { EltscPplmctBondChkSchCondiVO };
                // base is needed here. this.chkEltscPplmctBondInputByRegiInfo would see the box
                // still set and re-enter it instead of calling the service.
                this.WaitMessageBox.Subroutine = new Func<EltscPplmctBondChkSchCondiVO, EltscPplmctBondChkSchResultVO>(condi => base.chkEltscPplmctBondInputByRegiInfo(condi));
                this.WaitMessageBox.ShowByModal();
                // The result is a single object, not an array. A missing ReturnValue casts to null
                // rather than failing.
                return (EltscPplmctBondChkSchResultVO) this.WaitMessageBox.ReturnValue;
            }
            return base.chkEltscPplmctBondInputByRegiInfo(EltscPplmctBondChkSchCondiVO);
        }

        public EltscPplcmtBondAcnttrLimitChkSchResultVO chkEltscPplmctBondAcnttrLimitByAcbook(EltscPplcmtBondAcnttrLimitChkSchCondiVO EltscPplcmtBondAcnttrLimitChkSchCondiVO)
        {
            if (this.WaitMessageBox != null)
            {
                this.WaitMessageBox.Arguments = new object[] { EltscPplcmtBondAcnttrLimitChkSchCondiVO };
                this.WaitMessageBox.Subroutine = new Func<EltscPplcmtBondAcnttrLimitChkSchCondiVO, EltscPplcmtBondAcnttrLimitChkSchResultVO>(condi => base.chkEltscPplmctBondAcnttrLimitByAcbook(condi));
                this.WaitMessageBox.ShowByModal();
                return (EltscPplcmtBondAcnttrLimitChkSchResultVO) this.WaitMessageBox.ReturnValue;
            }
            return base.chkEltscPplmctBondAcnttrLimitByAcbook(EltscPplcmtBondAcnttrLimitChkSchCondiVO);
        }
    }
}
