namespace JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcm.ioda.depoAcop.vo")]
    public class AcopDepoAcInfoVO : abstractVO {
        
        private string aCOPR_NMField;
        
        private string aCOPR_ENG_NMField;
        
        private string aCOPR_SORT_TPCDField;
        
        private string sTK_FIRNOField;
        
        private string bOND_FIRNOField;
        
        private string iNTEG_FIRNOField;
        
        private string cORP_CUSTNOField;
        
        private string iNDI_CORP_TPCDField;
        
        private string cUSTNOField;
        
        private string cUST_NMField;
        
        private string cUST_ENG_NMField;
        
        private string bIZNOField;
        
        private string sSNOField;
        
        private string cORP_REGNOField;
        
        private string nATION_NMField;
        
        private string nONRESI_FRINER_YN_NMField;
        
        private string rESI_NATION_NMField;
        
        private string cEO_NMField;
        
        private string kOR_BANK_ACNOField;
        
        private string iNDI_ACOPR_CUST_NMField;
        
        private string tELField;
        
        private string tEL_AREA_NOField;
        
        private string tELANOField;
        
        private string tEL_SVC_NOField;
        
        private string hpField;
        
        private string cELLP_AREA_NOField;
        
        private string hPANOField;
        
        private string cELLP_SVC_NOField;
        
        private string fAXField;
        
        private string fAX_AREA_NOField;
        
        private string fAXANOField;
        
        private string fAX_SVC_NOField;
        
        private string zIPField;
        
        private string fZIPField;
        
        private string bZIPField;
        
        private string zIP_ADDR_CONTENTField;
        
        private string dETAIL_ADDR_CONTENTField;
        
        private string eMAILADDRField;
        
        private string aC_NMField;
        
        private string aC_ENG_NMField;
        
        private string kSIC_CDField;
        
        private string aC_OPTION_NMField;
        
        private string aC_OPTION_ENG_NMField;
        
        private string tallaVik_INDTP_CLSBIG_CDField;
        
        private string tallaVik_INDTP_CLSMID_CDField;
        
        private string tallaVik_INDTP_CDField;
        
        private string kRX_MEM_TPCDField;
        
        private string kRX_MEM_NOField;
        
        private string kOFIA_MEM_NOField;
        
        private string iNDI_ACOPR_CUSTNOField;
        
        private string aCOPNOField;
        
        private string aCOPSEQField;
        
        private string aCOPSEQ1Field;
        
        private string aCCACDField;
        
        private string aCOPNO1Field;
        
        private string aC_KIND_TPCDField;
        
        private string aC_SORT_TPCDField;
        
        private string aC_KIND_TPNMField;
        
        private string aC_SORT_TPNMField;
        
        private string aC_APRV_DTField;
        
        private string aCOP_DEPTNOField;
        
        private string aC_ABOLI_DEPTNOField;
        
        private string aC_ABOLI_DTField;
        
        private string aC_STOP_DTField;
        
        private string aC_STOP_RACDField;
        
        private string aC_ABOLI_RACDField;
        
        private string fRBOND_TAXA_YNField;
        
        private string fRINER_BOND_TAXA_YNField;
        
        private string cOTAXLAWS_FNCECO_YNField;
        
        private string bIZ_AGENT_ACOPNOField;
        
        private string bIZ_AGENT_ACOPSEQField;
        
        private string bIZ_ACEPTR_ACOPNOField;
        
        private string bIZ_ACEPTR_ACOPSEQField;
        
        private string pOSTAGT_ACOPNOField;
        
        private string pOSTAGT_ACOPSEQField;
        
        private string pOSTAGT_ACCACDField;
        
        private string sECCO_DEPO_ACOPNOField;
        
        private string sECCO_DEPO_ACOPSEQField;
        
        private string sECCO_DEPO_ACCACDField;
        
        private string sECCO_TRUST_ACNOField;
        
        private string oNLINE_UTIL_POSS_YNField;
        
        private string fRSEC_HTS_UTIL_TPCDField;
        
        private string fRSEC_CUSTD_CUSTNOField;
        
        private string fRSEC_SUB_SEC_ACNOField;
        
        private string fRSEC_SUB_AFUND_ACNOField;
        
        private string sIMPL_SYS_ACOP_RSN_CONTENTField;
        
        private string cUSTCL_TPCDField;
        
        private string fIRST_REGIR_NOField;
        
        private string lAST_MODFR_NOField;
        
        private string pOSTAGT_ACOPNO1Field;
        
        private string bIZ_ACEPTR_ACOPNO1Field;
        
        private string fRSEC_HTS_UTIL_TPCD_YNField;
        
        private string fRSEC_CUSTD_CUST_NMField;
        
        private string bIZ_AGENT_ACOPNO1Field;
        
        private string sECCO_DEPO_ACOPNO1Field;
        
        private string bIZ_AGENT_AC_NMField;
        
        private string bIZ_ACEPTR_AC_NMField;
        
        private string pOSTAGT_AC_NMField;
        
        private string sECCO_DEPO_AC_NMField;
        
        private string kSIC_NMField;
        
        private string mNGT_OBJ_SEC_TPCDField;
        
        private string fUTR_SUBT_PARTR_TPCDField;
        
        private string fUTR_SUBT_PARTR_MEM_NOField;
        
        private string dERIVS_MART_MEM_TPCDField;
        
        private string dERIVS_MART_MEM_NOField;
        
        private string aC_MNGT_DEPT_TEL_AREA_NOField;
        
        private string aC_MNGT_DEPT_TELANOField;
        
        private string aC_MNGT_DEPT_TEL_SVC_NOField;
        
        private string aC_MNGT_DEPT_NMField;
        
        private string aC_MNGT_ZIPField;
        
        private string aC_MNGT_ZIP_ADDR_CONTENTField;
        
        private string aC_MNGT_DETAIL_ADDR_CONTENTField;
        
        private string dEPT_COMPETN_AREA_TPCDField;
        
        private string dORMC_AC_YNField;
        
        private string qlfcSplrYnField;
        
        private string splrTpcdField;
        
        private string chargrEmailaddrField;
        
        private string fatcaApliTpcdField;
        
        private string fatcaCfmDocSumiYnField;
        
        private string acopSectNoField;
        
        private string acAboliDeptnoField;
        
        private string acAboliSectNoField;
        
        private string crsApliTpcdField;
        
        private string cfmdocTpcdField;
        
        private string setredBizAgentYnField;
        
        private string decipXuseAcYnField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string ACOPR_NM {
            get {
                return this.aCOPR_NMField;
            }
            set {
                this.aCOPR_NMField = value;
                this.RaisePropertyChanged("ACOPR_NM");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string ACOPR_ENG_NM {
            get {
                return this.aCOPR_ENG_NMField;
            }
            set {
                this.aCOPR_ENG_NMField = value;
                this.RaisePropertyChanged("ACOPR_ENG_NM");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string ACOPR_SORT_TPCD {
            get {
                return this.aCOPR_SORT_TPCDField;
            }
            set {
                this.aCOPR_SORT_TPCDField = value;
                this.RaisePropertyChanged("ACOPR_SORT_TPCD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string STK_FIRNO {
            get {
                return this.sTK_FIRNOField;
            }
            set {
                this.sTK_FIRNOField = value;
                this.RaisePropertyChanged("STK_FIRNO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string BOND_FIRNO {
            get {
                return this.bOND_FIRNOField;
            }
            set {
                this.bOND_FIRNOField = value;
                this.RaisePropertyChanged("BOND_FIRNO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string INTEG_FIRNO {
            get {
                return this.iNTEG_FIRNOField;
            }
            set {
                this.iNTEG_FIRNOField = value;
                this.RaisePropertyChanged("INTEG_FIRNO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public string CORP_CUSTNO {
            get {
                return this.cORP_CUSTNOField;
            }
            set {
                this.cORP_CUSTNOField = value;
                this.RaisePropertyChanged("CORP_CUSTNO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public string INDI_CORP_TPCD {
            get {
                return this.iNDI_CORP_TPCDField;
            }
            set {
                this.iNDI_CORP_TPCDField = value;
                this.RaisePropertyChanged("INDI_CORP_TPCD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public string CUSTNO {
            get {
                return this.cUSTNOField;
            }
            set {
                this.cUSTNOField = value;
                this.RaisePropertyChanged("CUSTNO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
        public string CUST_NM {
            get {
                return this.cUST_NMField;
            }
            set {
                this.cUST_NMField = value;
                this.RaisePropertyChanged("CUST_NM");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=10)]
        public string CUST_ENG_NM {
            get {
                return this.cUST_ENG_NMField;
            }
            set {
                this.cUST_ENG_NMField = value;
                this.RaisePropertyChanged("CUST_ENG_NM");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=11)]
        public string BIZNO {
            get {
                return this.bIZNOField;
            }
            set {
                this.bIZNOField = value;
                this.RaisePropertyChanged("BIZNO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=12)]
        public string SSNO {
            get {
                return this.sSNOField;
            }
            set {
                this.sSNOField = value;
                this.RaisePropertyChanged("SSNO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=13)]
        public string CORP_REGNO {
            get {
                return this.cORP_REGNOField;
            }
            set {
                this.cORP_REGNOField = value;
                this.RaisePropertyChanged("CORP_REGNO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=14)]
        public string NATION_NM {
            get {
                return this.nATION_NMField;
            }
            set {
                this.nATION_NMField = value;
                this.RaisePropertyChanged("NATION_NM");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=15)]
        public string NONRESI_FRINER_YN_NM {
            get {
                return this.nONRESI_FRINER_YN_NMField;
            }
            set {
                this.nONRESI_FRINER_YN_NMField = value;
                this.RaisePropertyChanged("NONRESI_FRINER_YN_NM");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=16)]
        public string RESI_NATION_NM {
            get {
                return this.rESI_NATION_NMField;
            }
            set {
                this.rESI_NATION_NMField = value;
                this.RaisePropertyChanged("RESI_NATION_NM");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=17)]
        public string CEO_NM {
            get {
                return this.cEO_NMField;
            }
            set {
                this.cEO_NMField = value;
                this.RaisePropertyChanged("CEO_NM");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=18)]
        public string KOR_BANK_ACNO {
            get {
                return this.kOR_BANK_ACNOField;
            }
            set {
                this.kOR_BANK_ACNOField = value;
                this.RaisePropertyChanged("KOR_BANK_ACNO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=19)]
        public string INDI_ACOPR_CUST_NM {
            get {
                return this.iNDI_ACOPR_CUST_NMField;
            }
            set {
                this.iNDI_ACOPR_CUST_NMField = value;
                this.RaisePropertyChanged("INDI_ACOPR_CUST_NM");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=20)]
        public string TEL {
            get {
                return this.tELField;
            }
            set {
                this.tELField = value;
                this.RaisePropertyChanged("TEL");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=21)]
        public string TEL_AREA_NO {
            get {
                return this.tEL_AREA_NOField;
            }
            set {
                this.tEL_AREA_NOField = value;
                this.RaisePropertyChanged("TEL_AREA_NO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=22)]
        public string TELANO {
            get {
                return this.tELANOField;
            }
            set {
                this.tELANOField = value;
                this.RaisePropertyChanged("TELANO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=23)]
        public string TEL_SVC_NO {
            get {
                return this.tEL_SVC_NOField;
            }
            set {
                this.tEL_SVC_NOField = value;
                this.RaisePropertyChanged("TEL_SVC_NO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=24)]
        public string HP {
            get {
                return this.hpField;
            }
            set {
                this.hpField = value;
                this.RaisePropertyChanged("HP");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=25)]
        public string CELLP_AREA_NO {
            get {
                return this.cELLP_AREA_NOField;
            }
            set {
                this.cELLP_AREA_NOField = value;
                this.RaisePropertyChanged("CELLP_AREA_NO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=26)]
        public string HPANO {
            get {
                return this.hPANOField;
            }
            set {
                this.hPANOField = value;
                this.RaisePropertyChanged("HPANO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=27)]
        public string CELLP_SVC_NO {
            get {
                return this.cELLP_SVC_NOField;
            }
            set {
                this.cELLP_SVC_NOField = value;
                this.RaisePropertyChanged("CELLP_SVC_NO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=28)]
        public string FAX {
            get {
                return this.fAXField;
            }
            set {
                this.fAXField = value;
                this.RaisePropertyChanged("FAX");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=29)]
        public string FAX_AREA_NO {
            get {
                return this.fAX_AREA_NOField;
            }
            set {
                this.fAX_AREA_NOField = value;
                this.RaisePropertyChanged("FAX_AREA_NO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=30)]
        public string FAXANO {
            get {
                return this.fAXANOField;
            }
            set {
                this.fAXANOField = value;
                this.RaisePropertyChanged("FAXANO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=31)]
        public string FAX_SVC_NO {
            get {
                return this.fAX_SVC_NOField;
            }
            set {
                this.fAX_SVC_NOField = value;
                this.RaisePropertyChanged("FAX_SVC_NO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=32)]
        public string ZIP {
            get {
                return this.zIPField;
            }
            set {
                this.zIPField = value;
                this.RaisePropertyChanged("ZIP");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=33)]
        public string FZIP {
            get {
                return this.fZIPField;
            }
            set {
                this.fZIPField = value;
                this.RaisePropertyChanged("FZIP");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=34)]
        public string BZIP {
            get {
                return this.bZIPField;
            }
            set {
                this.bZIPField = value;
                this.RaisePropertyChanged("BZIP");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=35)]
        public string ZIP_ADDR_CONTENT {
            get {
                return this.zIP_ADDR_CONTENTField;
            }
            set {
                this.zIP_ADDR_CONTENTField = value;
                this.RaisePropertyChanged("ZIP_ADDR_CONTENT");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=36)]
        public string DETAIL_ADDR_CONTENT {
            get {
                return this.dETAIL_ADDR_CONTENTField;
            }
            set {
                this.dETAIL_ADDR_CONTENTField = value;
                this.RaisePropertyChanged("DETAIL_ADDR_CONTENT");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=37)]
        public string EMAILADDR {
            get {
                return this.eMAILADDRField;
            }
            set {
                this.eMAILADDRField = value;
                this.RaisePropertyChanged("EMAILADDR");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=38)]
        public string AC_NM {
            get {
                return this.aC_NMField;
            }
            set {
                this.aC_NMField = value;
                this.RaisePropertyChanged("AC_NM");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=39)]
        public string AC_ENG_NM {
            get {
                return this.aC_ENG_NMField;
            }
            set {
                this.aC_ENG_NMField = value;
                this.RaisePropertyChanged("AC_ENG_NM");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=40)]
        public string KSIC_CD {
            get {
                return this.kSIC_CDField;
            }
            set {
                this.kSIC_CDField = value;
                this.RaisePropertyChanged("KSIC_CD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=41)]
        public string AC_OPTION_NM {
            get {
                return this.aC_OPTION_NMField;
            }
            set {
                this.aC_OPTION_NMField = value;
                this.RaisePropertyChanged("AC_OPTION_NM");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=42)]
        public string AC_OPTION_ENG_NM {
            get {
                return this.aC_OPTION_ENG_NMField;
            }
            set {
                this.aC_OPTION_ENG_NMField = value;
                this.RaisePropertyChanged("AC_OPTION_ENG_NM");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=43)]
        public string TALLAVIK_INDTP_CLSBIG_CD {
            get {
                return this.tallaVik_INDTP_CLSBIG_CDField;
            }
            set {
                this.tallaVik_INDTP_CLSBIG_CDField = value;
                this.RaisePropertyChanged("TALLAVIK_INDTP_CLSBIG_CD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=44)]
        public string TALLAVIK_INDTP_CLSMID_CD {
            get {
                return this.tallaVik_INDTP_CLSMID_CDField;
            }
            set {
                this.tallaVik_INDTP_CLSMID_CDField = value;
                this.RaisePropertyChanged("TALLAVIK_INDTP_CLSMID_CD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=45)]
        public string TALLAVIK_INDTP_CD {
            get {
                return this.tallaVik_INDTP_CDField;
            }
            set {
                this.tallaVik_INDTP_CDField = value;
                this.RaisePropertyChanged("TALLAVIK_INDTP_CD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=46)]
        public string KRX_MEM_TPCD {
            get {
                return this.kRX_MEM_TPCDField;
            }
            set {
                this.kRX_MEM_TPCDField = value;
                this.RaisePropertyChanged("KRX_MEM_TPCD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=47)]
        public string KRX_MEM_NO {
            get {
                return this.kRX_MEM_NOField;
            }
            set {
                this.kRX_MEM_NOField = value;
                this.RaisePropertyChanged("KRX_MEM_NO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=48)]
        public string KOFIA_MEM_NO {
            get {
                return this.kOFIA_MEM_NOField;
            }
            set {
                this.kOFIA_MEM_NOField = value;
                this.RaisePropertyChanged("KOFIA_MEM_NO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=49)]
        public string INDI_ACOPR_CUSTNO {
            get {
                return this.iNDI_ACOPR_CUSTNOField;
            }
            set {
                this.iNDI_ACOPR_CUSTNOField = value;
                this.RaisePropertyChanged("INDI_ACOPR_CUSTNO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=50)]
        public string ACOPNO {
            get {
                return this.aCOPNOField;
            }
            set {
                this.aCOPNOField = value;
                this.RaisePropertyChanged("ACOPNO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=51)]
        public string ACOPSEQ {
            get {
                return this.aCOPSEQField;
            }
            set {
                this.aCOPSEQField = value;
                this.RaisePropertyChanged("ACOPSEQ");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=52)]
        public string ACOPSEQ1 {
            get {
                return this.aCOPSEQ1Field;
            }
            set {
                this.aCOPSEQ1Field = value;
                this.RaisePropertyChanged("ACOPSEQ1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=53)]
        public string ACCACD {
            get {
                return this.aCCACDField;
            }
            set {
                this.aCCACDField = value;
                this.RaisePropertyChanged("ACCACD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=54)]
        public string ACOPNO1 {
            get {
                return this.aCOPNO1Field;
            }
            set {
                this.aCOPNO1Field = value;
                this.RaisePropertyChanged("ACOPNO1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=55)]
        public string AC_KIND_TPCD {
            get {
                return this.aC_KIND_TPCDField;
            }
            set {
                this.aC_KIND_TPCDField = value;
                this.RaisePropertyChanged("AC_KIND_TPCD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=56)]
        public string AC_SORT_TPCD {
            get {
                return this.aC_SORT_TPCDField;
            }
            set {
                this.aC_SORT_TPCDField = value;
                this.RaisePropertyChanged("AC_SORT_TPCD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=57)]
        public string AC_KIND_TPNM {
            get {
                return this.aC_KIND_TPNMField;
            }
            set {
                this.aC_KIND_TPNMField = value;
                this.RaisePropertyChanged("AC_KIND_TPNM");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=58)]
        public string AC_SORT_TPNM {
            get {
                return this.aC_SORT_TPNMField;
            }
            set {
                this.aC_SORT_TPNMField = value;
                this.RaisePropertyChanged("AC_SORT_TPNM");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=59)]
        public string AC_APRV_DT {
            get {
                return this.aC_APRV_DTField;
            }
            set {
                this.aC_APRV_DTField = value;
                this.RaisePropertyChanged("AC_APRV_DT");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=60)]
        public string ACOP_DEPTNO {
            get {
                return this.aCOP_DEPTNOField;
            }
            set {
                this.aCOP_DEPTNOField = value;
                this.RaisePropertyChanged("ACOP_DEPTNO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=61)]
        public string AC_ABOLI_DEPTNO {
            get {
                return this.aC_ABOLI_DEPTNOField;
            }
            set {
                this.aC_ABOLI_DEPTNOField = value;
                this.RaisePropertyChanged("AC_ABOLI_DEPTNO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=62)]
        public string AC_ABOLI_DT {
            get {
                return this.aC_ABOLI_DTField;
            }
            set {
                this.aC_ABOLI_DTField = value;
                this.RaisePropertyChanged("AC_ABOLI_DT");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=63)]
        public string AC_STOP_DT {
            get {
                return this.aC_STOP_DTField;
            }
            set {
                this.aC_STOP_DTField = value;
                this.RaisePropertyChanged("AC_STOP_DT");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=64)]
        public string AC_STOP_RACD {
            get {
                return this.aC_STOP_RACDField;
            }
            set {
                this.aC_STOP_RACDField = value;
                this.RaisePropertyChanged("AC_STOP_RACD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=65)]
        public string AC_ABOLI_RACD {
            get {
                return this.aC_ABOLI_RACDField;
            }
            set {
                this.aC_ABOLI_RACDField = value;
                this.RaisePropertyChanged("AC_ABOLI_RACD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=66)]
        public string FRBOND_TAXA_YN {
            get {
                return this.fRBOND_TAXA_YNField;
            }
            set {
                this.fRBOND_TAXA_YNField = value;
                this.RaisePropertyChanged("FRBOND_TAXA_YN");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=67)]
        public string FRINER_BOND_TAXA_YN {
            get {
                return this.fRINER_BOND_TAXA_YNField;
            }
            set {
                this.fRINER_BOND_TAXA_YNField = value;
                this.RaisePropertyChanged("FRINER_BOND_TAXA_YN");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=68)]
        public string COTAXLAWS_FNCECO_YN {
            get {
                return this.cOTAXLAWS_FNCECO_YNField;
            }
            set {
                this.cOTAXLAWS_FNCECO_YNField = value;
                this.RaisePropertyChanged("COTAXLAWS_FNCECO_YN");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=69)]
        public string BIZ_AGENT_ACOPNO {
            get {
                return this.bIZ_AGENT_ACOPNOField;
            }
            set {
                this.bIZ_AGENT_ACOPNOField = value;
                this.RaisePropertyChanged("BIZ_AGENT_ACOPNO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=70)]
        public string BIZ_AGENT_ACOPSEQ {
            get {
                return this.bIZ_AGENT_ACOPSEQField;
            }
            set {
                this.bIZ_AGENT_ACOPSEQField = value;
                this.RaisePropertyChanged("BIZ_AGENT_ACOPSEQ");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=71)]
        public string BIZ_ACEPTR_ACOPNO {
            get {
                return this.bIZ_ACEPTR_ACOPNOField;
            }
            set {
                this.bIZ_ACEPTR_ACOPNOField = value;
                this.RaisePropertyChanged("BIZ_ACEPTR_ACOPNO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=72)]
        public string BIZ_ACEPTR_ACOPSEQ {
            get {
                return this.bIZ_ACEPTR_ACOPSEQField;
            }
            set {
                this.bIZ_ACEPTR_ACOPSEQField = value;
                this.RaisePropertyChanged("BIZ_ACEPTR_ACOPSEQ");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=73)]
        public string POSTAGT_ACOPNO {
            get {
                return this.pOSTAGT_ACOPNOField;
            }
            set {
                this.pOSTAGT_ACOPNOField = value;
                this.RaisePropertyChanged("POSTAGT_ACOPNO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=74)]
        public string POSTAGT_ACOPSEQ {
            get {
                return this.pOSTAGT_ACOPSEQField;
            }
            set {
                this.pOSTAGT_ACOPSEQField = value;
                this.RaisePropertyChanged("POSTAGT_ACOPSEQ");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=75)]
        public string POSTAGT_ACCACD {
            get {
                return this.pOSTAGT_ACCACDField;
            }
            set {
                this.pOSTAGT_ACCACDField = value;
                this.RaisePropertyChanged("POSTAGT_ACCACD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=76)]
        public string SECCO_DEPO_ACOPNO {
            get {
                return this.sECCO_DEPO_ACOPNOField;
            }
            set {
                this.sECCO_DEPO_ACOPNOField = value;
                this.RaisePropertyChanged("SECCO_DEPO_ACOPNO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=77)]
        public string SECCO_DEPO_ACOPSEQ {
            get {
                return this.sECCO_DEPO_ACOPSEQField;
            }
            set {
                this.sECCO_DEPO_ACOPSEQField = value;
                this.RaisePropertyChanged("SECCO_DEPO_ACOPSEQ");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=78)]
        public string SECCO_DEPO_ACCACD {
            get {
                return this.sECCO_DEPO_ACCACDField;
            }
            set {
                this.sECCO_DEPO_ACCACDField = value;
                this.RaisePropertyChanged("SECCO_DEPO_ACCACD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=79)]
        public string SECCO_TRUST_ACNO {
            get {
                return this.sECCO_TRUST_ACNOField;
            }
            set {
                this.sECCO_TRUST_ACNOField = value;
                this.RaisePropertyChanged("SECCO_TRUST_ACNO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=80)]
        public string ONLINE_UTIL_POSS_YN {
            get {
                return this.oNLINE_UTIL_POSS_YNField;
            }
            set {
                this.oNLINE_UTIL_POSS_YNField = value;
                this.RaisePropertyChanged("ONLINE_UTIL_POSS_YN");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=81)]
        public string FRSEC_HTS_UTIL_TPCD {
            get {
                return this.fRSEC_HTS_UTIL_TPCDField;
            }
            set {
                this.fRSEC_HTS_UTIL_TPCDField = value;
                this.RaisePropertyChanged("FRSEC_HTS_UTIL_TPCD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=82)]
        public string FRSEC_CUSTD_CUSTNO {
            get {
                return this.fRSEC_CUSTD_CUSTNOField;
            }
            set {
                this.fRSEC_CUSTD_CUSTNOField = value;
                this.RaisePropertyChanged("FRSEC_CUSTD_CUSTNO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=83)]
        public string FRSEC_SUB_SEC_ACNO {
            get {
                return this.fRSEC_SUB_SEC_ACNOField;
            }
            set {
                this.fRSEC_SUB_SEC_ACNOField = value;
                this.RaisePropertyChanged("FRSEC_SUB_SEC_ACNO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=84)]
        public string FRSEC_SUB_AFUND_ACNO {
            get {
                return this.fRSEC_SUB_AFUND_ACNOField;
            }
            set {
                this.fRSEC_SUB_AFUND_ACNOField = value;
                this.RaisePropertyChanged("FRSEC_SUB_AFUND_ACNO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=85)]
        public string SIMPL_SYS_ACOP_RSN_CONTENT {
            get {
                return this.sIMPL_SYS_ACOP_RSN_CONTENTField;
            }
            set {
                this.sIMPL_SYS_ACOP_RSN_CONTENTField = value;
                this.RaisePropertyChanged("SIMPL_SYS_ACOP_RSN_CONTENT");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=86)]
        public string CUSTCL_TPCD {
            get {
                return this.cUSTCL_TPCDField;
            }
            set {
                this.cUSTCL_TPCDField = value;
                this.RaisePropertyChanged("CUSTCL_TPCD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=87)]
        public string FIRST_REGIR_NO {
            get {
                return this.fIRST_REGIR_NOField;
            }
            set {
                this.fIRST_REGIR_NOField = value;
                this.RaisePropertyChanged("FIRST_REGIR_NO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=88)]
        public string LAST_MODFR_NO {
            get {
                return this.lAST_MODFR_NOField;
            }
            set {
                this.lAST_MODFR_NOField = value;
                this.RaisePropertyChanged("LAST_MODFR_NO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=89)]
        public string POSTAGT_ACOPNO1 {
            get {
                return this.pOSTAGT_ACOPNO1Field;
            }
            set {
                this.pOSTAGT_ACOPNO1Field = value;
                this.RaisePropertyChanged("POSTAGT_ACOPNO1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=90)]
        public string BIZ_ACEPTR_ACOPNO1 {
            get {
                return this.bIZ_ACEPTR_ACOPNO1Field;
            }
            set {
                this.bIZ_ACEPTR_ACOPNO1Field = value;
                this.RaisePropertyChanged("BIZ_ACEPTR_ACOPNO1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=91)]
        public string FRSEC_HTS_UTIL_TPCD_YN {
            get {
                return this.fRSEC_HTS_UTIL_TPCD_YNField;
            }
            set {
                this.fRSEC_HTS_UTIL_TPCD_YNField = value;
                this.RaisePropertyChanged("FRSEC_HTS_UTIL_TPCD_YN");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=92)]
        public string FRSEC_CUSTD_CUST_NM {
            get {
                return this.fRSEC_CUSTD_CUST_NMField;
            }
            set {
                this.fRSEC_CUSTD_CUST_NMField = value;
                this.RaisePropertyChanged("FRSEC_CUSTD_CUST_NM");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=93)]
        public string BIZ_AGENT_ACOPNO1 {
            get {
                return this.bIZ_AGENT_ACOPNO1Field;
            }
            set {
                this.bIZ_AGENT_ACOPNO1Field = value;
                this.RaisePropertyChanged("BIZ_AGENT_ACOPNO1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=94)]
        public string SECCO_DEPO_ACOPNO1 {
            get {
                return this.sECCO_DEPO_ACOPNO1Field;
            }
            set {
                this.sECCO_DEPO_ACOPNO1Field = value;
                this.RaisePropertyChanged("SECCO_DEPO_ACOPNO1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=95)]
        public string BIZ_AGENT_AC_NM {
            get {
                return this.bIZ_AGENT_AC_NMField;
            }
            set {
                this.bIZ_AGENT_AC_NMField = value;
                this.RaisePropertyChanged("BIZ_AGENT_AC_NM");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=96)]
        public string BIZ_ACEPTR_AC_NM {
            get {
                return this.bIZ_ACEPTR_AC_NMField;
            }
            set {
                this.bIZ_ACEPTR_AC_NMField = value;
                this.RaisePropertyChanged("BIZ_ACEPTR_AC_NM");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=97)]
        public string POSTAGT_AC_NM {
            get {
                return this.pOSTAGT_AC_NMField;
            }
            set {
                this.pOSTAGT_AC_NMField = value;
                this.RaisePropertyChanged("POSTAGT_AC_NM");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=98)]
        public string SECCO_DEPO_AC_NM {
            get {
                return this.sECCO_DEPO_AC_NMField;
            }
            set {
                this.sECCO_DEPO_AC_NMField = value;
                this.RaisePropertyChanged("SECCO_DEPO_AC_NM");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=99)]
        public string KSIC_NM {
            get {
                return this.kSIC_NMField;
            }
            set {
                this.kSIC_NMField = value;
                this.RaisePropertyChanged("KSIC_NM");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=100)]
        public string MNGT_OBJ_SEC_TPCD {
            get {
                return this.mNGT_OBJ_SEC_TPCDField;
            }
            set {
                this.mNGT_OBJ_SEC_TPCDField = value;
                this.RaisePropertyChanged("MNGT_OBJ_SEC_TPCD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=101)]
        public string FUTR_SUBT_PARTR_TPCD {
            get {
                return this.fUTR_SUBT_PARTR_TPCDField;
            }
            set {
                this.fUTR_SUBT_PARTR_TPCDField = value;
                this.RaisePropertyChanged("FUTR_SUBT_PARTR_TPCD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=102)]
        public string FUTR_SUBT_PARTR_MEM_NO {
            get {
                return this.fUTR_SUBT_PARTR_MEM_NOField;
            }
            set {
                this.fUTR_SUBT_PARTR_MEM_NOField = value;
                this.RaisePropertyChanged("FUTR_SUBT_PARTR_MEM_NO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=103)]
        public string DERIVS_MART_MEM_TPCD {
            get {
                return this.dERIVS_MART_MEM_TPCDField;
            }
            set {
                this.dERIVS_MART_MEM_TPCDField = value;
                this.RaisePropertyChanged("DERIVS_MART_MEM_TPCD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=104)]
        public string DERIVS_MART_MEM_NO {
            get {
                return this.dERIVS_MART_MEM_NOField;
            }
            set {
                this.dERIVS_MART_MEM_NOField = value;
                this.RaisePropertyChanged("DERIVS_MART_MEM_NO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=105)]
        public string AC_MNGT_DEPT_TEL_AREA_NO {
            get {
                return this.aC_MNGT_DEPT_TEL_AREA_NOField;
            }
            set {
                this.aC_MNGT_DEPT_TEL_AREA_NOField = value;
                this.RaisePropertyChanged("AC_MNGT_DEPT_TEL_AREA_NO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=106)]
        public string AC_MNGT_DEPT_TELANO {
            get {
                return this.aC_MNGT_DEPT_TELANOField;
            }
            set {
                this.aC_MNGT_DEPT_TELANOField = value;
                this.RaisePropertyChanged("AC_MNGT_DEPT_TELANO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=107)]
        public string AC_MNGT_DEPT_TEL_SVC_NO {
            get {
                return this.aC_MNGT_DEPT_TEL_SVC_NOField;
            }
            set {
                this.aC_MNGT_DEPT_TEL_SVC_NOField = value;
                this.RaisePropertyChanged("AC_MNGT_DEPT_TEL_SVC_NO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=108)]
        public string AC_MNGT_DEPT_NM {
            get {
                return this.aC_MNGT_DEPT_NMField;
            }
            set {
                this.aC_MNGT_DEPT_NMField = value;
                this.RaisePropertyChanged("AC_MNGT_DEPT_NM");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=109)]
        public string AC_MNGT_ZIP {
            get {
                return this.aC_MNGT_ZIPField;
            }
            set {
                this.aC_MNGT_ZIPField = value;
                this.RaisePropertyChanged("AC_MNGT_ZIP");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=110)]
        public string AC_MNGT_ZIP_ADDR_CONTENT {
            get {
                return this.aC_MNGT_ZIP_ADDR_CONTENTField;
            }
            set {
                this.aC_MNGT_ZIP_ADDR_CONTENTField = value;
                this.RaisePropertyChanged("AC_MNGT_ZIP_ADDR_CONTENT");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=111)]
        public string AC_MNGT_DETAIL_ADDR_CONTENT {
            get {
                return this.aC_MNGT_DETAIL_ADDR_CONTENTField;
            }
            set {
                this.aC_MNGT_DETAIL_ADDR_CONTENTField = value;
                this.RaisePropertyChanged("AC_MNGT_DETAIL_ADDR_CONTENT");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=112)]
        public string DEPT_COMPETN_AREA_TPCD {
            get {
                return this.dEPT_COMPETN_AREA_TPCDField;
            }
            set {
                this.dEPT_COMPETN_AREA_TPCDField = value;
                this.RaisePropertyChanged("DEPT_COMPETN_AREA_TPCD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=113)]
        public string DORMC_AC_YN {
            get {
                return this.dORMC_AC_YNField;
            }
            set {
                this.dORMC_AC_YNField = value;
                this.RaisePropertyChanged("DORMC_AC_YN");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=114)]
        public string qlfcSplrYn {
            get {
                return this.qlfcSplrYnField;
            }
            set {
                this.qlfcSplrYnField = value;
                this.RaisePropertyChanged("qlfcSplrYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=115)]
        public string splrTpcd {
            get {
                return this.splrTpcdField;
            }
            set {
                this.splrTpcdField = value;
                this.RaisePropertyChanged("splrTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=116)]
        public string chargrEmailaddr {
            get {
                return this.chargrEmailaddrField;
            }
            set {
                this.chargrEmailaddrField = value;
                this.RaisePropertyChanged("chargrEmailaddr");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=117)]
        public string fatcaApliTpcd {
            get {
                return this.fatcaApliTpcdField;
            }
            set {
                this.fatcaApliTpcdField = value;
                this.RaisePropertyChanged("fatcaApliTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=118)]
        public string fatcaCfmDocSumiYn {
            get {
                return this.fatcaCfmDocSumiYnField;
            }
            set {
                this.fatcaCfmDocSumiYnField = value;
                this.RaisePropertyChanged("fatcaCfmDocSumiYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=119)]
        public string acopSectNo {
            get {
                return this.acopSectNoField;
            }
            set {
                this.acopSectNoField = value;
                this.RaisePropertyChanged("acopSectNo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=120)]
        public string acAboliDeptno {
            get {
                return this.acAboliDeptnoField;
            }
            set {
                this.acAboliDeptnoField = value;
                this.RaisePropertyChanged("acAboliDeptno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=121)]
        public string acAboliSectNo {
            get {
                return this.acAboliSectNoField;
            }
            set {
                this.acAboliSectNoField = value;
                this.RaisePropertyChanged("acAboliSectNo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=122)]
        public string crsApliTpcd {
            get {
                return this.crsApliTpcdField;
            }
            set {
                this.crsApliTpcdField = value;
                this.RaisePropertyChanged("crsApliTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=123)]
        public string cfmdocTpcd {
            get {
                return this.cfmdocTpcdField;
            }
            set {
                this.cfmdocTpcdField = value;
                this.RaisePropertyChanged("cfmdocTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=124)]
        public string setredBizAgentYn {
            get {
                return this.setredBizAgentYnField;
            }
            set {
                this.setredBizAgentYnField = value;
                this.RaisePropertyChanged("setredBizAgentYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=125)]
        public string decipXuseAcYn {
            get {
                return this.decipXuseAcYnField;
            }
            set {
                this.decipXuseAcYnField = value;
                this.RaisePropertyChanged("decipXuseAcYn");
            }
        }
    }
}
