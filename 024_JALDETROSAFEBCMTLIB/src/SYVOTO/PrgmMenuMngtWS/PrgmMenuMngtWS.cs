namespace JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcm.syvoto.authMngt.vo")]
    public class BizdivVO : abstractVO {
        
        private string bizdivCdField;
        
        private string bizdivNmField;
        
        private string supaDeptnoField;
        
        private string supaDeptNmField;
        
        private string supaSectNoField;
        
        private string supaSectNmField;
        
        private int bizdivMngtSeqField;
        
        private string apliDtField;
        
        private string savedTpcdField;
        
        private string rOWNOField;
        
        private string bizDivHistCreateDtField;
        
        private int dtailBizdivCntField;
        
        private string useBeginDtField;
        
        private string useExpryDtField;
        
        private BizdivGoodsVO[] bizdivGoodsVOField;
        
        private DtailBizdivVO[] dtailBizdivVOField;
        
        private OthDeptDtailBizdivApprvVO[] othDeptDtailBizdivApprvVOField;
        
        private DtailBizdivGoodsVO[] dtailBizdivGoodsVOField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bizdivCd {
            get {
                return this.bizdivCdField;
            }
            set {
                this.bizdivCdField = value;
                this.RaisePropertyChanged("bizdivCd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bizdivNm {
            get {
                return this.bizdivNmField;
            }
            set {
                this.bizdivNmField = value;
                this.RaisePropertyChanged("bizdivNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string supaDeptno {
            get {
                return this.supaDeptnoField;
            }
            set {
                this.supaDeptnoField = value;
                this.RaisePropertyChanged("supaDeptno");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string supaDeptNm {
            get {
                return this.supaDeptNmField;
            }
            set {
                this.supaDeptNmField = value;
                this.RaisePropertyChanged("supaDeptNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string supaSectNo {
            get {
                return this.supaSectNoField;
            }
            set {
                this.supaSectNoField = value;
                this.RaisePropertyChanged("supaSectNo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string supaSectNm {
            get {
                return this.supaSectNmField;
            }
            set {
                this.supaSectNmField = value;
                this.RaisePropertyChanged("supaSectNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int bizdivMngtSeq {
            get {
                return this.bizdivMngtSeqField;
            }
            set {
                this.bizdivMngtSeqField = value;
                this.RaisePropertyChanged("bizdivMngtSeq");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string apliDt {
            get {
                return this.apliDtField;
            }
            set {
                this.apliDtField = value;
                this.RaisePropertyChanged("apliDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string savedTpcd {
            get {
                return this.savedTpcdField;
            }
            set {
                this.savedTpcdField = value;
                this.RaisePropertyChanged("savedTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ROWNO {
            get {
                return this.rOWNOField;
            }
            set {
                this.rOWNOField = value;
                this.RaisePropertyChanged("ROWNO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BizDivHistCreateDt {
            get {
                return this.bizDivHistCreateDtField;
            }
            set {
                this.bizDivHistCreateDtField = value;
                this.RaisePropertyChanged("BizDivHistCreateDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int dtailBizdivCnt {
            get {
                return this.dtailBizdivCntField;
            }
            set {
                this.dtailBizdivCntField = value;
                this.RaisePropertyChanged("dtailBizdivCnt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string useBeginDt {
            get {
                return this.useBeginDtField;
            }
            set {
                this.useBeginDtField = value;
                this.RaisePropertyChanged("useBeginDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string useExpryDt {
            get {
                return this.useExpryDtField;
            }
            set {
                this.useExpryDtField = value;
                this.RaisePropertyChanged("useExpryDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bizdivGoodsVO", Order=14, Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public BizdivGoodsVO[] bizdivGoodsVO {
            get {
                return this.bizdivGoodsVOField;
            }
            set {
                this.bizdivGoodsVOField = value;
                this.RaisePropertyChanged("bizdivGoodsVO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dtailBizdivVO", Order=15, Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public DtailBizdivVO[] dtailBizdivVO {
            get {
                return this.dtailBizdivVOField;
            }
            set {
                this.dtailBizdivVOField = value;
                this.RaisePropertyChanged("dtailBizdivVO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("othDeptDtailBizdivApprvVO", Order=16, Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public OthDeptDtailBizdivApprvVO[] othDeptDtailBizdivApprvVO {
            get {
                return this.othDeptDtailBizdivApprvVOField;
            }
            set {
                this.othDeptDtailBizdivApprvVOField = value;
                this.RaisePropertyChanged("othDeptDtailBizdivApprvVO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dtailBizdivGoodsVO", Order=17, Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public DtailBizdivGoodsVO[] dtailBizdivGoodsVO {
            get {
                return this.dtailBizdivGoodsVOField;
            }
            set {
                this.dtailBizdivGoodsVOField = value;
                this.RaisePropertyChanged("dtailBizdivGoodsVO");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcm.syvoto.authMngt.vo")]
    public class BizdivListSchCondiVO : abstractVO {

        private string apliDtField;

        private string bizdivCdField;

        private string bizdivNmField;

        private string dtailBizdivCdField;

        private string othDeptApprvIncluYnField;

        private string prmsGoodsSchIncluYnField;

        private string schUnitTpcdField;

        private string supaDeptnoField;

        private string supaSectNoField;

        private string uSE_BEGIN_DTField;

        private string useExpryIncluYnField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string apliDt {
            get {
                return this.apliDtField;
            }
            set {
                this.apliDtField = value;
                this.RaisePropertyChanged("apliDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bizdivCd {
            get {
                return this.bizdivCdField;
            }
            set {
                this.bizdivCdField = value;
                this.RaisePropertyChanged("bizdivCd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bizdivNm {
            get {
                return this.bizdivNmField;
            }
            set {
                this.bizdivNmField = value;
                this.RaisePropertyChanged("bizdivNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dtailBizdivCd {
            get {
                return this.dtailBizdivCdField;
            }
            set {
                this.dtailBizdivCdField = value;
                this.RaisePropertyChanged("dtailBizdivCd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string othDeptApprvIncluYn {
            get {
                return this.othDeptApprvIncluYnField;
            }
            set {
                this.othDeptApprvIncluYnField = value;
                this.RaisePropertyChanged("othDeptApprvIncluYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string prmsGoodsSchIncluYn {
            get {
                return this.prmsGoodsSchIncluYnField;
            }
            set {
                this.prmsGoodsSchIncluYnField = value;
                this.RaisePropertyChanged("prmsGoodsSchIncluYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string schUnitTpcd {
            get {
                return this.schUnitTpcdField;
            }
            set {
                this.schUnitTpcdField = value;
                this.RaisePropertyChanged("schUnitTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string supaDeptno {
            get {
                return this.supaDeptnoField;
            }
            set {
                this.supaDeptnoField = value;
                this.RaisePropertyChanged("supaDeptno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string supaSectNo {
            get {
                return this.supaSectNoField;
            }
            set {
                this.supaSectNoField = value;
                this.RaisePropertyChanged("supaSectNo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string USE_BEGIN_DT {
            get {
                return this.uSE_BEGIN_DTField;
            }
            set {
                this.uSE_BEGIN_DTField = value;
                this.RaisePropertyChanged("USE_BEGIN_DT");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string useExpryIncluYn {
            get {
                return this.useExpryIncluYnField;
            }
            set {
                this.useExpryIncluYnField = value;
                this.RaisePropertyChanged("useExpryIncluYn");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcm.syvoto.authMngt.vo")]
    public class RegiInfoDelUbDelCondiVO : abstractVO {
        
        private string prgmIdField;
        
        private string typeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string prgmId {
            get {
                return this.prgmIdField;
            }
            set {
                this.prgmIdField = value;
                this.RaisePropertyChanged("prgmId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                this.RaisePropertyChanged("type");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcm.syvoto.authMngt.vo")]
    public class PrgmUseDeptVO : abstractVO {
        
        private string firstRegiDttmField;
        
        private string firstRegirNoField;
        
        private string lastRegiDttmField;
        
        private string lastRegirNoField;
        
        private string prgmIdField;
        
        private string useDeptNmField;
        
        private string useDeptnoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string firstRegiDttm {
            get {
                return this.firstRegiDttmField;
            }
            set {
                this.firstRegiDttmField = value;
                this.RaisePropertyChanged("firstRegiDttm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string firstRegirNo {
            get {
                return this.firstRegirNoField;
            }
            set {
                this.firstRegirNoField = value;
                this.RaisePropertyChanged("firstRegirNo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lastRegiDttm {
            get {
                return this.lastRegiDttmField;
            }
            set {
                this.lastRegiDttmField = value;
                this.RaisePropertyChanged("lastRegiDttm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lastRegirNo {
            get {
                return this.lastRegirNoField;
            }
            set {
                this.lastRegirNoField = value;
                this.RaisePropertyChanged("lastRegirNo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string prgmId {
            get {
                return this.prgmIdField;
            }
            set {
                this.prgmIdField = value;
                this.RaisePropertyChanged("prgmId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string useDeptNm {
            get {
                return this.useDeptNmField;
            }
            set {
                this.useDeptNmField = value;
                this.RaisePropertyChanged("useDeptNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string useDeptno {
            get {
                return this.useDeptnoField;
            }
            set {
                this.useDeptnoField = value;
                this.RaisePropertyChanged("useDeptno");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcm.syvoto.authMngt.vo")]
    public class PrgmVO : abstractVO {
        
        private string procTpcdField;
        
        private string resultCdField;
        
        private string resultMsgField;
        
        private string prgmIdField;
        
        private string prgmNmField;
        
        private string prgmUseTpcdField;
        
        private string prgmSortTpcdField;
        
        private string insideChargrCfmObjYnField;
        
        private string insideChargrCfmPoinTpcdField;
        
        private string insideMgrAprvTpcdField;
        
        private string extChargrCfmObjYnField;
        
        private string extChargrCfmPoinTpcdField;
        
        private string extMgrAprvTpcdField;
        
        private string extMgrInputPossYnField;
        
        private string edmsApprObjYnField;
        
        private string practiLogMngtObjYnField;
        
        private string imptBooksRlYnField;
        
        private string prgmCalloutPathField;
        
        private string supaDeptnoField;
        
        private string supaDeptNmField;
        
        private string scrXpresLangTpcdField;
        
        private string mgrAprvProcCalloutPathField;
        
        private string mgrAprvProcMethodNmField;
        
        private string mgrAprvSchCalloutPathField;
        
        private string certiNeedsYnField;
        
        private string prgmShotnBizTpcdField;
        
        private string prgmShotnNoField;
        
        private string prgmFuncTpcdField;
        
        private string svcRoleOptWhcdField;
        
        private string firstRegirNoField;
        
        private string firstRegiDttmField;
        
        private string lastRegirNoField;
        
        private string lastRegiDttmField;
        
        private string useDeptNmField;
        
        private string useDeptnoField;

        private string lastModfrNoField;

        private string lastModfrNmField;

        private string lastModfDttmField;

        private PrgmUseDeptVO[] prgmUseDeptVOField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string procTpcd {
            get {
                return this.procTpcdField;
            }
            set {
                this.procTpcdField = value;
                this.RaisePropertyChanged("procTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string resultCd {
            get {
                return this.resultCdField;
            }
            set {
                this.resultCdField = value;
                this.RaisePropertyChanged("resultCd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string resultMsg {
            get {
                return this.resultMsgField;
            }
            set {
                this.resultMsgField = value;
                this.RaisePropertyChanged("resultMsg");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string prgmId {
            get {
                return this.prgmIdField;
            }
            set {
                this.prgmIdField = value;
                this.RaisePropertyChanged("prgmId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string prgmNm {
            get {
                return this.prgmNmField;
            }
            set {
                this.prgmNmField = value;
                this.RaisePropertyChanged("prgmNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string prgmUseTpcd {
            get {
                return this.prgmUseTpcdField;
            }
            set {
                this.prgmUseTpcdField = value;
                this.RaisePropertyChanged("prgmUseTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string prgmSortTpcd {
            get {
                return this.prgmSortTpcdField;
            }
            set {
                this.prgmSortTpcdField = value;
                this.RaisePropertyChanged("prgmSortTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string insideChargrCfmObjYn {
            get {
                return this.insideChargrCfmObjYnField;
            }
            set {
                this.insideChargrCfmObjYnField = value;
                this.RaisePropertyChanged("insideChargrCfmObjYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string insideChargrCfmPoinTpcd {
            get {
                return this.insideChargrCfmPoinTpcdField;
            }
            set {
                this.insideChargrCfmPoinTpcdField = value;
                this.RaisePropertyChanged("insideChargrCfmPoinTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string insideMgrAprvTpcd {
            get {
                return this.insideMgrAprvTpcdField;
            }
            set {
                this.insideMgrAprvTpcdField = value;
                this.RaisePropertyChanged("insideMgrAprvTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string extChargrCfmObjYn {
            get {
                return this.extChargrCfmObjYnField;
            }
            set {
                this.extChargrCfmObjYnField = value;
                this.RaisePropertyChanged("extChargrCfmObjYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string extChargrCfmPoinTpcd {
            get {
                return this.extChargrCfmPoinTpcdField;
            }
            set {
                this.extChargrCfmPoinTpcdField = value;
                this.RaisePropertyChanged("extChargrCfmPoinTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string extMgrAprvTpcd {
            get {
                return this.extMgrAprvTpcdField;
            }
            set {
                this.extMgrAprvTpcdField = value;
                this.RaisePropertyChanged("extMgrAprvTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string extMgrInputPossYn {
            get {
                return this.extMgrInputPossYnField;
            }
            set {
                this.extMgrInputPossYnField = value;
                this.RaisePropertyChanged("extMgrInputPossYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string edmsApprObjYn {
            get {
                return this.edmsApprObjYnField;
            }
            set {
                this.edmsApprObjYnField = value;
                this.RaisePropertyChanged("edmsApprObjYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string practiLogMngtObjYn {
            get {
                return this.practiLogMngtObjYnField;
            }
            set {
                this.practiLogMngtObjYnField = value;
                this.RaisePropertyChanged("practiLogMngtObjYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string imptBooksRlYn {
            get {
                return this.imptBooksRlYnField;
            }
            set {
                this.imptBooksRlYnField = value;
                this.RaisePropertyChanged("imptBooksRlYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string prgmCalloutPath {
            get {
                return this.prgmCalloutPathField;
            }
            set {
                this.prgmCalloutPathField = value;
                this.RaisePropertyChanged("prgmCalloutPath");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string supaDeptno {
            get {
                return this.supaDeptnoField;
            }
            set {
                this.supaDeptnoField = value;
                this.RaisePropertyChanged("supaDeptno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string supaDeptNm {
            get {
                return this.supaDeptNmField;
            }
            set {
                this.supaDeptNmField = value;
                this.RaisePropertyChanged("supaDeptNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string scrXpresLangTpcd {
            get {
                return this.scrXpresLangTpcdField;
            }
            set {
                this.scrXpresLangTpcdField = value;
                this.RaisePropertyChanged("scrXpresLangTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string mgrAprvProcCalloutPath {
            get {
                return this.mgrAprvProcCalloutPathField;
            }
            set {
                this.mgrAprvProcCalloutPathField = value;
                this.RaisePropertyChanged("mgrAprvProcCalloutPath");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string mgrAprvProcMethodNm {
            get {
                return this.mgrAprvProcMethodNmField;
            }
            set {
                this.mgrAprvProcMethodNmField = value;
                this.RaisePropertyChanged("mgrAprvProcMethodNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string mgrAprvSchCalloutPath {
            get {
                return this.mgrAprvSchCalloutPathField;
            }
            set {
                this.mgrAprvSchCalloutPathField = value;
                this.RaisePropertyChanged("mgrAprvSchCalloutPath");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string certiNeedsYn {
            get {
                return this.certiNeedsYnField;
            }
            set {
                this.certiNeedsYnField = value;
                this.RaisePropertyChanged("certiNeedsYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string prgmShotnBizTpcd {
            get {
                return this.prgmShotnBizTpcdField;
            }
            set {
                this.prgmShotnBizTpcdField = value;
                this.RaisePropertyChanged("prgmShotnBizTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string prgmShotnNo {
            get {
                return this.prgmShotnNoField;
            }
            set {
                this.prgmShotnNoField = value;
                this.RaisePropertyChanged("prgmShotnNo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string prgmFuncTpcd {
            get {
                return this.prgmFuncTpcdField;
            }
            set {
                this.prgmFuncTpcdField = value;
                this.RaisePropertyChanged("prgmFuncTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string svcRoleOptWhcd {
            get {
                return this.svcRoleOptWhcdField;
            }
            set {
                this.svcRoleOptWhcdField = value;
                this.RaisePropertyChanged("svcRoleOptWhcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string firstRegirNo {
            get {
                return this.firstRegirNoField;
            }
            set {
                this.firstRegirNoField = value;
                this.RaisePropertyChanged("firstRegirNo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string firstRegiDttm {
            get {
                return this.firstRegiDttmField;
            }
            set {
                this.firstRegiDttmField = value;
                this.RaisePropertyChanged("firstRegiDttm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lastRegirNo {
            get {
                return this.lastRegirNoField;
            }
            set {
                this.lastRegirNoField = value;
                this.RaisePropertyChanged("lastRegirNo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lastRegiDttm {
            get {
                return this.lastRegiDttmField;
            }
            set {
                this.lastRegiDttmField = value;
                this.RaisePropertyChanged("lastRegiDttm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string useDeptNm {
            get {
                return this.useDeptNmField;
            }
            set {
                this.useDeptNmField = value;
                this.RaisePropertyChanged("useDeptNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=34, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string useDeptno {
            get {
                return this.useDeptnoField;
            }
            set {
                this.useDeptnoField = value;
                this.RaisePropertyChanged("useDeptno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=35, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lastModfrNo {
            get {
                return this.lastModfrNoField;
            }
            set {
                this.lastModfrNoField = value;
                this.RaisePropertyChanged("lastModfrNo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=36, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lastModfrNm {
            get {
                return this.lastModfrNmField;
            }
            set {
                this.lastModfrNmField = value;
                this.RaisePropertyChanged("lastModfrNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=37, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lastModfDttm {
            get {
                return this.lastModfDttmField;
            }
            set {
                this.lastModfDttmField = value;
                this.RaisePropertyChanged("lastModfDttm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("prgmUseDeptVO", Order=38, Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public PrgmUseDeptVO[] prgmUseDeptVO {
            get {
                return this.prgmUseDeptVOField;
            }
            set {
                this.prgmUseDeptVOField = value;
                this.RaisePropertyChanged("prgmUseDeptVO");
            }
        }
    }
}
