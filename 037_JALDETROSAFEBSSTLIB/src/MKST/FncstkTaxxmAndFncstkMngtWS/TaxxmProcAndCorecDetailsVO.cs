namespace JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/")]
    public partial class TaxxmProcAndCorecDetailsVO : JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.CommonData {
        
        private string reqtStandSbjtCodeField;
        
        private string reqtStandSbjtNmField;
        
        private string reqtCldepInstNoField;
        
        private string preqrCldepAcntNoField;
        
        private string preqrCldepAcntIdntField;
        
        private string taxxmCdField;
        
        private string taxxmNmField;
        
        private System.DateTime reqtRegiDateField;
        
        private bool reqtRegiDateFieldSpecified;
        
        private string reqtStatCodeField;
        
        private string reqtStatField;
        
        private bool llTpbizTrgtYnField;
        
        private bool capitalIvtrGenrSpclAcntYnField;
        
        private bool capitalIvtrGenrSpclAcntYnFieldSpecified;
        
        private bool capitalIvtrGenrSpclAcntYnFlagField;
        
        private System.DateTime cnclWntnReqtDateField;
        
        private bool cnclWntnReqtDateFieldSpecified;
        
        private string cnclWntnReqtUseridField;
        
        private string cnclWntnReqtUseridNmField;
        
        private string cnclWntnReqtReasField;
        
        private bool izAlltAcntSelYnField;
        
        private bool izAlltAcntSelYnFieldSpecified;
        
        private string dtaCmitRsltReqtCodeField;
        
        private string dtaCmitRsltReqtField;
        
        private string brwkRschnReqtIsttCodeField;
        
        private string brwkRschnReqtIsttField;
        
        private System.DateTime brwkRschnReqtDateField;
        
        private bool brwkRschnReqtDateFieldSpecified;
        
        private string brwkAlltRateRschnReqtDdctRatioField;
        
        private bool brwkAlltRateRschnReqtDdctRatioEchngYnField;
        
        private bool brwkAlltRateRschnReqtDdctRatioEchngYnFlagField;
        
        private bool emctSucesYnField;
        
        private bool emctSucesYnFlagField;
        
        private System.DateTime emctSucesDateField;
        
        private bool emctSucesDateFlagField;
        
        private string emctSucesUserIdField;
        
        private bool emctSucesUserIdFlagField;
        
        private string emctSucesUserNmField;
        
        private bool emctSucesUserNmFlagField;
        
        private System.DateTime emctSucesTimeField;
        
        private bool emctSucesTimeFlagField;
        
        private string taxxmProcIttCodeField;
        
        private string taxxmProcIttField;
        
        private System.DateTime taxxmProcDateField;
        
        private bool taxxmProcDateFlagField;
        
        private string finlProcTypeCodeField;
        
        private string finlProcTypeField;
        
        private string finlProcRsltCodeField;
        
        private string finlProcRsltNmField;
        
        private string taxxmProcCnclResnCodeField;
        
        private string taxxmProcCnclResnDetlCntField;
        
        private string hkgBdvlTaxxmPrnmntYnField;
        
        private bool hkgBdvlTaxxmPrnmntDateFlagField;
        
        private string cautActnCodeField;
        
        private bool cautActnYnField;
        
        private bool cautActnDateFlagField;
        
        private System.DateTime cautActnDateField;
        
        private int izTaxxmTotOjCntField;
        
        private bool izTaxxmTotOjCntFieldSpecified;
        
        private System.Collections.ObjectModel.ObservableCollection<FncstkTaxxmProcXtaxtlDetailsVO> taxxmXtaxtlLstField;
        
        private System.Collections.ObjectModel.ObservableCollection<FncstkTaxxmProcCnclPrnmntDetailsVO> taxxmCnclLstField;
        
        private System.Collections.ObjectModel.ObservableCollection<FncstkTaxxmCorecObjDetailsVO> taxxmCorecObjLstField;
        
        public string ReqtStandSbjtCode {
            get {
                return this.reqtStandSbjtCodeField;
            }
            set {
                this.reqtStandSbjtCodeField = value;
            }
        }
        
        public string ReqtStandSbjtNm {
            get {
                return this.reqtStandSbjtNmField;
            }
            set {
                this.reqtStandSbjtNmField = value;
            }
        }
        
        public string ReqtCldepInstNo {
            get {
                return this.reqtCldepInstNoField;
            }
            set {
                this.reqtCldepInstNoField = value;
            }
        }
        
        public string PreqrCldepAcntNo {
            get {
                return this.preqrCldepAcntNoField;
            }
            set {
                this.preqrCldepAcntNoField = value;
            }
        }
        
        public string PreqrCldepAcntIdnt {
            get {
                return this.preqrCldepAcntIdntField;
            }
            set {
                this.preqrCldepAcntIdntField = value;
            }
        }
        
        public string TaxxmCd {
            get {
                return this.taxxmCdField;
            }
            set {
                this.taxxmCdField = value;
            }
        }
        
        public string TaxxmNm {
            get {
                return this.taxxmNmField;
            }
            set {
                this.taxxmNmField = value;
            }
        }
        
        public System.DateTime ReqtRegiDate {
            get {
                return this.reqtRegiDateField;
            }
            set {
                this.reqtRegiDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReqtRegiDateSpecified {
            get {
                return this.reqtRegiDateFieldSpecified;
            }
            set {
                this.reqtRegiDateFieldSpecified = value;
            }
        }
        
        public string ReqtStatCode {
            get {
                return this.reqtStatCodeField;
            }
            set {
                this.reqtStatCodeField = value;
            }
        }
        
        public string ReqtStat {
            get {
                return this.reqtStatField;
            }
            set {
                this.reqtStatField = value;
            }
        }
        
        public bool LlTpbizTrgtYn {
            get {
                return this.llTpbizTrgtYnField;
            }
            set {
                this.llTpbizTrgtYnField = value;
            }
        }
        
        public bool CapitalIvtrGenrSpclAcntYn {
            get {
                return this.capitalIvtrGenrSpclAcntYnField;
            }
            set {
                this.capitalIvtrGenrSpclAcntYnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CapitalIvtrGenrSpclAcntYnSpecified {
            get {
                return this.capitalIvtrGenrSpclAcntYnFieldSpecified;
            }
            set {
                this.capitalIvtrGenrSpclAcntYnFieldSpecified = value;
            }
        }
        
        public bool CapitalIvtrGenrSpclAcntYnFlag {
            get {
                return this.capitalIvtrGenrSpclAcntYnFlagField;
            }
            set {
                this.capitalIvtrGenrSpclAcntYnFlagField = value;
            }
        }
        
        public System.DateTime CnclWntnReqtDate {
            get {
                return this.cnclWntnReqtDateField;
            }
            set {
                this.cnclWntnReqtDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CnclWntnReqtDateSpecified {
            get {
                return this.cnclWntnReqtDateFieldSpecified;
            }
            set {
                this.cnclWntnReqtDateFieldSpecified = value;
            }
        }
        
        public string CnclWntnReqtUserid {
            get {
                return this.cnclWntnReqtUseridField;
            }
            set {
                this.cnclWntnReqtUseridField = value;
            }
        }
        
        public string CnclWntnReqtUseridNm {
            get {
                return this.cnclWntnReqtUseridNmField;
            }
            set {
                this.cnclWntnReqtUseridNmField = value;
            }
        }
        
        public string CnclWntnReqtReas {
            get {
                return this.cnclWntnReqtReasField;
            }
            set {
                this.cnclWntnReqtReasField = value;
            }
        }
        
        public bool IzAlltAcntSelYn {
            get {
                return this.izAlltAcntSelYnField;
            }
            set {
                this.izAlltAcntSelYnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IzAlltAcntSelYnSpecified {
            get {
                return this.izAlltAcntSelYnFieldSpecified;
            }
            set {
                this.izAlltAcntSelYnFieldSpecified = value;
            }
        }
        
        public string DtaCmitRsltReqtCode {
            get {
                return this.dtaCmitRsltReqtCodeField;
            }
            set {
                this.dtaCmitRsltReqtCodeField = value;
            }
        }
        
        public string DtaCmitRsltReqt {
            get {
                return this.dtaCmitRsltReqtField;
            }
            set {
                this.dtaCmitRsltReqtField = value;
            }
        }
        
        public string BrwkRschnReqtIsttCode {
            get {
                return this.brwkRschnReqtIsttCodeField;
            }
            set {
                this.brwkRschnReqtIsttCodeField = value;
            }
        }
        
        public string BrwkRschnReqtIstt {
            get {
                return this.brwkRschnReqtIsttField;
            }
            set {
                this.brwkRschnReqtIsttField = value;
            }
        }
        
        public System.DateTime BrwkRschnReqtDate {
            get {
                return this.brwkRschnReqtDateField;
            }
            set {
                this.brwkRschnReqtDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BrwkRschnReqtDateSpecified {
            get {
                return this.brwkRschnReqtDateFieldSpecified;
            }
            set {
                this.brwkRschnReqtDateFieldSpecified = value;
            }
        }
        
        public string BrwkAlltRateRschnReqtDdctRatio {
            get {
                return this.brwkAlltRateRschnReqtDdctRatioField;
            }
            set {
                this.brwkAlltRateRschnReqtDdctRatioField = value;
            }
        }
        
        public bool BrwkAlltRateRschnReqtDdctRatioEchngYn {
            get {
                return this.brwkAlltRateRschnReqtDdctRatioEchngYnField;
            }
            set {
                this.brwkAlltRateRschnReqtDdctRatioEchngYnField = value;
            }
        }
        
        public bool BrwkAlltRateRschnReqtDdctRatioEchngYnFlag {
            get {
                return this.brwkAlltRateRschnReqtDdctRatioEchngYnFlagField;
            }
            set {
                this.brwkAlltRateRschnReqtDdctRatioEchngYnFlagField = value;
            }
        }
        
        public bool EmctSucesYn {
            get {
                return this.emctSucesYnField;
            }
            set {
                this.emctSucesYnField = value;
            }
        }
        
        public bool EmctSucesYnFlag {
            get {
                return this.emctSucesYnFlagField;
            }
            set {
                this.emctSucesYnFlagField = value;
            }
        }
        
        public System.DateTime EmctSucesDate {
            get {
                return this.emctSucesDateField;
            }
            set {
                this.emctSucesDateField = value;
            }
        }
        
        public bool EmctSucesDateFlag {
            get {
                return this.emctSucesDateFlagField;
            }
            set {
                this.emctSucesDateFlagField = value;
            }
        }
        
        public string EmctSucesUserId {
            get {
                return this.emctSucesUserIdField;
            }
            set {
                this.emctSucesUserIdField = value;
            }
        }
        
        public bool EmctSucesUserIdFlag {
            get {
                return this.emctSucesUserIdFlagField;
            }
            set {
                this.emctSucesUserIdFlagField = value;
            }
        }
        
        public string EmctSucesUserNm {
            get {
                return this.emctSucesUserNmField;
            }
            set {
                this.emctSucesUserNmField = value;
            }
        }
        
        public bool EmctSucesUserNmFlag {
            get {
                return this.emctSucesUserNmFlagField;
            }
            set {
                this.emctSucesUserNmFlagField = value;
            }
        }
        
        public System.DateTime EmctSucesTime {
            get {
                return this.emctSucesTimeField;
            }
            set {
                this.emctSucesTimeField = value;
            }
        }
        
        public bool EmctSucesTimeFlag {
            get {
                return this.emctSucesTimeFlagField;
            }
            set {
                this.emctSucesTimeFlagField = value;
            }
        }
        
        public string TaxxmProcIttCode {
            get {
                return this.taxxmProcIttCodeField;
            }
            set {
                this.taxxmProcIttCodeField = value;
            }
        }
        
        public string TaxxmProcItt {
            get {
                return this.taxxmProcIttField;
            }
            set {
                this.taxxmProcIttField = value;
            }
        }
        
        public System.DateTime TaxxmProcDate {
            get {
                return this.taxxmProcDateField;
            }
            set {
                this.taxxmProcDateField = value;
            }
        }
        
        public bool TaxxmProcDateFlag {
            get {
                return this.taxxmProcDateFlagField;
            }
            set {
                this.taxxmProcDateFlagField = value;
            }
        }
        
        public string FinlProcTypeCode {
            get {
                return this.finlProcTypeCodeField;
            }
            set {
                this.finlProcTypeCodeField = value;
            }
        }
        
        public string FinlProcType {
            get {
                return this.finlProcTypeField;
            }
            set {
                this.finlProcTypeField = value;
            }
        }
        
        public string FinlProcRsltCode {
            get {
                return this.finlProcRsltCodeField;
            }
            set {
                this.finlProcRsltCodeField = value;
            }
        }
        
        public string FinlProcRsltNm {
            get {
                return this.finlProcRsltNmField;
            }
            set {
                this.finlProcRsltNmField = value;
            }
        }
        
        public string TaxxmProcCnclResnCode {
            get {
                return this.taxxmProcCnclResnCodeField;
            }
            set {
                this.taxxmProcCnclResnCodeField = value;
            }
        }
        
        public string TaxxmProcCnclResnDetlCnt {
            get {
                return this.taxxmProcCnclResnDetlCntField;
            }
            set {
                this.taxxmProcCnclResnDetlCntField = value;
            }
        }
        
        public string HkgBdvlTaxxmPrnmntYn {
            get {
                return this.hkgBdvlTaxxmPrnmntYnField;
            }
            set {
                this.hkgBdvlTaxxmPrnmntYnField = value;
            }
        }
        
        public bool HkgBdvlTaxxmPrnmntDateFlag {
            get {
                return this.hkgBdvlTaxxmPrnmntDateFlagField;
            }
            set {
                this.hkgBdvlTaxxmPrnmntDateFlagField = value;
            }
        }
        
        public string CautActnCode {
            get {
                return this.cautActnCodeField;
            }
            set {
                this.cautActnCodeField = value;
            }
        }
        
        public bool CautActnYn {
            get {
                return this.cautActnYnField;
            }
            set {
                this.cautActnYnField = value;
            }
        }
        
        public bool CautActnDateFlag {
            get {
                return this.cautActnDateFlagField;
            }
            set {
                this.cautActnDateFlagField = value;
            }
        }
        
        public System.DateTime CautActnDate {
            get {
                return this.cautActnDateField;
            }
            set {
                this.cautActnDateField = value;
            }
        }
        
        public int IzTaxxmTotOjCnt {
            get {
                return this.izTaxxmTotOjCntField;
            }
            set {
                this.izTaxxmTotOjCntField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IzTaxxmTotOjCntSpecified {
            get {
                return this.izTaxxmTotOjCntFieldSpecified;
            }
            set {
                this.izTaxxmTotOjCntFieldSpecified = value;
            }
        }
        
        public System.Collections.ObjectModel.ObservableCollection<FncstkTaxxmProcXtaxtlDetailsVO> TaxxmXtaxtlLst {
            get {
                return this.taxxmXtaxtlLstField;
            }
            set {
                this.taxxmXtaxtlLstField = value;
            }
        }
        
        public System.Collections.ObjectModel.ObservableCollection<FncstkTaxxmProcCnclPrnmntDetailsVO> TaxxmCnclLst {
            get {
                return this.taxxmCnclLstField;
            }
            set {
                this.taxxmCnclLstField = value;
            }
        }
        
        public System.Collections.ObjectModel.ObservableCollection<FncstkTaxxmCorecObjDetailsVO> TaxxmCorecObjLst {
            get {
                return this.taxxmCorecObjLstField;
            }
            set {
                this.taxxmCorecObjLstField = value;
            }
        }
    }
}
