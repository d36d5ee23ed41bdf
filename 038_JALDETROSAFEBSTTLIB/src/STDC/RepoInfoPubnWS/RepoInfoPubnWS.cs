namespace JALDETRO.SAFE.BST.TLIB.STDC.RepoInfoPubnWS {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bst.stdc.dcProduct.vo")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RepoMrInfoVO : abstractVO {
        
        private string buyerIndtpTpcdField;
        
        private string buyerIndtpTpcdNmField;
        
        private string createTpcdNmField;
        
        private string fnceIndtp0101Field;
        
        private string fnceIndtp0102Field;
        
        private string fnceIndtp0109Field;
        
        private string fnceIndtp0201Field;
        
        private string fnceIndtp0202Field;
        
        private string fnceIndtp0203Field;
        
        private string fnceIndtp0204Field;
        
        private string fnceIndtp0205Field;
        
        private string fnceIndtp0301Field;
        
        private string fnceIndtp0302Field;
        
        private string fnceIndtp0309Field;
        
        private string fnceIndtp0401Field;

        private string fnceIndtp0501Field;

        private string fnceIndtp0502Field;

        private string fnceIndtp0601Field;

        private string fnceIndtp0701Field;

        private string fnceIndtp0801Field;

        private string fnceIndtp0901Field;

        private string fnceIndtp0909Field;

        private string fnceIndtpSumField;

        private string inputNosField;

        private string stdDtField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string buyerIndtpTpcd {
            get {
                return this.buyerIndtpTpcdField;
            }
            set {
                this.buyerIndtpTpcdField = value;
                this.RaisePropertyChanged("buyerIndtpTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string buyerIndtpTpcdNm {
            get {
                return this.buyerIndtpTpcdNmField;
            }
            set {
                this.buyerIndtpTpcdNmField = value;
                this.RaisePropertyChanged("buyerIndtpTpcdNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string createTpcdNm {
            get {
                return this.createTpcdNmField;
            }
            set {
                this.createTpcdNmField = value;
                this.RaisePropertyChanged("createTpcdNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fnceIndtp0101 {
            get {
                return this.fnceIndtp0101Field;
            }
            set {
                this.fnceIndtp0101Field = value;
                this.RaisePropertyChanged("fnceIndtp0101");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fnceIndtp0102 {
            get {
                return this.fnceIndtp0102Field;
            }
            set {
                this.fnceIndtp0102Field = value;
                this.RaisePropertyChanged("fnceIndtp0102");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fnceIndtp0109 {
            get {
                return this.fnceIndtp0109Field;
            }
            set {
                this.fnceIndtp0109Field = value;
                this.RaisePropertyChanged("fnceIndtp0109");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fnceIndtp0201 {
            get {
                return this.fnceIndtp0201Field;
            }
            set {
                this.fnceIndtp0201Field = value;
                this.RaisePropertyChanged("fnceIndtp0201");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fnceIndtp0202 {
            get {
                return this.fnceIndtp0202Field;
            }
            set {
                this.fnceIndtp0202Field = value;
                this.RaisePropertyChanged("fnceIndtp0202");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fnceIndtp0203 {
            get {
                return this.fnceIndtp0203Field;
            }
            set {
                this.fnceIndtp0203Field = value;
                this.RaisePropertyChanged("fnceIndtp0203");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fnceIndtp0204 {
            get {
                return this.fnceIndtp0204Field;
            }
            set {
                this.fnceIndtp0204Field = value;
                this.RaisePropertyChanged("fnceIndtp0204");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fnceIndtp0205 {
            get {
                return this.fnceIndtp0205Field;
            }
            set {
                this.fnceIndtp0205Field = value;
                this.RaisePropertyChanged("fnceIndtp0205");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fnceIndtp0301 {
            get {
                return this.fnceIndtp0301Field;
            }
            set {
                this.fnceIndtp0301Field = value;
                this.RaisePropertyChanged("fnceIndtp0301");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fnceIndtp0302 {
            get {
                return this.fnceIndtp0302Field;
            }
            set {
                this.fnceIndtp0302Field = value;
                this.RaisePropertyChanged("fnceIndtp0302");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fnceIndtp0309 {
            get {
                return this.fnceIndtp0309Field;
            }
            set {
                this.fnceIndtp0309Field = value;
                this.RaisePropertyChanged("fnceIndtp0309");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fnceIndtp0401 {
            get {
                return this.fnceIndtp0401Field;
            }
            set {
                this.fnceIndtp0401Field = value;
                this.RaisePropertyChanged("fnceIndtp0401");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fnceIndtp0501 {
            get {
                return this.fnceIndtp0501Field;
            }
            set {
                this.fnceIndtp0501Field = value;
                this.RaisePropertyChanged("fnceIndtp0501");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fnceIndtp0502 {
            get {
                return this.fnceIndtp0502Field;
            }
            set {
                this.fnceIndtp0502Field = value;
                this.RaisePropertyChanged("fnceIndtp0502");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fnceIndtp0601 {
            get {
                return this.fnceIndtp0601Field;
            }
            set {
                this.fnceIndtp0601Field = value;
                this.RaisePropertyChanged("fnceIndtp0601");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=18, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fnceIndtp0701 {
            get {
                return this.fnceIndtp0701Field;
            }
            set {
                this.fnceIndtp0701Field = value;
                this.RaisePropertyChanged("fnceIndtp0701");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=19, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fnceIndtp0801 {
            get {
                return this.fnceIndtp0801Field;
            }
            set {
                this.fnceIndtp0801Field = value;
                this.RaisePropertyChanged("fnceIndtp0801");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=20, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fnceIndtp0901 {
            get {
                return this.fnceIndtp0901Field;
            }
            set {
                this.fnceIndtp0901Field = value;
                this.RaisePropertyChanged("fnceIndtp0901");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=21, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fnceIndtp0909 {
            get {
                return this.fnceIndtp0909Field;
            }
            set {
                this.fnceIndtp0909Field = value;
                this.RaisePropertyChanged("fnceIndtp0909");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=22, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fnceIndtpSum {
            get {
                return this.fnceIndtpSumField;
            }
            set {
                this.fnceIndtpSumField = value;
                this.RaisePropertyChanged("fnceIndtpSum");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=23, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string inputNos {
            get {
                return this.inputNosField;
            }
            set {
                this.inputNosField = value;
                this.RaisePropertyChanged("inputNos");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=24, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string stdDt {
            get {
                return this.stdDtField;
            }
            set {
                this.stdDtField = value;
                this.RaisePropertyChanged("stdDt");
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bst.stdc.dcProduct.vo")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RepoTrPubnVO : abstractVO {
        
        private string a1GrdField;
        
        private string a2GrdField;
        
        private string a3GrdField;
        
        private string b3GrdField;
        
        private string bbondField;
        
        private string bondSumField;
        
        private string cpbondField;
        
        private string createTpcdNmField;
        
        private string creditrtSumField;
        
        private string day1ObjField;
        
        private string day2ObjField;
        
        private string day7ObjField;
        
        private string dayobjSumField;
        
        private string etcField;
        
        private string etcGrdField;
        
        private string fbondField;
        
        private string inputNosField;
        
        private string lbondField;
        
        private string month1ObjField;
        
        private string month3ObjField;
        
        private string msbField;
        
        private string nbondField;
        
        private string notRiskField;
        
        private string puramtApliCurKacdField;
        
        private string sbondField;
        
        private string shortmFnceIndtpTpcdField;
        
        private string shortmFnceIndtpTpcdNmField;
        
        private string stdDtField;
        
        private string stkField;
        
        private string tdTpcdField;
        
        private string tdTpcdNmField;

        private string year1ObjField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string a1Grd {
            get {
                return this.a1GrdField;
            }
            set {
                this.a1GrdField = value;
                this.RaisePropertyChanged("a1Grd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string a2Grd {
            get {
                return this.a2GrdField;
            }
            set {
                this.a2GrdField = value;
                this.RaisePropertyChanged("a2Grd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string a3Grd {
            get {
                return this.a3GrdField;
            }
            set {
                this.a3GrdField = value;
                this.RaisePropertyChanged("a3Grd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string b3Grd {
            get {
                return this.b3GrdField;
            }
            set {
                this.b3GrdField = value;
                this.RaisePropertyChanged("b3Grd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bbond {
            get {
                return this.bbondField;
            }
            set {
                this.bbondField = value;
                this.RaisePropertyChanged("bbond");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bondSum {
            get {
                return this.bondSumField;
            }
            set {
                this.bondSumField = value;
                this.RaisePropertyChanged("bondSum");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cpbond {
            get {
                return this.cpbondField;
            }
            set {
                this.cpbondField = value;
                this.RaisePropertyChanged("cpbond");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string createTpcdNm {
            get {
                return this.createTpcdNmField;
            }
            set {
                this.createTpcdNmField = value;
                this.RaisePropertyChanged("createTpcdNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string creditrtSum {
            get {
                return this.creditrtSumField;
            }
            set {
                this.creditrtSumField = value;
                this.RaisePropertyChanged("creditrtSum");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string day1Obj {
            get {
                return this.day1ObjField;
            }
            set {
                this.day1ObjField = value;
                this.RaisePropertyChanged("day1Obj");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string day2Obj {
            get {
                return this.day2ObjField;
            }
            set {
                this.day2ObjField = value;
                this.RaisePropertyChanged("day2Obj");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string day7Obj {
            get {
                return this.day7ObjField;
            }
            set {
                this.day7ObjField = value;
                this.RaisePropertyChanged("day7Obj");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dayobjSum {
            get {
                return this.dayobjSumField;
            }
            set {
                this.dayobjSumField = value;
                this.RaisePropertyChanged("dayobjSum");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string etc {
            get {
                return this.etcField;
            }
            set {
                this.etcField = value;
                this.RaisePropertyChanged("etc");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string etcGrd {
            get {
                return this.etcGrdField;
            }
            set {
                this.etcGrdField = value;
                this.RaisePropertyChanged("etcGrd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fbond {
            get {
                return this.fbondField;
            }
            set {
                this.fbondField = value;
                this.RaisePropertyChanged("fbond");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string inputNos {
            get {
                return this.inputNosField;
            }
            set {
                this.inputNosField = value;
                this.RaisePropertyChanged("inputNos");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lbond {
            get {
                return this.lbondField;
            }
            set {
                this.lbondField = value;
                this.RaisePropertyChanged("lbond");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=18, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string month1Obj {
            get {
                return this.month1ObjField;
            }
            set {
                this.month1ObjField = value;
                this.RaisePropertyChanged("month1Obj");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=19, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string month3Obj {
            get {
                return this.month3ObjField;
            }
            set {
                this.month3ObjField = value;
                this.RaisePropertyChanged("month3Obj");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=20, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string msb {
            get {
                return this.msbField;
            }
            set {
                this.msbField = value;
                this.RaisePropertyChanged("msb");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=21, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nbond {
            get {
                return this.nbondField;
            }
            set {
                this.nbondField = value;
                this.RaisePropertyChanged("nbond");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=22, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string notRisk {
            get {
                return this.notRiskField;
            }
            set {
                this.notRiskField = value;
                this.RaisePropertyChanged("notRisk");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=23, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string puramtApliCurKacd {
            get {
                return this.puramtApliCurKacdField;
            }
            set {
                this.puramtApliCurKacdField = value;
                this.RaisePropertyChanged("puramtApliCurKacd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=24, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sbond {
            get {
                return this.sbondField;
            }
            set {
                this.sbondField = value;
                this.RaisePropertyChanged("sbond");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=25, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string shortmFnceIndtpTpcd {
            get {
                return this.shortmFnceIndtpTpcdField;
            }
            set {
                this.shortmFnceIndtpTpcdField = value;
                this.RaisePropertyChanged("shortmFnceIndtpTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=26, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string shortmFnceIndtpTpcdNm {
            get {
                return this.shortmFnceIndtpTpcdNmField;
            }
            set {
                this.shortmFnceIndtpTpcdNmField = value;
                this.RaisePropertyChanged("shortmFnceIndtpTpcdNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=27, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string stdDt {
            get {
                return this.stdDtField;
            }
            set {
                this.stdDtField = value;
                this.RaisePropertyChanged("stdDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=28, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string stk {
            get {
                return this.stkField;
            }
            set {
                this.stkField = value;
                this.RaisePropertyChanged("stk");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=29, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tdTpcd {
            get {
                return this.tdTpcdField;
            }
            set {
                this.tdTpcdField = value;
                this.RaisePropertyChanged("tdTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=30, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tdTpcdNm {
            get {
                return this.tdTpcdNmField;
            }
            set {
                this.tdTpcdNmField = value;
                this.RaisePropertyChanged("tdTpcdNm");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=31, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string year1Obj {
            get {
                return this.year1ObjField;
            }
            set {
                this.year1ObjField = value;
                this.RaisePropertyChanged("year1Obj");
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bst.stdc.dcProduct.vo")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RepoPubnSchCondiVO : abstractVO {
        
        private string basinfoTpcdField;
        
        private string colatplCdField;
        
        private string colatsLefXpirTpcdField;
        
        private string goodsCreditrtCdField;
        
        private string goodsDayobjCdField;
        
        private string inputNosField;
        
        private string inputNosLastYnField;
        
        private string puramtApliCurKacdField;
        
        private string schTypeField;
        
        private string shortmFnceIndtpTpcdField;
        
        private string shortmFncegdCdField;
        
        private string stdDtField;
        
        private string stdDtFrField;
        
        private string stdDtToField;

        private string tdTpcdField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string basinfoTpcd {
            get {
                return this.basinfoTpcdField;
            }
            set {
                this.basinfoTpcdField = value;
                this.RaisePropertyChanged("basinfoTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string colatplCd {
            get {
                return this.colatplCdField;
            }
            set {
                this.colatplCdField = value;
                this.RaisePropertyChanged("colatplCd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string colatsLefXpirTpcd {
            get {
                return this.colatsLefXpirTpcdField;
            }
            set {
                this.colatsLefXpirTpcdField = value;
                this.RaisePropertyChanged("colatsLefXpirTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string goodsCreditrtCd {
            get {
                return this.goodsCreditrtCdField;
            }
            set {
                this.goodsCreditrtCdField = value;
                this.RaisePropertyChanged("goodsCreditrtCd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string goodsDayobjCd {
            get {
                return this.goodsDayobjCdField;
            }
            set {
                this.goodsDayobjCdField = value;
                this.RaisePropertyChanged("goodsDayobjCd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string inputNos {
            get {
                return this.inputNosField;
            }
            set {
                this.inputNosField = value;
                this.RaisePropertyChanged("inputNos");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string inputNosLastYn {
            get {
                return this.inputNosLastYnField;
            }
            set {
                this.inputNosLastYnField = value;
                this.RaisePropertyChanged("inputNosLastYn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string puramtApliCurKacd {
            get {
                return this.puramtApliCurKacdField;
            }
            set {
                this.puramtApliCurKacdField = value;
                this.RaisePropertyChanged("puramtApliCurKacd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string schType {
            get {
                return this.schTypeField;
            }
            set {
                this.schTypeField = value;
                this.RaisePropertyChanged("schType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string shortmFnceIndtpTpcd {
            get {
                return this.shortmFnceIndtpTpcdField;
            }
            set {
                this.shortmFnceIndtpTpcdField = value;
                this.RaisePropertyChanged("shortmFnceIndtpTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string shortmFncegdCd {
            get {
                return this.shortmFncegdCdField;
            }
            set {
                this.shortmFncegdCdField = value;
                this.RaisePropertyChanged("shortmFncegdCd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string stdDt {
            get {
                return this.stdDtField;
            }
            set {
                this.stdDtField = value;
                this.RaisePropertyChanged("stdDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string stdDtFr {
            get {
                return this.stdDtFrField;
            }
            set {
                this.stdDtFrField = value;
                this.RaisePropertyChanged("stdDtFr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string stdDtTo {
            get {
                return this.stdDtToField;
            }
            set {
                this.stdDtToField = value;
                this.RaisePropertyChanged("stdDtTo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tdTpcd {
            get {
                return this.tdTpcdField;
            }
            set {
                this.tdTpcdField = value;
                this.RaisePropertyChanged("tdTpcd");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCasebyTrDetails", WrapperNamespace="http://ws.dcProduct.stdc.bst.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveCasebyTrDetailsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.dcProduct.stdc.bst.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BST.TLIB.STDC.RepoInfoPubnWS.RepoPubnSchCondiVO RepoPubnSchCondiVO;
        
        public retrieveCasebyTrDetailsRequest() {
        }
        
        public retrieveCasebyTrDetailsRequest(JALDETRO.SAFE.BST.TLIB.STDC.RepoInfoPubnWS.RepoPubnSchCondiVO RepoPubnSchCondiVO) {
            this.RepoPubnSchCondiVO = RepoPubnSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCasebyTrDetailsResponse", WrapperNamespace="http://ws.dcProduct.stdc.bst.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveCasebyTrDetailsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.dcProduct.stdc.bst.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("RepoCasebyTrPubnVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BST.TLIB.STDC.RepoInfoPubnWS.RepoCasebyTrPubnVO[] RepoCasebyTrPubnVO;
        
        public retrieveCasebyTrDetailsResponse() {
        }
        
        public retrieveCasebyTrDetailsResponse(JALDETRO.SAFE.BST.TLIB.STDC.RepoInfoPubnWS.RepoCasebyTrPubnVO[] RepoCasebyTrPubnVO) {
            this.RepoCasebyTrPubnVO = RepoCasebyTrPubnVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveTrScaleDetails", WrapperNamespace="http://ws.dcProduct.stdc.bst.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveTrScaleDetailsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.dcProduct.stdc.bst.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BST.TLIB.STDC.RepoInfoPubnWS.RepoPubnSchCondiVO RepoPubnSchCondiVO;
        
        public retrieveTrScaleDetailsRequest() {
        }
        
        public retrieveTrScaleDetailsRequest(JALDETRO.SAFE.BST.TLIB.STDC.RepoInfoPubnWS.RepoPubnSchCondiVO RepoPubnSchCondiVO) {
            this.RepoPubnSchCondiVO = RepoPubnSchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveTrScaleDetailsResponse", WrapperNamespace="http://ws.dcProduct.stdc.bst.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveTrScaleDetailsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.dcProduct.stdc.bst.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("RepoTrPubnVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BST.TLIB.STDC.RepoInfoPubnWS.RepoTrPubnVO[] RepoTrPubnVO;
        
        public retrieveTrScaleDetailsResponse() {
        }
        
        public retrieveTrScaleDetailsResponse(JALDETRO.SAFE.BST.TLIB.STDC.RepoInfoPubnWS.RepoTrPubnVO[] RepoTrPubnVO) {
            this.RepoTrPubnVO = RepoTrPubnVO;
        }
    }
}
