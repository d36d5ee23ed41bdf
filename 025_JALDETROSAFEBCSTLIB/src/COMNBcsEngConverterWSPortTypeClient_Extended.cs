/*
 * Adds optional wait-box routing to the base client's single converter call. With a box attached,
 * the call is handed to the box as its Subroutine, the box is shown modally, and the result is
 * read back from its ReturnValue. With no box, the base method is called directly.
 */
namespace JALDETRO.SAFE.BCS.TLIB
{
    using System;
    using System.Runtime.CompilerServices;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using JALDETRO.SAFE.BCS.TLIB.COMN.BcsEngConverterWS;
    using JALDETRO.UIFramework;
    using JALDETRO.UIFramework.Communication;

    public class COMNBcsEngConverterWSPortTypeClient_Extended : COMNBcsEngConverterWSPortTypeClient, IWaitMessageBoxSupportProxy
    {
        /// <summary>
        /// Read by retrieveBcsEngConverter through the property. It stays null until assigned,
        /// since no constructor sets it.
        /// </summary>
        private IWaitMessageBox waitMessageBox;

        public COMNBcsEngConverterWSPortTypeClient_Extended()
        {
        }

        public COMNBcsEngConverterWSPortTypeClient_Extended(string endpointConfigurationName) :  base(endpointConfigurationName)
        {
        }

        public COMNBcsEngConverterWSPortTypeClient_Extended(string endpointConfigurationName, string remoteAddress) :  base(endpointConfigurationName, remoteAddress)
        {
        }

        public COMNBcsEngConverterWSPortTypeClient_Extended(string endpointConfigurationName, EndpointAddress remoteAddress) :  base(endpointConfigurationName, remoteAddress)
        {
        }

        public COMNBcsEngConverterWSPortTypeClient_Extended(Binding binding, EndpointAddress remoteAddress) :  base(binding, remoteAddress)
        {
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

        public BcsEngConverterVO[] retrieveBcsEngConverter(BcsEngConverterVO[] BcsEngConverterSchCondiVO)
        {
            if (this.WaitMessageBox != null)
            {
                // The whole condition array becomes one element of Arguments. A request of three
                // VOs gives an Arguments array of length one, which matches the delegate's single
                // array parameter.
                this.WaitMessageBox.Arguments = new object[] { BcsEngConverterSchCondiVO };
                // Calls base.retrieveBcsEngConverter so the delegate reaches the service instead
                // of re-entering this method, which would find the box still set.
                this.WaitMessageBox.Subroutine = new Func<BcsEngConverterVO[], BcsEngConverterVO[]>(condi => base.retrieveBcsEngConverter(condi));
                this.WaitMessageBox.ShowByModal();
                return (BcsEngConverterVO[]) this.WaitMessageBox.ReturnValue;
            }
            return base.retrieveBcsEngConverter(BcsEngConverterSchCondiVO);
        }
    }
}
