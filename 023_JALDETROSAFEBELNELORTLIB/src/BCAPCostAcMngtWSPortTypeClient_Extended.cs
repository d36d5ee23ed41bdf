/*
 * Routes each call of the generated cost account management service client through a wait message
 * box once one is assigned, instead of calling the service directly. Every wrapper follows the
 * same pattern. With no box, it calls the base client method and returns at once. Otherwise it
 * puts the argument in the box's Arguments and a delegate that calls the base method in
 * Subroutine, shows the box modally, and then casts the box's ReturnValue to the method's result
 * type. The box is shared state, and each call overwrites what the previous call left in it.
 */
using System;
using System.Windows;
using System.ServiceModel;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;
using BCAP = JALDETRO.SAFE.BELNELOR.TLIB.BCAP;
using JALDETRO.UIFramework.Communication;

namespace JALDETRO.SAFE.BELNELOR.TLIB
{
    /// <summary>
    /// BCAP.CostAcMngtWS.BCAPCostAcMngtWSPortTypeClient 服务代理
    /// </summary>
    public class BCAPCostAcMngtWSPortTypeClient_Extended : 
        BCAP.CostAcMngtWS.BCAPCostAcMngtWSPortTypeClient, IWaitMessageBoxSupportProxy
    {
        #region - IWaitMessageBoxSupportProxy members -
            /// <summary>
            /// 等待提示框对象
            /// </summary>
            public JALDETRO.UIFramework.IWaitMessageBox WaitMessageBox { get; set; }
        #endregion - IWaitMessageBoxSupportProxy members -

        #region - public abstract method override -

        /// <summary>
        /// The five constructors only forward to the matching base constructor, and none of them
        /// assigns WaitMessageBox, so a new client calls the service directly until a box is set.
        /// </summary>
        public BCAPCostAcMngtWSPortTypeClient_Extended() : base() { }
        public BCAPCostAcMngtWSPortTypeClient_Extended(string endpointConfigurationName) : base(endpointConfigurationName) { }
        public BCAPCostAcMngtWSPortTypeClient_Extended(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress) { }
        public BCAPCostAcMngtWSPortTypeClient_Extended(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress) { }
        public BCAPCostAcMngtWSPortTypeClient_Extended(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : base(binding, remoteAddress) { }
        /// <summary>
        /// Searches bank account registrations by condition. The delegate takes the same single
        /// value that is placed in Arguments, so Arguments has exactly one element, of the type the
        /// delegate expects.
        /// </summary>
        public JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.BankAcRegiVO[] retrieveBankAcRegiList(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.BankAcRegiSchCondiVO BankAcRegiSchCondiVO)
        {
            // A null box is the direct path: the base call runs on the caller's thread with no
            // dialog, and its result or exception goes straight back to the caller.
            if (this.WaitMessageBox == null)
                return base.retrieveBankAcRegiList(BankAcRegiSchCondiVO);

            // Arguments and Subroutine must both be set before ShowByModal; they are replaced on
            // every call, so values left by an earlier call are not reused.
            WaitMessageBox.Arguments = new object[] { BankAcRegiSchCondiVO };
            WaitMessageBox.Subroutine = new Func<JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.BankAcRegiSchCondiVO, JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.BankAcRegiVO[]>(
                        (condi) => base.retrieveBankAcRegiList(condi)
                    );
            // The result is read only after this modal display returns, never before.
            WaitMessageBox.ShowByModal();
            // Casting to an array type succeeds for null, so an empty ReturnValue yields a null
            // array instead of an exception.
            return (JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.BankAcRegiVO[])WaitMessageBox.ReturnValue; 
        }
        /// <summary>
        /// Same pattern as above, but with an int result.
        /// </summary>
        public int applyBankAcRegi(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.BankAcRegiVO BankAcRegiVO)
        {
            if (this.WaitMessageBox == null)
                return base.applyBankAcRegi(BankAcRegiVO);

            WaitMessageBox.Arguments = new object[] { BankAcRegiVO };
            WaitMessageBox.Subroutine = new Func<JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.BankAcRegiVO, int>(
                        (condi) => base.applyBankAcRegi(condi)
                    );
            WaitMessageBox.ShowByModal();
            // The int cast unboxes ReturnValue, so it must hold a boxed int; a null there throws
            // NullReferenceException instead of giving 0.
            return (int)WaitMessageBox.ReturnValue; 
        }
        /// <summary>
        /// The whole array goes into Arguments as one element rather than being spread out, which
        /// matches the one-parameter delegate: for an input of three VOs, Arguments still has
        /// length 1.
        /// </summary>
        public int updateBankAcRegiAskCancel(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.BankAcRegiVO[] BankAcRegiVO)
        {
            if (this.WaitMessageBox == null)
                return base.updateBankAcRegiAskCancel(BankAcRegiVO);

            WaitMessageBox.Arguments = new object[] { BankAcRegiVO };
            WaitMessageBox.Subroutine = new Func<JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.BankAcRegiVO[], int>(
                        (condi) => base.updateBankAcRegiAskCancel(condi)
                    );
            WaitMessageBox.ShowByModal();
            return (int)WaitMessageBox.ReturnValue;
        }
        /// <summary>
        /// Same pattern, returning the fund account search results as an array.
        /// </summary>
        public JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.JaldetroAfundAcSchResultVO[] retrieveJaldetroAfundAcList(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.JaldetroAfundAcSchCondiVO JaldetroAfundAcSchCondiVO)
        {
            if (this.WaitMessageBox == null)
                return base.retrieveJaldetroAfundAcList(JaldetroAfundAcSchCondiVO);

            WaitMessageBox.Arguments = new object[] { JaldetroAfundAcSchCondiVO };
            WaitMessageBox.Subroutine = new Func<JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.JaldetroAfundAcSchCondiVO, JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.JaldetroAfundAcSchResultVO[]>(
                        (condi) => base.retrieveJaldetroAfundAcList(condi)
                    );
            WaitMessageBox.ShowByModal();
            return (JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.JaldetroAfundAcSchResultVO[])WaitMessageBox.ReturnValue;
        }
        /// <summary>
        /// Same pattern for customer bank accounts; a null ReturnValue gives a null array.
        /// </summary>
        public JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.CustBankAcVO[] retrieveCustBankAcList(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.CustBankAcCondiVO CustBankAcCondiVO)
        {
            if (this.WaitMessageBox == null)
                return base.retrieveCustBankAcList(CustBankAcCondiVO);

            WaitMessageBox.Arguments = new object[] { CustBankAcCondiVO };
            WaitMessageBox.Subroutine = new Func<JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.CustBankAcCondiVO, JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.CustBankAcVO[]>(
                        (condi) => base.retrieveCustBankAcList(condi)
                    );
            WaitMessageBox.ShowByModal();
            return (JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.CustBankAcVO[])WaitMessageBox.ReturnValue;
        }
        /// <summary>
        /// Same pattern for the organisation search; the condition object is passed through
        /// unchanged.
        /// </summary>
        public JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.PartiOrgSchResultVO[] retrievePartiOrgList(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.PartiOrgSchCondiVO PartiOrgSchCondiVO)
        {
            if (this.WaitMessageBox == null)
                return base.retrievePartiOrgList(PartiOrgSchCondiVO);

            WaitMessageBox.Arguments = new object[] { PartiOrgSchCondiVO };
            WaitMessageBox.Subroutine = new Func<JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.PartiOrgSchCondiVO, JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.PartiOrgSchResultVO[]>(
                        (condi) => base.retrievePartiOrgList(condi)
                    );
            WaitMessageBox.ShowByModal();
            return (JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.PartiOrgSchResultVO[])WaitMessageBox.ReturnValue;
        }
        /// <summary>
        /// Same pattern for virtual account details; the result array is read from ReturnValue
        /// after the box closes.
        /// </summary>
        public JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.VirtuAcDetailsVO[] retrieveVirtuAcDetailsList(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.VirtuAcDetailsSchCondiVO VirtuAcDetailsSchCondiVO)
        {
            if (this.WaitMessageBox == null)
                return base.retrieveVirtuAcDetailsList(VirtuAcDetailsSchCondiVO);

            WaitMessageBox.Arguments = new object[] { VirtuAcDetailsSchCondiVO };
            WaitMessageBox.Subroutine = new Func<JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.VirtuAcDetailsSchCondiVO, JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.VirtuAcDetailsVO[]>(
                        (condi) => base.retrieveVirtuAcDetailsList(condi)
                    );
            WaitMessageBox.ShowByModal();
            return (JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.VirtuAcDetailsVO[])WaitMessageBox.ReturnValue;
        }
        /// <summary>
        /// Saves the list through the same pattern; like the other int wrappers, it depends on
        /// ReturnValue holding a boxed int.
        /// </summary>
        public int saveVirtuAcDetailsList(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.VirtuAcDetailsVO[] VirtuAcDetailsVO)
        {
            if (this.WaitMessageBox == null)
                return base.saveVirtuAcDetailsList(VirtuAcDetailsVO);

            WaitMessageBox.Arguments = new object[] { VirtuAcDetailsVO };
            WaitMessageBox.Subroutine = new Func<JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.VirtuAcDetailsVO[], int>(
                        (condi) => base.saveVirtuAcDetailsList(condi)
                    );
            WaitMessageBox.ShowByModal();
            return (int)WaitMessageBox.ReturnValue;
        }
        /// <summary>
        /// Same pattern for the bank account status search.
        /// </summary>
        public JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.BankAcStatSchResultVO[] retrieveBankAcStatList(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.BankAcStatSchCondiVO BankAcStatSchCondiVO)
        {
            if (this.WaitMessageBox == null)
                return base.retrieveBankAcStatList(BankAcStatSchCondiVO);

            WaitMessageBox.Arguments = new object[] { BankAcStatSchCondiVO };
            WaitMessageBox.Subroutine = new Func<JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.BankAcStatSchCondiVO, JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.BankAcStatSchResultVO[]>(
                        (condi) => base.retrieveBankAcStatList(condi)
                    );
            WaitMessageBox.ShowByModal();
            return (JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.BankAcStatSchResultVO[])WaitMessageBox.ReturnValue;
        }
        /// <summary>
        /// The single string argument is stored in Arguments and handed to the delegate as its
        /// string parameter.
        /// </summary>
        public JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.FrcurAcDetailsVO[] retrieveFrcurAc(string String)
        {
            if (this.WaitMessageBox == null)
                return base.retrieveFrcurAc(String);

            WaitMessageBox.Arguments = new object[] { String };
            WaitMessageBox.Subroutine = new Func<string, JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.FrcurAcDetailsVO[]>(
                        (condi) => base.retrieveFrcurAc(condi)
                    );
            WaitMessageBox.ShowByModal();
            return (JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.FrcurAcDetailsVO[])WaitMessageBox.ReturnValue;
        }
        /// <summary>
        /// Same pattern, but the result is a single DefaultVO, cast from ReturnValue; a null there
        /// passes through as null.
        /// </summary>
        public JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.DefaultVO saveFrcurAcAddInfo(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.FrcurAcDetailsVO[] FrcurAcDetailsVO)
        {
            if (this.WaitMessageBox == null)
                return base.saveFrcurAcAddInfo(FrcurAcDetailsVO);

            WaitMessageBox.Arguments = new object[] { FrcurAcDetailsVO };
            WaitMessageBox.Subroutine = new Func<JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.FrcurAcDetailsVO[], JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.DefaultVO>(
                        (condi) => base.saveFrcurAcAddInfo(condi)
                    );
            WaitMessageBox.ShowByModal();
            return (JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS.DefaultVO)WaitMessageBox.ReturnValue;
        }
        /// <summary>
        /// A ref parameter cannot be captured inside a lambda, so the incoming value travels in
        /// Arguments and the updated value comes back through the local refParam.
        /// </summary>
        public void retrieveCustno(ref string String)
        {
            if (this.WaitMessageBox == null)
            {
                // On the direct path, the base method updates String in place through the ref.
                base.retrieveCustno(ref String);
                return;
            }

            // Starts as null, so if the subroutine never runs, String is set to null on return
            // instead of keeping its input value.
            string refParam = null;
            WaitMessageBox.Arguments = new object[] { String };
            // This is an Action rather than a Func because the base method returns nothing; its
            // only output is the updated ref value.
            WaitMessageBox.Subroutine = new Action<string>(
                        (condi) =>
                        {
                            // Passing the lambda's own parameter by ref lets the base call change
                            // it, and the next line copies that change out to the caller's
                            // variable.
                            base.retrieveCustno(ref condi);
                            refParam = condi;
                        }
                    );
            WaitMessageBox.ShowByModal();
            // The value is copied back only after the modal box has closed.
            String = refParam;
        }
        #endregion - public abstract method override -
    }
}
