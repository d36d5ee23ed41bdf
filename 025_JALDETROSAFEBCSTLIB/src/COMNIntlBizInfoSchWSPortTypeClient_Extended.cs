/*
 * Routes the base client's three lookup calls through an optional wait box. When WaitMessageBox is
 * set, each method puts its one condition object in Arguments, sets a delegate to the matching
 * base method as Subroutine, shows the box modally and casts ReturnValue to its result type. Two
 * of those result types are arrays and one is a string. When the box is null, the base method is
 * called directly. The box field is shared, so each call overwrites the Arguments and Subroutine
 * of the one before.
 */
namespace JALDETRO.SAFE.BCS.TLIB
{
    using System;
    using System.Runtime.CompilerServices;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using JALDETRO.SAFE.BCS.TLIB.COMN.IntlBizInfoSchWS;
    using JALDETRO.UIFramework;
    using JALDETRO.UIFramework.Communication;

    public class COMNIntlBizInfoSchWSPortTypeClient_Extended : COMNIntlBizInfoSchWSPortTypeClient, IWaitMessageBoxSupportProxy
    {
        /// <summary>
        /// Shared by all three methods. It stays null until WaitMessageBox is assigned, as no
        /// constructor sets it.
        /// </summary>
        private IWaitMessageBox waitMessageBox;

        public COMNIntlBizInfoSchWSPortTypeClient_Extended()
        {
        }

        public COMNIntlBizInfoSchWSPortTypeClient_Extended(string endpointConfigurationName) :  base(endpointConfigurationName)
        {
        }

        public COMNIntlBizInfoSchWSPortTypeClient_Extended(string endpointConfigurationName, string remoteAddress) :  base(endpointConfigurationName, remoteAddress)
        {
        }

        public COMNIntlBizInfoSchWSPortTypeClient_Extended(string endpointConfigurationName, EndpointAddress remoteAddress) :  base(endpointConfigurationName, remoteAddress)
        {
        }

        public COMNIntlBizInfoSchWSPortTypeClient_Extended(Binding binding, EndpointAddress remoteAddress) :  base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// Hides the base method of the same name, so callers typed as the base client bypass the
        /// box.
        /// </summary>
        public FrsecTdSetlAcComboDetailsVO[] retrieveFrsecTdSetlAccomboDetail(FrsecTdSetlAcComboSchCondiVO FrsecTdSetlAcComboSchCondiVO)
        {
            if (this.WaitMessageBox != null)
            {
                this.WaitMessageBox.Arguments = new object[] { FrsecTdSetlAcComboSchCondiVO };
                this.WaitMessageBox.Subroutine = new Func<FrsecTdSetlAcComboSchCondiVO, FrsecTdSetlAcComboDetailsVO[]>(condi => base.retrieveFrsecTdSetlAccomboDetail(condi));
                this.WaitMessageBox.ShowByModal();
                return (FrsecTdSetlAcComboDetailsVO[]) this.WaitMessageBox.ReturnValue;
            }
            return base.retrieveFrsecTdSetlAccomboDetail(FrsecTdSetlAcComboSchCondiVO);
        }

        public RelcoRegiDetailsVO[] retrieveIntlBizRlOrgInfo(RelcoInqiCondiVO RelcoInqiCondiVO)
        {
            if (this.WaitMessageBox != null)
            {
                this.WaitMessageBox.Arguments = new object[] { RelcoInqiCondiVO };
                this.WaitMessageBox.Subroutine = new Func<RelcoInqiCondiVO, RelcoRegiDetailsVO[]>(condi => base.retrieveIntlBizRlOrgInfo(condi));
                this.WaitMessageBox.ShowByModal();
                return (RelcoRegiDetailsVO[]) this.WaitMessageBox.ReturnValue;
            }
            return base.retrieveIntlBizRlOrgInfo(RelcoInqiCondiVO);
        }

        /// <summary>
        /// Casting ReturnValue with (string) yields null when the box holds no value and throws
        /// InvalidCastException if it holds a non-string.
        /// </summary>
        public string retrieveFrsecAvalRemq(FrsecAvalRemqSchCondiVO FrsecAvalRemqSchCondiVO)
        {
            if (this.WaitMessageBox != null)
            {
                this.WaitMessageBox.Arguments = new object[] { FrsecAvalRemqSchCondiVO };
                // Uses base so the delegate reaches the service rather than this wrapper again.
                this.WaitMessageBox.Subroutine = new Func<FrsecAvalRemqSchCondiVO, string>(condi => base.retrieveFrsecAvalRemq(condi));
                this.WaitMessageBox.ShowByModal();
                return (string) this.WaitMessageBox.ReturnValue;
            }
            return base.retrieveFrsecAvalRemq(FrsecAvalRemqSchCondiVO);
        }

        /// <summary>
        /// Declared after the methods that read it, which does not matter in C#. Assigning null
        /// turns the box routing off for all three calls.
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
    }
}
