namespace JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bsr.dwsr.regissuDocuReci.vo")]
    public class PcboBondVO : abstractVO {
        
        private string edocReciDtField;
        
        private int edocReciSeqField;
        
        private int edocReciModfSeqField;
        
        private int pcboDmanNoField;
        
        private string recuWhcdField;
        
        private string particulBondKindTpcdField;
        
        private string optionTpcdField;
        
        private string forcErlyRedYnField;
        
        private string mrChgTpcdField;
        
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
        
        private long firstIssuAmtField;
        
        private long payinAmtField;
        
        private string discnRateField;
        
        private string couponRateField;
        
        private string xpirGuarPrateField;
        
        private string xpirGuarPrateTpcdField;
        
        private string prcpRedWhcdField;
        
        private string repLmgrCustnoField;
        
        private string commLmgrNmField;
        
        private string commAccepOrgNmField;
        
        private string intPayTimsTpcdField;
        
        private string intCalcUnitTpcdField;
        
        private long intCalcUnitIntAmtField;
        
        private string rvltSeverTpcdField;
        
        private string rvltSeverDecipCiphField;
        
        private string intAldtCalcTpcdField;
        
        private string paycyundrCalcWayTpcdField;
        
        private string firstIntPaydtField;
        
        private string bondIntSetacyCdField;
        
        private string bondIssuCurCdField;
        
        private string prinRcvTpcdField;
        
        private string prinRcvFncecoMofnoField;
        
        private string prinRcvFncecoBronoField;
        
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
        
        private string depoQlfcYnField;
        
        private string frateCalcWayContentField;
        
        private string diviredDtailCdField;
        
        private string bondPrcpRedWhcdField;
        
        private string payinBankFncecoMofnoField;
        
        private string payinBankFncecoBronoField;
        
        private int forcErlyRedEtcContentField;
        
        private string lmgrcoNmField;
        
        private string bondIntSetacyCd1Field;
        
        private string bondIntAldtCalcTpcdField;
        
        private string bondIntPayTimsTpcdField;
        
        private string bondIssuRegiTpcdField;
        
        private string batregiDmanYnField;
        
        private string payinBankMoffiBroNmField;
        
        private string grorgMoffiBroNmField;
        
        private string regirNmField;
        
        private string regirIndiCustnoField;
        
        private string delvrMsgContentField;
        
        private string notcCorpCustnoField;
        
        private string issuCorpCustnoField;
        
        private string edocReciprocStatusTpcdField;
        
        private string deptNmField;
        
        private string telnoField;
        
        private int edocReciNoField;
        
        private string reptgCoNmField;
        
        private string issucoNmField;
        
        private string prinRcvPlaceFncecoNmField;
        
        private string secnInfoModfProcStcdField;
        
        private string grtyTpcdField;
        
        private string intCalcTermEstmWayOptYnField;
        
        private string regiModfPossYnField;
        
        private string modbfPcboChgExstYnField;
        
        private string modafPcboChgExstYnField;
        
        private long notcAgFeeAmtField;
        
        private string bondPrinXchgPossAreaNmField;
        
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
        
        private string secnInfoModfPstatCdField;
        
        private PcboBondFacevValVO[] pcboBondFacevValVOField;
        
        private PcboBondIssuReciVO pcboBondIssuReciVOField;
        
        private PcboStkRlCbondXrcCondiVO pcboStkRlCbondXrcCondiVOField;
        
        private PcboCallOptionXrcCondiVO pcboCallOptionXrcCondiVOField;
        
        private PcboPutOptionXrcCondiVO pcboPutOptionXrcCondiVOField;
        
        private PcboForcErlyRedVO pcboForcErlyRedVOField;
        
        private PcboAtypicalIntPayCondiVO[] pcboAtypicalIntPayCondiVOField;
        
        private PcboPrinDiviredSkedulVO[] pcboPrinDiviredSkedulVOField;
        
        private PcboIntPayddInfoDetailVO[] pcboIntPayddInfoDetailVOField;
        
        private PcboBondFrateStdVO pcboBondFrateStdVOField;
        
        private PcboChgIssucoByEachRegiVO[] pcboChgIssucoByEachRegiVOField;
        
        private PcboBondAttmtDocuAttcfileVO[] pcboBondAttmtDocuAttcfileVOField;
        
        private PcboAccepVO pcboAccepVOField;
        
        private PcboBondSecnInfoAltObjCondiVO pcboBondSecnInfoAltObjCondiVOField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string edocReciDt {
            get {
                return this.edocReciDtField;
            }
            set {
                this.edocReciDtField = value;
                this.RaisePropertyChanged("edocReciDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public int edocReciSeq {
            get {
                return this.edocReciSeqField;
            }
            set {
                this.edocReciSeqField = value;
                this.RaisePropertyChanged("edocReciSeq");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public int edocReciModfSeq {
            get {
                return this.edocReciModfSeqField;
            }
            set {
                this.edocReciModfSeqField = value;
                this.RaisePropertyChanged("edocReciModfSeq");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public int pcboDmanNo {
            get {
                return this.pcboDmanNoField;
            }
            set {
                this.pcboDmanNoField = value;
                this.RaisePropertyChanged("pcboDmanNo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string recuWhcd {
            get {
                return this.recuWhcdField;
            }
            set {
                this.recuWhcdField = value;
                this.RaisePropertyChanged("recuWhcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string particulBondKindTpcd {
            get {
                return this.particulBondKindTpcdField;
            }
            set {
                this.particulBondKindTpcdField = value;
                this.RaisePropertyChanged("particulBondKindTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public string optionTpcd {
            get {
                return this.optionTpcdField;
            }
            set {
                this.optionTpcdField = value;
                this.RaisePropertyChanged("optionTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public string forcErlyRedYn {
            get {
                return this.forcErlyRedYnField;
            }
            set {
                this.forcErlyRedYnField = value;
                this.RaisePropertyChanged("forcErlyRedYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public string mrChgTpcd {
            get {
                return this.mrChgTpcdField;
            }
            set {
                this.mrChgTpcdField = value;
                this.RaisePropertyChanged("mrChgTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
        public string signaTpcd {
            get {
                return this.signaTpcdField;
            }
            set {
                this.signaTpcdField = value;
                this.RaisePropertyChanged("signaTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=10)]
        public string rankTpcd {
            get {
                return this.rankTpcdField;
            }
            set {
                this.rankTpcdField = value;
                this.RaisePropertyChanged("rankTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=11)]
        public string intPayWayTpcd {
            get {
                return this.intPayWayTpcdField;
            }
            set {
                this.intPayWayTpcdField = value;
                this.RaisePropertyChanged("intPayWayTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=12)]
        public string sintCintTpcd {
            get {
                return this.sintCintTpcdField;
            }
            set {
                this.sintCintTpcdField = value;
                this.RaisePropertyChanged("sintCintTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=13)]
        public string irateChgTpcd {
            get {
                return this.irateChgTpcdField;
            }
            set {
                this.irateChgTpcdField = value;
                this.RaisePropertyChanged("irateChgTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=14)]
        public string prccLinkedYn {
            get {
                return this.prccLinkedYnField;
            }
            set {
                this.prccLinkedYnField = value;
                this.RaisePropertyChanged("prccLinkedYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=15)]
        public string facevDiviPossYn {
            get {
                return this.facevDiviPossYnField;
            }
            set {
                this.facevDiviPossYnField = value;
                this.RaisePropertyChanged("facevDiviPossYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=16)]
        public string issuDt {
            get {
                return this.issuDtField;
            }
            set {
                this.issuDtField = value;
                this.RaisePropertyChanged("issuDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=17)]
        public string redDt {
            get {
                return this.redDtField;
            }
            set {
                this.redDtField = value;
                this.RaisePropertyChanged("redDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=18)]
        public string xpiredRate {
            get {
                return this.xpiredRateField;
            }
            set {
                this.xpiredRateField = value;
                this.RaisePropertyChanged("xpiredRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=19)]
        public string saleDt {
            get {
                return this.saleDtField;
            }
            set {
                this.saleDtField = value;
                this.RaisePropertyChanged("saleDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=20)]
        public long firstIssuAmt {
            get {
                return this.firstIssuAmtField;
            }
            set {
                this.firstIssuAmtField = value;
                this.RaisePropertyChanged("firstIssuAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=21)]
        public long payinAmt {
            get {
                return this.payinAmtField;
            }
            set {
                this.payinAmtField = value;
                this.RaisePropertyChanged("payinAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=22)]
        public string discnRate {
            get {
                return this.discnRateField;
            }
            set {
                this.discnRateField = value;
                this.RaisePropertyChanged("discnRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=23)]
        public string couponRate {
            get {
                return this.couponRateField;
            }
            set {
                this.couponRateField = value;
                this.RaisePropertyChanged("couponRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=24)]
        public string xpirGuarPrate {
            get {
                return this.xpirGuarPrateField;
            }
            set {
                this.xpirGuarPrateField = value;
                this.RaisePropertyChanged("xpirGuarPrate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=25)]
        public string xpirGuarPrateTpcd {
            get {
                return this.xpirGuarPrateTpcdField;
            }
            set {
                this.xpirGuarPrateTpcdField = value;
                this.RaisePropertyChanged("xpirGuarPrateTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=26)]
        public string prcpRedWhcd {
            get {
                return this.prcpRedWhcdField;
            }
            set {
                this.prcpRedWhcdField = value;
                this.RaisePropertyChanged("prcpRedWhcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=27)]
        public string repLmgrCustno {
            get {
                return this.repLmgrCustnoField;
            }
            set {
                this.repLmgrCustnoField = value;
                this.RaisePropertyChanged("repLmgrCustno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=28)]
        public string commLmgrNm {
            get {
                return this.commLmgrNmField;
            }
            set {
                this.commLmgrNmField = value;
                this.RaisePropertyChanged("commLmgrNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=29)]
        public string commAccepOrgNm {
            get {
                return this.commAccepOrgNmField;
            }
            set {
                this.commAccepOrgNmField = value;
                this.RaisePropertyChanged("commAccepOrgNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=30)]
        public string intPayTimsTpcd {
            get {
                return this.intPayTimsTpcdField;
            }
            set {
                this.intPayTimsTpcdField = value;
                this.RaisePropertyChanged("intPayTimsTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=31)]
        public string intCalcUnitTpcd {
            get {
                return this.intCalcUnitTpcdField;
            }
            set {
                this.intCalcUnitTpcdField = value;
                this.RaisePropertyChanged("intCalcUnitTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=32)]
        public long intCalcUnitIntAmt {
            get {
                return this.intCalcUnitIntAmtField;
            }
            set {
                this.intCalcUnitIntAmtField = value;
                this.RaisePropertyChanged("intCalcUnitIntAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=33)]
        public string rvltSeverTpcd {
            get {
                return this.rvltSeverTpcdField;
            }
            set {
                this.rvltSeverTpcdField = value;
                this.RaisePropertyChanged("rvltSeverTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=34)]
        public string rvltSeverDecipCiph {
            get {
                return this.rvltSeverDecipCiphField;
            }
            set {
                this.rvltSeverDecipCiphField = value;
                this.RaisePropertyChanged("rvltSeverDecipCiph");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=35)]
        public string IntAldtCalcTpcd {
            get {
                return this.intAldtCalcTpcdField;
            }
            set {
                this.intAldtCalcTpcdField = value;
                this.RaisePropertyChanged("IntAldtCalcTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=36)]
        public string paycyundrCalcWayTpcd {
            get {
                return this.paycyundrCalcWayTpcdField;
            }
            set {
                this.paycyundrCalcWayTpcdField = value;
                this.RaisePropertyChanged("paycyundrCalcWayTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=37)]
        public string firstIntPaydt {
            get {
                return this.firstIntPaydtField;
            }
            set {
                this.firstIntPaydtField = value;
                this.RaisePropertyChanged("firstIntPaydt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=38)]
        public string bondIntSetacyCd {
            get {
                return this.bondIntSetacyCdField;
            }
            set {
                this.bondIntSetacyCdField = value;
                this.RaisePropertyChanged("bondIntSetacyCd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=39)]
        public string bondIssuCurCd {
            get {
                return this.bondIssuCurCdField;
            }
            set {
                this.bondIssuCurCdField = value;
                this.RaisePropertyChanged("bondIssuCurCd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=40)]
        public string prinRcvTpcd {
            get {
                return this.prinRcvTpcdField;
            }
            set {
                this.prinRcvTpcdField = value;
                this.RaisePropertyChanged("prinRcvTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=41)]
        public string prinRcvFncecoMofno {
            get {
                return this.prinRcvFncecoMofnoField;
            }
            set {
                this.prinRcvFncecoMofnoField = value;
                this.RaisePropertyChanged("prinRcvFncecoMofno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=42)]
        public string prinRcvFncecoBrono {
            get {
                return this.prinRcvFncecoBronoField;
            }
            set {
                this.prinRcvFncecoBronoField = value;
                this.RaisePropertyChanged("prinRcvFncecoBrono");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=43)]
        public string prinRcvPlace {
            get {
                return this.prinRcvPlaceField;
            }
            set {
                this.prinRcvPlaceField = value;
                this.RaisePropertyChanged("prinRcvPlace");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=44)]
        public string lawhdayPrinPayddTpcd {
            get {
                return this.lawhdayPrinPayddTpcdField;
            }
            set {
                this.lawhdayPrinPayddTpcdField = value;
                this.RaisePropertyChanged("lawhdayPrinPayddTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=45)]
        public string lawhdayIntPayddTpcd {
            get {
                return this.lawhdayIntPayddTpcdField;
            }
            set {
                this.lawhdayIntPayddTpcdField = value;
                this.RaisePropertyChanged("lawhdayIntPayddTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=46)]
        public string bankHolidayPrinPayddTpcd {
            get {
                return this.bankHolidayPrinPayddTpcdField;
            }
            set {
                this.bankHolidayPrinPayddTpcdField = value;
                this.RaisePropertyChanged("bankHolidayPrinPayddTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=47)]
        public string bankHolidayIntPayddTpcd {
            get {
                return this.bankHolidayIntPayddTpcdField;
            }
            set {
                this.bankHolidayIntPayddTpcdField = value;
                this.RaisePropertyChanged("bankHolidayIntPayddTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=48)]
        public string acrintPayStdTpcd {
            get {
                return this.acrintPayStdTpcdField;
            }
            set {
                this.acrintPayStdTpcdField = value;
                this.RaisePropertyChanged("acrintPayStdTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=49)]
        public string firstRedDt {
            get {
                return this.firstRedDtField;
            }
            set {
                this.firstRedDtField = value;
                this.RaisePropertyChanged("firstRedDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=50)]
        public int yyRedNtimes {
            get {
                return this.yyRedNtimesField;
            }
            set {
                this.yyRedNtimesField = value;
                this.RaisePropertyChanged("yyRedNtimes");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=51)]
        public string defermTermBeginDt {
            get {
                return this.defermTermBeginDtField;
            }
            set {
                this.defermTermBeginDtField = value;
                this.RaisePropertyChanged("defermTermBeginDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=52)]
        public string defermTermTdayChild {
            get {
                return this.defermTermTdayChildField;
            }
            set {
                this.defermTermTdayChildField = value;
                this.RaisePropertyChanged("defermTermTdayChild");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=53)]
        public string redTermBeginDt {
            get {
                return this.redTermBeginDtField;
            }
            set {
                this.redTermBeginDtField = value;
                this.RaisePropertyChanged("redTermBeginDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=54)]
        public string redTermTdayChild {
            get {
                return this.redTermTdayChildField;
            }
            set {
                this.redTermTdayChildField = value;
                this.RaisePropertyChanged("redTermTdayChild");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=55)]
        public string specmentContent {
            get {
                return this.specmentContentField;
            }
            set {
                this.specmentContentField = value;
                this.RaisePropertyChanged("specmentContent");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=56)]
        public string lmgrcoChargrNm {
            get {
                return this.lmgrcoChargrNmField;
            }
            set {
                this.lmgrcoChargrNmField = value;
                this.RaisePropertyChanged("lmgrcoChargrNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=57)]
        public string lmgrcoChargrTelno {
            get {
                return this.lmgrcoChargrTelnoField;
            }
            set {
                this.lmgrcoChargrTelnoField = value;
                this.RaisePropertyChanged("lmgrcoChargrTelno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=58)]
        public string niceValatGrdCd {
            get {
                return this.niceValatGrdCdField;
            }
            set {
                this.niceValatGrdCdField = value;
                this.RaisePropertyChanged("niceValatGrdCd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=59)]
        public string kisValatGrdCd {
            get {
                return this.kisValatGrdCdField;
            }
            set {
                this.kisValatGrdCdField = value;
                this.RaisePropertyChanged("kisValatGrdCd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=60)]
        public string krGrdCd {
            get {
                return this.krGrdCdField;
            }
            set {
                this.krGrdCdField = value;
                this.RaisePropertyChanged("krGrdCd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=61)]
        public string sciGrdCd {
            get {
                return this.sciGrdCdField;
            }
            set {
                this.sciGrdCdField = value;
                this.RaisePropertyChanged("sciGrdCd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=62)]
        public string depoQlfcYn {
            get {
                return this.depoQlfcYnField;
            }
            set {
                this.depoQlfcYnField = value;
                this.RaisePropertyChanged("depoQlfcYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=63)]
        public string frateCalcWayContent {
            get {
                return this.frateCalcWayContentField;
            }
            set {
                this.frateCalcWayContentField = value;
                this.RaisePropertyChanged("frateCalcWayContent");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=64)]
        public string diviredDtailCd {
            get {
                return this.diviredDtailCdField;
            }
            set {
                this.diviredDtailCdField = value;
                this.RaisePropertyChanged("diviredDtailCd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=65)]
        public string bondPrcpRedWhcd {
            get {
                return this.bondPrcpRedWhcdField;
            }
            set {
                this.bondPrcpRedWhcdField = value;
                this.RaisePropertyChanged("bondPrcpRedWhcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=66)]
        public string payinBankFncecoMofno {
            get {
                return this.payinBankFncecoMofnoField;
            }
            set {
                this.payinBankFncecoMofnoField = value;
                this.RaisePropertyChanged("payinBankFncecoMofno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=67)]
        public string payinBankFncecoBrono {
            get {
                return this.payinBankFncecoBronoField;
            }
            set {
                this.payinBankFncecoBronoField = value;
                this.RaisePropertyChanged("payinBankFncecoBrono");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=68)]
        public int forcErlyRedEtcContent {
            get {
                return this.forcErlyRedEtcContentField;
            }
            set {
                this.forcErlyRedEtcContentField = value;
                this.RaisePropertyChanged("forcErlyRedEtcContent");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=69)]
        public string lmgrcoNm {
            get {
                return this.lmgrcoNmField;
            }
            set {
                this.lmgrcoNmField = value;
                this.RaisePropertyChanged("lmgrcoNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=70)]
        public string bondIntSetacyCd1 {
            get {
                return this.bondIntSetacyCd1Field;
            }
            set {
                this.bondIntSetacyCd1Field = value;
                this.RaisePropertyChanged("bondIntSetacyCd1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=71)]
        public string bondIntAldtCalcTpcd {
            get {
                return this.bondIntAldtCalcTpcdField;
            }
            set {
                this.bondIntAldtCalcTpcdField = value;
                this.RaisePropertyChanged("bondIntAldtCalcTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=72)]
        public string bondIntPayTimsTpcd {
            get {
                return this.bondIntPayTimsTpcdField;
            }
            set {
                this.bondIntPayTimsTpcdField = value;
                this.RaisePropertyChanged("bondIntPayTimsTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=73)]
        public string bondIssuRegiTpcd {
            get {
                return this.bondIssuRegiTpcdField;
            }
            set {
                this.bondIssuRegiTpcdField = value;
                this.RaisePropertyChanged("bondIssuRegiTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=74)]
        public string batregiDmanYn {
            get {
                return this.batregiDmanYnField;
            }
            set {
                this.batregiDmanYnField = value;
                this.RaisePropertyChanged("batregiDmanYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=75)]
        public string payinBankMoffiBroNm {
            get {
                return this.payinBankMoffiBroNmField;
            }
            set {
                this.payinBankMoffiBroNmField = value;
                this.RaisePropertyChanged("payinBankMoffiBroNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=76)]
        public string grorgMoffiBroNm {
            get {
                return this.grorgMoffiBroNmField;
            }
            set {
                this.grorgMoffiBroNmField = value;
                this.RaisePropertyChanged("grorgMoffiBroNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=77)]
        public string regirNm {
            get {
                return this.regirNmField;
            }
            set {
                this.regirNmField = value;
                this.RaisePropertyChanged("regirNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=78)]
        public string regirIndiCustno {
            get {
                return this.regirIndiCustnoField;
            }
            set {
                this.regirIndiCustnoField = value;
                this.RaisePropertyChanged("regirIndiCustno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=79)]
        public string delvrMsgContent {
            get {
                return this.delvrMsgContentField;
            }
            set {
                this.delvrMsgContentField = value;
                this.RaisePropertyChanged("delvrMsgContent");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=80)]
        public string notcCorpCustno {
            get {
                return this.notcCorpCustnoField;
            }
            set {
                this.notcCorpCustnoField = value;
                this.RaisePropertyChanged("notcCorpCustno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=81)]
        public string issuCorpCustno {
            get {
                return this.issuCorpCustnoField;
            }
            set {
                this.issuCorpCustnoField = value;
                this.RaisePropertyChanged("issuCorpCustno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=82)]
        public string edocReciprocStatusTpcd {
            get {
                return this.edocReciprocStatusTpcdField;
            }
            set {
                this.edocReciprocStatusTpcdField = value;
                this.RaisePropertyChanged("edocReciprocStatusTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=83)]
        public string deptNm {
            get {
                return this.deptNmField;
            }
            set {
                this.deptNmField = value;
                this.RaisePropertyChanged("deptNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=84)]
        public string telno {
            get {
                return this.telnoField;
            }
            set {
                this.telnoField = value;
                this.RaisePropertyChanged("telno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=85)]
        public int edocReciNo {
            get {
                return this.edocReciNoField;
            }
            set {
                this.edocReciNoField = value;
                this.RaisePropertyChanged("edocReciNo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=86)]
        public string reptgCoNm {
            get {
                return this.reptgCoNmField;
            }
            set {
                this.reptgCoNmField = value;
                this.RaisePropertyChanged("reptgCoNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=87)]
        public string issucoNm {
            get {
                return this.issucoNmField;
            }
            set {
                this.issucoNmField = value;
                this.RaisePropertyChanged("issucoNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=88)]
        public string prinRcvPlaceFncecoNm {
            get {
                return this.prinRcvPlaceFncecoNmField;
            }
            set {
                this.prinRcvPlaceFncecoNmField = value;
                this.RaisePropertyChanged("prinRcvPlaceFncecoNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=89)]
        public string secnInfoModfProcStcd {
            get {
                return this.secnInfoModfProcStcdField;
            }
            set {
                this.secnInfoModfProcStcdField = value;
                this.RaisePropertyChanged("secnInfoModfProcStcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=90)]
        public string grtyTpcd {
            get {
                return this.grtyTpcdField;
            }
            set {
                this.grtyTpcdField = value;
                this.RaisePropertyChanged("grtyTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=91)]
        public string intCalcTermEstmWayOptYn {
            get {
                return this.intCalcTermEstmWayOptYnField;
            }
            set {
                this.intCalcTermEstmWayOptYnField = value;
                this.RaisePropertyChanged("intCalcTermEstmWayOptYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=92)]
        public string regiModfPossYn {
            get {
                return this.regiModfPossYnField;
            }
            set {
                this.regiModfPossYnField = value;
                this.RaisePropertyChanged("regiModfPossYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=93)]
        public string modbfPcboChgExstYn {
            get {
                return this.modbfPcboChgExstYnField;
            }
            set {
                this.modbfPcboChgExstYnField = value;
                this.RaisePropertyChanged("modbfPcboChgExstYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=94)]
        public string modafPcboChgExstYn {
            get {
                return this.modafPcboChgExstYnField;
            }
            set {
                this.modafPcboChgExstYnField = value;
                this.RaisePropertyChanged("modafPcboChgExstYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=95)]
        public long notcAgFeeAmt {
            get {
                return this.notcAgFeeAmtField;
            }
            set {
                this.notcAgFeeAmtField = value;
                this.RaisePropertyChanged("notcAgFeeAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=96)]
        public string bondPrinXchgPossAreaNm {
            get {
                return this.bondPrinXchgPossAreaNmField;
            }
            set {
                this.bondPrinXchgPossAreaNmField = value;
                this.RaisePropertyChanged("bondPrinXchgPossAreaNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=97)]
        public string grorgFncecoMofno {
            get {
                return this.grorgFncecoMofnoField;
            }
            set {
                this.grorgFncecoMofnoField = value;
                this.RaisePropertyChanged("grorgFncecoMofno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=98)]
        public string grorgFncecoBrono {
            get {
                return this.grorgFncecoBronoField;
            }
            set {
                this.grorgFncecoBronoField = value;
                this.RaisePropertyChanged("grorgFncecoBrono");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=99)]
        public int grtyDeadlnMmsinc {
            get {
                return this.grtyDeadlnMmsincField;
            }
            set {
                this.grtyDeadlnMmsincField = value;
                this.RaisePropertyChanged("grtyDeadlnMmsinc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=100)]
        public string grorgCustno {
            get {
                return this.grorgCustnoField;
            }
            set {
                this.grorgCustnoField = value;
                this.RaisePropertyChanged("grorgCustno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=101)]
        public string grorgCustnoNm {
            get {
                return this.grorgCustnoNmField;
            }
            set {
                this.grorgCustnoNmField = value;
                this.RaisePropertyChanged("grorgCustnoNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=102)]
        public string grorgDishontmMidredYn {
            get {
                return this.grorgDishontmMidredYnField;
            }
            set {
                this.grorgDishontmMidredYnField = value;
                this.RaisePropertyChanged("grorgDishontmMidredYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=103)]
        public string grorgDirectInputYn {
            get {
                return this.grorgDirectInputYnField;
            }
            set {
                this.grorgDirectInputYnField = value;
                this.RaisePropertyChanged("grorgDirectInputYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=104)]
        public string bondGrorgNm {
            get {
                return this.bondGrorgNmField;
            }
            set {
                this.bondGrorgNmField = value;
                this.RaisePropertyChanged("bondGrorgNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=105)]
        public string grorgChargrNm {
            get {
                return this.grorgChargrNmField;
            }
            set {
                this.grorgChargrNmField = value;
                this.RaisePropertyChanged("grorgChargrNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=106)]
        public string grorgChargrTelno {
            get {
                return this.grorgChargrTelnoField;
            }
            set {
                this.grorgChargrTelnoField = value;
                this.RaisePropertyChanged("grorgChargrTelno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=107)]
        public string secnInfoModfPstatCd {
            get {
                return this.secnInfoModfPstatCdField;
            }
            set {
                this.secnInfoModfPstatCdField = value;
                this.RaisePropertyChanged("secnInfoModfPstatCd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("pcboBondFacevValVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=108)]
        public PcboBondFacevValVO[] pcboBondFacevValVO {
            get {
                return this.pcboBondFacevValVOField;
            }
            set {
                this.pcboBondFacevValVOField = value;
                this.RaisePropertyChanged("pcboBondFacevValVO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=109)]
        public PcboBondIssuReciVO pcboBondIssuReciVO {
            get {
                return this.pcboBondIssuReciVOField;
            }
            set {
                this.pcboBondIssuReciVOField = value;
                this.RaisePropertyChanged("pcboBondIssuReciVO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=110)]
        public PcboStkRlCbondXrcCondiVO pcboStkRlCbondXrcCondiVO {
            get {
                return this.pcboStkRlCbondXrcCondiVOField;
            }
            set {
                this.pcboStkRlCbondXrcCondiVOField = value;
                this.RaisePropertyChanged("pcboStkRlCbondXrcCondiVO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=111)]
        public PcboCallOptionXrcCondiVO pcboCallOptionXrcCondiVO {
            get {
                return this.pcboCallOptionXrcCondiVOField;
            }
            set {
                this.pcboCallOptionXrcCondiVOField = value;
                this.RaisePropertyChanged("pcboCallOptionXrcCondiVO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=112)]
        public PcboPutOptionXrcCondiVO pcboPutOptionXrcCondiVO {
            get {
                return this.pcboPutOptionXrcCondiVOField;
            }
            set {
                this.pcboPutOptionXrcCondiVOField = value;
                this.RaisePropertyChanged("pcboPutOptionXrcCondiVO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=113)]
        public PcboForcErlyRedVO pcboForcErlyRedVO {
            get {
                return this.pcboForcErlyRedVOField;
            }
            set {
                this.pcboForcErlyRedVOField = value;
                this.RaisePropertyChanged("pcboForcErlyRedVO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("pcboAtypicalIntPayCondiVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=114)]
        public PcboAtypicalIntPayCondiVO[] pcboAtypicalIntPayCondiVO {
            get {
                return this.pcboAtypicalIntPayCondiVOField;
            }
            set {
                this.pcboAtypicalIntPayCondiVOField = value;
                this.RaisePropertyChanged("pcboAtypicalIntPayCondiVO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("pcboPrinDiviredSkedulVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=115)]
        public PcboPrinDiviredSkedulVO[] pcboPrinDiviredSkedulVO {
            get {
                return this.pcboPrinDiviredSkedulVOField;
            }
            set {
                this.pcboPrinDiviredSkedulVOField = value;
                this.RaisePropertyChanged("pcboPrinDiviredSkedulVO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("pcboIntPayddInfoDetailVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=116)]
        public PcboIntPayddInfoDetailVO[] pcboIntPayddInfoDetailVO {
            get {
                return this.pcboIntPayddInfoDetailVOField;
            }
            set {
                this.pcboIntPayddInfoDetailVOField = value;
                this.RaisePropertyChanged("pcboIntPayddInfoDetailVO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=117)]
        public PcboBondFrateStdVO pcboBondFrateStdVO {
            get {
                return this.pcboBondFrateStdVOField;
            }
            set {
                this.pcboBondFrateStdVOField = value;
                this.RaisePropertyChanged("pcboBondFrateStdVO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("pcboChgIssucoByEachRegiVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=118)]
        public PcboChgIssucoByEachRegiVO[] pcboChgIssucoByEachRegiVO {
            get {
                return this.pcboChgIssucoByEachRegiVOField;
            }
            set {
                this.pcboChgIssucoByEachRegiVOField = value;
                this.RaisePropertyChanged("pcboChgIssucoByEachRegiVO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("pcboBondAttmtDocuAttcfileVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=119)]
        public PcboBondAttmtDocuAttcfileVO[] pcboBondAttmtDocuAttcfileVO {
            get {
                return this.pcboBondAttmtDocuAttcfileVOField;
            }
            set {
                this.pcboBondAttmtDocuAttcfileVOField = value;
                this.RaisePropertyChanged("pcboBondAttmtDocuAttcfileVO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=120)]
        public PcboAccepVO pcboAccepVO {
            get {
                return this.pcboAccepVOField;
            }
            set {
                this.pcboAccepVOField = value;
                this.RaisePropertyChanged("pcboAccepVO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=121)]
        public PcboBondSecnInfoAltObjCondiVO pcboBondSecnInfoAltObjCondiVO {
            get {
                return this.pcboBondSecnInfoAltObjCondiVOField;
            }
            set {
                this.pcboBondSecnInfoAltObjCondiVOField = value;
                this.RaisePropertyChanged("pcboBondSecnInfoAltObjCondiVO");
            }
        }
    }
}
