namespace JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcm.ioda.depoAcop.vo")]
    public class CustBrBizProcDayreptStatsVO : abstractVO {
        
        private string aC_MNGT_UB_BANK_AC_CNTField;

        private string aC_MNGT_UB_BANK_AC_CNT_ABField;

        private string aC_MNGT_UB_CMS_REGI_CNTField;

        private string aC_MNGT_UB_CMS_REGI_CNT_ABField;

        private string aC_MNGT_UB_COMINR_CNTField;

        private string aC_MNGT_UB_COMINR_CNT_ABField;

        private string aC_MNGT_UB_COSEAL_REGI_CNTField;

        private string aC_MNGT_UB_COSEAL_REGI_CNT_ABField;

        private string aC_MNGT_UB_NPKEY_ISSUG_CNTField;

        private string aC_MNGT_UB_NPKEY_ISSUG_CNT_ABField;

        private string dEPO_AC_ALT_AC_ABOLI_CNTField;

        private string dEPO_AC_ALT_AC_NM_CNTField;

        private string dEPO_AC_ALT_AC_STOP_CNTField;

        private string dEPO_AC_ALT_ADDR_CNTField;

        private string dEPO_AC_ALT_KSIC_CD_CNTField;

        private string iSSUR_MNGT_AC_ALT_AC_ABOLI_CNTField;

        private string iSSUR_MNGT_AC_ALT_AC_NM_CNTField;

        private string iSSUR_MNGT_AC_ALT_AC_STOP_CNTField;

        private string iSSUR_MNGT_AC_ALT_ADDR_CNTField;

        private string iSSUR_MNGT_AC_ALT_KSIC_CD_CNTField;

        private string sVC_OTC_DCOLLATERAL_CNTField;

        private string sVC_OTC_DCOLLATERAL_CNT_ABField;

        private string sVC_OTC_DCOLLATERAL_CNT_TOTField;

        private string sVC_RIGHT_CNTField;

        private string sVC_RIGHT_CNT_ABField;

        private string sVC_RIGHT_CNT_TOTField;

        private string sVC_UB_BOND_ISSU_CNTField;

        private string sVC_UB_BOND_ISSU_CNT_ABField;

        private string sVC_UB_BOND_ISSU_CNT_TOTField;

        private string sVC_UB_BOR_CNTField;

        private string sVC_UB_BOR_CNT_ABField;

        private string sVC_UB_BOR_CNT_TOTField;

        private string sVC_UB_CD_ISSU_CNTField;

        private string sVC_UB_CD_ISSU_CNT_ABField;

        private string sVC_UB_CD_ISSU_CNT_TOTField;

        private string sVC_UB_CI_ISSU_CNT_TOTField;

        private string sVC_UB_CLCALL_CNTField;

        private string sVC_UB_CLCALL_CNT_ABField;

        private string sVC_UB_CLCALL_CNT_TOTField;

        private string sVC_UB_CUSTCL_CNTField;

        private string sVC_UB_CUSTCL_CNT_ABField;

        private string sVC_UB_CUSTCL_CNT_TOTField;

        private string sVC_UB_DEPO_CNTField;

        private string sVC_UB_DEPO_CNT_ABField;

        private string sVC_UB_DEPO_CNT_TOTField;

        private string sVC_UB_DERIENG_CNTField;

        private string sVC_UB_DERIENG_CNT_ABField;

        private string sVC_UB_DERISEC_ISSU_CNTField;

        private string sVC_UB_DERISEC_ISSU_CNT_ABField;

        private string sVC_UB_DERISEC_ISSU_CNT_TOTField;

        private string sVC_UB_DIRECT_REGI_CNTField;

        private string sVC_UB_DIRECT_REGI_CNT_ABField;

        private string sVC_UB_DIRECT_REGI_CNT_TOTField;

        private string sVC_UB_DPSAC_CUS_CNTField;

        private string sVC_UB_DPSAC_CUS_CNT_ABField;

        private string sVC_UB_DPSAC_CUS_CNT_TOTField;

        private string sVC_UB_ENTRBILL_CNTField;

        private string sVC_UB_ENTRBILL_CNT_ABField;

        private string sVC_UB_ESTB_CNTField;

        private string sVC_UB_ESTB_CNT_ABField;

        private string sVC_UB_ESTB_CNT_TOTField;

        private string sVC_UB_FRB_CNTField;

        private string sVC_UB_FRB_CNT_ABField;

        private string sVC_UB_FRB_CNT_TOTField;

        private string sVC_UB_FRSECField;

        private string sVC_UB_FRSEC_ABField;

        private string sVC_UB_FRSEC_TOTField;

        private string sVC_UB_FRXCH_INFO_CNTField;

        private string sVC_UB_FRXCH_INFO_CNT_ABField;

        private string sVC_UB_FRXCH_INFO_CNT_TOTField;

        private string sVC_UB_FUTR_SUBT_CNTField;

        private string sVC_UB_FUTR_SUBT_CNT_ABField;

        private string sVC_UB_FUTR_SUBT_CNT_TOTField;

        private string sVC_UB_GATHR_INVST_ISSU_CNTField;

        private string sVC_UB_GATHR_INVST_ISSU_CNT_ABField;

        private string sVC_UB_IDTR_CNTField;

        private string sVC_UB_IDTR_CNT_ABField;

        private string sVC_UB_KDR_ISSU_CNTField;

        private string sVC_UB_KDR_ISSU_CNT_ABField;

        private string sVC_UB_KDR_ISSU_CNT_TOTField;

        private string sVC_UB_MNGOD_CNTField;

        private string sVC_UB_MNGOD_CNT_ABField;

        private string sVC_UB_MNGOD_CNT_TOTField;

        private string sVC_UB_OTWATCH_CNTField;

        private string sVC_UB_OTWATCH_CNT_ABField;

        private string sVC_UB_OTWATCH_CNT_TOTField;

        private string sVC_UB_REPO_CNTField;

        private string sVC_UB_REPO_CNT_ABField;

        private string sVC_UB_REPO_CNT_TOTField;

        private string sVC_UB_RGST_CNTField;

        private string sVC_UB_RGST_CNT_ABField;

        private string sVC_UB_RGST_CNT_TOTField;

        private string sVC_UB_SAFEDP_CNTField;

        private string sVC_UB_SAFEDP_CNT_ABField;

        private string sVC_UB_SAFEDP_CNT_TOTField;

        private string sVC_UB_SECAG_CNTField;

        private string sVC_UB_SECAG_CNT_ABField;

        private string sVC_UB_SECINFO_CNTField;

        private string sVC_UB_SECINFO_CNT_ABField;

        private string sVC_UB_SECREG_CNTField;

        private string sVC_UB_SECREG_CNT_ABField;

        private string sVC_UB_SEKP_CNTField;

        private string sVC_UB_SEKP_CNT_ABField;

        private string sVC_UB_SEKP_CNT_TOTField;

        private string sVC_UB_SETRED_CNTField;

        private string sVC_UB_SETRED_CNT_ABField;

        private string sVC_UB_SETRED_CNT_TOTField;

        private string sVC_UB_SETTLE_CNTField;

        private string sVC_UB_SETTLE_CNT_ABField;

        private string sVC_UB_SETTLE_CNT_TOTField;

        private string sVC_UB_SHORTM_CBOND_ISSU_CNTField;

        private string sVC_UB_SLBENG_CNTField;

        private string sVC_UB_SLBENG_CNT_ABField;

        private string sVC_UB_SLB_CNTField;

        private string sVC_UB_SLB_CNT_ABField;

        private string sVC_UB_SLB_CNT_TOTField;

        private string sVC_UB_SOR_CNTField;

        private string sVC_UB_SOR_CNT_ABField;

        private string sVC_UB_SOR_CNT_TOTField;

        private string sVC_UB_STB_ISSU_CNT_ABField;

        private string sVC_UB_STB_ISSU_CNT_TOTField;

        private string sVC_UB_STKISUE_CNTField;

        private string sVC_UB_STKISUE_CNT_ABField;

        private string sVC_UB_STKISUE_CNT_TOTField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string AC_MNGT_UB_BANK_AC_CNT {
            get {
                return this.aC_MNGT_UB_BANK_AC_CNTField;
            }
            set {
                this.aC_MNGT_UB_BANK_AC_CNTField = value;
                this.RaisePropertyChanged("AC_MNGT_UB_BANK_AC_CNT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string AC_MNGT_UB_BANK_AC_CNT_AB {
            get {
                return this.aC_MNGT_UB_BANK_AC_CNT_ABField;
            }
            set {
                this.aC_MNGT_UB_BANK_AC_CNT_ABField = value;
                this.RaisePropertyChanged("AC_MNGT_UB_BANK_AC_CNT_AB");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string AC_MNGT_UB_CMS_REGI_CNT {
            get {
                return this.aC_MNGT_UB_CMS_REGI_CNTField;
            }
            set {
                this.aC_MNGT_UB_CMS_REGI_CNTField = value;
                this.RaisePropertyChanged("AC_MNGT_UB_CMS_REGI_CNT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string AC_MNGT_UB_CMS_REGI_CNT_AB {
            get {
                return this.aC_MNGT_UB_CMS_REGI_CNT_ABField;
            }
            set {
                this.aC_MNGT_UB_CMS_REGI_CNT_ABField = value;
                this.RaisePropertyChanged("AC_MNGT_UB_CMS_REGI_CNT_AB");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string AC_MNGT_UB_COMINR_CNT {
            get {
                return this.aC_MNGT_UB_COMINR_CNTField;
            }
            set {
                this.aC_MNGT_UB_COMINR_CNTField = value;
                this.RaisePropertyChanged("AC_MNGT_UB_COMINR_CNT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string AC_MNGT_UB_COMINR_CNT_AB {
            get {
                return this.aC_MNGT_UB_COMINR_CNT_ABField;
            }
            set {
                this.aC_MNGT_UB_COMINR_CNT_ABField = value;
                this.RaisePropertyChanged("AC_MNGT_UB_COMINR_CNT_AB");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public string AC_MNGT_UB_COSEAL_REGI_CNT {
            get {
                return this.aC_MNGT_UB_COSEAL_REGI_CNTField;
            }
            set {
                this.aC_MNGT_UB_COSEAL_REGI_CNTField = value;
                this.RaisePropertyChanged("AC_MNGT_UB_COSEAL_REGI_CNT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public string AC_MNGT_UB_COSEAL_REGI_CNT_AB {
            get {
                return this.aC_MNGT_UB_COSEAL_REGI_CNT_ABField;
            }
            set {
                this.aC_MNGT_UB_COSEAL_REGI_CNT_ABField = value;
                this.RaisePropertyChanged("AC_MNGT_UB_COSEAL_REGI_CNT_AB");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public string AC_MNGT_UB_NPKEY_ISSUG_CNT {
            get {
                return this.aC_MNGT_UB_NPKEY_ISSUG_CNTField;
            }
            set {
                this.aC_MNGT_UB_NPKEY_ISSUG_CNTField = value;
                this.RaisePropertyChanged("AC_MNGT_UB_NPKEY_ISSUG_CNT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
        public string AC_MNGT_UB_NPKEY_ISSUG_CNT_AB {
            get {
                return this.aC_MNGT_UB_NPKEY_ISSUG_CNT_ABField;
            }
            set {
                this.aC_MNGT_UB_NPKEY_ISSUG_CNT_ABField = value;
                this.RaisePropertyChanged("AC_MNGT_UB_NPKEY_ISSUG_CNT_AB");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=10)]
        public string DEPO_AC_ALT_AC_ABOLI_CNT {
            get {
                return this.dEPO_AC_ALT_AC_ABOLI_CNTField;
            }
            set {
                this.dEPO_AC_ALT_AC_ABOLI_CNTField = value;
                this.RaisePropertyChanged("DEPO_AC_ALT_AC_ABOLI_CNT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=11)]
        public string DEPO_AC_ALT_AC_NM_CNT {
            get {
                return this.dEPO_AC_ALT_AC_NM_CNTField;
            }
            set {
                this.dEPO_AC_ALT_AC_NM_CNTField = value;
                this.RaisePropertyChanged("DEPO_AC_ALT_AC_NM_CNT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=12)]
        public string DEPO_AC_ALT_AC_STOP_CNT {
            get {
                return this.dEPO_AC_ALT_AC_STOP_CNTField;
            }
            set {
                this.dEPO_AC_ALT_AC_STOP_CNTField = value;
                this.RaisePropertyChanged("DEPO_AC_ALT_AC_STOP_CNT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=13)]
        public string DEPO_AC_ALT_ADDR_CNT {
            get {
                return this.dEPO_AC_ALT_ADDR_CNTField;
            }
            set {
                this.dEPO_AC_ALT_ADDR_CNTField = value;
                this.RaisePropertyChanged("DEPO_AC_ALT_ADDR_CNT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=14)]
        public string DEPO_AC_ALT_KSIC_CD_CNT {
            get {
                return this.dEPO_AC_ALT_KSIC_CD_CNTField;
            }
            set {
                this.dEPO_AC_ALT_KSIC_CD_CNTField = value;
                this.RaisePropertyChanged("DEPO_AC_ALT_KSIC_CD_CNT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=15)]
        public string ISSUR_MNGT_AC_ALT_AC_ABOLI_CNT {
            get {
                return this.iSSUR_MNGT_AC_ALT_AC_ABOLI_CNTField;
            }
            set {
                this.iSSUR_MNGT_AC_ALT_AC_ABOLI_CNTField = value;
                this.RaisePropertyChanged("ISSUR_MNGT_AC_ALT_AC_ABOLI_CNT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=16)]
        public string ISSUR_MNGT_AC_ALT_AC_NM_CNT {
            get {
                return this.iSSUR_MNGT_AC_ALT_AC_NM_CNTField;
            }
            set {
                this.iSSUR_MNGT_AC_ALT_AC_NM_CNTField = value;
                this.RaisePropertyChanged("ISSUR_MNGT_AC_ALT_AC_NM_CNT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=17)]
        public string ISSUR_MNGT_AC_ALT_AC_STOP_CNT {
            get {
                return this.iSSUR_MNGT_AC_ALT_AC_STOP_CNTField;
            }
            set {
                this.iSSUR_MNGT_AC_ALT_AC_STOP_CNTField = value;
                this.RaisePropertyChanged("ISSUR_MNGT_AC_ALT_AC_STOP_CNT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=18)]
        public string ISSUR_MNGT_AC_ALT_ADDR_CNT {
            get {
                return this.iSSUR_MNGT_AC_ALT_ADDR_CNTField;
            }
            set {
                this.iSSUR_MNGT_AC_ALT_ADDR_CNTField = value;
                this.RaisePropertyChanged("ISSUR_MNGT_AC_ALT_ADDR_CNT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=19)]
        public string ISSUR_MNGT_AC_ALT_KSIC_CD_CNT {
            get {
                return this.iSSUR_MNGT_AC_ALT_KSIC_CD_CNTField;
            }
            set {
                this.iSSUR_MNGT_AC_ALT_KSIC_CD_CNTField = value;
                this.RaisePropertyChanged("ISSUR_MNGT_AC_ALT_KSIC_CD_CNT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=20)]
        public string SVC_OTC_DCOLLATERAL_CNT {
            get {
                return this.sVC_OTC_DCOLLATERAL_CNTField;
            }
            set {
                this.sVC_OTC_DCOLLATERAL_CNTField = value;
                this.RaisePropertyChanged("SVC_OTC_DCOLLATERAL_CNT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=21)]
        public string SVC_OTC_DCOLLATERAL_CNT_AB {
            get {
                return this.sVC_OTC_DCOLLATERAL_CNT_ABField;
            }
            set {
                this.sVC_OTC_DCOLLATERAL_CNT_ABField = value;
                this.RaisePropertyChanged("SVC_OTC_DCOLLATERAL_CNT_AB");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=22)]
        public string SVC_OTC_DCOLLATERAL_CNT_TOT {
            get {
                return this.sVC_OTC_DCOLLATERAL_CNT_TOTField;
            }
            set {
                this.sVC_OTC_DCOLLATERAL_CNT_TOTField = value;
                this.RaisePropertyChanged("SVC_OTC_DCOLLATERAL_CNT_TOT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=23)]
        public string SVC_RIGHT_CNT {
            get {
                return this.sVC_RIGHT_CNTField;
            }
            set {
                this.sVC_RIGHT_CNTField = value;
                this.RaisePropertyChanged("SVC_RIGHT_CNT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=24)]
        public string SVC_RIGHT_CNT_AB {
            get {
                return this.sVC_RIGHT_CNT_ABField;
            }
            set {
                this.sVC_RIGHT_CNT_ABField = value;
                this.RaisePropertyChanged("SVC_RIGHT_CNT_AB");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=25)]
        public string SVC_RIGHT_CNT_TOT {
            get {
                return this.sVC_RIGHT_CNT_TOTField;
            }
            set {
                this.sVC_RIGHT_CNT_TOTField = value;
                this.RaisePropertyChanged("SVC_RIGHT_CNT_TOT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=26)]
        public string SVC_UB_BOND_ISSU_CNT {
            get {
                return this.sVC_UB_BOND_ISSU_CNTField;
            }
            set {
                this.sVC_UB_BOND_ISSU_CNTField = value;
                this.RaisePropertyChanged("SVC_UB_BOND_ISSU_CNT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=27)]
        public string SVC_UB_BOND_ISSU_CNT_AB {
            get {
                return this.sVC_UB_BOND_ISSU_CNT_ABField;
            }
            set {
                this.sVC_UB_BOND_ISSU_CNT_ABField = value;
                this.RaisePropertyChanged("SVC_UB_BOND_ISSU_CNT_AB");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=28)]
        public string SVC_UB_BOND_ISSU_CNT_TOT {
            get {
                return this.sVC_UB_BOND_ISSU_CNT_TOTField;
            }
            set {
                this.sVC_UB_BOND_ISSU_CNT_TOTField = value;
                this.RaisePropertyChanged("SVC_UB_BOND_ISSU_CNT_TOT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=29)]
        public string SVC_UB_BOR_CNT {
            get {
                return this.sVC_UB_BOR_CNTField;
            }
            set {
                this.sVC_UB_BOR_CNTField = value;
                this.RaisePropertyChanged("SVC_UB_BOR_CNT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=30)]
        public string SVC_UB_BOR_CNT_AB {
            get {
                return this.sVC_UB_BOR_CNT_ABField;
            }
            set {
                this.sVC_UB_BOR_CNT_ABField = value;
                this.RaisePropertyChanged("SVC_UB_BOR_CNT_AB");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=31)]
        public string SVC_UB_BOR_CNT_TOT {
            get {
                return this.sVC_UB_BOR_CNT_TOTField;
            }
            set {
                this.sVC_UB_BOR_CNT_TOTField = value;
                this.RaisePropertyChanged("SVC_UB_BOR_CNT_TOT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=32)]
        public string SVC_UB_CD_ISSU_CNT {
            get {
                return this.sVC_UB_CD_ISSU_CNTField;
            }
            set {
                this.sVC_UB_CD_ISSU_CNTField = value;
                this.RaisePropertyChanged("SVC_UB_CD_ISSU_CNT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=33)]
        public string SVC_UB_CD_ISSU_CNT_AB {
            get {
                return this.sVC_UB_CD_ISSU_CNT_ABField;
            }
            set {
                this.sVC_UB_CD_ISSU_CNT_ABField = value;
                this.RaisePropertyChanged("SVC_UB_CD_ISSU_CNT_AB");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=34)]
        public string SVC_UB_CD_ISSU_CNT_TOT {
            get {
                return this.sVC_UB_CD_ISSU_CNT_TOTField;
            }
            set {
                this.sVC_UB_CD_ISSU_CNT_TOTField = value;
                this.RaisePropertyChanged("SVC_UB_CD_ISSU_CNT_TOT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=35)]
        public string SVC_UB_CI_ISSU_CNT_TOT {
            get {
                return this.sVC_UB_CI_ISSU_CNT_TOTField;
            }
            set {
                this.sVC_UB_CI_ISSU_CNT_TOTField = value;
                this.RaisePropertyChanged("SVC_UB_CI_ISSU_CNT_TOT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=36)]
        public string SVC_UB_CLCALL_CNT {
            get {
                return this.sVC_UB_CLCALL_CNTField;
            }
            set {
                this.sVC_UB_CLCALL_CNTField = value;
                this.RaisePropertyChanged("SVC_UB_CLCALL_CNT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=37)]
        public string SVC_UB_CLCALL_CNT_AB {
            get {
                return this.sVC_UB_CLCALL_CNT_ABField;
            }
            set {
                this.sVC_UB_CLCALL_CNT_ABField = value;
                this.RaisePropertyChanged("SVC_UB_CLCALL_CNT_AB");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=38)]
        public string SVC_UB_CLCALL_CNT_TOT {
            get {
                return this.sVC_UB_CLCALL_CNT_TOTField;
            }
            set {
                this.sVC_UB_CLCALL_CNT_TOTField = value;
                this.RaisePropertyChanged("SVC_UB_CLCALL_CNT_TOT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=39)]
        public string SVC_UB_CUSTCL_CNT {
            get {
                return this.sVC_UB_CUSTCL_CNTField;
            }
            set {
                this.sVC_UB_CUSTCL_CNTField = value;
                this.RaisePropertyChanged("SVC_UB_CUSTCL_CNT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=40)]
        public string SVC_UB_CUSTCL_CNT_AB {
            get {
                return this.sVC_UB_CUSTCL_CNT_ABField;
            }
            set {
                this.sVC_UB_CUSTCL_CNT_ABField = value;
                this.RaisePropertyChanged("SVC_UB_CUSTCL_CNT_AB");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=41)]
        public string SVC_UB_CUSTCL_CNT_TOT {
            get {
                return this.sVC_UB_CUSTCL_CNT_TOTField;
            }
            set {
                this.sVC_UB_CUSTCL_CNT_TOTField = value;
                this.RaisePropertyChanged("SVC_UB_CUSTCL_CNT_TOT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=42)]
        public string SVC_UB_DEPO_CNT {
            get {
                return this.sVC_UB_DEPO_CNTField;
            }
            set {
                this.sVC_UB_DEPO_CNTField = value;
                this.RaisePropertyChanged("SVC_UB_DEPO_CNT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=43)]
        public string SVC_UB_DEPO_CNT_AB {
            get {
                return this.sVC_UB_DEPO_CNT_ABField;
            }
            set {
                this.sVC_UB_DEPO_CNT_ABField = value;
                this.RaisePropertyChanged("SVC_UB_DEPO_CNT_AB");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=44)]
        public string SVC_UB_DEPO_CNT_TOT {
            get {
                return this.sVC_UB_DEPO_CNT_TOTField;
            }
            set {
                this.sVC_UB_DEPO_CNT_TOTField = value;
                this.RaisePropertyChanged("SVC_UB_DEPO_CNT_TOT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=45)]
        public string SVC_UB_DERIENG_CNT {
            get {
                return this.sVC_UB_DERIENG_CNTField;
            }
            set {
                this.sVC_UB_DERIENG_CNTField = value;
                this.RaisePropertyChanged("SVC_UB_DERIENG_CNT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=46)]
        public string SVC_UB_DERIENG_CNT_AB {
            get {
                return this.sVC_UB_DERIENG_CNT_ABField;
            }
            set {
                this.sVC_UB_DERIENG_CNT_ABField = value;
                this.RaisePropertyChanged("SVC_UB_DERIENG_CNT_AB");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=47)]
        public string SVC_UB_DERISEC_ISSU_CNT {
            get {
                return this.sVC_UB_DERISEC_ISSU_CNTField;
            }
            set {
                this.sVC_UB_DERISEC_ISSU_CNTField = value;
                this.RaisePropertyChanged("SVC_UB_DERISEC_ISSU_CNT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=48)]
        public string SVC_UB_DERISEC_ISSU_CNT_AB {
            get {
                return this.sVC_UB_DERISEC_ISSU_CNT_ABField;
            }
            set {
                this.sVC_UB_DERISEC_ISSU_CNT_ABField = value;
                this.RaisePropertyChanged("SVC_UB_DERISEC_ISSU_CNT_AB");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=49)]
        public string SVC_UB_DERISEC_ISSU_CNT_TOT {
            get {
                return this.sVC_UB_DERISEC_ISSU_CNT_TOTField;
            }
            set {
                this.sVC_UB_DERISEC_ISSU_CNT_TOTField = value;
                this.RaisePropertyChanged("SVC_UB_DERISEC_ISSU_CNT_TOT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=50)]
        public string SVC_UB_DIRECT_REGI_CNT {
            get {
                return this.sVC_UB_DIRECT_REGI_CNTField;
            }
            set {
                this.sVC_UB_DIRECT_REGI_CNTField = value;
                this.RaisePropertyChanged("SVC_UB_DIRECT_REGI_CNT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=51)]
        public string SVC_UB_DIRECT_REGI_CNT_AB {
            get {
                return this.sVC_UB_DIRECT_REGI_CNT_ABField;
            }
            set {
                this.sVC_UB_DIRECT_REGI_CNT_ABField = value;
                this.RaisePropertyChanged("SVC_UB_DIRECT_REGI_CNT_AB");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=52)]
        public string SVC_UB_DIRECT_REGI_CNT_TOT {
            get {
                return this.sVC_UB_DIRECT_REGI_CNT_TOTField;
            }
            set {
                this.sVC_UB_DIRECT_REGI_CNT_TOTField = value;
                this.RaisePropertyChanged("SVC_UB_DIRECT_REGI_CNT_TOT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=53)]
        public string SVC_UB_DPSAC_CUS_CNT {
            get {
                return this.sVC_UB_DPSAC_CUS_CNTField;
            }
            set {
                this.sVC_UB_DPSAC_CUS_CNTField = value;
                this.RaisePropertyChanged("SVC_UB_DPSAC_CUS_CNT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=54)]
        public string SVC_UB_DPSAC_CUS_CNT_AB {
            get {
                return this.sVC_UB_DPSAC_CUS_CNT_ABField;
            }
            set {
                this.sVC_UB_DPSAC_CUS_CNT_ABField = value;
                this.RaisePropertyChanged("SVC_UB_DPSAC_CUS_CNT_AB");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=55)]
        public string SVC_UB_DPSAC_CUS_CNT_TOT {
            get {
                return this.sVC_UB_DPSAC_CUS_CNT_TOTField;
            }
            set {
                this.sVC_UB_DPSAC_CUS_CNT_TOTField = value;
                this.RaisePropertyChanged("SVC_UB_DPSAC_CUS_CNT_TOT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=56)]
        public string SVC_UB_ENTRBILL_CNT {
            get {
                return this.sVC_UB_ENTRBILL_CNTField;
            }
            set {
                this.sVC_UB_ENTRBILL_CNTField = value;
                this.RaisePropertyChanged("SVC_UB_ENTRBILL_CNT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=57)]
        public string SVC_UB_ENTRBILL_CNT_AB {
            get {
                return this.sVC_UB_ENTRBILL_CNT_ABField;
            }
            set {
                this.sVC_UB_ENTRBILL_CNT_ABField = value;
                this.RaisePropertyChanged("SVC_UB_ENTRBILL_CNT_AB");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=58)]
        public string SVC_UB_ESTB_CNT {
            get {
                return this.sVC_UB_ESTB_CNTField;
            }
            set {
                this.sVC_UB_ESTB_CNTField = value;
                this.RaisePropertyChanged("SVC_UB_ESTB_CNT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=59)]
        public string SVC_UB_ESTB_CNT_AB {
            get {
                return this.sVC_UB_ESTB_CNT_ABField;
            }
            set {
                this.sVC_UB_ESTB_CNT_ABField = value;
                this.RaisePropertyChanged("SVC_UB_ESTB_CNT_AB");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=60)]
        public string SVC_UB_ESTB_CNT_TOT {
            get {
                return this.sVC_UB_ESTB_CNT_TOTField;
            }
            set {
                this.sVC_UB_ESTB_CNT_TOTField = value;
                this.RaisePropertyChanged("SVC_UB_ESTB_CNT_TOT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=61)]
        public string SVC_UB_FRB_CNT {
            get {
                return this.sVC_UB_FRB_CNTField;
            }
            set {
                this.sVC_UB_FRB_CNTField = value;
                this.RaisePropertyChanged("SVC_UB_FRB_CNT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=62)]
        public string SVC_UB_FRB_CNT_AB {
            get {
                return this.sVC_UB_FRB_CNT_ABField;
            }
            set {
                this.sVC_UB_FRB_CNT_ABField = value;
                this.RaisePropertyChanged("SVC_UB_FRB_CNT_AB");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=63)]
        public string SVC_UB_FRB_CNT_TOT {
            get {
                return this.sVC_UB_FRB_CNT_TOTField;
            }
            set {
                this.sVC_UB_FRB_CNT_TOTField = value;
                this.RaisePropertyChanged("SVC_UB_FRB_CNT_TOT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=64)]
        public string SVC_UB_FRSEC {
            get {
                return this.sVC_UB_FRSECField;
            }
            set {
                this.sVC_UB_FRSECField = value;
                this.RaisePropertyChanged("SVC_UB_FRSEC");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=65)]
        public string SVC_UB_FRSEC_AB {
            get {
                return this.sVC_UB_FRSEC_ABField;
            }
            set {
                this.sVC_UB_FRSEC_ABField = value;
                this.RaisePropertyChanged("SVC_UB_FRSEC_AB");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=66)]
        public string SVC_UB_FRSEC_TOT {
            get {
                return this.sVC_UB_FRSEC_TOTField;
            }
            set {
                this.sVC_UB_FRSEC_TOTField = value;
                this.RaisePropertyChanged("SVC_UB_FRSEC_TOT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=67)]
        public string SVC_UB_FRXCH_INFO_CNT {
            get {
                return this.sVC_UB_FRXCH_INFO_CNTField;
            }
            set {
                this.sVC_UB_FRXCH_INFO_CNTField = value;
                this.RaisePropertyChanged("SVC_UB_FRXCH_INFO_CNT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=68)]
        public string SVC_UB_FRXCH_INFO_CNT_AB {
            get {
                return this.sVC_UB_FRXCH_INFO_CNT_ABField;
            }
            set {
                this.sVC_UB_FRXCH_INFO_CNT_ABField = value;
                this.RaisePropertyChanged("SVC_UB_FRXCH_INFO_CNT_AB");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=69)]
        public string SVC_UB_FRXCH_INFO_CNT_TOT {
            get {
                return this.sVC_UB_FRXCH_INFO_CNT_TOTField;
            }
            set {
                this.sVC_UB_FRXCH_INFO_CNT_TOTField = value;
                this.RaisePropertyChanged("SVC_UB_FRXCH_INFO_CNT_TOT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=70)]
        public string SVC_UB_FUTR_SUBT_CNT {
            get {
                return this.sVC_UB_FUTR_SUBT_CNTField;
            }
            set {
                this.sVC_UB_FUTR_SUBT_CNTField = value;
                this.RaisePropertyChanged("SVC_UB_FUTR_SUBT_CNT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=71)]
        public string SVC_UB_FUTR_SUBT_CNT_AB {
            get {
                return this.sVC_UB_FUTR_SUBT_CNT_ABField;
            }
            set {
                this.sVC_UB_FUTR_SUBT_CNT_ABField = value;
                this.RaisePropertyChanged("SVC_UB_FUTR_SUBT_CNT_AB");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=72)]
        public string SVC_UB_FUTR_SUBT_CNT_TOT {
            get {
                return this.sVC_UB_FUTR_SUBT_CNT_TOTField;
            }
            set {
                this.sVC_UB_FUTR_SUBT_CNT_TOTField = value;
                this.RaisePropertyChanged("SVC_UB_FUTR_SUBT_CNT_TOT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=73)]
        public string SVC_UB_GATHR_INVST_ISSU_CNT {
            get {
                return this.sVC_UB_GATHR_INVST_ISSU_CNTField;
            }
            set {
                this.sVC_UB_GATHR_INVST_ISSU_CNTField = value;
                this.RaisePropertyChanged("SVC_UB_GATHR_INVST_ISSU_CNT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=74)]
        public string SVC_UB_GATHR_INVST_ISSU_CNT_AB {
            get {
                return this.sVC_UB_GATHR_INVST_ISSU_CNT_ABField;
            }
            set {
                this.sVC_UB_GATHR_INVST_ISSU_CNT_ABField = value;
                this.RaisePropertyChanged("SVC_UB_GATHR_INVST_ISSU_CNT_AB");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=75)]
        public string SVC_UB_IDTR_CNT {
            get {
                return this.sVC_UB_IDTR_CNTField;
            }
            set {
                this.sVC_UB_IDTR_CNTField = value;
                this.RaisePropertyChanged("SVC_UB_IDTR_CNT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=76)]
        public string SVC_UB_IDTR_CNT_AB {
            get {
                return this.sVC_UB_IDTR_CNT_ABField;
            }
            set {
                this.sVC_UB_IDTR_CNT_ABField = value;
                this.RaisePropertyChanged("SVC_UB_IDTR_CNT_AB");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=77)]
        public string SVC_UB_KDR_ISSU_CNT {
            get {
                return this.sVC_UB_KDR_ISSU_CNTField;
            }
            set {
                this.sVC_UB_KDR_ISSU_CNTField = value;
                this.RaisePropertyChanged("SVC_UB_KDR_ISSU_CNT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=78)]
        public string SVC_UB_KDR_ISSU_CNT_AB {
            get {
                return this.sVC_UB_KDR_ISSU_CNT_ABField;
            }
            set {
                this.sVC_UB_KDR_ISSU_CNT_ABField = value;
                this.RaisePropertyChanged("SVC_UB_KDR_ISSU_CNT_AB");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=79)]
        public string SVC_UB_KDR_ISSU_CNT_TOT {
            get {
                return this.sVC_UB_KDR_ISSU_CNT_TOTField;
            }
            set {
                this.sVC_UB_KDR_ISSU_CNT_TOTField = value;
                this.RaisePropertyChanged("SVC_UB_KDR_ISSU_CNT_TOT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=80)]
        public string SVC_UB_MNGOD_CNT {
            get {
                return this.sVC_UB_MNGOD_CNTField;
            }
            set {
                this.sVC_UB_MNGOD_CNTField = value;
                this.RaisePropertyChanged("SVC_UB_MNGOD_CNT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=81)]
        public string SVC_UB_MNGOD_CNT_AB {
            get {
                return this.sVC_UB_MNGOD_CNT_ABField;
            }
            set {
                this.sVC_UB_MNGOD_CNT_ABField = value;
                this.RaisePropertyChanged("SVC_UB_MNGOD_CNT_AB");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=82)]
        public string SVC_UB_MNGOD_CNT_TOT {
            get {
                return this.sVC_UB_MNGOD_CNT_TOTField;
            }
            set {
                this.sVC_UB_MNGOD_CNT_TOTField = value;
                this.RaisePropertyChanged("SVC_UB_MNGOD_CNT_TOT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=83)]
        public string SVC_UB_OTWATCH_CNT {
            get {
                return this.sVC_UB_OTWATCH_CNTField;
            }
            set {
                this.sVC_UB_OTWATCH_CNTField = value;
                this.RaisePropertyChanged("SVC_UB_OTWATCH_CNT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=84)]
        public string SVC_UB_OTWATCH_CNT_AB {
            get {
                return this.sVC_UB_OTWATCH_CNT_ABField;
            }
            set {
                this.sVC_UB_OTWATCH_CNT_ABField = value;
                this.RaisePropertyChanged("SVC_UB_OTWATCH_CNT_AB");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=85)]
        public string SVC_UB_OTWATCH_CNT_TOT {
            get {
                return this.sVC_UB_OTWATCH_CNT_TOTField;
            }
            set {
                this.sVC_UB_OTWATCH_CNT_TOTField = value;
                this.RaisePropertyChanged("SVC_UB_OTWATCH_CNT_TOT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=86)]
        public string SVC_UB_REPO_CNT {
            get {
                return this.sVC_UB_REPO_CNTField;
            }
            set {
                this.sVC_UB_REPO_CNTField = value;
                this.RaisePropertyChanged("SVC_UB_REPO_CNT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=87)]
        public string SVC_UB_REPO_CNT_AB {
            get {
                return this.sVC_UB_REPO_CNT_ABField;
            }
            set {
                this.sVC_UB_REPO_CNT_ABField = value;
                this.RaisePropertyChanged("SVC_UB_REPO_CNT_AB");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=88)]
        public string SVC_UB_REPO_CNT_TOT {
            get {
                return this.sVC_UB_REPO_CNT_TOTField;
            }
            set {
                this.sVC_UB_REPO_CNT_TOTField = value;
                this.RaisePropertyChanged("SVC_UB_REPO_CNT_TOT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=89)]
        public string SVC_UB_RGST_CNT {
            get {
                return this.sVC_UB_RGST_CNTField;
            }
            set {
                this.sVC_UB_RGST_CNTField = value;
                this.RaisePropertyChanged("SVC_UB_RGST_CNT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=90)]
        public string SVC_UB_RGST_CNT_AB {
            get {
                return this.sVC_UB_RGST_CNT_ABField;
            }
            set {
                this.sVC_UB_RGST_CNT_ABField = value;
                this.RaisePropertyChanged("SVC_UB_RGST_CNT_AB");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=91)]
        public string SVC_UB_RGST_CNT_TOT {
            get {
                return this.sVC_UB_RGST_CNT_TOTField;
            }
            set {
                this.sVC_UB_RGST_CNT_TOTField = value;
                this.RaisePropertyChanged("SVC_UB_RGST_CNT_TOT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=92)]
        public string SVC_UB_SAFEDP_CNT {
            get {
                return this.sVC_UB_SAFEDP_CNTField;
            }
            set {
                this.sVC_UB_SAFEDP_CNTField = value;
                this.RaisePropertyChanged("SVC_UB_SAFEDP_CNT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=93)]
        public string SVC_UB_SAFEDP_CNT_AB {
            get {
                return this.sVC_UB_SAFEDP_CNT_ABField;
            }
            set {
                this.sVC_UB_SAFEDP_CNT_ABField = value;
                this.RaisePropertyChanged("SVC_UB_SAFEDP_CNT_AB");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=94)]
        public string SVC_UB_SAFEDP_CNT_TOT {
            get {
                return this.sVC_UB_SAFEDP_CNT_TOTField;
            }
            set {
                this.sVC_UB_SAFEDP_CNT_TOTField = value;
                this.RaisePropertyChanged("SVC_UB_SAFEDP_CNT_TOT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=95)]
        public string SVC_UB_SECAG_CNT {
            get {
                return this.sVC_UB_SECAG_CNTField;
            }
            set {
                this.sVC_UB_SECAG_CNTField = value;
                this.RaisePropertyChanged("SVC_UB_SECAG_CNT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=96)]
        public string SVC_UB_SECAG_CNT_AB {
            get {
                return this.sVC_UB_SECAG_CNT_ABField;
            }
            set {
                this.sVC_UB_SECAG_CNT_ABField = value;
                this.RaisePropertyChanged("SVC_UB_SECAG_CNT_AB");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=97)]
        public string SVC_UB_SECINFO_CNT {
            get {
                return this.sVC_UB_SECINFO_CNTField;
            }
            set {
                this.sVC_UB_SECINFO_CNTField = value;
                this.RaisePropertyChanged("SVC_UB_SECINFO_CNT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=98)]
        public string SVC_UB_SECINFO_CNT_AB {
            get {
                return this.sVC_UB_SECINFO_CNT_ABField;
            }
            set {
                this.sVC_UB_SECINFO_CNT_ABField = value;
                this.RaisePropertyChanged("SVC_UB_SECINFO_CNT_AB");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=99)]
        public string SVC_UB_SECREG_CNT {
            get {
                return this.sVC_UB_SECREG_CNTField;
            }
            set {
                this.sVC_UB_SECREG_CNTField = value;
                this.RaisePropertyChanged("SVC_UB_SECREG_CNT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=100)]
        public string SVC_UB_SECREG_CNT_AB {
            get {
                return this.sVC_UB_SECREG_CNT_ABField;
            }
            set {
                this.sVC_UB_SECREG_CNT_ABField = value;
                this.RaisePropertyChanged("SVC_UB_SECREG_CNT_AB");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=101)]
        public string SVC_UB_SEKP_CNT {
            get {
                return this.sVC_UB_SEKP_CNTField;
            }
            set {
                this.sVC_UB_SEKP_CNTField = value;
                this.RaisePropertyChanged("SVC_UB_SEKP_CNT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=102)]
        public string SVC_UB_SEKP_CNT_AB {
            get {
                return this.sVC_UB_SEKP_CNT_ABField;
            }
            set {
                this.sVC_UB_SEKP_CNT_ABField = value;
                this.RaisePropertyChanged("SVC_UB_SEKP_CNT_AB");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=103)]
        public string SVC_UB_SEKP_CNT_TOT {
            get {
                return this.sVC_UB_SEKP_CNT_TOTField;
            }
            set {
                this.sVC_UB_SEKP_CNT_TOTField = value;
                this.RaisePropertyChanged("SVC_UB_SEKP_CNT_TOT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=104)]
        public string SVC_UB_SETRED_CNT {
            get {
                return this.sVC_UB_SETRED_CNTField;
            }
            set {
                this.sVC_UB_SETRED_CNTField = value;
                this.RaisePropertyChanged("SVC_UB_SETRED_CNT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=105)]
        public string SVC_UB_SETRED_CNT_AB {
            get {
                return this.sVC_UB_SETRED_CNT_ABField;
            }
            set {
                this.sVC_UB_SETRED_CNT_ABField = value;
                this.RaisePropertyChanged("SVC_UB_SETRED_CNT_AB");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=106)]
        public string SVC_UB_SETRED_CNT_TOT {
            get {
                return this.sVC_UB_SETRED_CNT_TOTField;
            }
            set {
                this.sVC_UB_SETRED_CNT_TOTField = value;
                this.RaisePropertyChanged("SVC_UB_SETRED_CNT_TOT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=107)]
        public string SVC_UB_SETTLE_CNT {
            get {
                return this.sVC_UB_SETTLE_CNTField;
            }
            set {
                this.sVC_UB_SETTLE_CNTField = value;
                this.RaisePropertyChanged("SVC_UB_SETTLE_CNT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=108)]
        public string SVC_UB_SETTLE_CNT_AB {
            get {
                return this.sVC_UB_SETTLE_CNT_ABField;
            }
            set {
                this.sVC_UB_SETTLE_CNT_ABField = value;
                this.RaisePropertyChanged("SVC_UB_SETTLE_CNT_AB");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=109)]
        public string SVC_UB_SETTLE_CNT_TOT {
            get {
                return this.sVC_UB_SETTLE_CNT_TOTField;
            }
            set {
                this.sVC_UB_SETTLE_CNT_TOTField = value;
                this.RaisePropertyChanged("SVC_UB_SETTLE_CNT_TOT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=110)]
        public string SVC_UB_SHORTM_CBOND_ISSU_CNT {
            get {
                return this.sVC_UB_SHORTM_CBOND_ISSU_CNTField;
            }
            set {
                this.sVC_UB_SHORTM_CBOND_ISSU_CNTField = value;
                this.RaisePropertyChanged("SVC_UB_SHORTM_CBOND_ISSU_CNT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=111)]
        public string SVC_UB_SLBENG_CNT {
            get {
                return this.sVC_UB_SLBENG_CNTField;
            }
            set {
                this.sVC_UB_SLBENG_CNTField = value;
                this.RaisePropertyChanged("SVC_UB_SLBENG_CNT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=112)]
        public string SVC_UB_SLBENG_CNT_AB {
            get {
                return this.sVC_UB_SLBENG_CNT_ABField;
            }
            set {
                this.sVC_UB_SLBENG_CNT_ABField = value;
                this.RaisePropertyChanged("SVC_UB_SLBENG_CNT_AB");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=113)]
        public string SVC_UB_SLB_CNT {
            get {
                return this.sVC_UB_SLB_CNTField;
            }
            set {
                this.sVC_UB_SLB_CNTField = value;
                this.RaisePropertyChanged("SVC_UB_SLB_CNT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=114)]
        public string SVC_UB_SLB_CNT_AB {
            get {
                return this.sVC_UB_SLB_CNT_ABField;
            }
            set {
                this.sVC_UB_SLB_CNT_ABField = value;
                this.RaisePropertyChanged("SVC_UB_SLB_CNT_AB");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=115)]
        public string SVC_UB_SLB_CNT_TOT {
            get {
                return this.sVC_UB_SLB_CNT_TOTField;
            }
            set {
                this.sVC_UB_SLB_CNT_TOTField = value;
                this.RaisePropertyChanged("SVC_UB_SLB_CNT_TOT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=116)]
        public string SVC_UB_SOR_CNT {
            get {
                return this.sVC_UB_SOR_CNTField;
            }
            set {
                this.sVC_UB_SOR_CNTField = value;
                this.RaisePropertyChanged("SVC_UB_SOR_CNT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=117)]
        public string SVC_UB_SOR_CNT_AB {
            get {
                return this.sVC_UB_SOR_CNT_ABField;
            }
            set {
                this.sVC_UB_SOR_CNT_ABField = value;
                this.RaisePropertyChanged("SVC_UB_SOR_CNT_AB");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=118)]
        public string SVC_UB_SOR_CNT_TOT {
            get {
                return this.sVC_UB_SOR_CNT_TOTField;
            }
            set {
                this.sVC_UB_SOR_CNT_TOTField = value;
                this.RaisePropertyChanged("SVC_UB_SOR_CNT_TOT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=119)]
        public string SVC_UB_STB_ISSU_CNT_AB {
            get {
                return this.sVC_UB_STB_ISSU_CNT_ABField;
            }
            set {
                this.sVC_UB_STB_ISSU_CNT_ABField = value;
                this.RaisePropertyChanged("SVC_UB_STB_ISSU_CNT_AB");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=120)]
        public string SVC_UB_STB_ISSU_CNT_TOT {
            get {
                return this.sVC_UB_STB_ISSU_CNT_TOTField;
            }
            set {
                this.sVC_UB_STB_ISSU_CNT_TOTField = value;
                this.RaisePropertyChanged("SVC_UB_STB_ISSU_CNT_TOT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=121)]
        public string SVC_UB_STKISUE_CNT {
            get {
                return this.sVC_UB_STKISUE_CNTField;
            }
            set {
                this.sVC_UB_STKISUE_CNTField = value;
                this.RaisePropertyChanged("SVC_UB_STKISUE_CNT");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=122)]
        public string SVC_UB_STKISUE_CNT_AB {
            get {
                return this.sVC_UB_STKISUE_CNT_ABField;
            }
            set {
                this.sVC_UB_STKISUE_CNT_ABField = value;
                this.RaisePropertyChanged("SVC_UB_STKISUE_CNT_AB");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=123)]
        public string SVC_UB_STKISUE_CNT_TOT {
            get {
                return this.sVC_UB_STKISUE_CNT_TOTField;
            }
            set {
                this.sVC_UB_STKISUE_CNT_TOTField = value;
                this.RaisePropertyChanged("SVC_UB_STKISUE_CNT_TOT");
            }
        }
    }
}
