namespace JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bsr.dwsr.regissuDocuReci.vo")]
    public class BondRegissuDetailsReptgVO : abstractVO {
        
        private string edocReciNoField;
        
        private string edocReciDtField;
        
        private string edocReciSeqField;
        
        private int edocReciModfSeqField;
        
        private string isinField;
        
        private string korSecnNmField;
        
        private string recuWhcdField;
        
        private string qibYnField;
        
        private string perptualBondYnField;
        
        private string particulBondKindTpcdField;
        
        private string optionTpcdField;
        
        private string forcErlyRedYnField;
        
        private string mrChgTpcdField;
        
        private string grtyTpcdField;
        
        private string grorgFncecoMofnoField;
        
        private string grorgFncecoBronoField;
        
        private int grtyDeadlnMmsincField;
        
        private string grorgCustnoField;
        
        private string grorgCustnoNmField;
        
        private string grorgDishontmMidredYnField;
        
        private string grorgDirectInputYnField;
        
        private string bondGrorgNmField;
        
        private string grorgChargrNmField;
        
        private string grorgChargrTelnoField;
        
        private string signaTpcdField;
        
        private string rankTpcdField;
        
        private string intPayWayTpcdField;
        
        private string sintCintTpcdField;
        
        private string irateChgTpcdField;
        
        private string prccLinkedYnField;
        
        private string facevDiviPossYnField;
        
        private string issuDtField;
        
        private string redDtField;
        
        private string xpiredRateField;
        
        private string saleDtField;
        
        private string firstIssuAmtField;
        
        private string payinAmtField;
        
        private string discnRateField;
        
        private string couponRateField;
        
        private string xpirGuarPrateField;
        
        private string xpirGuarPrateTpcdField;
        
        private string repLmgrCustnoField;
        
        private string commLmgrNmField;
        
        private string commAccepOrgNmField;
        
        private string intPayTimsTpcdField;
        
        private string mmEndIntPayYnField;
        
        private string intCalcUnitTpcdField;
        
        private long intCalcUnitIntAmtField;
        
        private string rvltSeverTpcdField;
        
        private string rvltSeverDecipCiphField;
        
        private string intAldtCalcTpcdField;
        
        private int intAldtCalcDaysField;
        
        private string leapyy1DdAddYnField;
        
        private string paycyundrCalcWayTpcdField;
        
        private int paycyundrAldtCalcDaysField;
        
        private string paycyundrLeapyy1DdAddYnField;
        
        private string firstIntPaydtField;
        
        private int intPayCycleTermsField;
        
        private string intPayCycleTpcdField;
        
        private string bondIssuCurCdField;
        
        private string prinRcvTpcdField;
        
        private string prinRcvFncecoMofnoField;
        
        private string prinRcvFncecoBronoField;
        
        private string prinRcvOrgCustnoField;
        
        private string prinRcvFncecoNoField;
        
        private string prinRcvPlaceField;
        
        private string lawhdayPrinPayddTpcdField;
        
        private string lawhdayIntPayddTpcdField;
        
        private string bankHolidayPrinPayddTpcdField;
        
        private string bankHolidayIntPayddTpcdField;
        
        private string acrintPayStdTpcdField;
        
        private string firstRedDtField;
        
        private int yyRedNtimesField;
        
        private string defermTermBeginDtField;
        
        private string defermTermTdayChildField;
        
        private string redTermBeginDtField;
        
        private string redTermTdayChildField;
        
        private string specmentContentField;
        
        private string lmgrcoChargrNmField;
        
        private string lmgrcoChargrTelnoField;
        
        private string niceValatGrdCdField;
        
        private string kisValatGrdCdField;
        
        private string krGrdCdField;
        
        private string sciGrdCdField;
        
        private long bondRegiFeeAmtField;
        
        private string trbondTpcdField;
        
        private string depoQlfcYnField;
        
        private string frateCalcWayContentField;
        
        private string diviredDtailCdField;
        
        private string bondPrcpRedWhcdField;
        
        private string issuRateField;
        
        private string payinBankFncecoMofnoField;
        
        private string payinBankFncecoBronoField;
        
        private int forcErlyRedEtcContentField;
        
        private string lmgrcoNmField;
        
        private string bondIntSetacyCdField;
        
        private string bondIntAldtCalcTpcdField;
        
        private string bondIntPayTimsTpcdField;
        
        private string bondIssuRegiTpcdField;
        
        private string secucoInSvcAskYnField;
        
        private string batregiDmanYnField;
        
        private string payinBankMoffiBroNmField;
        
        private string grorgMoffiBroNmField;
        
        private string regirNmField;
        
        private string regirIndiCustnoField;
        
        private string delvrMsgContentField;
        
        private string notcCorpCustnoField;
        
        private string issuCorpCustnoField;
        
        private string edocReciPstatTpcdField;
        
        private string regirDeptNmField;
        
        private string regirTelnoField;
        
        private int reciNoField;
        
        private string reptgCoNmField;
        
        private string issucoNmField;
        
        private string prinRcvPlaceFncecoNmField;
        
        private string fbondEtcMrContentField;
        
        private string intCalcTermEstmWayOptYnField;
        
        private string modfPstatTpcdField;
        
        private string seanModfPstatTpcdField;
        
        private string bondPrinXchgPossAreaNmField;
        
        private string edocReciSortTpcdField;
        
        private string regiModfPossYnField;
        
        private string integIssuYnField;
        
        private long notcAgFeeAmtField;
        
        private long svcRoleCdField;
        
        private string idtrCustnoField;
        
        private string idtrCustNmField;
        
        private string idtrAssiTpcdField;
        
        private string crwdfYnField;
        
        private string lmgrcoCdField;
        
        private string autoAprvFinishYnField;
        
        private string assetFlowPlanNoField;
        
        private int feeRdexEntrYnCntField;
        
        private AccepVO accepVOField;
        
        private StkRlCbondXrcCondiVO stkRlCbondXrcCondiVOField;
        
        private IntPayddInfoDetailVO[] intPayddInfoDetailVOField;
        
        private AccepAmtDetailsVO[] accepAmtDetailsVOField;
        
        private AttmtDocuAttcfileVO[] attmtDocuAttcfileVOField;
        
        private AtypicalIntPayVO[] atypicalIntPayVOField;
        
        private PrinDiviredSkedulVO[] prinDiviredSkedulVOField;
        
        private CredrGoldUsesVO[] credrGoldUsesVOField;
        
        private BondOdayRefNationVO[] bondOdayRefNationVOField;
        
        private BondFacevAmtVO[] bondFacevAmtVOField;
        
        private CallOptionVO callOptionVOField;
        
        private BondFrateStdVO bondFrateStdVOField;
        
        private PutOptionVO putOptionVOField;
        
        private ForcErlyRedVO forcErlyRedVOField;
        
        private BondSecnInfoAltObjCondiVO bondSecnInfoAltObjCondiVOField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string edocReciNo {
            get {
                return this.edocReciNoField;
            }
            set {
                this.edocReciNoField = value;
                this.RaisePropertyChanged("edocReciNo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string edocReciDt {
            get {
                return this.edocReciDtField;
            }
            set {
                this.edocReciDtField = value;
                this.RaisePropertyChanged("edocReciDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string edocReciSeq {
            get {
                return this.edocReciSeqField;
            }
            set {
                this.edocReciSeqField = value;
                this.RaisePropertyChanged("edocReciSeq");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public int edocReciModfSeq {
            get {
                return this.edocReciModfSeqField;
            }
            set {
                this.edocReciModfSeqField = value;
                this.RaisePropertyChanged("edocReciModfSeq");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string isin {
            get {
                return this.isinField;
            }
            set {
                this.isinField = value;
                this.RaisePropertyChanged("isin");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string korSecnNm {
            get {
                return this.korSecnNmField;
            }
            set {
                this.korSecnNmField = value;
                this.RaisePropertyChanged("korSecnNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public string recuWhcd {
            get {
                return this.recuWhcdField;
            }
            set {
                this.recuWhcdField = value;
                this.RaisePropertyChanged("recuWhcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public string qibYn {
            get {
                return this.qibYnField;
            }
            set {
                this.qibYnField = value;
                this.RaisePropertyChanged("qibYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public string perptualBondYn {
            get {
                return this.perptualBondYnField;
            }
            set {
                this.perptualBondYnField = value;
                this.RaisePropertyChanged("perptualBondYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
        public string particulBondKindTpcd {
            get {
                return this.particulBondKindTpcdField;
            }
            set {
                this.particulBondKindTpcdField = value;
                this.RaisePropertyChanged("particulBondKindTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=10)]
        public string optionTpcd {
            get {
                return this.optionTpcdField;
            }
            set {
                this.optionTpcdField = value;
                this.RaisePropertyChanged("optionTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=11)]
        public string forcErlyRedYn {
            get {
                return this.forcErlyRedYnField;
            }
            set {
                this.forcErlyRedYnField = value;
                this.RaisePropertyChanged("forcErlyRedYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=12)]
        public string mrChgTpcd {
            get {
                return this.mrChgTpcdField;
            }
            set {
                this.mrChgTpcdField = value;
                this.RaisePropertyChanged("mrChgTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=13)]
        public string grtyTpcd {
            get {
                return this.grtyTpcdField;
            }
            set {
                this.grtyTpcdField = value;
                this.RaisePropertyChanged("grtyTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=14)]
        public string grorgFncecoMofno {
            get {
                return this.grorgFncecoMofnoField;
            }
            set {
                this.grorgFncecoMofnoField = value;
                this.RaisePropertyChanged("grorgFncecoMofno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=15)]
        public string grorgFncecoBrono {
            get {
                return this.grorgFncecoBronoField;
            }
            set {
                this.grorgFncecoBronoField = value;
                this.RaisePropertyChanged("grorgFncecoBrono");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=16)]
        public int grtyDeadlnMmsinc {
            get {
                return this.grtyDeadlnMmsincField;
            }
            set {
                this.grtyDeadlnMmsincField = value;
                this.RaisePropertyChanged("grtyDeadlnMmsinc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=17)]
        public string grorgCustno {
            get {
                return this.grorgCustnoField;
            }
            set {
                this.grorgCustnoField = value;
                this.RaisePropertyChanged("grorgCustno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=18)]
        public string grorgCustnoNm {
            get {
                return this.grorgCustnoNmField;
            }
            set {
                this.grorgCustnoNmField = value;
                this.RaisePropertyChanged("grorgCustnoNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=19)]
        public string grorgDishontmMidredYn {
            get {
                return this.grorgDishontmMidredYnField;
            }
            set {
                this.grorgDishontmMidredYnField = value;
                this.RaisePropertyChanged("grorgDishontmMidredYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=20)]
        public string grorgDirectInputYn {
            get {
                return this.grorgDirectInputYnField;
            }
            set {
                this.grorgDirectInputYnField = value;
                this.RaisePropertyChanged("grorgDirectInputYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=21)]
        public string bondGrorgNm {
            get {
                return this.bondGrorgNmField;
            }
            set {
                this.bondGrorgNmField = value;
                this.RaisePropertyChanged("bondGrorgNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=22)]
        public string grorgChargrNm {
            get {
                return this.grorgChargrNmField;
            }
            set {
                this.grorgChargrNmField = value;
                this.RaisePropertyChanged("grorgChargrNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=23)]
        public string grorgChargrTelno {
            get {
                return this.grorgChargrTelnoField;
            }
            set {
                this.grorgChargrTelnoField = value;
                this.RaisePropertyChanged("grorgChargrTelno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=24)]
        public string signaTpcd {
            get {
                return this.signaTpcdField;
            }
            set {
                this.signaTpcdField = value;
                this.RaisePropertyChanged("signaTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=25)]
        public string rankTpcd {
            get {
                return this.rankTpcdField;
            }
            set {
                this.rankTpcdField = value;
                this.RaisePropertyChanged("rankTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=26)]
        public string intPayWayTpcd {
            get {
                return this.intPayWayTpcdField;
            }
            set {
                this.intPayWayTpcdField = value;
                this.RaisePropertyChanged("intPayWayTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=27)]
        public string sintCintTpcd {
            get {
                return this.sintCintTpcdField;
            }
            set {
                this.sintCintTpcdField = value;
                this.RaisePropertyChanged("sintCintTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=28)]
        public string irateChgTpcd {
            get {
                return this.irateChgTpcdField;
            }
            set {
                this.irateChgTpcdField = value;
                this.RaisePropertyChanged("irateChgTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=29)]
        public string prccLinkedYn {
            get {
                return this.prccLinkedYnField;
            }
            set {
                this.prccLinkedYnField = value;
                this.RaisePropertyChanged("prccLinkedYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=30)]
        public string facevDiviPossYn {
            get {
                return this.facevDiviPossYnField;
            }
            set {
                this.facevDiviPossYnField = value;
                this.RaisePropertyChanged("facevDiviPossYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=31)]
        public string issuDt {
            get {
                return this.issuDtField;
            }
            set {
                this.issuDtField = value;
                this.RaisePropertyChanged("issuDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=32)]
        public string redDt {
            get {
                return this.redDtField;
            }
            set {
                this.redDtField = value;
                this.RaisePropertyChanged("redDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=33)]
        public string xpiredRate {
            get {
                return this.xpiredRateField;
            }
            set {
                this.xpiredRateField = value;
                this.RaisePropertyChanged("xpiredRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=34)]
        public string saleDt {
            get {
                return this.saleDtField;
            }
            set {
                this.saleDtField = value;
                this.RaisePropertyChanged("saleDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=35)]
        public string firstIssuAmt {
            get {
                return this.firstIssuAmtField;
            }
            set {
                this.firstIssuAmtField = value;
                this.RaisePropertyChanged("firstIssuAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=36)]
        public string payinAmt {
            get {
                return this.payinAmtField;
            }
            set {
                this.payinAmtField = value;
                this.RaisePropertyChanged("payinAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=37)]
        public string discnRate {
            get {
                return this.discnRateField;
            }
            set {
                this.discnRateField = value;
                this.RaisePropertyChanged("discnRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=38)]
        public string couponRate {
            get {
                return this.couponRateField;
            }
            set {
                this.couponRateField = value;
                this.RaisePropertyChanged("couponRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=39)]
        public string xpirGuarPrate {
            get {
                return this.xpirGuarPrateField;
            }
            set {
                this.xpirGuarPrateField = value;
                this.RaisePropertyChanged("xpirGuarPrate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=40)]
        public string xpirGuarPrateTpcd {
            get {
                return this.xpirGuarPrateTpcdField;
            }
            set {
                this.xpirGuarPrateTpcdField = value;
                this.RaisePropertyChanged("xpirGuarPrateTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=41)]
        public string repLmgrCustno {
            get {
                return this.repLmgrCustnoField;
            }
            set {
                this.repLmgrCustnoField = value;
                this.RaisePropertyChanged("repLmgrCustno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=42)]
        public string commLmgrNm {
            get {
                return this.commLmgrNmField;
            }
            set {
                this.commLmgrNmField = value;
                this.RaisePropertyChanged("commLmgrNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=43)]
        public string commAccepOrgNm {
            get {
                return this.commAccepOrgNmField;
            }
            set {
                this.commAccepOrgNmField = value;
                this.RaisePropertyChanged("commAccepOrgNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=44)]
        public string intPayTimsTpcd {
            get {
                return this.intPayTimsTpcdField;
            }
            set {
                this.intPayTimsTpcdField = value;
                this.RaisePropertyChanged("intPayTimsTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=45)]
        public string mmEndIntPayYn {
            get {
                return this.mmEndIntPayYnField;
            }
            set {
                this.mmEndIntPayYnField = value;
                this.RaisePropertyChanged("mmEndIntPayYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=46)]
        public string intCalcUnitTpcd {
            get {
                return this.intCalcUnitTpcdField;
            }
            set {
                this.intCalcUnitTpcdField = value;
                this.RaisePropertyChanged("intCalcUnitTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=47)]
        public long intCalcUnitIntAmt {
            get {
                return this.intCalcUnitIntAmtField;
            }
            set {
                this.intCalcUnitIntAmtField = value;
                this.RaisePropertyChanged("intCalcUnitIntAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=48)]
        public string rvltSeverTpcd {
            get {
                return this.rvltSeverTpcdField;
            }
            set {
                this.rvltSeverTpcdField = value;
                this.RaisePropertyChanged("rvltSeverTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=49)]
        public string rvltSeverDecipCiph {
            get {
                return this.rvltSeverDecipCiphField;
            }
            set {
                this.rvltSeverDecipCiphField = value;
                this.RaisePropertyChanged("rvltSeverDecipCiph");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=50)]
        public string intAldtCalcTpcd {
            get {
                return this.intAldtCalcTpcdField;
            }
            set {
                this.intAldtCalcTpcdField = value;
                this.RaisePropertyChanged("intAldtCalcTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=51)]
        public int intAldtCalcDays {
            get {
                return this.intAldtCalcDaysField;
            }
            set {
                this.intAldtCalcDaysField = value;
                this.RaisePropertyChanged("intAldtCalcDays");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=52)]
        public string leapyy1DdAddYn {
            get {
                return this.leapyy1DdAddYnField;
            }
            set {
                this.leapyy1DdAddYnField = value;
                this.RaisePropertyChanged("leapyy1DdAddYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=53)]
        public string paycyundrCalcWayTpcd {
            get {
                return this.paycyundrCalcWayTpcdField;
            }
            set {
                this.paycyundrCalcWayTpcdField = value;
                this.RaisePropertyChanged("paycyundrCalcWayTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=54)]
        public int paycyundrAldtCalcDays {
            get {
                return this.paycyundrAldtCalcDaysField;
            }
            set {
                this.paycyundrAldtCalcDaysField = value;
                this.RaisePropertyChanged("paycyundrAldtCalcDays");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=55)]
        public string paycyundrLeapyy1DdAddYn {
            get {
                return this.paycyundrLeapyy1DdAddYnField;
            }
            set {
                this.paycyundrLeapyy1DdAddYnField = value;
                this.RaisePropertyChanged("paycyundrLeapyy1DdAddYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=56)]
        public string firstIntPaydt {
            get {
                return this.firstIntPaydtField;
            }
            set {
                this.firstIntPaydtField = value;
                this.RaisePropertyChanged("firstIntPaydt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=57)]
        public int intPayCycleTerms {
            get {
                return this.intPayCycleTermsField;
            }
            set {
                this.intPayCycleTermsField = value;
                this.RaisePropertyChanged("intPayCycleTerms");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=58)]
        public string intPayCycleTpcd {
            get {
                return this.intPayCycleTpcdField;
            }
            set {
                this.intPayCycleTpcdField = value;
                this.RaisePropertyChanged("intPayCycleTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=59)]
        public string bondIssuCurCd {
            get {
                return this.bondIssuCurCdField;
            }
            set {
                this.bondIssuCurCdField = value;
                this.RaisePropertyChanged("bondIssuCurCd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=60)]
        public string prinRcvTpcd {
            get {
                return this.prinRcvTpcdField;
            }
            set {
                this.prinRcvTpcdField = value;
                this.RaisePropertyChanged("prinRcvTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=61)]
        public string prinRcvFncecoMofno {
            get {
                return this.prinRcvFncecoMofnoField;
            }
            set {
                this.prinRcvFncecoMofnoField = value;
                this.RaisePropertyChanged("prinRcvFncecoMofno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=62)]
        public string prinRcvFncecoBrono {
            get {
                return this.prinRcvFncecoBronoField;
            }
            set {
                this.prinRcvFncecoBronoField = value;
                this.RaisePropertyChanged("prinRcvFncecoBrono");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=63)]
        public string prinRcvOrgCustno {
            get {
                return this.prinRcvOrgCustnoField;
            }
            set {
                this.prinRcvOrgCustnoField = value;
                this.RaisePropertyChanged("prinRcvOrgCustno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=64)]
        public string prinRcvFncecoNo {
            get {
                return this.prinRcvFncecoNoField;
            }
            set {
                this.prinRcvFncecoNoField = value;
                this.RaisePropertyChanged("prinRcvFncecoNo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=65)]
        public string prinRcvPlace {
            get {
                return this.prinRcvPlaceField;
            }
            set {
                this.prinRcvPlaceField = value;
                this.RaisePropertyChanged("prinRcvPlace");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=66)]
        public string lawhdayPrinPayddTpcd {
            get {
                return this.lawhdayPrinPayddTpcdField;
            }
            set {
                this.lawhdayPrinPayddTpcdField = value;
                this.RaisePropertyChanged("lawhdayPrinPayddTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=67)]
        public string lawhdayIntPayddTpcd {
            get {
                return this.lawhdayIntPayddTpcdField;
            }
            set {
                this.lawhdayIntPayddTpcdField = value;
                this.RaisePropertyChanged("lawhdayIntPayddTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=68)]
        public string bankHolidayPrinPayddTpcd {
            get {
                return this.bankHolidayPrinPayddTpcdField;
            }
            set {
                this.bankHolidayPrinPayddTpcdField = value;
                this.RaisePropertyChanged("bankHolidayPrinPayddTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=69)]
        public string bankHolidayIntPayddTpcd {
            get {
                return this.bankHolidayIntPayddTpcdField;
            }
            set {
                this.bankHolidayIntPayddTpcdField = value;
                this.RaisePropertyChanged("bankHolidayIntPayddTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=70)]
        public string acrintPayStdTpcd {
            get {
                return this.acrintPayStdTpcdField;
            }
            set {
                this.acrintPayStdTpcdField = value;
                this.RaisePropertyChanged("acrintPayStdTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=71)]
        public string firstRedDt {
            get {
                return this.firstRedDtField;
            }
            set {
                this.firstRedDtField = value;
                this.RaisePropertyChanged("firstRedDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=72)]
        public int yyRedNtimes {
            get {
                return this.yyRedNtimesField;
            }
            set {
                this.yyRedNtimesField = value;
                this.RaisePropertyChanged("yyRedNtimes");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=73)]
        public string defermTermBeginDt {
            get {
                return this.defermTermBeginDtField;
            }
            set {
                this.defermTermBeginDtField = value;
                this.RaisePropertyChanged("defermTermBeginDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=74)]
        public string defermTermTdayChild {
            get {
                return this.defermTermTdayChildField;
            }
            set {
                this.defermTermTdayChildField = value;
                this.RaisePropertyChanged("defermTermTdayChild");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=75)]
        public string redTermBeginDt {
            get {
                return this.redTermBeginDtField;
            }
            set {
                this.redTermBeginDtField = value;
                this.RaisePropertyChanged("redTermBeginDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=76)]
        public string redTermTdayChild {
            get {
                return this.redTermTdayChildField;
            }
            set {
                this.redTermTdayChildField = value;
                this.RaisePropertyChanged("redTermTdayChild");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=77)]
        public string specmentContent {
            get {
                return this.specmentContentField;
            }
            set {
                this.specmentContentField = value;
                this.RaisePropertyChanged("specmentContent");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=78)]
        public string lmgrcoChargrNm {
            get {
                return this.lmgrcoChargrNmField;
            }
            set {
                this.lmgrcoChargrNmField = value;
                this.RaisePropertyChanged("lmgrcoChargrNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=79)]
        public string lmgrcoChargrTelno {
            get {
                return this.lmgrcoChargrTelnoField;
            }
            set {
                this.lmgrcoChargrTelnoField = value;
                this.RaisePropertyChanged("lmgrcoChargrTelno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=80)]
        public string niceValatGrdCd {
            get {
                return this.niceValatGrdCdField;
            }
            set {
                this.niceValatGrdCdField = value;
                this.RaisePropertyChanged("niceValatGrdCd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=81)]
        public string kisValatGrdCd {
            get {
                return this.kisValatGrdCdField;
            }
            set {
                this.kisValatGrdCdField = value;
                this.RaisePropertyChanged("kisValatGrdCd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=82)]
        public string krGrdCd {
            get {
                return this.krGrdCdField;
            }
            set {
                this.krGrdCdField = value;
                this.RaisePropertyChanged("krGrdCd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=83)]
        public string sciGrdCd {
            get {
                return this.sciGrdCdField;
            }
            set {
                this.sciGrdCdField = value;
                this.RaisePropertyChanged("sciGrdCd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=84)]
        public long bondRegiFeeAmt {
            get {
                return this.bondRegiFeeAmtField;
            }
            set {
                this.bondRegiFeeAmtField = value;
                this.RaisePropertyChanged("bondRegiFeeAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=85)]
        public string trbondTpcd {
            get {
                return this.trbondTpcdField;
            }
            set {
                this.trbondTpcdField = value;
                this.RaisePropertyChanged("trbondTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=86)]
        public string depoQlfcYn {
            get {
                return this.depoQlfcYnField;
            }
            set {
                this.depoQlfcYnField = value;
                this.RaisePropertyChanged("depoQlfcYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=87)]
        public string frateCalcWayContent {
            get {
                return this.frateCalcWayContentField;
            }
            set {
                this.frateCalcWayContentField = value;
                this.RaisePropertyChanged("frateCalcWayContent");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=88)]
        public string diviredDtailCd {
            get {
                return this.diviredDtailCdField;
            }
            set {
                this.diviredDtailCdField = value;
                this.RaisePropertyChanged("diviredDtailCd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=89)]
        public string bondPrcpRedWhcd {
            get {
                return this.bondPrcpRedWhcdField;
            }
            set {
                this.bondPrcpRedWhcdField = value;
                this.RaisePropertyChanged("bondPrcpRedWhcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=90)]
        public string issuRate {
            get {
                return this.issuRateField;
            }
            set {
                this.issuRateField = value;
                this.RaisePropertyChanged("issuRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=91)]
        public string payinBankFncecoMofno {
            get {
                return this.payinBankFncecoMofnoField;
            }
            set {
                this.payinBankFncecoMofnoField = value;
                this.RaisePropertyChanged("payinBankFncecoMofno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=92)]
        public string payinBankFncecoBrono {
            get {
                return this.payinBankFncecoBronoField;
            }
            set {
                this.payinBankFncecoBronoField = value;
                this.RaisePropertyChanged("payinBankFncecoBrono");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=93)]
        public int forcErlyRedEtcContent {
            get {
                return this.forcErlyRedEtcContentField;
            }
            set {
                this.forcErlyRedEtcContentField = value;
                this.RaisePropertyChanged("forcErlyRedEtcContent");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=94)]
        public string lmgrcoNm {
            get {
                return this.lmgrcoNmField;
            }
            set {
                this.lmgrcoNmField = value;
                this.RaisePropertyChanged("lmgrcoNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=95)]
        public string bondIntSetacyCd {
            get {
                return this.bondIntSetacyCdField;
            }
            set {
                this.bondIntSetacyCdField = value;
                this.RaisePropertyChanged("bondIntSetacyCd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=96)]
        public string bondIntAldtCalcTpcd {
            get {
                return this.bondIntAldtCalcTpcdField;
            }
            set {
                this.bondIntAldtCalcTpcdField = value;
                this.RaisePropertyChanged("bondIntAldtCalcTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=97)]
        public string bondIntPayTimsTpcd {
            get {
                return this.bondIntPayTimsTpcdField;
            }
            set {
                this.bondIntPayTimsTpcdField = value;
                this.RaisePropertyChanged("bondIntPayTimsTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=98)]
        public string bondIssuRegiTpcd {
            get {
                return this.bondIssuRegiTpcdField;
            }
            set {
                this.bondIssuRegiTpcdField = value;
                this.RaisePropertyChanged("bondIssuRegiTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=99)]
        public string secucoInSvcAskYn {
            get {
                return this.secucoInSvcAskYnField;
            }
            set {
                this.secucoInSvcAskYnField = value;
                this.RaisePropertyChanged("secucoInSvcAskYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=100)]
        public string batregiDmanYn {
            get {
                return this.batregiDmanYnField;
            }
            set {
                this.batregiDmanYnField = value;
                this.RaisePropertyChanged("batregiDmanYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=101)]
        public string payinBankMoffiBroNm {
            get {
                return this.payinBankMoffiBroNmField;
            }
            set {
                this.payinBankMoffiBroNmField = value;
                this.RaisePropertyChanged("payinBankMoffiBroNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=102)]
        public string grorgMoffiBroNm {
            get {
                return this.grorgMoffiBroNmField;
            }
            set {
                this.grorgMoffiBroNmField = value;
                this.RaisePropertyChanged("grorgMoffiBroNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=103)]
        public string regirNm {
            get {
                return this.regirNmField;
            }
            set {
                this.regirNmField = value;
                this.RaisePropertyChanged("regirNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=104)]
        public string regirIndiCustno {
            get {
                return this.regirIndiCustnoField;
            }
            set {
                this.regirIndiCustnoField = value;
                this.RaisePropertyChanged("regirIndiCustno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=105)]
        public string delvrMsgContent {
            get {
                return this.delvrMsgContentField;
            }
            set {
                this.delvrMsgContentField = value;
                this.RaisePropertyChanged("delvrMsgContent");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=106)]
        public string notcCorpCustno {
            get {
                return this.notcCorpCustnoField;
            }
            set {
                this.notcCorpCustnoField = value;
                this.RaisePropertyChanged("notcCorpCustno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=107)]
        public string issuCorpCustno {
            get {
                return this.issuCorpCustnoField;
            }
            set {
                this.issuCorpCustnoField = value;
                this.RaisePropertyChanged("issuCorpCustno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=108)]
        public string edocReciPstatTpcd {
            get {
                return this.edocReciPstatTpcdField;
            }
            set {
                this.edocReciPstatTpcdField = value;
                this.RaisePropertyChanged("edocReciPstatTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=109)]
        public string regirDeptNm {
            get {
                return this.regirDeptNmField;
            }
            set {
                this.regirDeptNmField = value;
                this.RaisePropertyChanged("regirDeptNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=110)]
        public string regirTelno {
            get {
                return this.regirTelnoField;
            }
            set {
                this.regirTelnoField = value;
                this.RaisePropertyChanged("regirTelno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=111)]
        public int reciNo {
            get {
                return this.reciNoField;
            }
            set {
                this.reciNoField = value;
                this.RaisePropertyChanged("reciNo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=112)]
        public string reptgCoNm {
            get {
                return this.reptgCoNmField;
            }
            set {
                this.reptgCoNmField = value;
                this.RaisePropertyChanged("reptgCoNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=113)]
        public string issucoNm {
            get {
                return this.issucoNmField;
            }
            set {
                this.issucoNmField = value;
                this.RaisePropertyChanged("issucoNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=114)]
        public string prinRcvPlaceFncecoNm {
            get {
                return this.prinRcvPlaceFncecoNmField;
            }
            set {
                this.prinRcvPlaceFncecoNmField = value;
                this.RaisePropertyChanged("prinRcvPlaceFncecoNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=115)]
        public string fbondEtcMrContent {
            get {
                return this.fbondEtcMrContentField;
            }
            set {
                this.fbondEtcMrContentField = value;
                this.RaisePropertyChanged("fbondEtcMrContent");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=116)]
        public string intCalcTermEstmWayOptYn {
            get {
                return this.intCalcTermEstmWayOptYnField;
            }
            set {
                this.intCalcTermEstmWayOptYnField = value;
                this.RaisePropertyChanged("intCalcTermEstmWayOptYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=117)]
        public string modfPstatTpcd {
            get {
                return this.modfPstatTpcdField;
            }
            set {
                this.modfPstatTpcdField = value;
                this.RaisePropertyChanged("modfPstatTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=118)]
        public string seanModfPstatTpcd {
            get {
                return this.seanModfPstatTpcdField;
            }
            set {
                this.seanModfPstatTpcdField = value;
                this.RaisePropertyChanged("seanModfPstatTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=119)]
        public string bondPrinXchgPossAreaNm {
            get {
                return this.bondPrinXchgPossAreaNmField;
            }
            set {
                this.bondPrinXchgPossAreaNmField = value;
                this.RaisePropertyChanged("bondPrinXchgPossAreaNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=120)]
        public string edocReciSortTpcd {
            get {
                return this.edocReciSortTpcdField;
            }
            set {
                this.edocReciSortTpcdField = value;
                this.RaisePropertyChanged("edocReciSortTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=121)]
        public string regiModfPossYn {
            get {
                return this.regiModfPossYnField;
            }
            set {
                this.regiModfPossYnField = value;
                this.RaisePropertyChanged("regiModfPossYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=122)]
        public string integIssuYn {
            get {
                return this.integIssuYnField;
            }
            set {
                this.integIssuYnField = value;
                this.RaisePropertyChanged("integIssuYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=123)]
        public long notcAgFeeAmt {
            get {
                return this.notcAgFeeAmtField;
            }
            set {
                this.notcAgFeeAmtField = value;
                this.RaisePropertyChanged("notcAgFeeAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=124)]
        public long svcRoleCd {
            get {
                return this.svcRoleCdField;
            }
            set {
                this.svcRoleCdField = value;
                this.RaisePropertyChanged("svcRoleCd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=125)]
        public string idtrCustno {
            get {
                return this.idtrCustnoField;
            }
            set {
                this.idtrCustnoField = value;
                this.RaisePropertyChanged("idtrCustno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=126)]
        public string idtrCustNm {
            get {
                return this.idtrCustNmField;
            }
            set {
                this.idtrCustNmField = value;
                this.RaisePropertyChanged("idtrCustNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=127)]
        public string idtrAssiTpcd {
            get {
                return this.idtrAssiTpcdField;
            }
            set {
                this.idtrAssiTpcdField = value;
                this.RaisePropertyChanged("idtrAssiTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=128)]
        public string crwdfYn {
            get {
                return this.crwdfYnField;
            }
            set {
                this.crwdfYnField = value;
                this.RaisePropertyChanged("crwdfYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=129)]
        public string lmgrcoCd {
            get {
                return this.lmgrcoCdField;
            }
            set {
                this.lmgrcoCdField = value;
                this.RaisePropertyChanged("lmgrcoCd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=130)]
        public string autoAprvFinishYn {
            get {
                return this.autoAprvFinishYnField;
            }
            set {
                this.autoAprvFinishYnField = value;
                this.RaisePropertyChanged("autoAprvFinishYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=131)]
        public string assetFlowPlanNo {
            get {
                return this.assetFlowPlanNoField;
            }
            set {
                this.assetFlowPlanNoField = value;
                this.RaisePropertyChanged("assetFlowPlanNo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=132)]
        public int feeRdexEntrYnCnt {
            get {
                return this.feeRdexEntrYnCntField;
            }
            set {
                this.feeRdexEntrYnCntField = value;
                this.RaisePropertyChanged("feeRdexEntrYnCnt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=133)]
        public AccepVO accepVO {
            get {
                return this.accepVOField;
            }
            set {
                this.accepVOField = value;
                this.RaisePropertyChanged("accepVO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=134)]
        public StkRlCbondXrcCondiVO stkRlCbondXrcCondiVO {
            get {
                return this.stkRlCbondXrcCondiVOField;
            }
            set {
                this.stkRlCbondXrcCondiVOField = value;
                this.RaisePropertyChanged("stkRlCbondXrcCondiVO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("intPayddInfoDetailVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=135)]
        public IntPayddInfoDetailVO[] intPayddInfoDetailVO {
            get {
                return this.intPayddInfoDetailVOField;
            }
            set {
                this.intPayddInfoDetailVOField = value;
                this.RaisePropertyChanged("intPayddInfoDetailVO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("accepAmtDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=136)]
        public AccepAmtDetailsVO[] accepAmtDetailsVO {
            get {
                return this.accepAmtDetailsVOField;
            }
            set {
                this.accepAmtDetailsVOField = value;
                this.RaisePropertyChanged("accepAmtDetailsVO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("attmtDocuAttcfileVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=137)]
        public AttmtDocuAttcfileVO[] attmtDocuAttcfileVO {
            get {
                return this.attmtDocuAttcfileVOField;
            }
            set {
                this.attmtDocuAttcfileVOField = value;
                this.RaisePropertyChanged("attmtDocuAttcfileVO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("atypicalIntPayVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=138)]
        public AtypicalIntPayVO[] atypicalIntPayVO {
            get {
                return this.atypicalIntPayVOField;
            }
            set {
                this.atypicalIntPayVOField = value;
                this.RaisePropertyChanged("atypicalIntPayVO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("prinDiviredSkedulVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=139)]
        public PrinDiviredSkedulVO[] prinDiviredSkedulVO {
            get {
                return this.prinDiviredSkedulVOField;
            }
            set {
                this.prinDiviredSkedulVOField = value;
                this.RaisePropertyChanged("prinDiviredSkedulVO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("credrGoldUsesVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=140)]
        public CredrGoldUsesVO[] credrGoldUsesVO {
            get {
                return this.credrGoldUsesVOField;
            }
            set {
                this.credrGoldUsesVOField = value;
                this.RaisePropertyChanged("credrGoldUsesVO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bondOdayRefNationVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=141)]
        public BondOdayRefNationVO[] bondOdayRefNationVO {
            get {
                return this.bondOdayRefNationVOField;
            }
            set {
                this.bondOdayRefNationVOField = value;
                this.RaisePropertyChanged("bondOdayRefNationVO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bondFacevAmtVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=142)]
        public BondFacevAmtVO[] bondFacevAmtVO {
            get {
                return this.bondFacevAmtVOField;
            }
            set {
                this.bondFacevAmtVOField = value;
                this.RaisePropertyChanged("bondFacevAmtVO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=143)]
        public CallOptionVO callOptionVO {
            get {
                return this.callOptionVOField;
            }
            set {
                this.callOptionVOField = value;
                this.RaisePropertyChanged("callOptionVO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=144)]
        public BondFrateStdVO bondFrateStdVO {
            get {
                return this.bondFrateStdVOField;
            }
            set {
                this.bondFrateStdVOField = value;
                this.RaisePropertyChanged("bondFrateStdVO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=145)]
        public PutOptionVO putOptionVO {
            get {
                return this.putOptionVOField;
            }
            set {
                this.putOptionVOField = value;
                this.RaisePropertyChanged("putOptionVO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=146)]
        public ForcErlyRedVO forcErlyRedVO {
            get {
                return this.forcErlyRedVOField;
            }
            set {
                this.forcErlyRedVOField = value;
                this.RaisePropertyChanged("forcErlyRedVO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=147)]
        public BondSecnInfoAltObjCondiVO bondSecnInfoAltObjCondiVO {
            get {
                return this.bondSecnInfoAltObjCondiVOField;
            }
            set {
                this.bondSecnInfoAltObjCondiVOField = value;
                this.RaisePropertyChanged("bondSecnInfoAltObjCondiVO");
            }
        }
    }
}
