namespace JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS {

    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcm.ioda.depoAcop.vo")]
    public class AcopFrsecAcInfoVO : abstractVO {
        
        private string kSIC_CDField;
        
        private string aC_OPTION_NMField;
        
        private string aC_OPTION_ENG_NMField;
        
        private string tallaVik_INDTP_CLSBIG_CDField;
        
        private string tallaVik_INDTP_CLSMID_CDField;
        
        private string tallaVik_INDTP_CDField;
        
        private string kRX_MEM_TPCDField;
        
        private string kRX_MEM_NOField;
        
        private string fUTR_SUBT_PARTR_TPCDField;
        
        private string dERIVS_MART_MEM_NOField;
        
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
        
        private string bIZ_AGENT_AC_NMField;
        
        private string kSIC_NMField;
        
        private string fRSEC_RELCO_NOField;
        
        private string fRSEC_RELCO_NMField;
        
        private string pOSTAGT_ACOPNOField;
        
        private string pOSTAGT_ACOPSEQField;
        
        private string pOSTAGT_ACCACDField;
        
        private string pOSTAGT_AC_NMField;
        
        private string bIZ_ACEPTR_ACOPNOField;
        
        private string bIZ_ACEPTR_ACOPSEQField;
        
        private string bIZ_ACEPTR_AC_NMField;
        
        private string aC_MNGT_DEPT_TEL_AREA_NOField;
        
        private string aC_MNGT_DEPT_TELANOField;
        
        private string aC_MNGT_DEPT_TEL_SVC_NOField;
        
        private string aC_MNGT_DEPT_NMField;
        
        private string dEPT_COMPETN_AREA_TPCDField;
        
        private string dORMC_AC_YNField;
        
        private string intlDeriAcTpcdField;
        
        private string chargrEmailaddrField;
        
        private string acopSectNoField;
        
        private string acAboliDeptnoField;
        
        private string acAboliSectNoField;
        
        private string setredBizAgentYnField;
        
