/*
 * Wraps a generated service client so that each of its calls can run under a modal wait box
 * instead of being called directly. Every method here hides a base operation with new. When
 * WaitMessageBox is null it calls the base operation directly. Otherwise it puts the request into
 * the box's Arguments, sets Subroutine to a delegate that calls the base operation, shows the box
 * modally, and then casts ReturnValue back to the operation's result type. The only state this
 * adds is the wait box, and each call overwrites the Arguments and Subroutine left by the previous
 * one.
 */
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Communication;
using JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS;
using System;
using System.ServiceModel;
namespace JALDETRO.SAFE.BER.TLIB
{
    /// <summary>
    /// Because the methods below use new rather than override, the wait-box path applies only when
    /// the call is made through a reference typed as this class; through a base-typed reference the
    /// plain client methods run.
    /// </summary>
    public class COMNIssuRegiCmmWSPortTypeClient_Extended : COMNIssuRegiCmmWSPortTypeClient, IWaitMessageBoxSupportProxy
    {
        /// <summary>
        /// Backing field for WaitMessageBox; null selects the direct path in every method below.
        /// </summary>
        IWaitMessageBox _waitMessageBox;
        public IWaitMessageBox WaitMessageBox
        {
            get { return _waitMessageBox; }
            set { _waitMessageBox = value; }
        }
        /// <summary>
        /// Leaves WaitMessageBox null, so calls go straight to the base client until a box is
        /// assigned.
        /// </summary>
        public COMNIssuRegiCmmWSPortTypeClient_Extended() { }
        /// <summary>
        /// This and the following constructors only forward to the matching base client
        /// constructors; none of them sets a wait box.
        /// </summary>
        public COMNIssuRegiCmmWSPortTypeClient_Extended(String endpointConfigurationName) :
            base(endpointConfigurationName)
        {
        }
        public COMNIssuRegiCmmWSPortTypeClient_Extended(String endpointConfigurationName, String remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }
        public COMNIssuRegiCmmWSPortTypeClient_Extended(String endpointConfigurationName, EndpointAddress remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }
        public COMNIssuRegiCmmWSPortTypeClient_Extended(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) :
            base(binding, remoteAddress)
        {
        }


        
        /// <summary>
        /// With a box set, the result is whatever ReturnValue holds once ShowByModal returns. A
        /// null ReturnValue casts to null, and a value of any other type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public new SecnIssuInfoSchResultVO retrieveSecnIssuInfo( SecnIssuInfoSchCondiVO SecnIssuInfoSchCondiVO )
        { 
            if ( WaitMessageBox == null ) return base.retrieveSecnIssuInfo(SecnIssuInfoSchCondiVO);
            // A one-element array whose single entry matches the one parameter of the Func
            // assigned next.
            WaitMessageBox.Arguments = new object[] { SecnIssuInfoSchCondiVO };
            // The lambda calls base.retrieveSecnIssuInfo explicitly; calling the unqualified name
            // would reach this hiding method again and set up the wait box a second time.
            WaitMessageBox.Subroutine = new Func<SecnIssuInfoSchCondiVO, SecnIssuInfoSchResultVO>((condi) =>
            {
                return base.retrieveSecnIssuInfo(condi);
            });
            // Blocks the caller until the modal box closes, so ReturnValue is read only after
            // that.
            WaitMessageBox.ShowByModal();
            // The cast type must match the Func's result type above, or this line throws.
            return (SecnIssuInfoSchResultVO)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Same pattern as retrieveSecnIssuInfo, for a single RegiAcbookQtySchResultVO.
        /// </summary>
        new public RegiAcbookQtySchResultVO retrieveRegiAcbookQty(RegiAcbookQtySchCondiVO RegiAcbookQtySchCondiVO)
        { 
            if ( WaitMessageBox == null ) return base.retrieveRegiAcbookQty(RegiAcbookQtySchCondiVO);
            WaitMessageBox.Arguments = new object[] { RegiAcbookQtySchCondiVO };
            WaitMessageBox.Subroutine = new Func<RegiAcbookQtySchCondiVO, RegiAcbookQtySchResultVO>((condi) =>
            {
                return base.retrieveRegiAcbookQty(condi);
            });
            WaitMessageBox.ShowByModal();
            return (RegiAcbookQtySchResultVO)WaitMessageBox.ReturnValue;
        }

        new public CustnoIssurMngtAcnoSchResultVO retrieveCustnoIssurMngtAcno(CustnoIssurMngtAcnoSchCondiVO CustnoIssurMngtAcnoSchCondiVO)
        { 
            if ( WaitMessageBox == null ) return base.retrieveCustnoIssurMngtAcno(CustnoIssurMngtAcnoSchCondiVO);
            WaitMessageBox.Arguments = new object[] { CustnoIssurMngtAcnoSchCondiVO };
            WaitMessageBox.Subroutine = new Func<CustnoIssurMngtAcnoSchCondiVO, CustnoIssurMngtAcnoSchResultVO>((condi) =>
            {
                return base.retrieveCustnoIssurMngtAcno(condi);
            });
            WaitMessageBox.ShowByModal();
            return (CustnoIssurMngtAcnoSchResultVO)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Returns an array; the cast is to the array type, so the Func must also produce
        /// IssucoAcnoListSchResultVO[].
        /// </summary>
        new public IssucoAcnoListSchResultVO[] retrieveIssucoAcnoList(IssucoAcnoListSchCondiVO IssucoAcnoListSchCondiVO)
        { 
            if ( WaitMessageBox == null ) return base.retrieveIssucoAcnoList(IssucoAcnoListSchCondiVO);
            WaitMessageBox.Arguments = new object[] { IssucoAcnoListSchCondiVO };
            WaitMessageBox.Subroutine = new Func<IssucoAcnoListSchCondiVO, IssucoAcnoListSchResultVO[]>((condi) =>
            {
                return base.retrieveIssucoAcnoList(condi);
            });
            WaitMessageBox.ShowByModal();
            return (IssucoAcnoListSchResultVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Takes the same condition type and returns the same array type as retrieveIssucoAcnoList,
        /// but forwards to a different base operation, so the lambda must keep naming
        /// retrieveIssuAgentAcnoList.
        /// </summary>
        new public IssucoAcnoListSchResultVO[] retrieveIssuAgentAcnoList(IssucoAcnoListSchCondiVO IssucoAcnoListSchCondiVO)
        { 
            if ( WaitMessageBox == null ) return base.retrieveIssuAgentAcnoList(IssucoAcnoListSchCondiVO);
            WaitMessageBox.Arguments = new object[] { IssucoAcnoListSchCondiVO };
            WaitMessageBox.Subroutine = new Func<IssucoAcnoListSchCondiVO, IssucoAcnoListSchResultVO[]>((condi) =>
            {
                return base.retrieveIssuAgentAcnoList(condi);
            });
            WaitMessageBox.ShowByModal();
            return (IssucoAcnoListSchResultVO[])WaitMessageBox.ReturnValue;
        }

        new public DeptIssuRegiBizSortCdSchResultVO retrieveDeptIssuRegiBizSortCd(DeptIssuRegiBizSortCdSchCondiVO DeptIssuRegiBizSortCdSchCondiVO)
        { 
            if ( WaitMessageBox == null ) return base.retrieveDeptIssuRegiBizSortCd(DeptIssuRegiBizSortCdSchCondiVO);
            WaitMessageBox.Arguments = new object[] { DeptIssuRegiBizSortCdSchCondiVO };
            WaitMessageBox.Subroutine = new Func<DeptIssuRegiBizSortCdSchCondiVO, DeptIssuRegiBizSortCdSchResultVO>((condi) =>
            {
                return base.retrieveDeptIssuRegiBizSortCd(condi);
            });
            WaitMessageBox.ShowByModal();
            return (DeptIssuRegiBizSortCdSchResultVO)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Array-returning counterpart of retrieveDepoCustnoIssuAgentAcno, which takes the same
        /// condition type but returns a single result.
        /// </summary>
        new public IssucoIssuAgentAcnoSchResultVO[] retrieveIssucoIssuAgentAcno(IssucoIssuAgentAcnoSchCondiVO IssucoIssuAgentAcnoSchCondiVO)
        { 
            if ( WaitMessageBox == null ) return base.retrieveIssucoIssuAgentAcno(IssucoIssuAgentAcnoSchCondiVO);
            WaitMessageBox.Arguments = new object[] { IssucoIssuAgentAcnoSchCondiVO };
            WaitMessageBox.Subroutine = new Func<IssucoIssuAgentAcnoSchCondiVO, IssucoIssuAgentAcnoSchResultVO[]>((condi) =>
            {
                return base.retrieveIssucoIssuAgentAcno(condi);
            });
            WaitMessageBox.ShowByModal();
            return (IssucoIssuAgentAcnoSchResultVO[])WaitMessageBox.ReturnValue;
        }

        new public DeptSvcCdListSchResultVO[] retrieveDeptSvcCdList(DeptSvcCdListSchCondiVO DeptSvcCdListSchCondiVO)
        { 
            if ( WaitMessageBox == null ) return base.retrieveDeptSvcCdList(DeptSvcCdListSchCondiVO);
            WaitMessageBox.Arguments = new object[] { DeptSvcCdListSchCondiVO };
            WaitMessageBox.Subroutine = new Func<DeptSvcCdListSchCondiVO, DeptSvcCdListSchResultVO[]>((condi) =>
            {
                return base.retrieveDeptSvcCdList(condi);
            });
            WaitMessageBox.ShowByModal();
            return (DeptSvcCdListSchResultVO[])WaitMessageBox.ReturnValue;
        }

        new public AcnoCustnoSchResultVO retrieveAcnoCustno(AcnoCustnoSchCondiVO AcnoCustnoSchCondiVO)
        { 
            if ( WaitMessageBox == null ) return base.retrieveAcnoCustno(AcnoCustnoSchCondiVO);
            WaitMessageBox.Arguments = new object[] { AcnoCustnoSchCondiVO };
            WaitMessageBox.Subroutine = new Func<AcnoCustnoSchCondiVO, AcnoCustnoSchResultVO>((condi) =>
            {
                return base.retrieveAcnoCustno(condi);
            });
            WaitMessageBox.ShowByModal();
            return (AcnoCustnoSchResultVO)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// A lambda cannot capture a ref parameter, so the delegate takes the value as an ordinary
        /// argument, passes its own copy by ref to the base operation, and stores the outcome in
        /// the captured refParam. After the box closes, that value is written back to the caller's
        /// variable.
        /// </summary>
        new public void retrieveCustNm(ref CustNmSchVO CustNmSchVO)
        {
            // Starts as null. If the box closes without running Subroutine, the caller's
            // CustNmSchVO is overwritten with null at the end.
            CustNmSchVO refParam = null;
            // The direct path passes the caller's variable by ref itself, so no copy-back is
            // needed before returning.
            if ( WaitMessageBox == null ) { base.retrieveCustNm(ref CustNmSchVO); return; }
            // Only the value at call time goes in Arguments; changes the base operation makes come
            // back through refParam, not through this array.
            WaitMessageBox.Arguments = new object[] { CustNmSchVO };
            WaitMessageBox.Subroutine = new Action<CustNmSchVO>(condi =>
            {
                base.retrieveCustNm(ref condi);
                refParam = condi;
            });
            WaitMessageBox.ShowByModal();
            // Replaces the caller's reference with the object left by the base call, which may be
            // a different instance from the one passed in.
            CustNmSchVO = refParam;
        }

        /// <summary>
        /// A third operation that takes IssucoAcnoListSchCondiVO and returns
        /// IssucoAcnoListSchResultVO[].
        /// </summary>
        new public IssucoAcnoListSchResultVO[] retrieveAccepOrgAcnoList(IssucoAcnoListSchCondiVO IssucoAcnoListSchCondiVO)
        { 
            if ( WaitMessageBox == null ) return base.retrieveAccepOrgAcnoList(IssucoAcnoListSchCondiVO);
            WaitMessageBox.Arguments = new object[] { IssucoAcnoListSchCondiVO };
            WaitMessageBox.Subroutine = new Func<IssucoAcnoListSchCondiVO, IssucoAcnoListSchResultVO[]>((condi) =>
            {
                return base.retrieveAccepOrgAcnoList(condi);
            });
            WaitMessageBox.ShowByModal();
            return (IssucoAcnoListSchResultVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Same ref-copying scheme as retrieveCustNm, for a string; the parameter is named String,
        /// so inside this method that name refers to the variable.
        /// </summary>
        new public void retrieveExtCorpUserRegiSeq(ref String String)
        {
            // Stays null unless Subroutine runs, and that null is then assigned back to the
            // caller's string.
            string refParam = null;
            if ( WaitMessageBox == null ) { base.retrieveExtCorpUserRegiSeq(ref String); return; }
            WaitMessageBox.Arguments = new object[] { String };
            // Strings are immutable, so the base call's update is visible only through the
            // reassigned condi, which is why it is copied into refParam.
            WaitMessageBox.Subroutine = new Action<string>(condi =>
            {
                base.retrieveExtCorpUserRegiSeq(ref condi);
                refParam = condi;
            });
            WaitMessageBox.ShowByModal();
            String = refParam;
        }

        /// <summary>
        /// List form of retrieveDeptIssuRegiBizSortCd: same condition type, but it returns an array
        /// and forwards to a different base operation.
        /// </summary>
        new public DeptIssuRegiBizSortCdSchResultVO[] retrieveDeptIssuRegiBizSortCdList(DeptIssuRegiBizSortCdSchCondiVO DeptIssuRegiBizSortCdSchCondiVO)
        { 
            if ( WaitMessageBox == null ) return base.retrieveDeptIssuRegiBizSortCdList(DeptIssuRegiBizSortCdSchCondiVO);
            WaitMessageBox.Arguments = new object[] { DeptIssuRegiBizSortCdSchCondiVO };
            WaitMessageBox.Subroutine = new Func<DeptIssuRegiBizSortCdSchCondiVO, DeptIssuRegiBizSortCdSchResultVO[]>((condi) =>
            {
                return base.retrieveDeptIssuRegiBizSortCdList(condi);
            });
            WaitMessageBox.ShowByModal();
            return (DeptIssuRegiBizSortCdSchResultVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Same pattern; the Func's result type and the cast both use
        /// AcIssuRegiSecTpcdSchResultVO[].
        /// </summary>
        new public AcIssuRegiSecTpcdSchResultVO[] retrieveAcnoIssuRegiSecTpcdList(AcIssuRegiSecTpcdSchCondiVO AcIssuRegiSecTpcdSchCondiVO)
        { 
            if ( WaitMessageBox == null ) return base.retrieveAcnoIssuRegiSecTpcdList(AcIssuRegiSecTpcdSchCondiVO);
            WaitMessageBox.Arguments = new object[] { AcIssuRegiSecTpcdSchCondiVO };
            WaitMessageBox.Subroutine = new Func<AcIssuRegiSecTpcdSchCondiVO, AcIssuRegiSecTpcdSchResultVO[]>((condi) =>
            {
                return base.retrieveAcnoIssuRegiSecTpcdList(condi);
            });
            WaitMessageBox.ShowByModal();
            return (AcIssuRegiSecTpcdSchResultVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Same pattern; the Func's result type and the cast both use
        /// InsideUserIssuRegiSecTpcdSchResultVO[].
        /// </summary>
        new public InsideUserIssuRegiSecTpcdSchResultVO[] retrieveInsideUserIssuRegiSecList(InsideUserIssuRegiSecTpcdSchCondiVO InsideUserIssuRegiSecTpcdSchCondiVO)
        { 
            if ( WaitMessageBox == null ) return base.retrieveInsideUserIssuRegiSecList(InsideUserIssuRegiSecTpcdSchCondiVO);
            WaitMessageBox.Arguments = new object[] { InsideUserIssuRegiSecTpcdSchCondiVO };
            WaitMessageBox.Subroutine = new Func<InsideUserIssuRegiSecTpcdSchCondiVO, InsideUserIssuRegiSecTpcdSchResultVO[]>((condi) =>
            {
                return base.retrieveInsideUserIssuRegiSecList(condi);
            });
            WaitMessageBox.ShowByModal();
            return (InsideUserIssuRegiSecTpcdSchResultVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Uses the same condition type as retrieveIssucoIssuAgentAcno, but both the Func and the
        /// cast use the single IssucoIssuAgentAcnoSchResultVO rather than an array.
        /// </summary>
        new public IssucoIssuAgentAcnoSchResultVO retrieveDepoCustnoIssuAgentAcno(IssucoIssuAgentAcnoSchCondiVO IssucoIssuAgentAcnoSchCondiVO)
        { 
            if ( WaitMessageBox == null ) return base.retrieveDepoCustnoIssuAgentAcno(IssucoIssuAgentAcnoSchCondiVO);
            WaitMessageBox.Arguments = new object[] { IssucoIssuAgentAcnoSchCondiVO };
            WaitMessageBox.Subroutine = new Func<IssucoIssuAgentAcnoSchCondiVO, IssucoIssuAgentAcnoSchResultVO>((condi) =>
            {
                return base.retrieveDepoCustnoIssuAgentAcno(condi);
            });
            WaitMessageBox.ShowByModal();
            return (IssucoIssuAgentAcnoSchResultVO)WaitMessageBox.ReturnValue;
        }
    }
}
