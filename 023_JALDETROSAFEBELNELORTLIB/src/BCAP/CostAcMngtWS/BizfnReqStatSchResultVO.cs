/*
 * Holds twenty-two string values, serialized as unqualified elements with Order 0 through 21,
 * including the five properties that BizfnReqStatSchCondiVO also has. Besides codes, it carries
 * code and name pairs such as bizfnFeeCd with bizfnFeeNm, curCd with curNm, rcvpayTpcd with
 * rcvpayTpcdNm and reqDeptno with reqDeptNm, each stored independently. Every setter writes its
 * field and then calls RaisePropertyChanged with the property name. Nothing in the class derives,
 * validates or cross-checks one value against another.
 */
namespace JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS {
    /// <summary>
    /// BizfnReqStatSchResultVO
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.belnelor.bcap.bizfnMngBr.vo")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BizfnReqStatSchResultVO : abstractVO {
        
        /// <summary>
        /// acopseq and bizfnRcvpaySeq are strings, so comparing or sorting them as text puts "10"
        /// before "9". They need converting before any numeric use.
        /// </summary>
        private string acopseqField;
        
        /// <summary>
        /// Because the class is marked Serializable, runtime serialization works on these private
        /// fields by their names. Renaming a field, not only a property, changes that serialized
        /// form.
        /// </summary>
        private string bizfnFeeCdField;
        
        private string bizfnFeeNmField;
        
        private string bizfnProcScmntContentField;
        
        private string bizfnRcvpayDtField;
        
        private string bizfnRcvpaySeqField;
        
        /// <summary>
        /// curCd and curNm are separate fields, and setting one does not update the other. A caller
        /// that changes the code must also set the name to keep the two matching.
        /// </summary>
        private string curCdField;
        
        private string curNmField;
        
        private string custnoField;
        
        private string deporNmField;
        
        /// <summary>
        /// isin is stored as given, with no length or format check.
        /// </summary>
        private string isinField;
        
        private string payProcStcdField;
        
        private string pstatField;
        
        private string rcvpPstatCdField;
        
        /// <summary>
        /// rcvpayAmt and rcvpayFrcurAmt hold their values as text, so "1,000.50" and "1000.5" both
        /// pass through unchanged. The caller has to parse whatever number format the sender used,
        /// with an explicit culture, before doing any arithmetic.
        /// </summary>
        private string rcvpayAmtField;
        
        private string rcvpayFrcurAmtField;
        
        private string rcvpayTpcdField;
        
        private string rcvpayTpcdNmField;
        
        private string reqDeptNmField;
        
        private string reqDeptnoField;
        
        private string reqInputTpcdField;
        
