using System;
using JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS;
using System.ServiceModel;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework;

namespace JALDETRO.SAFE.BSR.TLIB
{

    /// <summary>
    /// Extension of the client The purpose of client Extension is JAVA like Extension, do not support a binding.
    /// Extension functions are the same with SOAP
    /// Because the message Box for waiting is only used WCF Call, this class is inherited
    /// [Warning] The work of the class must be based on the single thread.
    /// </summary>
    public class DWSRRegissuDocuReciUbBondWSPortTypeClient_Extended : DWSRRegissuDocuReciUbBondWSPortTypeClient, IWaitMessageBoxSupportProxy
    {

        /// <summary>
        /// Wait dialog used by every service call on this instance. When null, each call goes
        /// straight to the base client on the calling thread and no dialog is shown.
        /// </summary>
        private IWaitMessageBox waitMessageBox;

        /// <summary>
        /// Set this before making a call. It is read again at each call, so it can be swapped or
        /// cleared between calls but must not change while a call is in progress.
        /// </summary>
        public IWaitMessageBox WaitMessageBox
        {
            get { return this.waitMessageBox; }
            set { this.waitMessageBox = value; }
        }

        /// <summary>
        /// The constructors only pass through to the generated client. None of them sets
        /// WaitMessageBox, so a new instance makes direct calls until the property is assigned.
        /// </summary>
        public DWSRRegissuDocuReciUbBondWSPortTypeClient_Extended()
            : base()
        {
        }