        private string decipXuseAcYnField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KSIC_CD {
            get {
                return this.kSIC_CDField;
            }
            set {
                this.kSIC_CDField = value;
                this.RaisePropertyChanged("KSIC_CD");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AC_OPTION_NM {
            get {
                return this.aC_OPTION_NMField;
            }
            set {
                this.aC_OPTION_NMField = value;
                this.RaisePropertyChanged("AC_OPTION_NM");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AC_OPTION_ENG_NM {
            get {
                return this.aC_OPTION_ENG_NMField;
            }
            set {
                this.aC_OPTION_ENG_NMField = value;
                this.RaisePropertyChanged("AC_OPTION_ENG_NM");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TALLAVIK_INDTP_CLSBIG_CD {
            get {
                return this.tallaVik_INDTP_CLSBIG_CDField;
            }
            set {
                this.tallaVik_INDTP_CLSBIG_CDField = value;
                this.RaisePropertyChanged("TALLAVIK_INDTP_CLSBIG_CD");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TALLAVIK_INDTP_CLSMID_CD {
            get {
                return this.tallaVik_INDTP_CLSMID_CDField;
            }
            set {
                this.tallaVik_INDTP_CLSMID_CDField = value;
                this.RaisePropertyChanged("TALLAVIK_INDTP_CLSMID_CD");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TALLAVIK_INDTP_CD {
            get {
                return this.tallaVik_INDTP_CDField;
            }
            set {
                this.tallaVik_INDTP_CDField = value;
                this.RaisePropertyChanged("TALLAVIK_INDTP_CD");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KRX_MEM_TPCD {
            get {
                return this.kRX_MEM_TPCDField;
            }
            set {
                this.kRX_MEM_TPCDField = value;
                this.RaisePropertyChanged("KRX_MEM_TPCD");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KRX_MEM_NO {
            get {
                return this.kRX_MEM_NOField;
            }
            set {
                this.kRX_MEM_NOField = value;
                this.RaisePropertyChanged("KRX_MEM_NO");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FUTR_SUBT_PARTR_TPCD {
            get {
                return this.fUTR_SUBT_PARTR_TPCDField;
            }
            set {
                this.fUTR_SUBT_PARTR_TPCDField = value;
                this.RaisePropertyChanged("FUTR_SUBT_PARTR_TPCD");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DERIVS_MART_MEM_NO {
            get {
                return this.dERIVS_MART_MEM_NOField;
            }
            set {
                this.dERIVS_MART_MEM_NOField = value;
                this.RaisePropertyChanged("DERIVS_MART_MEM_NO");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KOFIA_MEM_NO {
            get {
                return this.kOFIA_MEM_NOField;
            }
            set {
                this.kOFIA_MEM_NOField = value;
                this.RaisePropertyChanged("KOFIA_MEM_NO");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string INDI_ACOPR_CUSTNO {
            get {
                return this.iNDI_ACOPR_CUSTNOField;
            }
            set {
                this.iNDI_ACOPR_CUSTNOField = value;
                this.RaisePropertyChanged("INDI_ACOPR_CUSTNO");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ACOPNO {
            get {
                return this.aCOPNOField;
            }
            set {
                this.aCOPNOField = value;
                this.RaisePropertyChanged("ACOPNO");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ACOPSEQ {
            get {
                return this.aCOPSEQField;
            }
            set {
                this.aCOPSEQField = value;
                this.RaisePropertyChanged("ACOPSEQ");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ACOPSEQ1 {
            get {
                return this.aCOPSEQ1Field;
            }
            set {
                this.aCOPSEQ1Field = value;
                this.RaisePropertyChanged("ACOPSEQ1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ACCACD {
            get {
                return this.aCCACDField;
            }
            set {
                this.aCCACDField = value;
                this.RaisePropertyChanged("ACCACD");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ACOPNO1 {
            get {
                return this.aCOPNO1Field;
            }
            set {
                this.aCOPNO1Field = value;
                this.RaisePropertyChanged("ACOPNO1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AC_KIND_TPCD {
            get {
                return this.aC_KIND_TPCDField;
            }
            set {
                this.aC_KIND_TPCDField = value;
                this.RaisePropertyChanged("AC_KIND_TPCD");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=18, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AC_SORT_TPCD {
            get {
                return this.aC_SORT_TPCDField;
            }
            set {
                this.aC_SORT_TPCDField = value;
                this.RaisePropertyChanged("AC_SORT_TPCD");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=19, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AC_KIND_TPNM {
            get {
                return this.aC_KIND_TPNMField;
            }
            set {
                this.aC_KIND_TPNMField = value;
                this.RaisePropertyChanged("AC_KIND_TPNM");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=20, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AC_SORT_TPNM {
            get {
                return this.aC_SORT_TPNMField;
            }
            set {
                this.aC_SORT_TPNMField = value;
                this.RaisePropertyChanged("AC_SORT_TPNM");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=21, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AC_APRV_DT {
            get {
                return this.aC_APRV_DTField;
            }
            set {
                this.aC_APRV_DTField = value;
                this.RaisePropertyChanged("AC_APRV_DT");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=22, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ACOP_DEPTNO {
            get {
                return this.aCOP_DEPTNOField;
            }
            set {
                this.aCOP_DEPTNOField = value;
                this.RaisePropertyChanged("ACOP_DEPTNO");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=23, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AC_ABOLI_DEPTNO {
            get {
                return this.aC_ABOLI_DEPTNOField;
            }
            set {
                this.aC_ABOLI_DEPTNOField = value;
                this.RaisePropertyChanged("AC_ABOLI_DEPTNO");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=24, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AC_ABOLI_DT {
            get {
                return this.aC_ABOLI_DTField;
            }
            set {
                this.aC_ABOLI_DTField = value;
                this.RaisePropertyChanged("AC_ABOLI_DT");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=25, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AC_STOP_DT {
            get {
                return this.aC_STOP_DTField;
            }
            set {
                this.aC_STOP_DTField = value;
                this.RaisePropertyChanged("AC_STOP_DT");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=26, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AC_STOP_RACD {
            get {
                return this.aC_STOP_RACDField;
            }
            set {
                this.aC_STOP_RACDField = value;
                this.RaisePropertyChanged("AC_STOP_RACD");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=27, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AC_ABOLI_RACD {
            get {
                return this.aC_ABOLI_RACDField;
            }
            set {
                this.aC_ABOLI_RACDField = value;
                this.RaisePropertyChanged("AC_ABOLI_RACD");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=28, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FRBOND_TAXA_YN {
            get {
                return this.fRBOND_TAXA_YNField;
            }
            set {
                this.fRBOND_TAXA_YNField = value;
                this.RaisePropertyChanged("FRBOND_TAXA_YN");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=29, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FRINER_BOND_TAXA_YN {
            get {
                return this.fRINER_BOND_TAXA_YNField;
            }
            set {
                this.fRINER_BOND_TAXA_YNField = value;
                this.RaisePropertyChanged("FRINER_BOND_TAXA_YN");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=30, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string COTAXLAWS_FNCECO_YN {
            get {
                return this.cOTAXLAWS_FNCECO_YNField;
            }
            set {
                this.cOTAXLAWS_FNCECO_YNField = value;
                this.RaisePropertyChanged("COTAXLAWS_FNCECO_YN");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=31, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BIZ_AGENT_ACOPNO {
            get {
                return this.bIZ_AGENT_ACOPNOField;
            }
            set {
                this.bIZ_AGENT_ACOPNOField = value;
                this.RaisePropertyChanged("BIZ_AGENT_ACOPNO");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=32, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BIZ_AGENT_ACOPSEQ {
            get {
                return this.bIZ_AGENT_ACOPSEQField;
            }
            set {
                this.bIZ_AGENT_ACOPSEQField = value;
                this.RaisePropertyChanged("BIZ_AGENT_ACOPSEQ");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=33, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ONLINE_UTIL_POSS_YN {
            get {
                return this.oNLINE_UTIL_POSS_YNField;
            }
            set {
                this.oNLINE_UTIL_POSS_YNField = value;
                this.RaisePropertyChanged("ONLINE_UTIL_POSS_YN");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=34, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FRSEC_HTS_UTIL_TPCD {
            get {
                return this.fRSEC_HTS_UTIL_TPCDField;
            }
            set {
                this.fRSEC_HTS_UTIL_TPCDField = value;
                this.RaisePropertyChanged("FRSEC_HTS_UTIL_TPCD");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=35, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FRSEC_CUSTD_CUSTNO {
            get {
                return this.fRSEC_CUSTD_CUSTNOField;
            }
            set {
                this.fRSEC_CUSTD_CUSTNOField = value;
                this.RaisePropertyChanged("FRSEC_CUSTD_CUSTNO");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=36, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FRSEC_SUB_SEC_ACNO {
            get {
                return this.fRSEC_SUB_SEC_ACNOField;
            }
            set {
                this.fRSEC_SUB_SEC_ACNOField = value;
                this.RaisePropertyChanged("FRSEC_SUB_SEC_ACNO");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=37, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FRSEC_SUB_AFUND_ACNO {
            get {
                return this.fRSEC_SUB_AFUND_ACNOField;
            }
            set {
                this.fRSEC_SUB_AFUND_ACNOField = value;
                this.RaisePropertyChanged("FRSEC_SUB_AFUND_ACNO");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=38, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SIMPL_SYS_ACOP_RSN_CONTENT {
            get {
                return this.sIMPL_SYS_ACOP_RSN_CONTENTField;
            }
            set {
                this.sIMPL_SYS_ACOP_RSN_CONTENTField = value;
                this.RaisePropertyChanged("SIMPL_SYS_ACOP_RSN_CONTENT");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=39, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CUSTCL_TPCD {
            get {
                return this.cUSTCL_TPCDField;
            }
            set {
                this.cUSTCL_TPCDField = value;
                this.RaisePropertyChanged("CUSTCL_TPCD");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=40, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FIRST_REGIR_NO {
            get {
                return this.fIRST_REGIR_NOField;
            }
            set {
                this.fIRST_REGIR_NOField = value;
                this.RaisePropertyChanged("FIRST_REGIR_NO");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=41, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LAST_MODFR_NO {
            get {
                return this.lAST_MODFR_NOField;
            }
            set {
                this.lAST_MODFR_NOField = value;
                this.RaisePropertyChanged("LAST_MODFR_NO");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=42, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string POSTAGT_ACOPNO1 {
            get {
                return this.pOSTAGT_ACOPNO1Field;
            }
            set {
                this.pOSTAGT_ACOPNO1Field = value;
                this.RaisePropertyChanged("POSTAGT_ACOPNO1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=43, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BIZ_ACEPTR_ACOPNO1 {
            get {
                return this.bIZ_ACEPTR_ACOPNO1Field;
            }
            set {
                this.bIZ_ACEPTR_ACOPNO1Field = value;
                this.RaisePropertyChanged("BIZ_ACEPTR_ACOPNO1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=44, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FRSEC_HTS_UTIL_TPCD_YN {
            get {
                return this.fRSEC_HTS_UTIL_TPCD_YNField;
            }
            set {
                this.fRSEC_HTS_UTIL_TPCD_YNField = value;
                this.RaisePropertyChanged("FRSEC_HTS_UTIL_TPCD_YN");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=45, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FRSEC_CUSTD_CUST_NM {
            get {
                return this.fRSEC_CUSTD_CUST_NMField;
            }
            set {
                this.fRSEC_CUSTD_CUST_NMField = value;
                this.RaisePropertyChanged("FRSEC_CUSTD_CUST_NM");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=46, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BIZ_AGENT_ACOPNO1 {
            get {
                return this.bIZ_AGENT_ACOPNO1Field;
            }
            set {
                this.bIZ_AGENT_ACOPNO1Field = value;
                this.RaisePropertyChanged("BIZ_AGENT_ACOPNO1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=47, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BIZ_AGENT_AC_NM {
            get {
                return this.bIZ_AGENT_AC_NMField;
            }
            set {
                this.bIZ_AGENT_AC_NMField = value;
                this.RaisePropertyChanged("BIZ_AGENT_AC_NM");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=48, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KSIC_NM {
            get {
                return this.kSIC_NMField;
            }
            set {
                this.kSIC_NMField = value;
                this.RaisePropertyChanged("KSIC_NM");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=49, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FRSEC_RELCO_NO {
            get {
                return this.fRSEC_RELCO_NOField;
            }
            set {
                this.fRSEC_RELCO_NOField = value;
                this.RaisePropertyChanged("FRSEC_RELCO_NO");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=50, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FRSEC_RELCO_NM {
            get {
                return this.fRSEC_RELCO_NMField;
            }
            set {
                this.fRSEC_RELCO_NMField = value;
                this.RaisePropertyChanged("FRSEC_RELCO_NM");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=51, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string POSTAGT_ACOPNO {
            get {
                return this.pOSTAGT_ACOPNOField;
            }
            set {
                this.pOSTAGT_ACOPNOField = value;
                this.RaisePropertyChanged("POSTAGT_ACOPNO");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=52, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string POSTAGT_ACOPSEQ {
            get {
                return this.pOSTAGT_ACOPSEQField;
            }
            set {
                this.pOSTAGT_ACOPSEQField = value;
                this.RaisePropertyChanged("POSTAGT_ACOPSEQ");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=53, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string POSTAGT_ACCACD {
            get {
                return this.pOSTAGT_ACCACDField;
            }
            set {
                this.pOSTAGT_ACCACDField = value;
                this.RaisePropertyChanged("POSTAGT_ACCACD");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=54, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string POSTAGT_AC_NM {
            get {
                return this.pOSTAGT_AC_NMField;
            }
            set {
                this.pOSTAGT_AC_NMField = value;
                this.RaisePropertyChanged("POSTAGT_AC_NM");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=55, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BIZ_ACEPTR_ACOPNO {
            get {
                return this.bIZ_ACEPTR_ACOPNOField;
            }
            set {
                this.bIZ_ACEPTR_ACOPNOField = value;
                this.RaisePropertyChanged("BIZ_ACEPTR_ACOPNO");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=56, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BIZ_ACEPTR_ACOPSEQ {
            get {
                return this.bIZ_ACEPTR_ACOPSEQField;
            }
            set {
                this.bIZ_ACEPTR_ACOPSEQField = value;
                this.RaisePropertyChanged("BIZ_ACEPTR_ACOPSEQ");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=57, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BIZ_ACEPTR_AC_NM {
            get {
                return this.bIZ_ACEPTR_AC_NMField;
            }
            set {
                this.bIZ_ACEPTR_AC_NMField = value;
                this.RaisePropertyChanged("BIZ_ACEPTR_AC_NM");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=58, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AC_MNGT_DEPT_TEL_AREA_NO {
            get {
                return this.aC_MNGT_DEPT_TEL_AREA_NOField;
            }
            set {
                this.aC_MNGT_DEPT_TEL_AREA_NOField = value;
                this.RaisePropertyChanged("AC_MNGT_DEPT_TEL_AREA_NO");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=59, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AC_MNGT_DEPT_TELANO {
            get {
                return this.aC_MNGT_DEPT_TELANOField;
            }
            set {
                this.aC_MNGT_DEPT_TELANOField = value;
                this.RaisePropertyChanged("AC_MNGT_DEPT_TELANO");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=60, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AC_MNGT_DEPT_TEL_SVC_NO {
            get {
                return this.aC_MNGT_DEPT_TEL_SVC_NOField;
            }
            set {
                this.aC_MNGT_DEPT_TEL_SVC_NOField = value;
                this.RaisePropertyChanged("AC_MNGT_DEPT_TEL_SVC_NO");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=61, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AC_MNGT_DEPT_NM {
            get {
                return this.aC_MNGT_DEPT_NMField;
            }
            set {
                this.aC_MNGT_DEPT_NMField = value;
                this.RaisePropertyChanged("AC_MNGT_DEPT_NM");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=62, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DEPT_COMPETN_AREA_TPCD {
            get {
                return this.dEPT_COMPETN_AREA_TPCDField;
            }
            set {
                this.dEPT_COMPETN_AREA_TPCDField = value;
                this.RaisePropertyChanged("DEPT_COMPETN_AREA_TPCD");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=63, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DORMC_AC_YN {
            get {
                return this.dORMC_AC_YNField;
            }
            set {
                this.dORMC_AC_YNField = value;
                this.RaisePropertyChanged("DORMC_AC_YN");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=64, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string intlDeriAcTpcd {
            get {
                return this.intlDeriAcTpcdField;
            }
            set {
                this.intlDeriAcTpcdField = value;
                this.RaisePropertyChanged("intlDeriAcTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=65, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string chargrEmailaddr {
            get {
                return this.chargrEmailaddrField;
            }
            set {
                this.chargrEmailaddrField = value;
                this.RaisePropertyChanged("chargrEmailaddr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=66, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string acopSectNo {
            get {
                return this.acopSectNoField;
            }
            set {
                this.acopSectNoField = value;
                this.RaisePropertyChanged("acopSectNo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=67, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string acAboliDeptno {
            get {
                return this.acAboliDeptnoField;
            }
            set {
                this.acAboliDeptnoField = value;
                this.RaisePropertyChanged("acAboliDeptno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=68, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string acAboliSectNo {
            get {
                return this.acAboliSectNoField;
            }
            set {
                this.acAboliSectNoField = value;
                this.RaisePropertyChanged("acAboliSectNo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=69, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setredBizAgentYn {
            get {
                return this.setredBizAgentYnField;
            }
            set {
                this.setredBizAgentYnField = value;
                this.RaisePropertyChanged("setredBizAgentYn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=70, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
