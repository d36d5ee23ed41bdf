/*
 * Routes the generated service client's operations through an optional wait message box. Each
 * wrapper checks WaitMessageBox. When it is null, the wrapper calls the matching base client
 * method directly. Otherwise it puts the request object into Arguments, sets Subroutine to a
 * delegate that calls the base method, and shows the box modally. Value-returning wrappers then
 * cast ReturnValue, and the ref wrapper copies its result back. The one box instance is shared
 * state that every call overwrites, so Arguments and Subroutine must be set before ShowByModal on
 * each call.
 */
using JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Communication;
using System;

namespace JALDETRO.ApplicationBrowser.HomeTab
{
    /// <summary>
    /// Adds wait-box support to the base client by declaring same-named public methods without
    /// override. A caller gets this behaviour only through a variable typed as this class. A call
    /// made through a variable of the base client type reaches the base method and never shows the
    /// box.
    /// </summary>
    public class CURECustCounsProcWSPortTypeClient_Extended : CURECustCounsProcWSPortTypeClient, IWaitMessageBoxSupportProxy
    {
        /// <summary>
        /// Null means every wrapper calls the service directly with no box. Assigning a box
        /// switches all wrappers to the modal path. The same instance is reused, so its Arguments
        /// and Subroutine always hold whatever the last call set.
        /// </summary>
        public IWaitMessageBox WaitMessageBox
        {
            get; set;
        }
        /// <summary>
        /// The constructors only forward to the base constructor with the same parameters and leave
        /// WaitMessageBox null until a caller sets it.
        /// </summary>
        public CURECustCounsProcWSPortTypeClient_Extended()
            : base()
        {
        }
        public CURECustCounsProcWSPortTypeClient_Extended(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        /// <summary>
        /// The address is given as a string here; the next constructor takes an EndpointAddress
        /// instead.
        /// </summary>
        public CURECustCounsProcWSPortTypeClient_Extended(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public CURECustCounsProcWSPortTypeClient_Extended(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        /// <summary>
        /// Takes a binding object instead of an endpoint configuration name.
        /// </summary>
        public CURECustCounsProcWSPortTypeClient_Extended(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// This is the template the other value-returning wrappers repeat: they differ only in the
        /// request type, the base method called and the type ReturnValue is cast to.
        /// </summary>
        public DefaultVO saveVoc(VocVO VocVO)
        {
            if (this.WaitMessageBox == null)
            {
                return base.saveVoc(VocVO);
            }
            else
            {
                // A one-element array, matching the single parameter of the delegate set on the
                // next line.
                this.WaitMessageBox.Arguments = new object[] { VocVO };
                // The lambda must call base, not this method. Calling this.saveVoc would re-enter
                // the wrapper, overwrite the box's settings and show the box again instead of
                // reaching the service.
                this.WaitMessageBox.Subroutine = new Func<VocVO, DefaultVO>((VocVO condi) => base.saveVoc(condi));
                // The next line reads ReturnValue right away, so the code relies on ShowByModal
                // returning only after Subroutine has run.
                this.WaitMessageBox.ShowByModal();
                // An explicit cast from object throws InvalidCastException if the box stored a
                // value of another type.
                return (DefaultVO)this.WaitMessageBox.ReturnValue;
            }
        }


        /// <summary>
        /// Takes the search-condition object rather than a VocVO, and passes it to the service
        /// unchanged.
        /// </summary>
        public DefaultVO deleteVoc(VocListSchCondiVO VocListSchCondiVO)
        {
            if (this.WaitMessageBox == null)
            {
                return base.deleteVoc(VocListSchCondiVO);
            }
            else
            {
                this.WaitMessageBox.Arguments = new object[] { VocListSchCondiVO };
                this.WaitMessageBox.Subroutine = new Func<VocListSchCondiVO, DefaultVO>((VocListSchCondiVO condi) => base.deleteVoc(condi));
                this.WaitMessageBox.ShowByModal();
                return (DefaultVO)this.WaitMessageBox.ReturnValue;
            }
        }


        /// <summary>
        /// Arrays are reference types, so here and in every array-returning wrapper a null
        /// ReturnValue comes back to the caller as a null array, not an empty one.
        /// </summary>
        public NotientAttcfileVO[] retrieveNotientAttcfile(CustConfrontPlanVO CustConfrontPlanVO)
        {
            if (this.WaitMessageBox == null)
            {
                return base.retrieveNotientAttcfile(CustConfrontPlanVO);
            }
            else
            {
                this.WaitMessageBox.Arguments = new object[] { CustConfrontPlanVO };
                this.WaitMessageBox.Subroutine = new Func<CustConfrontPlanVO, NotientAttcfileVO[]>((CustConfrontPlanVO condi) => base.retrieveNotientAttcfile(condi));
                this.WaitMessageBox.ShowByModal();
                return (NotientAttcfileVO[])this.WaitMessageBox.ReturnValue;
            }
        }


        public DefaultVO updateSafesysImprvmntObjCopeStat(VocVO VocVO)
        {
            if (this.WaitMessageBox == null)
            {
                return base.updateSafesysImprvmntObjCopeStat(VocVO);
            }
            else
            {
                this.WaitMessageBox.Arguments = new object[] { VocVO };
                this.WaitMessageBox.Subroutine = new Func<VocVO, DefaultVO>((VocVO condi) => base.updateSafesysImprvmntObjCopeStat(condi));
                this.WaitMessageBox.ShowByModal();
                return (DefaultVO)this.WaitMessageBox.ReturnValue;
            }
        }


        public VocCaltotVO retrieveVocCopeCustSatisftnStat(VocListSchCondiVO VocListSchCondiVO)
        {
            if (this.WaitMessageBox == null)
            {
                return base.retrieveVocCopeCustSatisftnStat(VocListSchCondiVO);
            }
            else
            {
                this.WaitMessageBox.Arguments = new object[] { VocListSchCondiVO };
                this.WaitMessageBox.Subroutine = new Func<VocListSchCondiVO, VocCaltotVO>((VocListSchCondiVO condi) => base.retrieveVocCopeCustSatisftnStat(condi));
                this.WaitMessageBox.ShowByModal();
                return (VocCaltotVO)this.WaitMessageBox.ReturnValue;
            }
        }


        public VocVO retrieveVocView(VocListSchCondiVO VocListSchCondiVO)
        {
            if (this.WaitMessageBox == null)
            {
                return base.retrieveVocView(VocListSchCondiVO);
            }
            else
            {
                this.WaitMessageBox.Arguments = new object[] { VocListSchCondiVO };
                this.WaitMessageBox.Subroutine = new Func<VocListSchCondiVO, VocVO>((VocListSchCondiVO condi) => base.retrieveVocView(condi));
                this.WaitMessageBox.ShowByModal();
                return (VocVO)this.WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// Same pattern as the single-item view call above, but returns the whole array the service
        /// produced.
        /// </summary>
        public VocVO[] retrieveVocList(VocListSchCondiVO VocListSchCondiVO)
        {
            if (this.WaitMessageBox == null)
            {
                return base.retrieveVocList(VocListSchCondiVO);
            }
            else
            {
                this.WaitMessageBox.Arguments = new object[] { VocListSchCondiVO };
                this.WaitMessageBox.Subroutine = new Func<VocListSchCondiVO, VocVO[]>((VocListSchCondiVO condi) => base.retrieveVocList(condi));
                this.WaitMessageBox.ShowByModal();
                return (VocVO[])this.WaitMessageBox.ReturnValue;
            }
        }


        public DefaultVO saveVocTransco(VocTranscoVO VocTranscoVO)
        {
            if (this.WaitMessageBox == null)
            {
                return base.saveVocTransco(VocTranscoVO);
            }
            else
            {
                this.WaitMessageBox.Arguments = new object[] { VocTranscoVO };
                this.WaitMessageBox.Subroutine = new Func<VocTranscoVO, DefaultVO>((VocTranscoVO condi) => base.saveVocTransco(condi));
                this.WaitMessageBox.ShowByModal();
                return (DefaultVO)this.WaitMessageBox.ReturnValue;
            }
        }


        /// <summary>
        /// The same VocTranscoVO type is both the request and the element type of the result array.
        /// </summary>
        public VocTranscoVO[] retrieveVocTransco(VocTranscoVO VocTranscoVO)
        {
            if (this.WaitMessageBox == null)
            {
                return base.retrieveVocTransco(VocTranscoVO);
            }
            else
            {
                this.WaitMessageBox.Arguments = new object[] { VocTranscoVO };
                this.WaitMessageBox.Subroutine = new Func<VocTranscoVO, VocTranscoVO[]>((VocTranscoVO condi) => base.retrieveVocTransco(condi));
                this.WaitMessageBox.ShowByModal();
                return (VocTranscoVO[])this.WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// The request object's type also serves as the element type of the returned list.
        /// </summary>
        public CustConfrontPlanVO[] retrieveCustConfrontPlanList(CustConfrontPlanVO CustConfrontPlanVO)
        {
            if (this.WaitMessageBox == null)
            {
                return base.retrieveCustConfrontPlanList(CustConfrontPlanVO);
            }
            else
            {
                this.WaitMessageBox.Arguments = new object[] { CustConfrontPlanVO };
                this.WaitMessageBox.Subroutine = new Func<CustConfrontPlanVO, CustConfrontPlanVO[]>((CustConfrontPlanVO condi) => base.retrieveCustConfrontPlanList(condi));
                this.WaitMessageBox.ShowByModal();
                return (CustConfrontPlanVO[])this.WaitMessageBox.ReturnValue;
            }
        }


        public DefaultVO saveCustConfrontPlan(NotientVO NotientVO)
        {
            if (this.WaitMessageBox == null)
            {
                return base.saveCustConfrontPlan(NotientVO);
            }
            else
            {
                this.WaitMessageBox.Arguments = new object[] { NotientVO };
                this.WaitMessageBox.Subroutine = new Func<NotientVO, DefaultVO>((NotientVO condi) => base.saveCustConfrontPlan(condi));
                this.WaitMessageBox.ShowByModal();
                return (DefaultVO)this.WaitMessageBox.ReturnValue;
            }
        }


        public DefaultVO deleteCustConfrontPlan(NotientVO NotientVO)
        {
            if (this.WaitMessageBox == null)
            {
                return base.deleteCustConfrontPlan(NotientVO);
            }
            else
            {
                this.WaitMessageBox.Arguments = new object[] { NotientVO };
                this.WaitMessageBox.Subroutine = new Func<NotientVO, DefaultVO>((NotientVO condi) => base.deleteCustConfrontPlan(condi));
                this.WaitMessageBox.ShowByModal();
                return (DefaultVO)this.WaitMessageBox.ReturnValue;
            }
        }


        /// <summary>
        /// Takes a CustConfrontPlanVO but returns a NotientVO, the type the save and delete calls
        /// above accept.
        /// </summary>
        public NotientVO retrieveCustConfrontPlanView(CustConfrontPlanVO CustConfrontPlanVO)
        {
            if (this.WaitMessageBox == null)
            {
                return base.retrieveCustConfrontPlanView(CustConfrontPlanVO);
            }
            else
            {
                this.WaitMessageBox.Arguments = new object[] { CustConfrontPlanVO };
                this.WaitMessageBox.Subroutine = new Func<CustConfrontPlanVO, NotientVO>((CustConfrontPlanVO condi) => base.retrieveCustConfrontPlanView(condi));
                this.WaitMessageBox.ShowByModal();
                return (NotientVO)this.WaitMessageBox.ReturnValue;
            }
        }


        public VocCaltotVO[] retrieveVocCaltotList(VocCaltotListSchCondiVO VocCaltotListSchCondiVO)
        {
            if (this.WaitMessageBox == null)
            {
                return base.retrieveVocCaltotList(VocCaltotListSchCondiVO);
            }
            else
            {
                this.WaitMessageBox.Arguments = new object[] { VocCaltotListSchCondiVO };
                this.WaitMessageBox.Subroutine = new Func<VocCaltotListSchCondiVO, VocCaltotVO[]>((VocCaltotListSchCondiVO condi) => base.retrieveVocCaltotList(condi));
                this.WaitMessageBox.ShowByModal();
                return (VocCaltotVO[])this.WaitMessageBox.ReturnValue;
            }
        }


        public VocCaltotVO[] retrieveVocProcStatByDeptList(VocCaltotListSchCondiVO VocCaltotListSchCondiVO)
        {
            if (this.WaitMessageBox == null)
            {
                return base.retrieveVocProcStatByDeptList(VocCaltotListSchCondiVO);
            }
            else
            {
                this.WaitMessageBox.Arguments = new object[] { VocCaltotListSchCondiVO };
                this.WaitMessageBox.Subroutine = new Func<VocCaltotListSchCondiVO, VocCaltotVO[]>((VocCaltotListSchCondiVO condi) => base.retrieveVocProcStatByDeptList(condi));
                this.WaitMessageBox.ShowByModal();
                return (VocCaltotVO[])this.WaitMessageBox.ReturnValue;
            }
        }


        public CvcmpBiznMngtVO retrieveCvcmpReciDetails(CvcmpReciSchCondiVO CvcmpReciSchCondiVO)
        {
            if (this.WaitMessageBox == null)
            {
                return base.retrieveCvcmpReciDetails(CvcmpReciSchCondiVO);
            }
            else
            {
                this.WaitMessageBox.Arguments = new object[] { CvcmpReciSchCondiVO };
                this.WaitMessageBox.Subroutine = new Func<CvcmpReciSchCondiVO, CvcmpBiznMngtVO>((CvcmpReciSchCondiVO condi) => base.retrieveCvcmpReciDetails(condi));
                this.WaitMessageBox.ShowByModal();
                return (CvcmpBiznMngtVO)this.WaitMessageBox.ReturnValue;
            }
        }


        /// <summary>
        /// The only wrapper with a ref parameter and no return value. The service may replace the
        /// object, and the new reference must reach the caller on both paths.
        /// </summary>
        public void saveCvcmpReciDetails(ref CvcmpBiznMngtVO CvcmpBiznMngtVO)
        {
            if (this.WaitMessageBox == null)
            {
                base.saveCvcmpReciDetails(ref CvcmpBiznMngtVO);
            }
            else
            {
                // Holds the object the service leaves in the parameter, because the lambda cannot
                // write to the method's ref parameter. If the delegate never runs, this stays
                // null, and the copy-back after ShowByModal sets the caller's variable to null.
                CvcmpBiznMngtVO refParam = null;
                this.WaitMessageBox.Arguments = new object[] { CvcmpBiznMngtVO };
                // Uses Action rather than Func because the base method is void, so ReturnValue is
                // not read on this path.
                this.WaitMessageBox.Subroutine = new Action<CvcmpBiznMngtVO>((CvcmpBiznMngtVO condi) =>
                {                    
                    // condi is the lambda's own copy of the reference. Passing it by ref lets the
                    // base call replace it, and the next statement carries the result out through
                    // the captured local.
                    base.saveCvcmpReciDetails(ref condi);
                    refParam = condi;
                });
                this.WaitMessageBox.ShowByModal();
                // Copies the service's result into the caller's ref variable, as the direct call
                // above does itself.
                CvcmpBiznMngtVO = refParam;
            }
        }


        public DefaultVO cancelCvcmpReciDetails(CvcmpBiznMngtVO CvcmpBiznMngtVO)
        {
            if (this.WaitMessageBox == null)
            {
                return base.cancelCvcmpReciDetails(CvcmpBiznMngtVO);
            }
            else
            {
                this.WaitMessageBox.Arguments = new object[] { CvcmpBiznMngtVO };
                this.WaitMessageBox.Subroutine = new Func<CvcmpBiznMngtVO, DefaultVO>((CvcmpBiznMngtVO condi) => base.cancelCvcmpReciDetails(condi));
                this.WaitMessageBox.ShowByModal();
                return (DefaultVO)this.WaitMessageBox.ReturnValue;
            }
        }


        /// <summary>
        /// The request here is an array.
        /// </summary>
        public DefaultVO saveContactCenterReciDetails(VocVO[] VocVO)
        {
            if (this.WaitMessageBox == null)
            {
                return base.saveContactCenterReciDetails(VocVO);
            }
            else
            {
                // The whole VocVO[] becomes the single element of Arguments. It is not spread into
                // it, so Arguments has length 1 and matches the one VocVO[] parameter of the
                // delegate.
                this.WaitMessageBox.Arguments = new object[] { VocVO };
                this.WaitMessageBox.Subroutine = new Func<VocVO[], DefaultVO>((VocVO[] condi) => base.saveContactCenterReciDetails(condi));
                this.WaitMessageBox.ShowByModal();
                return (DefaultVO)this.WaitMessageBox.ReturnValue;
            }
        }
    }
}