        private string secnNmField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string acopseq {
            // The class-level DebuggerStepThrough attribute makes the debugger step over these
            // accessors rather than into them.
            get {
                return this.acopseqField;
            }
            set {
                this.acopseqField = value;
                this.RaisePropertyChanged("acopseq");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string bizfnFeeCd {
            get {
                return this.bizfnFeeCdField;
            }
            set {
                this.bizfnFeeCdField = value;
                this.RaisePropertyChanged("bizfnFeeCd");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string bizfnFeeNm {
            get {
                return this.bizfnFeeNmField;
            }
            set {
                this.bizfnFeeNmField = value;
                this.RaisePropertyChanged("bizfnFeeNm");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string bizfnProcScmntContent {
            get {
                return this.bizfnProcScmntContentField;
            }
            set {
                this.bizfnProcScmntContentField = value;
                this.RaisePropertyChanged("bizfnProcScmntContent");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string bizfnRcvpayDt {
            get {
                return this.bizfnRcvpayDtField;
            }
            set {
                this.bizfnRcvpayDtField = value;
                this.RaisePropertyChanged("bizfnRcvpayDt");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string bizfnRcvpaySeq {
            get {
                return this.bizfnRcvpaySeqField;
            }
            set {
                this.bizfnRcvpaySeqField = value;
                this.RaisePropertyChanged("bizfnRcvpaySeq");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public string curCd {
            get {
                return this.curCdField;
            }
            set {
                this.curCdField = value;
                this.RaisePropertyChanged("curCd");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public string curNm {
            get {
                return this.curNmField;
            }
            set {
                this.curNmField = value;
                this.RaisePropertyChanged("curNm");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public string custno {
            get {
                return this.custnoField;
            }
            set {
                // custno and deporNm are optional in the sense that null simply omits their
                // elements. The class does not require any property to be set before
                // serialization.
                this.custnoField = value;
                this.RaisePropertyChanged("custno");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
        public string deporNm {
            get {
                return this.deporNmField;
            }
            set {
                this.deporNmField = value;
                this.RaisePropertyChanged("deporNm");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=10)]
        public string isin {
            get {
                return this.isinField;
            }
            set {
                this.isinField = value;
                this.RaisePropertyChanged("isin");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=11)]
        public string payProcStcd {
            get {
                return this.payProcStcdField;
            }
            set {
                this.payProcStcdField = value;
                this.RaisePropertyChanged("payProcStcd");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=12)]
        public string pstat {
            get {
                return this.pstatField;
            }
            set {
                // pstat and rcvpPstatCd are distinct fields with no link in the code, so each must
                // be set on its own.
                this.pstatField = value;
                this.RaisePropertyChanged("pstat");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=13)]
        public string rcvpPstatCd {
            get {
                return this.rcvpPstatCdField;
            }
            set {
                this.rcvpPstatCdField = value;
                // rcvpPstatCd has Order 13 and rcvpayAmt has Order 14. The sequence follows
                // ordinal comparison, where uppercase P (0x50) sorts before lowercase a (0x61), so
                // this element is written ahead of the rcvpay group.
                this.RaisePropertyChanged("rcvpPstatCd");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=14)]
        public string rcvpayAmt {
            get {
                return this.rcvpayAmtField;
            }
            set {
                this.rcvpayAmtField = value;
                this.RaisePropertyChanged("rcvpayAmt");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=15)]
        public string rcvpayFrcurAmt {
            get {
                return this.rcvpayFrcurAmtField;
            }
            set {
                this.rcvpayFrcurAmtField = value;
                this.RaisePropertyChanged("rcvpayFrcurAmt");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=16)]
        public string rcvpayTpcd {
            get {
                return this.rcvpayTpcdField;
            }
            set {
                this.rcvpayTpcdField = value;
                this.RaisePropertyChanged("rcvpayTpcd");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=17)]
        public string rcvpayTpcdNm {
            get {
                return this.rcvpayTpcdNmField;
            }
            set {
                this.rcvpayTpcdNmField = value;
                this.RaisePropertyChanged("rcvpayTpcdNm");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=18)]
        public string reqDeptNm {
            get {
                return this.reqDeptNmField;
            }
            set {
                this.reqDeptNmField = value;
                // For the same reason, reqDeptNm (18) is written before reqDeptno (19): N is 0x4E
                // and n is 0x6E. A case-insensitive sort would swap the two and no longer match
                // these Order values.
                this.RaisePropertyChanged("reqDeptNm");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=19)]
        public string reqDeptno {
            get {
                return this.reqDeptnoField;
            }
            set {
                this.reqDeptnoField = value;
                this.RaisePropertyChanged("reqDeptno");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=20)]
        public string reqInputTpcd {
            get {
                return this.reqInputTpcdField;
            }
            set {
                // reqInputTpcd, like the other Tpcd and Stcd codes here, is an unchecked string.
                // An empty string is written as <reqInputTpcd /> and read back as "", while null
                // omits the element and reads back as null.
                this.reqInputTpcdField = value;
                this.RaisePropertyChanged("reqInputTpcd");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=21)]
        public string secnNm {
            get {
                return this.secnNmField;
            }
            set {
                // By default, XmlSerializer skips an incoming element whose name is not one of
                // these twenty-two properties instead of failing the read. A misspelled element
                // name therefore shows up only as a null field.
                this.secnNmField = value;
                this.RaisePropertyChanged("secnNm");
            }
        }
    }
}