        /// <summary>
        /// Takes its binding and address from the named endpoint entry in the application's WCF
        /// configuration.
        /// </summary>
        public DWSRRegissuDocuReciUbBondWSPortTypeClient_Extended(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        /// <summary>
        /// Uses the named endpoint entry but replaces its address with the given string.
        /// </summary>
        public DWSRRegissuDocuReciUbBondWSPortTypeClient_Extended(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public DWSRRegissuDocuReciUbBondWSPortTypeClient_Extended(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        /// <summary>
        /// Uses a binding built in code, with no configuration lookup.
        /// </summary>
        public DWSRRegissuDocuReciUbBondWSPortTypeClient_Extended(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        #region Extension functions are the same with SOAP
        
		/// <summary>
		/// ActionId : 	FS-1111
		/// 채권발행신청저장내역조회
		/// [Input Mandatory Argument]
		/// findstd, finddt
		/// [Optional Argument]
		/// • devmurno, calcstnddt, regorgcd, custno, customername, interestcalculationdivision, subscriptiondivision, subscriptionmethod, groupsaleagreementnumber, receivedocumentdivision
		/// [Output Argument]
		/// total, regstordgsgr, isuinsecncd, isinnm, issutpcd, issutpnm, regiamt, ccfapplyorn, regiordno, bondregistatus, bondregistatusnm, devmurno, calcstnddt, regorgcd, custno, customername, interestcalculationdivision, interestcalculationdivisionnm, subscriptiondivision, subscriptiondivisionnm, subscriptionmethod, subscriptionmethodnm, groupsaleagreementnumber, receivedocumentdivision, receivedocumentdivisionnm
		/// </summary>
		/// <param name="BondDocuWrotHistorySchCondiVO">A sanction Condivo that have a check key and date to be retrieved (The argument is the same after ReturnParam)</param>
		/// <returns>Search vo arrays that satisfy the conditions (Values stored when the search does not matched vo arrays will be used and returned)</returns>
		public JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondDocuWrotHistorySchResultVO[] retrieveBondEdocWrothistory(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondDocuWrotHistorySchCondiVO BondDocuWrotHistorySchCondiVO)
		{
		    // This null test comes first in every method below. Without it, the next line would
		    // throw NullReferenceException whenever no dialog was supplied.
		    if(this.WaitMessageBox == null)
		        return base.retrieveBondEdocWrothistory(BondDocuWrotHistorySchCondiVO);
		    // The dialog holds one pending call at a time: Arguments, Subroutine and ReturnValue
		    // are overwritten on each call. For that reason the steps must run in this order, set
		    // Arguments, set Subroutine, show, then read ReturnValue, with no other call on the
		    // same instance in between. The single-thread rule in the class summary depends on
		    // this.
		    this.WaitMessageBox.Arguments = new object[] { BondDocuWrotHistorySchCondiVO };
		    // The delegate takes exactly one parameter, matching the one-element Arguments array.
		    // If either side changes, both must change together.
		    this.WaitMessageBox.Subroutine = (Func<JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondDocuWrotHistorySchCondiVO, JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondDocuWrotHistorySchResultVO[]>)((condi) =>
		    {
		        // This must call base, not this. The lambda is inside the override of the same
		        // name, so calling this would run this method again and open a second dialog
		        // instead of reaching the service.
		        return base.retrieveBondEdocWrothistory(condi);
		    }); 
		    // Blocks until the dialog closes. The value that follows is only meaningful once the
		    // Subroutine has returned.
		    this.WaitMessageBox.ShowByModal();
		    // Casting a null ReturnValue to an array type yields null and does not throw. An empty
		    // search can therefore reach the caller either as null or as an empty array, depending
		    // on what the service and dialog store.
		    return (JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondDocuWrotHistorySchResultVO[])this.WaitMessageBox.ReturnValue;
		}

		/// <summary>
		/// ActionId : 	FS-1131
		/// 발행사이자율계산방식관리-조회
		/// [Input Mandatory Argument]

		/// [Optional Argument]
		/// • itgtradordgdivino, aplystdt, isincd, issutpcd, regorgcd, cncrsayn
		/// [Output Argument]
		/// total, itgtradordgdivino, aplystdt, aplyenddt, intcalcwayprgsdiv, intcalcwayprgsdivnm, regorgcd, regorgnm, cncrsayn, cncrorgcd, cncrorgnm, intcalcwaynm, intcalcispt, intcalcispt01, intcalcispt02, intcalcispt03, intcalcispt04, intcalcispt05, intcalcispt06, intcalcispt07, intcalcispt08, intcalcispt09, intcalcispt10, intcalcispt11, intcalcispt12, intcalcispt13, intcalcispt14, intcalcispt15, intcalcispt16, intcalcispt17, intcalcispt18, intcalcispt19, intcalcispt20, isincd, issunm, issutpcd, correctionmatter, regrichrgpr, regrorgcd, modfichrgpr, modforgcd
		/// </summary>
		/// <param name="IntCalcWayMngtSchCondiVO">IntCalcWayMngtSchCondiVO</param>
		/// <returns>Search vo arrays that satisfy the conditions (Values stored when the search does not matched vo arrays will be used and returned)</returns>
		public JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.IssucoIntCalcWaySetupVO[] retrieveIssucoIntCalcWaySetupList(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.IntCalcWayMngtSchCondiVO IntCalcWayMngtSchCondiVO)
		{
		    // Same pattern as retrieveBondEdocWrothistory: direct base call when there is no
		    // dialog.
		    if(this.WaitMessageBox == null)
		        return base.retrieveIssucoIntCalcWaySetupList(IntCalcWayMngtSchCondiVO);
		    this.WaitMessageBox.Arguments = new object[] { IntCalcWayMngtSchCondiVO };
		    // Same condition type as retrieveBondRegissuDetailsReptgPrinInfo, but this one returns
		    // an array of setups rather than a single record.
		    this.WaitMessageBox.Subroutine = (Func<JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.IntCalcWayMngtSchCondiVO, JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.IssucoIntCalcWaySetupVO[]>)((condi) =>
		    {
		        return base.retrieveIssucoIntCalcWaySetupList(condi);
		    }); 
		    this.WaitMessageBox.ShowByModal();
		    return (JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.IssucoIntCalcWaySetupVO[])this.WaitMessageBox.ReturnValue;
		}

		/// <summary>
		/// ActionId : 	FS-1132
		/// 발행사이자율계산방식등록
		/// -해당  '발행사이자율계산방식'  테이블에  INSERT 처리
		/// :  입력  받은  조건  정보대로  테이블에 등록  한다 .
		/// [Input Mandatory Argument]

		/// [Optioanl Argument]
		/// • aplystdt, aplyenddt, intcalcwayprgsdiv, regorgcd, regorgnm, cncrsayn, cncrorgcd, cncrorgnm, intcalcwaynm, intcalcispt, isincd, issunm, issutpcd, correctionmatter, regrichrgpr, regrorgcd, modfichrgpr, modforgcd
		/// [Output Argument]

		/// </summary>
		/// <param name="IssucoIntCalcWaySetupVO">IssucoIntCalcWaySetupVO</param>
		/// <returns>count</returns>
		public int saveIssucoIntCalcWay(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.IssucoIntCalcWaySetupVO[] IssucoIntCalcWaySetupVO)
		{
		    // Without a dialog the service count comes back directly.
		    if(this.WaitMessageBox == null)
		        return base.saveIssucoIntCalcWay(IssucoIntCalcWaySetupVO);
		    this.WaitMessageBox.Arguments = new object[] { IssucoIntCalcWaySetupVO };
		    // The argument is the whole array, passed as one object. Arguments must stay a
		    // one-element array that wraps it, not the array's own items.
		    this.WaitMessageBox.Subroutine = (Func<JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.IssucoIntCalcWaySetupVO[], int>)((condi) =>
		    {
		        return base.saveIssucoIntCalcWay(condi);
		    }); 
		    this.WaitMessageBox.ShowByModal();
		    // This unboxes to int. If ReturnValue is null or holds anything other than a boxed
		    // int, the cast throws NullReferenceException or InvalidCastException. The
		    // reference-typed methods would instead just return null in that case.
		    return (int)this.WaitMessageBox.ReturnValue;
		}

		/// <summary>
		/// ActionId : 	FS-1112
		/// 채권발행신청상세내역조회
		/// [Input Mandatory Argument]
		/// bondregistatus
		/// [Optional Argument]
		/// • devmurno, calcstnddt, regorgcd, custno, replicatycustnocoperationdivision, customername, interestcalculationdivision, subscriptiondivision, subscriptionmethod, groupsaleagreementnumber, receivedocumentdivision
		/// [Output Argument]
		/// total, isuinsecncd, isinnm, issutpcd, issutpnm, issuimplmtpl, issuimplmtplnm, modramarketdivicode, secniktdonno, deciupdeno, pstgdt, bankissuamt, isuccm, placematlamt, prchgfundlntimesaveramt, customresrcamt, regiamt, repaymntdd, committidd, intpayddcycldiv, intpayddcycldivnm, intcalcbengndt, intcalcendidt, interestcalculationmethod, interestcalculationmethodnm, cpndiv, cpndivnm, intownramt, cpnrt, ccfapplyorn, ccfapplyornnm, regiordno, bondregistatus, totalaplyamt, totalqunt, aplystdt, regstordgsgr, pblcsalddppt, ndmdlspr, strghisslypbsactwrskit, stintoccrpnissubdrepylstr, istgiptnis, srnptnIptnissubd, apyBsnLawUnapthQlfctMatt, interestcalculationdivision, interestcalculationdivisionnm, subscriptiondivision, subscriptiondivisionnm, subscriptionmethod, subscriptionmethodnm, groupsaleagreementnumber, receivedocumentdivision, receivedocumentdivisionnm, selfpayymnyebackerrt, elshslamrandtecavy, defrayornippnvgWdlyqntt, accumirtfixlmpedtl, accumtxptngldtl, disscftpvl, wdpyplanrmks, glbltypecd, glbltypenm, bndtypecd, bndtypenm, stkltermtpcd, stkltermtpnm, rpaypridcd, rpaypridnm, reofferprdvalue, deadlineyear, deadlinemm, deadlinedd, negoiptBrnrpcd, intCalcWayCd, intSpyCd, intSpyPct, frfaxfreeyn, statementonw, worksetpsearchrepydetails, outprosprrtprsrecptncmpletdiv, outprosprrtprsrecptncmpletdivnm, regrichrgpr, regrorgcd, modfichrgpr, modforgcd, cnectatNm, issustpr, issustprtel2no, emlcontact, prftretngrdcfndt, attcfileid, crowdjointiss, aggSaleExcessAmtUseYn, issudiv, issudivnm
		/// </summary>
		/// <param name="RegissuReptgDocuAltDetailsSchCondiVO">RegissuReptgDocuAltDetailsSchCondiVO</param>
		/// <returns>Search vo arrays that satisfy the conditions (Values stored when the search does not matched vo arrays will be used and returned)</returns>
		public JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.RegissuReptgDocuAltDetailsSchResultVO[] retrieveBondRegissuReptgDocuAltDetails(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.RegissuReptgDocuAltDetailsSchCondiVO RegissuReptgDocuAltDetailsSchCondiVO)
		{
		    if(this.WaitMessageBox == null)
		        return base.retrieveBondRegissuReptgDocuAltDetails(RegissuReptgDocuAltDetailsSchCondiVO);
		    this.WaitMessageBox.Arguments = new object[] { RegissuReptgDocuAltDetailsSchCondiVO };
		    // The search condition passes through unchanged. Field handling happens entirely on
		    // the service side.
		    this.WaitMessageBox.Subroutine = (Func<JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.RegissuReptgDocuAltDetailsSchCondiVO, JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.RegissuReptgDocuAltDetailsSchResultVO[]>)((condi) =>
		    {
		        return base.retrieveBondRegissuReptgDocuAltDetails(condi);
		    }); 
		    this.WaitMessageBox.ShowByModal();
		    return (JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.RegissuReptgDocuAltDetailsSchResultVO[])this.WaitMessageBox.ReturnValue;
		}

		/// <summary>
		/// ActionId : 	FS-1113
		/// 채권발행신청상세내역조회(발행기관세부정보)
		/// [Input Mandatory Argument]
		/// ied
		/// [Optional Argument]
		/// • secniktdonno
		/// [Output Argument]
		/// total, isincd, apyplnid, secnikdseq, secnikdno, itgtradchslnosr, itgtradchslnoctsr, secnikddprtinc, secnikddprtdd, cpnOvsignjrcolpImpossyn, docutypy, lrpqy, lrlqy, secnptimg, exrstday
		/// </summary>
		/// <param name="RegissuReptgDocuAltDetailDetailsSchCondiVO">RegissuReptgDocuAltDetailDetailsSchCondiVO</param>
		/// <returns>Search vo arrays that satisfy the conditions (Values stored when the search does not matched vo arrays will be used and returned)</returns>
		public JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.RegissuReptgDocuAltDetailDetailsSchResultVO[] retrieveBondRegissuReptgDocuAltDetailsDetail(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.RegissuReptgDocuAltDetailDetailsSchCondiVO RegissuReptgDocuAltDetailDetailsSchCondiVO)
		{
		    if(this.WaitMessageBox == null)
		        return base.retrieveBondRegissuReptgDocuAltDetailsDetail(RegissuReptgDocuAltDetailDetailsSchCondiVO);
		    this.WaitMessageBox.Arguments = new object[] { RegissuReptgDocuAltDetailDetailsSchCondiVO };
		    // Same wrapper shape as the detail search above, with its own condition and result
		    // types.
		    this.WaitMessageBox.Subroutine = (Func<JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.RegissuReptgDocuAltDetailDetailsSchCondiVO, JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.RegissuReptgDocuAltDetailDetailsSchResultVO[]>)((condi) =>
		    {
		        return base.retrieveBondRegissuReptgDocuAltDetailsDetail(condi);
		    }); 
		    this.WaitMessageBox.ShowByModal();
		    return (JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.RegissuReptgDocuAltDetailDetailsSchResultVO[])this.WaitMessageBox.ReturnValue;
		}

		/// <summary>
		/// ActionId : FS-1125
		/// 세금계산서대체상세내역조회
		/// [Input Mandatory Argument]
		/// Isu+Bond,지급보증조회
		/// [Output Argument]
		/// ried, itgtradordgdivino, isincd, aplydiv, pblcsaleisyn, grantenddt, issuimplmtpl, modramarketdivicode, retriordgsno, pnishucitntsr, schsr, itgtradchslnosr, itgtradchslnoctsr, pstgdt, bankissuamt, isuccm, placematlamt, prchgfundlntimesaveramt, customresrcamt, regiamt, repaymntdd, committidd, intpayddcycldiv, intcalcbengndt, intcalcendidt, interestcalculationmethod, cpndiv, cpnrt, intownramt, ccfapplyorn, pblcsaleisyn, pnishucitntsr, schsr, egtplandiv, deciupdeno, secniktdonno, aplystdt, sttusctgd, spiluprecisdate, bondregistatus, issutpcd, procstscd, regoppstyearandmon, unlstolevydiv, issutpnm, retriorgcd, rightexrcusclamtparvl, technicalfee, auxiliaryfee, standardpVl, issuimplmtplnm, modramarketdivicodenm, apyplntpcd, dispisnonpriceneg, artchdlng, setupagreeno, itrsscryway, itrtrestran, roflwrtranfre, rexxrcisregullimimtn, negoiptBrnrpcd, intSpyCd, intSpyPct, frfaxfreeyn, issueorgnaddress2, paymnyorgnno, strghisslypbsactwrskit, stintoccrpnissubdrepylstr, istgiptnis, srnptnIptnissubd, apyBsnLawUnapthQlfctMatt, isuinsecncd, isinnm, iniisurbutscnipclmed, iniisurbutcmpltdikg, cncluexpddd, debtbondcncldivision, scptnprevdiv, stripyesno, payinterpaydd, expublicLikeIssuAgcncCd, expublicLikeIssuAgcncDivCd, expublicLikeIssuAgcncNm, issuorgcd, issuorgnm, issuorglglnm, issuorgbsno, issuorgtelno, issueorgfxno, issueorgchrgprnm, issuorgcfnm, issuorgcfbsno, issuorgcftelno, issueorgcffxno, issueorgcfchrgprnm, issueorgmdnm, issueorgmdbsno, issueorgmdtelno, issueorgmdfxno, issueorgmdchrgprnm
		/// </summary>
		/// <param name="BondRegiProcStatMngtSchCondiVO">BondRegiProcStatMngtSchCondiVO</param>
		/// <returns>Search vo arrays that satisfy the conditions (Values stored when the search does not matched vo arrays will be used and returned)</returns>
		public JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegiProcStatMngtSchResultVO[] retrieveBondRegiProcStatMngt(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegiProcStatMngtSchCondiVO BondRegiProcStatMngtSchCondiVO)
		{
		    if(this.WaitMessageBox == null)
		        return base.retrieveBondRegiProcStatMngt(BondRegiProcStatMngtSchCondiVO);
		    this.WaitMessageBox.Arguments = new object[] { BondRegiProcStatMngtSchCondiVO };
		    // Result rows from here are also the input type for fixBondRegissuDetailsReptgDocu,
		    // cancelBondRegissuDetailsReptgDocuFix, BondRegissu, fixEdocReciBondRegiModf and
		    // saveMemoContent.
		    this.WaitMessageBox.Subroutine = (Func<JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegiProcStatMngtSchCondiVO, JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegiProcStatMngtSchResultVO[]>)((condi) =>
		    {
		        return base.retrieveBondRegiProcStatMngt(condi);
		    }); 
		    this.WaitMessageBox.ShowByModal();
		    return (JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegiProcStatMngtSchResultVO[])this.WaitMessageBox.ReturnValue;
		}

		/// <summary>
		/// ActionId : 	FS-1121
		/// 채권발행신청등록
		/// [Input Mandatory Argument]

		/// [Optional Argument]
		/// • itgtradordgdivino, bondregistatus
		/// [Output Argument]
		/// itgtradordgdivino, bondregistatus, message1rt
		/// </summary>
		/// <param name="BondRegissuDetailsReptgVO">채권 발행 신청을 등록할 정보를 담은 Condivo</param>
		/// <returns>tradordgdivino</returns>
		public JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegissuDetailsReptgRegiResultVO inputBondRegissuDetailsReptg(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegissuDetailsReptgVO BondRegissuDetailsReptgVO)
		{
		    if(this.WaitMessageBox == null)
		        return base.inputBondRegissuDetailsReptg(BondRegissuDetailsReptgVO);
		    this.WaitMessageBox.Arguments = new object[] { BondRegissuDetailsReptgVO };
		    // The service's result object is returned as is, with no check of its status fields.
		    this.WaitMessageBox.Subroutine = (Func<JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegissuDetailsReptgVO, JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegissuDetailsReptgRegiResultVO>)((condi) =>
		    {
		        return base.inputBondRegissuDetailsReptg(condi);
		    }); 
		    this.WaitMessageBox.ShowByModal();
		    return (JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegissuDetailsReptgRegiResultVO)this.WaitMessageBox.ReturnValue;
		}

		/// <param name="SecucoInAskDetailsVO">SecucoInAskDetailsVO</param>
		public void confirmSecucoInAskInfo(ref JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.SecucoInAskDetailsVO[] SecucoInAskDetailsVO)
		{
		    // Without a dialog, the ref argument is passed straight through, so the caller sees
		    // whatever the service assigns to it.
		    if(this.WaitMessageBox == null)
		        base.confirmSecucoInAskInfo(ref SecucoInAskDetailsVO);
		    else
		    {
		        // C# does not allow a lambda to capture a ref parameter. The value therefore
		        // travels in through Arguments and back out through this captured local.
		        object refParam = null;
		        this.WaitMessageBox.Arguments = new object[] { SecucoInAskDetailsVO };
		        // Action rather than Func because the service method returns nothing. Its only
		        // output is the ref argument.
		        this.WaitMessageBox.Subroutine = (Action<JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.SecucoInAskDetailsVO[]>)((condi) =>
		        {
		            // condi is the lambda's own copy. The ref here updates only that copy, which
		            // is why it is stored into refParam on the next line.
		            base.confirmSecucoInAskInfo(ref condi);
		            refParam = condi;
		        }); 
		        this.WaitMessageBox.ShowByModal();
		        // This runs after the modal call returns and always overwrites the caller's
		        // variable. If the Subroutine did not reach the refParam assignment, for example
		        // because the service call threw, the caller's array is replaced with null.
		        SecucoInAskDetailsVO = (JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.SecucoInAskDetailsVO[])refParam;
		    }
		}

		/// <summary>
		/// ActionId : 	FS-1124
		/// 청약도입확인서기초조회
		/// [Input Mandatory Argument]
		/// isincd, itgtradordgdivino
		/// [Optional Argument]

		/// [Output Argument]
		/// total, secnikdseq, secnikdno, secnikddprtinc, secnikddprtdd, itgtradchslnosr, itgtradchslnoctsr, cpnOvsignjrcolpImpossyn, translactnamt
		/// </summary>
		/// <param name="BondRegissuDetailsReptgSchCondiVO">BondRegissuDetailsReptgSchCondiVO</param>
		/// <returns>SecucoInAskDetailsVO</returns>
		public JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.SecucoInAskDetailsVO[] retrieveSecucoInvstrAcInfoCfmResult(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegissuDetailsReptgSchCondiVO BondRegissuDetailsReptgSchCondiVO)
		{
		    if(this.WaitMessageBox == null)
		        return base.retrieveSecucoInvstrAcInfoCfmResult(BondRegissuDetailsReptgSchCondiVO);
		    this.WaitMessageBox.Arguments = new object[] { BondRegissuDetailsReptgSchCondiVO };
		    // Returns the same element type that confirmSecucoInAskInfo takes by ref, so its
		    // result can be fed into that call.
		    this.WaitMessageBox.Subroutine = (Func<JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegissuDetailsReptgSchCondiVO, JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.SecucoInAskDetailsVO[]>)((condi) =>
		    {
		        return base.retrieveSecucoInvstrAcInfoCfmResult(condi);
		    }); 
		    this.WaitMessageBox.ShowByModal();
		    return (JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.SecucoInAskDetailsVO[])this.WaitMessageBox.ReturnValue;
		}

		/// <summary>
		/// ActionId : 	FG-1115
		/// 유가증권내역조회
		/// [Input Mandatory Argument]
		/// isincd
		/// [Optional Argument]

		/// [Output Argument]

		/// </summary>
		/// <param name="SecnInfoAbcSchCondiVO">SecnInfoAbcSchCondiVO</param>
		/// <returns>Search vo arrays that satisfy the conditions (Values stored when the search does not matched vo arrays will be used and returned)</returns>
		public JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegissuDetailsReptgVO retrieveFbondBondSecnInfo(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.SecnInfoAbcSchCondiVO SecnInfoAbcSchCondiVO)
		{
		    if(this.WaitMessageBox == null)
		        return base.retrieveFbondBondSecnInfo(SecnInfoAbcSchCondiVO);
		    this.WaitMessageBox.Arguments = new object[] { SecnInfoAbcSchCondiVO };
		    // Returns a single detail object, not an array. A reference cast of a null ReturnValue
		    // gives null.
		    this.WaitMessageBox.Subroutine = (Func<JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.SecnInfoAbcSchCondiVO, JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegissuDetailsReptgVO>)((condi) =>
		    {
		        return base.retrieveFbondBondSecnInfo(condi);
		    }); 
		    this.WaitMessageBox.ShowByModal();
		    return (JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegissuDetailsReptgVO)this.WaitMessageBox.ReturnValue;
		}

		/// <param name="BondRegissuDetailsReptgVO">BondRegissuDetailsReptgVO</param>
		/// <returns>XpiredRateCalcPreSchResultVO</returns>
		public JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.XpiredRateCalcPreSchResultVO retrieveXpiredRateCalc(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegissuDetailsReptgVO BondRegissuDetailsReptgVO)
		{
		    if(this.WaitMessageBox == null)
		        return base.retrieveXpiredRateCalc(BondRegissuDetailsReptgVO);
		    this.WaitMessageBox.Arguments = new object[] { BondRegissuDetailsReptgVO };
		    // Takes a full detail object as input, not a search condition.
		    this.WaitMessageBox.Subroutine = (Func<JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegissuDetailsReptgVO, JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.XpiredRateCalcPreSchResultVO>)((condi) =>
		    {
		        return base.retrieveXpiredRateCalc(condi);
		    }); 
		    this.WaitMessageBox.ShowByModal();
		    return (JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.XpiredRateCalcPreSchResultVO)this.WaitMessageBox.ReturnValue;
		}

		/// <summary>
		/// ActionId : 	FS-1122
		/// 채권발행신청검증요청 5
		/// [Input Mandatory Argument]
		/// itgtradordgdivino
		/// [Optional Argument]
		/// • bondregistatus, procstscd
		/// [Output Argument]
		/// itgtradordgdivino, bondregistatus, procstscd, message1rt
		/// </summary>
		/// <param name="EdocReciprocStatusAltCondiVO">채권 발행 신청 검증 요청에 필요한 정보가 담길 condi 객체</param>
		/// <returns>procstscd</returns>
		public JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltResultVO askBondRegissuDetailsReptgModf(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltCondiVO EdocReciprocStatusAltCondiVO)
		{
		    if(this.WaitMessageBox == null)
		        return base.askBondRegissuDetailsReptgModf(EdocReciprocStatusAltCondiVO);
		    this.WaitMessageBox.Arguments = new object[] { EdocReciprocStatusAltCondiVO };
		    // The result object is returned without inspecting the status or message fields it
		    // contains.
		    this.WaitMessageBox.Subroutine = (Func<JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltCondiVO, JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltResultVO>)((condi) =>
		    {
		        return base.askBondRegissuDetailsReptgModf(condi);
		    }); 
		    this.WaitMessageBox.ShowByModal();
		    return (JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltResultVO)this.WaitMessageBox.ReturnValue;
		}

		/// <summary>
		/// ActionId : 	FS-1129
		/// 발행사등록자발행확인요청
		/// [Input Mandatory Argument]
		/// itgtradordgdivino, karCd, scrtyAccoEvdcdcsno, tradAprvOrgCd, custno, tradAprvNo, evcsgnnm, tradAprvTcd
		/// [Optional Argument]

		/// [Output Argument]
		/// bondregistatus, message1rt, procstscd
		/// </summary>
		/// <param name="EdocReciprocStatusAltCondiVO">EdocReciprocStatusAltCondiVO</param>
		/// <returns>BondAprvReqFinishProcResultVO</returns>
		public JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondAprvReqFinishProcResultVO askBondRegissuDetailsReptgAprv(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltCondiVO EdocReciprocStatusAltCondiVO)
		{
		    if(this.WaitMessageBox == null)
		        return base.askBondRegissuDetailsReptgAprv(EdocReciprocStatusAltCondiVO);
		    this.WaitMessageBox.Arguments = new object[] { EdocReciprocStatusAltCondiVO };
		    // Every input field listed as mandatory must be filled before the call. This wrapper
		    // adds no checks of its own.
		    this.WaitMessageBox.Subroutine = (Func<JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltCondiVO, JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondAprvReqFinishProcResultVO>)((condi) =>
		    {
		        return base.askBondRegissuDetailsReptgAprv(condi);
		    }); 
		    this.WaitMessageBox.ShowByModal();
		    return (JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondAprvReqFinishProcResultVO)this.WaitMessageBox.ReturnValue;
		}

		/// <summary>
		/// ActionId : FS-1131
		/// 채권발행신청발행취소요청
		/// [Input Mandatory Argument]
		/// itgtradordgdivino
		/// [Optioanl Argument]
		/// bondregistatus
		/// [Output Argument]
		/// itgtradordgdivino, bondregistatus, message1rt
		/// </summary>
		/// <param name="EdocReciprocStatusAltCondiVO">FS-1131</param>
		/// <returns>bondregistatus</returns>
		public JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltResultVO returnBondRegissuDetailsReptgAprv(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltCondiVO EdocReciprocStatusAltCondiVO)
		{
		    if(this.WaitMessageBox == null)
		        return base.returnBondRegissuDetailsReptgAprv(EdocReciprocStatusAltCondiVO);
		    this.WaitMessageBox.Arguments = new object[] { EdocReciprocStatusAltCondiVO };
		    // Same request and result types as askBondRegissuDetailsReptgModf. Only the service
		    // operation called differs.
		    this.WaitMessageBox.Subroutine = (Func<JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltCondiVO, JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltResultVO>)((condi) =>
		    {
		        return base.returnBondRegissuDetailsReptgAprv(condi);
		    }); 
		    this.WaitMessageBox.ShowByModal();
		    return (JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltResultVO)this.WaitMessageBox.ReturnValue;
		}

		/// <summary>
		/// ActionId : 	AL-1123
		/// 채권발행신청서면문서저장파일삭제
		/// [Input Mandatory Argument]
		/// itgtradordgdivino
		/// [Optional Argument]
		/// {docutypy, scrtyAccoEvdcdcsno}
		/// [Output Argument]
		/// -
		/// </summary>
		/// <param name="EdocReciprocStatusAltCondiVO">EdocReciprocStatusAltCondiVO</param>
		/// <returns>boolean</returns>
		public bool deleteBondRegissuDetailsReptgDocu(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltCondiVO EdocReciprocStatusAltCondiVO)
		{
		    if(this.WaitMessageBox == null)
		        return base.deleteBondRegissuDetailsReptgDocu(EdocReciprocStatusAltCondiVO);
		    this.WaitMessageBox.Arguments = new object[] { EdocReciprocStatusAltCondiVO };
		    // Unboxes to bool. A null or non-bool ReturnValue throws instead of returning false.
		    this.WaitMessageBox.Subroutine = (Func<JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltCondiVO, bool>)((condi) =>
		    {
		        return base.deleteBondRegissuDetailsReptgDocu(condi);
		    }); 
		    this.WaitMessageBox.ShowByModal();
		    return (bool)this.WaitMessageBox.ReturnValue;
		}

		/// <summary>
		/// ActionId : 	FS-1126
		/// 채권발행신청서검증결과조치
		/// [Input Mandatory Argument]
		/// itgtradordgdivino, bondregistatus, aplydiv
		/// [Optional Argument]
		/// message1rt
		/// [Output Argument]
		/// itgtradordgdivino, bondregistatus
		/// </summary>
		/// <param name="BondRegiProcStatMngtSchResultVO">BondRegiProcStatMngtSchResultVO</param>
		/// <returns>count</returns>
		public int fixBondRegissuDetailsReptgDocu(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegiProcStatMngtSchResultVO[] BondRegiProcStatMngtSchResultVO)
		{
		    if(this.WaitMessageBox == null)
		        return base.fixBondRegissuDetailsReptgDocu(BondRegiProcStatMngtSchResultVO);
		    this.WaitMessageBox.Arguments = new object[] { BondRegiProcStatMngtSchResultVO };
		    // Sends all rows in a single service call. The int that comes back is the service's
		    // count.
		    this.WaitMessageBox.Subroutine = (Func<JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegiProcStatMngtSchResultVO[], int>)((condi) =>
		    {
		        return base.fixBondRegissuDetailsReptgDocu(condi);
		    }); 
		    this.WaitMessageBox.ShowByModal();
		    // An int unbox, as in saveIssucoIntCalcWay. It throws if no boxed int was stored.
		    return (int)this.WaitMessageBox.ReturnValue;
		}

		/// <summary>
		/// ActionId : FS-1134
		/// 채권발행신청서검증결과조치취소
		/// [Input Mandatory Argument]
		/// itgtradordgdivino, isincd, bondregistatus, aplydiv
		/// [Optional Argument]

		/// [Output Argument]
		/// -
		/// </summary>
		/// <param name="BondRegiProcStatMngtSchResultVO">BondRegiProcStatMngtSchResultVO</param>
		/// <returns>count</returns>
		public int cancelBondRegissuDetailsReptgDocuFix(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegiProcStatMngtSchResultVO[] BondRegiProcStatMngtSchResultVO)
		{
		    if(this.WaitMessageBox == null)
		        return base.cancelBondRegissuDetailsReptgDocuFix(BondRegiProcStatMngtSchResultVO);
		    this.WaitMessageBox.Arguments = new object[] { BondRegiProcStatMngtSchResultVO };
		    // Takes the same row type as fixBondRegissuDetailsReptgDocu and is paired with it.
		    this.WaitMessageBox.Subroutine = (Func<JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegiProcStatMngtSchResultVO[], int>)((condi) =>
		    {
		        return base.cancelBondRegissuDetailsReptgDocuFix(condi);
		    }); 
		    this.WaitMessageBox.ShowByModal();
		    return (int)this.WaitMessageBox.ReturnValue;
		}

		/// <summary>
		/// ActionId : 	FS-1133
		/// 채권발행신청취소
		/// [Input Mandatory Argument]
		/// itgtradordgdivino, isincd
		/// [Optional Argument]
		/// message1rt
		/// [Output Argument]
		/// itgtradordgdivino, isincd, bondregistatus
		/// </summary>
		/// <param name="EdocReciprocStatusAltCondiVO">EdocReciprocStatusAltCondiVO</param>
		/// <returns>EdocReciprocStatusAltResultVO</returns>
		public JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltResultVO cancelBondRegissuDetailsReptgAprvReq(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltCondiVO EdocReciprocStatusAltCondiVO)
		{
		    if(this.WaitMessageBox == null)
		        return base.cancelBondRegissuDetailsReptgAprvReq(EdocReciprocStatusAltCondiVO);
		    this.WaitMessageBox.Arguments = new object[] { EdocReciprocStatusAltCondiVO };
		    // The cancel operations at this line and at cancelBondRegissuDetailsReptgAprv,
		    // returnBondRegissuDetailsReptgAprv and cancelBondSecnFix share request and result
		    // types. Only the base operation called distinguishes them.
		    this.WaitMessageBox.Subroutine = (Func<JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltCondiVO, JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltResultVO>)((condi) =>
		    {
		        return base.cancelBondRegissuDetailsReptgAprvReq(condi);
		    }); 
		    this.WaitMessageBox.ShowByModal();
		    return (JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltResultVO)this.WaitMessageBox.ReturnValue;
		}

		/// <summary>
		/// ActionId : 	FS-1135
		/// 채권발행신청서발행철회요청
		/// [Input Mandatory Argument]
		/// itgtradordgdivino
		/// [Optional Argument]

		/// [Output Argument]
		/// itgtradordgdivino, bondregistatus, message1rt
		/// </summary>
		/// <param name="EdocReciprocStatusAltCondiVO">EdocReciprocStatusAltCondiVO</param>
		/// <returns>EdocReciprocStatusAltResultVO</returns>
		public JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltResultVO cancelBondRegissuDetailsReptgAprv(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltCondiVO EdocReciprocStatusAltCondiVO)
		{
		    if(this.WaitMessageBox == null)
		        return base.cancelBondRegissuDetailsReptgAprv(EdocReciprocStatusAltCondiVO);
		    this.WaitMessageBox.Arguments = new object[] { EdocReciprocStatusAltCondiVO };
		    this.WaitMessageBox.Subroutine = (Func<JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltCondiVO, JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltResultVO>)((condi) =>
		    {
		        return base.cancelBondRegissuDetailsReptgAprv(condi);
		    }); 
		    this.WaitMessageBox.ShowByModal();
		    return (JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltResultVO)this.WaitMessageBox.ReturnValue;
		}

		/// <summary>
		/// ActionId : 	FS-1114
		/// 발행기관원리금지급관련정보조회
		/// [Input Mandatory Argument]
		/// - issutpcd , isincd (combobox 값)
		/// [Optional Argument]
		/// - paydd
		/// [Output Argument]
		/// issutpcd, issutpnm, calcstlacntsctcd, intcalcwaycd, intspydiv, intspypct
		/// 
		/// </summary>
		/// <param name="IntCalcWayMngtSchCondiVO">IntCalcWayMngtSchCondiVO</param>
		/// <returns>IssucoIntCalcWaySetupVO</returns>
		public JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.IssucoIntCalcWaySetupVO retrieveBondRegissuDetailsReptgPrinInfo(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.IntCalcWayMngtSchCondiVO IntCalcWayMngtSchCondiVO)
		{
		    if(this.WaitMessageBox == null)
		        return base.retrieveBondRegissuDetailsReptgPrinInfo(IntCalcWayMngtSchCondiVO);
		    this.WaitMessageBox.Arguments = new object[] { IntCalcWayMngtSchCondiVO };
		    // Same condition type as retrieveIssucoIntCalcWaySetupList, but this returns one
		    // record.
		    this.WaitMessageBox.Subroutine = (Func<JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.IntCalcWayMngtSchCondiVO, JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.IssucoIntCalcWaySetupVO>)((condi) =>
		    {
		        return base.retrieveBondRegissuDetailsReptgPrinInfo(condi);
		    }); 
		    this.WaitMessageBox.ShowByModal();
		    return (JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.IssucoIntCalcWaySetupVO)this.WaitMessageBox.ReturnValue;
		}

		/// <summary>
		/// ActionId : 	FS-1127
		/// 원리금지급계획일자조회
		/// [Input Mandatory Argument]
		/// repaymntdd, committidd, intpayddcycldiv
		/// [Optional Argument]

		/// [Output Argument]
		/// total, intpayddcycldiv, repaymntidyntsrchr, intpayddnth, payno, payddsr, totalcnt
		/// </summary>
		/// <param name="BondRegissuDetailsReptgVO">BondRegissuDetailsReptgVO</param>
		/// <returns>IntPayddInfoDetailVO</returns>
		public JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.IntPayddInfoDetailVO[] retrieveIntPayddInfo(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegissuDetailsReptgVO BondRegissuDetailsReptgVO)
		{
		    if(this.WaitMessageBox == null)
		        return base.retrieveIntPayddInfo(BondRegissuDetailsReptgVO);
		    this.WaitMessageBox.Arguments = new object[] { BondRegissuDetailsReptgVO };
		    // The input is the detail object. The result is an array of payment-date rows.
		    this.WaitMessageBox.Subroutine = (Func<JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegissuDetailsReptgVO, JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.IntPayddInfoDetailVO[]>)((condi) =>
		    {
		        return base.retrieveIntPayddInfo(condi);
		    }); 
		    this.WaitMessageBox.ShowByModal();
		    return (JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.IntPayddInfoDetailVO[])this.WaitMessageBox.ReturnValue;
		}

		/// <summary>
		/// ActionId : 	AL-1137
		/// 채권발행신청서면문서저장파일수정
		/// [Input Mandatory Argument]
		/// itgtradordgdivino
		/// [Optional Argument]
		/// docutystatcd, docutYpy, wtcn, wtcrpers, custno
		/// [Output Argument]
		/// -
		/// </summary>
		/// <param name="AttmtDocuAttcfileVO">AttmtDocuAttcfileVO</param>
		/// <returns>EdocReciprocStatusAltResultVO</returns>
		public JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltResultVO updateBondRegissuDetailsReptgAttcDocu(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.AttmtDocuAttcfileVO[] AttmtDocuAttcfileVO)
		{
		    if(this.WaitMessageBox == null)
		        return base.updateBondRegissuDetailsReptgAttcDocu(AttmtDocuAttcfileVO);
		    this.WaitMessageBox.Arguments = new object[] { AttmtDocuAttcfileVO };
		    // Takes an array of attachment records, wrapped as the single element of Arguments.
		    this.WaitMessageBox.Subroutine = (Func<JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.AttmtDocuAttcfileVO[], JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltResultVO>)((condi) =>
		    {
		        return base.updateBondRegissuDetailsReptgAttcDocu(condi);
		    }); 
		    this.WaitMessageBox.ShowByModal();
		    return (JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltResultVO)this.WaitMessageBox.ReturnValue;
		}

		/// <summary>
		/// ActionId : 	FS-1130
		/// 채권발행신청서발행
		/// [Input Mandatory Argument]
		/// itgtradordgdivino
		/// [Optional Argument]
		/// message1rt
		/// [Output Argument]
		/// -
		/// </summary>
		/// <param name="BondRegiProcStatMngtSchResultVO">BondRegiProcStatMngtSchResultVO</param>
		/// <returns>count</returns>
		public int BondRegissu(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegiProcStatMngtSchResultVO[] BondRegiProcStatMngtSchResultVO)
		{
		    if(this.WaitMessageBox == null)
		        return base.BondRegissu(BondRegiProcStatMngtSchResultVO);
		    this.WaitMessageBox.Arguments = new object[] { BondRegiProcStatMngtSchResultVO };
		    // An int result, unboxed as in the other count-returning calls.
		    this.WaitMessageBox.Subroutine = (Func<JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegiProcStatMngtSchResultVO[], int>)((condi) =>
		    {
		        return base.BondRegissu(condi);
		    }); 
		    this.WaitMessageBox.ShowByModal();
		    return (int)this.WaitMessageBox.ReturnValue;
		}

		/// <summary>
		/// ActionId : 	FS-1128
		/// 원리금상환예정금액검증결과조회
		/// [Input Mandatory Argument]
		/// isincd
		/// [Optional Argument]

		/// [Output Argument]
		/// total, strtdt, enddt, aplycd, calcrt, dundd, intcalcdd
		/// </summary>
		/// <param name="BondRegissuDetailsReptgVO">BondRegissuDetailsReptgVO</param>
		/// <returns>BondOptionXrcVO</returns>
		public JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondOptionXrcVO[] retrieveXpiredRateSimulate(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegissuDetailsReptgVO BondRegissuDetailsReptgVO)
		{
		    if(this.WaitMessageBox == null)
		        return base.retrieveXpiredRateSimulate(BondRegissuDetailsReptgVO);
		    this.WaitMessageBox.Arguments = new object[] { BondRegissuDetailsReptgVO };
		    // Shares its input type with retrieveXpiredRateCalc, but returns an array of results.
		    this.WaitMessageBox.Subroutine = (Func<JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegissuDetailsReptgVO, JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondOptionXrcVO[]>)((condi) =>
		    {
		        return base.retrieveXpiredRateSimulate(condi);
		    }); 
		    this.WaitMessageBox.ShowByModal();
		    return (JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondOptionXrcVO[])this.WaitMessageBox.ReturnValue;
		}

		/// <summary>
		/// ActionId : 	FS-1113
		/// 채권발행신청상세내역조회(채권발행공동신청선택시-채권발행신청서수정에서조회)
		/// [Input Mandatory Argument]
		/// isincd
		/// [Optional Argument]

		/// [Output Argument]
		/// total, orggrpcd, orggrpnm, apyplntpcd, secniktdonno, deciupdeno, strtdt, enddt, pstgdt, bankissuamt, isuccm, placematlamt, prchgfundlntimesaveramt, customresrcamt, regiamt, repaymntdd, committidd, intpayddcycldiv, intpayddcycldivnm, intcalcbengndt, intcalcendidt, interestcalculationmethod, interestcalculationmethodnm, cpndiv, cpndivnm, intownramt, cpnrt, ccfapplyorn, ccfapplyornnm, regiordno, bondregistatus, totalaplyamt, totalqunt, aplystdt, regstordgsgr, pblcsalddppt, ndmdlspr, strghisslypbsactwrskit, stintoccrpnissubdrepylstr, istgiptnis, srnptnIptnissubd, apyBsnLawUnapthQlfctMatt, subscriptiondivision, subscriptiondivisionnm, subscriptionmethod, subscriptionmethodnm, groupsaleagreementnumber, receivedocumentdivision, receivedocumentdivisionnm, selfpayymnyebackerrt, intPayddHlggYn, payInterpayddHlggYn, txxCdltnHlggYn, pvsnHlggYn, selfFundPayybckYn, elshslamrandtecavy, defrayornippnvgWdlyqntt, accumirtfixlmpedtl, accumtxptngldtl, disscftpvl, wdpyplanrmks, glbltypecd, glbltypenm, bndtypecd, bndtypenm, stkltermtpcd, stkltermtpnm, rpaypridcd, rpaypridnm, reofferprdvalue, deadlineyear, deadlinemm, deadlinedd, negoiptBrnrpcd, intCalcWayCd, intSpyCd, intSpyPct, frfaxfreeyn, statementonw, worksetpsearchrepydetails, outprosprrtprsrecptncmpletdiv, outprosprrtprsrecptncmpletdivnm, regrichrgpr, regrorgcd, modfichrgpr, modforgcd, cnectatNm, issustpr, issustprtel2no, emlcontact, prftretngrdcfndt, attcfileid, crowdjointiss
		/// </summary>
		/// <param name="BondRegissuDetailsReptgSchCondiVO">채권세부정보를 담은 condi 객체</param>
		/// <returns>BondRegissuDetailsReptgVO</returns>
		public JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegissuDetailsReptgVO retrieveBondRegissuDetailsReptg(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegissuDetailsReptgSchCondiVO BondRegissuDetailsReptgSchCondiVO)
		{
		    if(this.WaitMessageBox == null)
		        return base.retrieveBondRegissuDetailsReptg(BondRegissuDetailsReptgSchCondiVO);
		    this.WaitMessageBox.Arguments = new object[] { BondRegissuDetailsReptgSchCondiVO };
		    // Returns a single detail object. This same type is the input to
		    // updateBondRegissuDetailsReptg and updateBondRegissuDetailsReptgRegi.
		    this.WaitMessageBox.Subroutine = (Func<JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegissuDetailsReptgSchCondiVO, JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegissuDetailsReptgVO>)((condi) =>
		    {
		        return base.retrieveBondRegissuDetailsReptg(condi);
		    }); 
		    this.WaitMessageBox.ShowByModal();
		    return (JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegissuDetailsReptgVO)this.WaitMessageBox.ReturnValue;
		}

		/// <summary>
		/// ActionId : 	FS-1136
		/// 채권발행신청수정
		/// [Input Mandatory Argument]

		/// [Optional Argument]
		/// • ccfapplyorn, totalaplyamt, totalqunt, regstordgsgr, pblcsalddppt, ndmdlspr, strghisslypbsactwrskit, stintoccrpnissubdrepylstr, istgiptnis, srnptnIptnissubd, apyBsnLawUnapthQlfctMatt, subscriptiondivision, subscriptionmethod, groupsaleagreementnumber, receivedocumentdivision, selfpayymnyebackerrt, intPayddHlggYn, payInterpayddHlggYn, txxCdltnHlggYn, pvsnHlggYn, selfFundPayybckYn, elshslamrandtecavy, defrayornippnvgWdlyqntt, accumirtfixlmpedtl, accumtxptngldtl, disscftpvl, wdpyplanrmks, glbltypecd, bndtypecd, stkltermtpcd, rpaypridcd, reofferprdvalue, deadlineyear, deadlinemm, deadlinedd, negoiptBrnrpcd, frfaxfreeyn, statementonw, worksetpsearchrepydetails, outprosprrtprsrecptncmpletdiv, regrichrgpr, regrorgcd, modfichrgpr, modforgcd, cnectatNm, issustpr, issustprtel2no, emlcontact, prftretngrdcfndt, attcfileid
		/// [Output Argument]
		/// itgtradordgdivino, bondregistatus
		/// </summary>
		/// <param name="BondRegissuDetailsReptgVO">BondRegissuDetailsReptgVO</param>
		/// <returns>BondRegissuDetailsReptgRegiResultVO</returns>
		public JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegissuDetailsReptgRegiResultVO updateBondRegissuDetailsReptg(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegissuDetailsReptgVO BondRegissuDetailsReptgVO)
		{
		    if(this.WaitMessageBox == null)
		        return base.updateBondRegissuDetailsReptg(BondRegissuDetailsReptgVO);
		    this.WaitMessageBox.Arguments = new object[] { BondRegissuDetailsReptgVO };
		    // Returns the same result type as inputBondRegissuDetailsReptg.
		    this.WaitMessageBox.Subroutine = (Func<JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegissuDetailsReptgVO, JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegissuDetailsReptgRegiResultVO>)((condi) =>
		    {
		        return base.updateBondRegissuDetailsReptg(condi);
		    }); 
		    this.WaitMessageBox.ShowByModal();
		    return (JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegissuDetailsReptgRegiResultVO)this.WaitMessageBox.ReturnValue;
		}

		/// <summary>
		/// ActionId : 	FS-1128
		/// 채권수정신청발행요청
		/// [Input Mandatory Argument]
		/// itgtradordgdivino
		/// [Optional Argument]
		/// bondregistatus, procstscd
		/// [Output Argument]
		/// itgtradordgdivino, bondregistatus, procstscd, message1rt
		/// </summary>
		/// <param name="EdocReciprocStatusAltCondiVO">채권 발행 수정요청에 필요한 정보가 담길 condi 객체</param>
		/// <returns>EdocReciprocStatusAltResultVO</returns>
		public JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltResultVO askBondRegissuDetailsReptgIssu(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltCondiVO EdocReciprocStatusAltCondiVO)
		{
		    if(this.WaitMessageBox == null)
		        return base.askBondRegissuDetailsReptgIssu(EdocReciprocStatusAltCondiVO);
		    this.WaitMessageBox.Arguments = new object[] { EdocReciprocStatusAltCondiVO };
		    // Same wrapper as the other EdocReciprocStatusAlt calls.
		    this.WaitMessageBox.Subroutine = (Func<JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltCondiVO, JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltResultVO>)((condi) =>
		    {
		        return base.askBondRegissuDetailsReptgIssu(condi);
		    }); 
		    this.WaitMessageBox.ShowByModal();
		    return (JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltResultVO)this.WaitMessageBox.ReturnValue;
		}

		/// <summary>
		/// ActionId : 	FS-1116
		/// 정보대리인정보조회
		/// [Input Mandatory Argument]
		/// isincd, itgtradordgdivino
		/// [Optional Argument]
		/// • bondregistatus, procstscd
		/// [Output Argument]
		/// orggrpcd, orggrpnm, chrgofceiyn
		/// </summary>
		/// <param name="EdocReciRegirInfoSchCondiVO">EdocReciRegirInfoSchCondiVO</param>
		/// <returns>EdocReciRegirInfoSchResultVO</returns>
		public JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciRegirInfoSchResultVO retrieveSupaCoChargrInfo(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciRegirInfoSchCondiVO EdocReciRegirInfoSchCondiVO)
		{
		    if(this.WaitMessageBox == null)
		        return base.retrieveSupaCoChargrInfo(EdocReciRegirInfoSchCondiVO);
		    this.WaitMessageBox.Arguments = new object[] { EdocReciRegirInfoSchCondiVO };
		    this.WaitMessageBox.Subroutine = (Func<JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciRegirInfoSchCondiVO, JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciRegirInfoSchResultVO>)((condi) =>
		    {
		        return base.retrieveSupaCoChargrInfo(condi);
		    }); 
		    this.WaitMessageBox.ShowByModal();
		    return (JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciRegirInfoSchResultVO)this.WaitMessageBox.ReturnValue;
		}

		/// <param name="IssucoSnametrAgOrgSchCondiVO">IssucoSnametrAgOrgSchCondiVO</param>
		/// <returns>IssucoSnametrAgOrgSchResultVO</returns>
		public JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.IssucoSnametrAgOrgSchResultVO retrieveIssucoSnametrAgOrg(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.IssucoSnametrAgOrgSchCondiVO IssucoSnametrAgOrgSchCondiVO)
		{
		    if(this.WaitMessageBox == null)
		        return base.retrieveIssucoSnametrAgOrg(IssucoSnametrAgOrgSchCondiVO);
		    this.WaitMessageBox.Arguments = new object[] { IssucoSnametrAgOrgSchCondiVO };
		    // A single-object result. Null passes through the reference cast unchanged.
		    this.WaitMessageBox.Subroutine = (Func<JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.IssucoSnametrAgOrgSchCondiVO, JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.IssucoSnametrAgOrgSchResultVO>)((condi) =>
		    {
		        return base.retrieveIssucoSnametrAgOrg(condi);
		    }); 
		    this.WaitMessageBox.ShowByModal();
		    return (JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.IssucoSnametrAgOrgSchResultVO)this.WaitMessageBox.ReturnValue;
		}

		/// <summary>
		/// ActionId : 	FS-1104
		/// 발행및인수기관등록및변경확인여부조회[이슈번호 Id : ISM_20150007]
		/// [Input Mandatory Argument]
		/// • ---
		/// [Optional Argument]
		/// • searchCriteria
		/// </summary>
		/// <param name="RegiOrgAssiYnCfmSchCondiVO">-searchCriteria	기본여부(공백일경우 임의 조회) - Y,N</param>
		/// <returns>Search vo arrays that satisfy the conditions (Values previously stored when the search is not matched vo arrays will be used and returned)</returns>
		public JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.RegiOrgAssiYnCfmSchResultVO retrieveIssucoRegiOrgAssiYnCfm(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.RegiOrgAssiYnCfmSchCondiVO RegiOrgAssiYnCfmSchCondiVO)
		{
		    if(this.WaitMessageBox == null)
		        return base.retrieveIssucoRegiOrgAssiYnCfm(RegiOrgAssiYnCfmSchCondiVO);
		    this.WaitMessageBox.Arguments = new object[] { RegiOrgAssiYnCfmSchCondiVO };
		    // Returns one result object, even though the XML comment speaks of arrays.
		    this.WaitMessageBox.Subroutine = (Func<JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.RegiOrgAssiYnCfmSchCondiVO, JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.RegiOrgAssiYnCfmSchResultVO>)((condi) =>
		    {
		        return base.retrieveIssucoRegiOrgAssiYnCfm(condi);
		    }); 
		    this.WaitMessageBox.ShowByModal();
		    return (JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.RegiOrgAssiYnCfmSchResultVO)this.WaitMessageBox.ReturnValue;
		}

		/// <summary>
		/// ActionId : 	FS-1137
		/// 채권발행신청서발행완료요청
		/// [Input Mandatory Argument]
		/// itgtradordgdivino
		/// [Optional Argument]

		/// [Output Argument]
		/// bondregistatus, message1rt
		/// </summary>
		/// <param name="EdocReciprocStatusAltCondiVO">EdocReciprocStatusAltCondiVO</param>
		/// <returns>BondAprvReqFinishProcResultVO</returns>
		public JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondAprvReqFinishProcResultVO BondRegissuDetailsReptgAprvFinish(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltCondiVO EdocReciprocStatusAltCondiVO)
		{
		    if(this.WaitMessageBox == null)
		        return base.BondRegissuDetailsReptgAprvFinish(EdocReciprocStatusAltCondiVO);
		    this.WaitMessageBox.Arguments = new object[] { EdocReciprocStatusAltCondiVO };
		    // Returns the same result type as askBondRegissuDetailsReptgAprv.
		    this.WaitMessageBox.Subroutine = (Func<JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltCondiVO, JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondAprvReqFinishProcResultVO>)((condi) =>
		    {
		        return base.BondRegissuDetailsReptgAprvFinish(condi);
		    }); 
		    this.WaitMessageBox.ShowByModal();
		    return (JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondAprvReqFinishProcResultVO)this.WaitMessageBox.ReturnValue;
		}

		/// <summary>
		/// ActionId : 	FS-1139
		/// 채권발행신청서수정요청검증요청
		/// [Input Mandatory Argument]
		/// bondregistatus, itgtradordgdivino
		/// [Optional Argument]

		/// [Output Argument]
		/// bondPossyn, possprocstscd, possMessage1rt, message1rt, oriItgtradordgdivino
		/// </summary>
		/// <param name="BondRegiModfRqObjVO">BondRegiModfRqObjVO</param>
		/// <returns>검증결과정보</returns>
		public JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondSecnInfoModfFixPossYnSchResultVO requestEdocReciBondRegiModf(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegiModfRqObjVO BondRegiModfRqObjVO)
		{
		    if(this.WaitMessageBox == null)
		        return base.requestEdocReciBondRegiModf(BondRegiModfRqObjVO);
		    this.WaitMessageBox.Arguments = new object[] { BondRegiModfRqObjVO };
		    // The result object carries the service's verdict in its fields. The wrapper does not
		    // interpret it.
		    this.WaitMessageBox.Subroutine = (Func<JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegiModfRqObjVO, JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondSecnInfoModfFixPossYnSchResultVO>)((condi) =>
		    {
		        return base.requestEdocReciBondRegiModf(condi);
		    }); 
		    this.WaitMessageBox.ShowByModal();
		    return (JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondSecnInfoModfFixPossYnSchResultVO)this.WaitMessageBox.ReturnValue;
		}

		/// <summary>
		/// ActionId : 	FS-1138
		/// 채권발행신청서수정
		/// [Input Mandatory Argument]

		/// [Optional Argument]

		/// [Output Argument]
		/// itgtradordgdivino, bondregistatus, deciupdeno
		/// </summary>
		/// <param name="BondRegissuDetailsReptgVO">BondRegissuDetailsReptgVO</param>
		/// <returns>INT</returns>
		public int updateBondRegissuDetailsReptgRegi(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegissuDetailsReptgVO BondRegissuDetailsReptgVO)
		{
		    if(this.WaitMessageBox == null)
		        return base.updateBondRegissuDetailsReptgRegi(BondRegissuDetailsReptgVO);
		    this.WaitMessageBox.Arguments = new object[] { BondRegissuDetailsReptgVO };
		    // Unboxes to int. It throws if ReturnValue is null.
		    this.WaitMessageBox.Subroutine = (Func<JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegissuDetailsReptgVO, int>)((condi) =>
		    {
		        return base.updateBondRegissuDetailsReptgRegi(condi);
		    }); 
		    this.WaitMessageBox.ShowByModal();
		    return (int)this.WaitMessageBox.ReturnValue;
		}

		/// <summary>
		/// ActionId : 	FS-1141
		/// 채권수정신청발행요청취소
		/// [Input Mandatory Argument]

		/// [Optional Argument]

		/// [Output Argument]

		/// </summary>
		/// <param name="EdocReciprocStatusAltCondiVO">EdocReciprocStatusAltCondiVO</param>
		/// <returns>count</returns>
		public int askBondRegiModfIssu(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltCondiVO EdocReciprocStatusAltCondiVO)
		{
		    if(this.WaitMessageBox == null)
		        return base.askBondRegiModfIssu(EdocReciprocStatusAltCondiVO);
		    this.WaitMessageBox.Arguments = new object[] { EdocReciprocStatusAltCondiVO };
		    // Unboxes to int. It throws if ReturnValue is null.
		    this.WaitMessageBox.Subroutine = (Func<JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltCondiVO, int>)((condi) =>
		    {
		        return base.askBondRegiModfIssu(condi);
		    }); 
		    this.WaitMessageBox.ShowByModal();
		    return (int)this.WaitMessageBox.ReturnValue;
		}

		/// <summary>
		/// ActionId : 	FS-1142
		/// 채권수정신청발행요청 후속 배치처리
		/// [Input Mandatory Argument]

		/// [Optional Argument]

		/// [Output Argument]

		/// </summary>
		/// <param name="BondRegiProcStatMngtSchResultVO">BondRegiProcStatMngtSchResultVO</param>
		/// <returns>count</returns>
		public int fixEdocReciBondRegiModf(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegiProcStatMngtSchResultVO[] BondRegiProcStatMngtSchResultVO)
		{
		    if(this.WaitMessageBox == null)
		        return base.fixEdocReciBondRegiModf(BondRegiProcStatMngtSchResultVO);
		    this.WaitMessageBox.Arguments = new object[] { BondRegiProcStatMngtSchResultVO };
		    // Array input, int count output, as in fixBondRegissuDetailsReptgDocu.
		    this.WaitMessageBox.Subroutine = (Func<JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegiProcStatMngtSchResultVO[], int>)((condi) =>
		    {
		        return base.fixEdocReciBondRegiModf(condi);
		    }); 
		    this.WaitMessageBox.ShowByModal();
		    return (int)this.WaitMessageBox.ReturnValue;
		}

		/// <summary>
		/// ActionId : 	FG-1116
		/// 축약전자등록여부조회
		/// [Input Mandatory Argument]
		/// isincd
		/// [Optional Argument]

		/// [Output Argument]
		/// upspinfemfileregiorCrtfymatt
		/// </summary>
		/// <param name="CcfTelgLineOpenAcYnSchCondiVO">CcfTelgLineOpenAcYnSchCondiVO</param>
		/// <returns>CcfTelgLineOpenAcYnSchResultVO</returns>
		public JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.CcfTelgLineOpenAcYnSchResultVO retrieveCcfTelgLineOpenAcYn(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.CcfTelgLineOpenAcYnSchCondiVO CcfTelgLineOpenAcYnSchCondiVO)
		{
		    if(this.WaitMessageBox == null)
		        return base.retrieveCcfTelgLineOpenAcYn(CcfTelgLineOpenAcYnSchCondiVO);
		    this.WaitMessageBox.Arguments = new object[] { CcfTelgLineOpenAcYnSchCondiVO };
		    this.WaitMessageBox.Subroutine = (Func<JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.CcfTelgLineOpenAcYnSchCondiVO, JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.CcfTelgLineOpenAcYnSchResultVO>)((condi) =>
		    {
		        return base.retrieveCcfTelgLineOpenAcYn(condi);
		    }); 
		    this.WaitMessageBox.ShowByModal();
		    return (JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.CcfTelgLineOpenAcYnSchResultVO)this.WaitMessageBox.ReturnValue;
		}

		/// <summary>
		/// ActionId : 	FG-1117
		/// 유가증권이자소득세등대상여부별세부코드조회
		/// [Input Mandatory Argument]
		/// isincd
		/// [Optional Argument]

		/// [Output Argument]
		/// total, isincd, intpsntxymdvCd, scrtiaxprxDmstTuCd
		/// </summary>
		/// <param name="AfxrcSecnSchCondiVO">AfxrcSecnSchCondiVO</param>
		/// <returns>Searched resultVO</returns>
		public JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.AfxrcSecnSchResultVO[] retrieveStkRlCbondAfxrcSecnList(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.AfxrcSecnSchCondiVO AfxrcSecnSchCondiVO)
		{
		    if(this.WaitMessageBox == null)
		        return base.retrieveStkRlCbondAfxrcSecnList(AfxrcSecnSchCondiVO);
		    this.WaitMessageBox.Arguments = new object[] { AfxrcSecnSchCondiVO };
		    this.WaitMessageBox.Subroutine = (Func<JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.AfxrcSecnSchCondiVO, JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.AfxrcSecnSchResultVO[]>)((condi) =>
		    {
		        return base.retrieveStkRlCbondAfxrcSecnList(condi);
		    }); 
		    this.WaitMessageBox.ShowByModal();
		    return (JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.AfxrcSecnSchResultVO[])this.WaitMessageBox.ReturnValue;
		}

		/// <summary>
		/// ActionId : 	FS-1124
		/// 수납계좌번호조회
		/// [Input Mandatory Argument]

		/// [Optional Argument]
		/// • isincd, itgtradordgdivino, bondregistatus, aplydiv
		/// [Output Argument]
		/// total, isincd, payinbankcustno
		/// </summary>
		/// <param name="PayinBankCustnoSchCondiVO">PayinBankCustnoSchCondiVO</param>
		/// <returns>PayinBankCustnoSchResultVO</returns>
		public JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.PayinBankCustnoSchResultVO retrievePayinBankCustno(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.PayinBankCustnoSchCondiVO PayinBankCustnoSchCondiVO)
		{
		    if(this.WaitMessageBox == null)
		        return base.retrievePayinBankCustno(PayinBankCustnoSchCondiVO);
		    this.WaitMessageBox.Arguments = new object[] { PayinBankCustnoSchCondiVO };
		    this.WaitMessageBox.Subroutine = (Func<JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.PayinBankCustnoSchCondiVO, JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.PayinBankCustnoSchResultVO>)((condi) =>
		    {
		        return base.retrievePayinBankCustno(condi);
		    }); 
		    this.WaitMessageBox.ShowByModal();
		    return (JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.PayinBankCustnoSchResultVO)this.WaitMessageBox.ReturnValue;
		}

		/// <summary>
		/// ActionId : 	FS-1136
		/// 채권발행신청수정취소
		/// [Input Mandatory Argument]
		/// itgtradordgdivino
		/// [Optional Argument]

		/// [Output Argument]
		/// itgtradordgdivino, bondregistatus
		/// </summary>
		/// <param name="EdocReciprocStatusAltCondiVO">EdocReciprocStatusAltCondiVO</param>
		/// <returns>EdocReciprocStatusAltResultVO</returns>
		public JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltResultVO cancelBondSecnFix(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltCondiVO EdocReciprocStatusAltCondiVO)
		{
		    if(this.WaitMessageBox == null)
		        return base.cancelBondSecnFix(EdocReciprocStatusAltCondiVO);
		    this.WaitMessageBox.Arguments = new object[] { EdocReciprocStatusAltCondiVO };
		    this.WaitMessageBox.Subroutine = (Func<JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltCondiVO, JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltResultVO>)((condi) =>
		    {
		        return base.cancelBondSecnFix(condi);
		    }); 
		    this.WaitMessageBox.ShowByModal();
		    return (JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltResultVO)this.WaitMessageBox.ReturnValue;
		}

		/// <summary>
		/// ActionId : 	FS-1106
		/// 채권발행공동신청선택을위한접수발행비용산출(채권발행확인신청서)
		/// [Input Mandatory Argument]

		/// [Optional Argument]
		/// • ccfapplyorn, crowdjointiss, totalaplyamt, invtPubbndsisdAggAmt, aplystdt, isincd, intownramt, cpnrt
		/// [Output Argument]
		/// total, totalamt
		/// </summary>
		/// <param name="BondRegiFeeAmtCondiVO">BondRegiFeeAmt</param>
		/// <returns>BondRegiFeeAmtResultVO</returns>
		public JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegiFeeAmtResultVO retrieveBondRegiFeeCalc(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegiFeeAmtCondiVO BondRegiFeeAmtCondiVO)
		{
		    if(this.WaitMessageBox == null)
		        return base.retrieveBondRegiFeeCalc(BondRegiFeeAmtCondiVO);
		    this.WaitMessageBox.Arguments = new object[] { BondRegiFeeAmtCondiVO };
		    // Any fee value is computed by the service. This wrapper only forwards the condition.
		    this.WaitMessageBox.Subroutine = (Func<JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegiFeeAmtCondiVO, JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegiFeeAmtResultVO>)((condi) =>
		    {
		        return base.retrieveBondRegiFeeCalc(condi);
		    }); 
		    this.WaitMessageBox.ShowByModal();
		    return (JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegiFeeAmtResultVO)this.WaitMessageBox.ReturnValue;
		}

		/// <summary>
		/// ActionId : 	FS-1138
		/// 채권발행신청수정요청
		/// [Input Mandatory Argument]

		/// [Optional Argument]
		/// • procstscd, bondregistatus
		/// [Output Argument]
		/// itgtradordgdivino, procstscd, bondregistatus, message1rt, possMessage1rt
		/// </summary>
		/// <param name="BondSecnInfoModfObjVO">BondSecnInfoModfObjVO</param>
		/// <returns>INT</returns>
		public int requestRegissuBondSecnInfoAlt(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondSecnInfoModfObjVO BondSecnInfoModfObjVO)
		{
		    if(this.WaitMessageBox == null)
		        return base.requestRegissuBondSecnInfoAlt(BondSecnInfoModfObjVO);
		    this.WaitMessageBox.Arguments = new object[] { BondSecnInfoModfObjVO };
		    // Unboxes to int. It throws if ReturnValue is null.
		    this.WaitMessageBox.Subroutine = (Func<JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondSecnInfoModfObjVO, int>)((condi) =>
		    {
		        return base.requestRegissuBondSecnInfoAlt(condi);
		    }); 
		    this.WaitMessageBox.ShowByModal();
		    return (int)this.WaitMessageBox.ReturnValue;
		}

		/// <summary>
		/// ActionId : 	FS-1143
		/// 채권수정신청발행요청후속처리
		/// [Input Mandatory Argument]

		/// [Optional Argument]
		/// • oriItgtradordgdivino, procstscd, bondregistatus
		/// [Output Argument]
		/// itgtradordgdivino, bondregistatus, message1rt
		/// </summary>
		/// <param name="BondSecnInfoModfFixProcObjVO">BondSecnInfoModfFixProcObjVO</param>
		/// <returns>BondSecnInfoModfFixProcResultVO</returns>
		public JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondSecnInfoModfFixProcResultVO fixEdocReciBondSecnInfoModf(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondSecnInfoModfFixProcObjVO BondSecnInfoModfFixProcObjVO)
		{
		    if(this.WaitMessageBox == null)
		        return base.fixEdocReciBondSecnInfoModf(BondSecnInfoModfFixProcObjVO);
		    this.WaitMessageBox.Arguments = new object[] { BondSecnInfoModfFixProcObjVO };
		    this.WaitMessageBox.Subroutine = (Func<JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondSecnInfoModfFixProcObjVO, JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondSecnInfoModfFixProcResultVO>)((condi) =>
		    {
		        return base.fixEdocReciBondSecnInfoModf(condi);
		    }); 
		    this.WaitMessageBox.ShowByModal();
		    return (JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondSecnInfoModfFixProcResultVO)this.WaitMessageBox.ReturnValue;
		}

		/// <summary>
		/// ActionId : 	FS-1119
		/// 채권발행신청서등록
		/// [Input Mandatory Argument]
		/// BondDocuWrotXprina, WbondDocuAttaXprlist
		/// [Optional Argument]

		/// [Output Argument]
		/// isincd, itgtradordgdivino, dvScwdPos
		/// </summary>
		/// <param name="BondRegissuRqVO">BondRegissuRqVO</param>
		public void requestBondRegissu(ref JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegissuRqVO BondRegissuRqVO)
		{
		    // Without a dialog the ref object is passed straight through, so service-side
		    // assignments reach the caller directly.
		    if(this.WaitMessageBox == null)
		        base.requestBondRegissu(ref BondRegissuRqVO);
		    else
		    {
		        // Carries the possibly replaced request object out of the lambda, because a ref
		        // parameter cannot be captured.
		        object refParam = null;
		        this.WaitMessageBox.Arguments = new object[] { BondRegissuRqVO };
		        this.WaitMessageBox.Subroutine = (Action<JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegissuRqVO>)((condi) =>
		        {
		            // The ref updates only the lambda's own copy. The next line stores it so it
		            // can be written back.
		            base.requestBondRegissu(ref condi);
		            refParam = condi;
		        }); 
		        this.WaitMessageBox.ShowByModal();
		        // Always overwrites the caller's reference once the dialog closes. If the
		        // Subroutine stopped before assigning refParam, the caller gets null in place of
		        // the request object.
		        BondRegissuRqVO = (JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegissuRqVO)refParam;
		    }
		}

		/// <summary>
		/// ActionId : 	FS-1108
		/// 채권납입완료증완납처리
		/// [Input Mandatory Argument]
		/// itgtradordgdivino, isincd, paymnyrcptdd
		/// [Optional Argument]

		/// [Output Argument]
		/// -
		/// </summary>
		/// <param name="BondPayinFinishPcertiCfmObjVO">BondPayinFinishPcertiCfmObjVO</param>
		/// <returns>count</returns>
		public int confirmBondPayinFinishPcerti(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondPayinFinishPcertiCfmObjVO BondPayinFinishPcertiCfmObjVO)
		{
		    if(this.WaitMessageBox == null)
		        return base.confirmBondPayinFinishPcerti(BondPayinFinishPcertiCfmObjVO);
		    this.WaitMessageBox.Arguments = new object[] { BondPayinFinishPcertiCfmObjVO };
		    // Unboxes to int. It throws if ReturnValue is null.
		    this.WaitMessageBox.Subroutine = (Func<JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondPayinFinishPcertiCfmObjVO, int>)((condi) =>
		    {
		        return base.confirmBondPayinFinishPcerti(condi);
		    }); 
		    this.WaitMessageBox.ShowByModal();
		    return (int)this.WaitMessageBox.ReturnValue;
		}

		/// <summary>
		/// ActionId : 	FS-1130
		/// 면장표시사항조회
		/// [Input Mandatory Argument]
		/// isincd
		/// [Optional Argument]

		/// [Output Argument]
		/// total, apyplntpcd, iniisurbutscnipclmed, iniisurbutcmpltdikg, cncluexpddd, debtbondcncldivision, scptnprevdiv, stripyesno, payinterpaydd
		/// </summary>
		/// <param name="IdtrInputMandYnSchCondiVO">IdtrInputMandYnSchCondiVO</param>
		/// <returns>IdtrInputMandYnSchResultVO</returns>
		public JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.IdtrInputMandYnSchResultVO retrieveIdtrInputMandYn(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.IdtrInputMandYnSchCondiVO IdtrInputMandYnSchCondiVO)
		{
		    if(this.WaitMessageBox == null)
		        return base.retrieveIdtrInputMandYn(IdtrInputMandYnSchCondiVO);
		    this.WaitMessageBox.Arguments = new object[] { IdtrInputMandYnSchCondiVO };
		    this.WaitMessageBox.Subroutine = (Func<JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.IdtrInputMandYnSchCondiVO, JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.IdtrInputMandYnSchResultVO>)((condi) =>
		    {
		        return base.retrieveIdtrInputMandYn(condi);
		    }); 
		    this.WaitMessageBox.ShowByModal();
		    return (JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.IdtrInputMandYnSchResultVO)this.WaitMessageBox.ReturnValue;
		}

		/// <summary>
		/// ActionId : FG-1110
		/// 중도상환여부조회
		/// [Input Mandatory Argument]
		/// \ucc28\uc8fc\uba85\uc138\uc218\uae09\ub300\uc0c1\uc100\ud0dd\uc2dc(\uc2e0\uaddc\ub4f1\ub85d\uc720\uc758\uc0ac\ud56d\ucd95\uc57d\uad8c\uc720\uac00\uc99d\uad8c\uad6c\uc9c0\uddfc\ubcf4\uc99d\uae08\uc5c6\uc74c\ub300\uc0c1\uc120\ud0dd\uc2dc) \uc911\ub3c4\uc0c1\ud658\uc5ec\ubd80\ub97c \ud655\uc778\ud558\uc9c0 \uc54a\ub294\ub2e4.
		/// [Optional Argument]
		/// 
		/// [Output Argument]
		/// 
		/// </summary>
		/// <param name="IdtrPossYnSchCondiVO">IdtrPossYnSchCondiVO</param>
		/// <returns>IdtrPossYnSchResultVO</returns>
		public JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.IdtrPossYnSchResultVO retrieveIdtrPossYn(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.IdtrPossYnSchCondiVO IdtrPossYnSchCondiVO)
		{
		    if(this.WaitMessageBox == null)
		        return base.retrieveIdtrPossYn(IdtrPossYnSchCondiVO);
		    this.WaitMessageBox.Arguments = new object[] { IdtrPossYnSchCondiVO };
		    // A single-object result, returned through a reference cast.
		    this.WaitMessageBox.Subroutine = (Func<JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.IdtrPossYnSchCondiVO, JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.IdtrPossYnSchResultVO>)((condi) =>
		    {
		        return base.retrieveIdtrPossYn(condi);
		    }); 
		    this.WaitMessageBox.ShowByModal();
		    return (JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.IdtrPossYnSchResultVO)this.WaitMessageBox.ReturnValue;
		}

		/// <summary>
		/// ActionId : 	FS-1143
		/// 채권발행신청서상세내역체크
		/// [Input Mandatory Argument]
		/// itgtradordgdivino
		/// [Optional Argument]
		/// isincd
		/// [Output Argument]
		/// -	
		/// </summary>
		/// <param name="BondRegissuDetailsReptgSchCondiVO">채권발행신청서 상세 내역을 담은 condi 객체</param>
		public void crowdFundRegDetailCheck(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegissuDetailsReptgSchCondiVO BondRegissuDetailsReptgSchCondiVO)
		{
		    // The service method returns nothing, so neither branch produces a value. Any outcome
		    // reaches the caller only as an exception.
		    if(this.WaitMessageBox == null)
		        base.crowdFundRegDetailCheck(BondRegissuDetailsReptgSchCondiVO);
		    else
		    {
		        // No ReturnValue is read afterwards. Only the argument and the Action are set.
		        this.WaitMessageBox.Arguments = new object[] { BondRegissuDetailsReptgSchCondiVO };
		        // Uses an Action because the service method is void.
		        this.WaitMessageBox.Subroutine = (Action<JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegissuDetailsReptgSchCondiVO>)((condi) =>
		        {
		            base.crowdFundRegDetailCheck(condi);
		        }); 
		        // Any value the dialog stores in ReturnValue after this call is left unread and is
		        // overwritten by the next call.
		        this.WaitMessageBox.ShowByModal();
		    }
		}

		/// <summary>
		/// ActionId : 	FS-1122
		/// 예탁원사용가능여부저장요청
		/// [Input Mandatory Argument]
		/// isincd
		/// [Optional Argument]
		/// particPBCont
		/// [Output Argument]
		/// isincd
		/// </summary>
		/// <param name="EdocReciprocStatusAltCondiVO">EdocReciprocStatusAltCondiVO</param>
		/// <returns>EdocReciprocStatusAltResultVO</returns>
		public JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltResultVO askDepoPossSave(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltCondiVO EdocReciprocStatusAltCondiVO)
		{
		    if(this.WaitMessageBox == null)
		        return base.askDepoPossSave(EdocReciprocStatusAltCondiVO);
		    this.WaitMessageBox.Arguments = new object[] { EdocReciprocStatusAltCondiVO };
		    this.WaitMessageBox.Subroutine = (Func<JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltCondiVO, JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltResultVO>)((condi) =>
		    {
		        return base.askDepoPossSave(condi);
		    }); 
		    this.WaitMessageBox.ShowByModal();
		    return (JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltResultVO)this.WaitMessageBox.ReturnValue;
		}

		/// <summary>
		/// ActionId : 	FS-1109
		/// 채권발행신청후속처리요청
		/// [Input Mandatory Argument]
		/// itgtradordgdivino, isincd, bondregistatus
		/// [Optional Argument]
		/// message1rt
		/// [Output Argument]
		/// itgtradordgdivino, bondregistatus
		/// </summary>
		/// <param name="EdocReciprocStatusAltCondiVO">EdocReciprocStatusAltCondiVO</param>
		/// <returns>EdocReciprocStatusAltResultVO</returns>
		public JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltResultVO askRegiProcIssuReq(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltCondiVO EdocReciprocStatusAltCondiVO)
		{
		    if(this.WaitMessageBox == null)
		        return base.askRegiProcIssuReq(EdocReciprocStatusAltCondiVO);
		    this.WaitMessageBox.Arguments = new object[] { EdocReciprocStatusAltCondiVO };
		    this.WaitMessageBox.Subroutine = (Func<JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltCondiVO, JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltResultVO>)((condi) =>
		    {
		        return base.askRegiProcIssuReq(condi);
		    }); 
		    this.WaitMessageBox.ShowByModal();
		    return (JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.EdocReciprocStatusAltResultVO)this.WaitMessageBox.ReturnValue;
		}

		/// <summary>
		/// ActionId : 	FS-1136
		/// 메모정보관리저장
		/// [Input Mandatory Argument]

		/// [Optional Argument]

		/// [Output Argument]
		/// isincd, itgtradordgdivino, memocontts
		/// </summary>
		/// <param name="BondRegiProcStatMngtSchResultVO">BondRegiProcStatMngtSchResultVO</param>
		/// <returns>count</returns>
		public int saveMemoContent(JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegiProcStatMngtSchResultVO[] BondRegiProcStatMngtSchResultVO)
		{
		    if(this.WaitMessageBox == null)
		        return base.saveMemoContent(BondRegiProcStatMngtSchResultVO);
		    this.WaitMessageBox.Arguments = new object[] { BondRegiProcStatMngtSchResultVO };
		    // Takes an array of rows and returns an int count, unboxed as elsewhere.
		    this.WaitMessageBox.Subroutine = (Func<JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS.BondRegiProcStatMngtSchResultVO[], int>)((condi) =>
		    {
		        return base.saveMemoContent(condi);
		    }); 
		    this.WaitMessageBox.ShowByModal();
		    return (int)this.WaitMessageBox.ReturnValue;
		}

		/// <param name="String">String</param>
		public void retrieveIsinUseYn(ref string String)
		{
		    // Without a dialog the string is passed by ref straight to the service.
		    if(this.WaitMessageBox == null)
		        base.retrieveIsinUseYn(ref String);
		    else
		    {
		        // Strings are immutable, so the only way the new value reaches the caller is
		        // through this local, written back after the dialog closes.
		        object refParam = null;
		        // Arguments holds the string's current value. Reassigning the lambda's copy does
		        // not change this array element.
		        this.WaitMessageBox.Arguments = new object[] { String };
		        this.WaitMessageBox.Subroutine = (Action<string>)((condi) =>
		        {
		            // condi receives the service's value through ref. The next line copies it out
		            // of the lambda.
		            base.retrieveIsinUseYn(ref condi);
		            refParam = condi;
		        }); 
		        this.WaitMessageBox.ShowByModal();
		        // The cast is a reference cast, so a null refParam becomes a null string. That
		        // happens when the service assigns null, or when the Subroutine never reached the
		        // assignment, and the caller's string is then replaced with null.
		        String = (string)refParam;
		    }
		}


        #endregion
    }
}
