using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;

namespace JALDETRO.SAFE.BCS.TLIB.OTCC.MarginFrsecMngtWS {

    [GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="jaldetro.safe.bcs.otcc.marginStartMngt.vo")]
    public class FrsecColatProcMonitorDetailsVO : abstractVO {
        
        private string accepAccacdField;

        private string accepAcopnoField;

        private string accepAcopseqField;

        private string accepDelvTpcdField;

        private string accepDelvTpcdNmField;

        private string circlNationCdField;

        private string custdAcnoField;

        private string custdNoField;

        private string delvAccacdField;

        private string delvAcopnoField;

        private string delvAcopseqField;

        private string frsecColatStcdField;

        private string frsecColatStcdNmField;

        private string frsecColatUseYnField;

        private string intlBizCacdField;

        private string isinField;

        private string isinNmField;

        private string marginAskQtyField;

        private string otcdclKacdField;

        private string otcdclMarginAskDetailNoField;

        private string otcdclMarginAskNoField;

        private string otcdclMarginTpcdField;

        private string otcdclMarginVarreqDetailNoField;

        private string otcdclMarginVarreqDtField;

        private string otcdclMarginVarreqNoField;

        private string otcdclMatcRefNoField;

        private string otcdclNoField;

        private string otcdclSetupErasAskTpcdField;

        private string otcdclVarreqRacdField;

        private string otcdclVarreqRacdNmField;

        private string postagtPcvrAcField;

        private string postagtPcvrNmField;

        private string postagtProvrAcField;

        private string postagtProvrNmField;

        private string provrAcField;

        private string provrAccacdField;

        private string provrAcopnoField;

        private string provrAcopseqField;

        private string provrNmField;

        private string rcvrAcField;

        private string rcvrAccacdField;

        private string rcvrAcopnoField;

        private string rcvrAcopseqField;

        private string rcvrNmField;

        private string setlAskDtField;

        private string setlAskSeqField;
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string accepAccacd {
            get {
                return this.accepAccacdField;
            }
            set {
                this.accepAccacdField = value;
                RaisePropertyChanged("accepAccacd");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string accepAcopno {
            get {
                return this.accepAcopnoField;
            }
            set {
                this.accepAcopnoField = value;
                RaisePropertyChanged("accepAcopno");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string accepAcopseq {
            get {
                return this.accepAcopseqField;
            }
            set {
                this.accepAcopseqField = value;
                RaisePropertyChanged("accepAcopseq");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string accepDelvTpcd {
            get {
                return this.accepDelvTpcdField;
            }
            set {
                this.accepDelvTpcdField = value;
                RaisePropertyChanged("accepDelvTpcd");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string accepDelvTpcdNm {
            get {
                return this.accepDelvTpcdNmField;
            }
            set {
                this.accepDelvTpcdNmField = value;
                RaisePropertyChanged("accepDelvTpcdNm");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string circlNationCd {
            get {
                return this.circlNationCdField;
            }
            set {
                this.circlNationCdField = value;
                RaisePropertyChanged("circlNationCd");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public string custdAcno {
            get {
                return this.custdAcnoField;
            }
            set {
                this.custdAcnoField = value;
                RaisePropertyChanged("custdAcno");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public string custdNo {
            get {
                return this.custdNoField;
            }
            set {
                this.custdNoField = value;
                RaisePropertyChanged("custdNo");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public string delvAccacd {
            get {
                return this.delvAccacdField;
            }
            set {
                this.delvAccacdField = value;
                RaisePropertyChanged("delvAccacd");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
        public string delvAcopno {
            get {
                return this.delvAcopnoField;
            }
            set {
                this.delvAcopnoField = value;
                RaisePropertyChanged("delvAcopno");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=10)]
        public string delvAcopseq {
            get {
                return this.delvAcopseqField;
            }
            set {
                this.delvAcopseqField = value;
                RaisePropertyChanged("delvAcopseq");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=11)]
        public string frsecColatStcd {
            get {
                return this.frsecColatStcdField;
            }
            set {
                this.frsecColatStcdField = value;
                RaisePropertyChanged("frsecColatStcd");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=12)]
        public string frsecColatStcdNm {
            get {
                return this.frsecColatStcdNmField;
            }
            set {
                this.frsecColatStcdNmField = value;
                RaisePropertyChanged("frsecColatStcdNm");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=13)]
        public string frsecColatUseYn {
            get {
                return this.frsecColatUseYnField;
            }
            set {
                this.frsecColatUseYnField = value;
                RaisePropertyChanged("frsecColatUseYn");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=14)]
        public string intlBizCacd {
            get {
                return this.intlBizCacdField;
            }
            set {
                this.intlBizCacdField = value;
                RaisePropertyChanged("intlBizCacd");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=15)]
        public string isin {
            get {
                return this.isinField;
            }
            set {
                this.isinField = value;
                RaisePropertyChanged("isin");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=16)]
        public string isinNm {
            get {
                return this.isinNmField;
            }
            set {
                this.isinNmField = value;
                RaisePropertyChanged("isinNm");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=17)]
        public string marginAskQty {
            get {
                return this.marginAskQtyField;
            }
            set {
                this.marginAskQtyField = value;
                RaisePropertyChanged("marginAskQty");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=18)]
        public string otcdclKacd {
            get {
                return this.otcdclKacdField;
            }
            set {
                this.otcdclKacdField = value;
                RaisePropertyChanged("otcdclKacd");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=19)]
        public string otcdclMarginAskDetailNo {
            get {
                return this.otcdclMarginAskDetailNoField;
            }
            set {
                this.otcdclMarginAskDetailNoField = value;
                RaisePropertyChanged("otcdclMarginAskDetailNo");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=20)]
        public string otcdclMarginAskNo {
            get {
                return this.otcdclMarginAskNoField;
            }
            set {
                this.otcdclMarginAskNoField = value;
                RaisePropertyChanged("otcdclMarginAskNo");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=21)]
        public string otcdclMarginTpcd {
            get {
                return this.otcdclMarginTpcdField;
            }
            set {
                this.otcdclMarginTpcdField = value;
                RaisePropertyChanged("otcdclMarginTpcd");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=22)]
        public string otcdclMarginVarreqDetailNo {
            get {
                return this.otcdclMarginVarreqDetailNoField;
            }
            set {
                this.otcdclMarginVarreqDetailNoField = value;
                RaisePropertyChanged("otcdclMarginVarreqDetailNo");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=23)]
        public string otcdclMarginVarreqDt {
            get {
                return this.otcdclMarginVarreqDtField;
            }
            set {
                this.otcdclMarginVarreqDtField = value;
                RaisePropertyChanged("otcdclMarginVarreqDt");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=24)]
        public string otcdclMarginVarreqNo {
            get {
                return this.otcdclMarginVarreqNoField;
            }
            set {
                this.otcdclMarginVarreqNoField = value;
                RaisePropertyChanged("otcdclMarginVarreqNo");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=25)]
        public string otcdclMatcRefNo {
            get {
                return this.otcdclMatcRefNoField;
            }
            set {
                this.otcdclMatcRefNoField = value;
                RaisePropertyChanged("otcdclMatcRefNo");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=26)]
        public string otcdclNo {
            get {
                return this.otcdclNoField;
            }
            set {
                this.otcdclNoField = value;
                RaisePropertyChanged("otcdclNo");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=27)]
        public string otcdclSetupErasAskTpcd {
            get {
                return this.otcdclSetupErasAskTpcdField;
            }
            set {
                this.otcdclSetupErasAskTpcdField = value;
                RaisePropertyChanged("otcdclSetupErasAskTpcd");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=28)]
        public string otcdclVarreqRacd {
            get {
                return this.otcdclVarreqRacdField;
            }
            set {
                this.otcdclVarreqRacdField = value;
                RaisePropertyChanged("otcdclVarreqRacd");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=29)]
        public string otcdclVarreqRacdNm {
            get {
                return this.otcdclVarreqRacdNmField;
            }
            set {
                this.otcdclVarreqRacdNmField = value;
                RaisePropertyChanged("otcdclVarreqRacdNm");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=30)]
        public string postagtPcvrAc {
            get {
                return this.postagtPcvrAcField;
            }
            set {
                this.postagtPcvrAcField = value;
                RaisePropertyChanged("postagtPcvrAc");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=31)]
        public string postagtPcvrNm {
            get {
                return this.postagtPcvrNmField;
            }
            set {
                this.postagtPcvrNmField = value;
                RaisePropertyChanged("postagtPcvrNm");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=32)]
        public string postagtProvrAc {
            get {
                return this.postagtProvrAcField;
            }
            set {
                this.postagtProvrAcField = value;
                RaisePropertyChanged("postagtProvrAc");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=33)]
        public string postagtProvrNm {
            get {
                return this.postagtProvrNmField;
            }
            set {
                this.postagtProvrNmField = value;
                RaisePropertyChanged("postagtProvrNm");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=34)]
        public string provrAc {
            get {
                return this.provrAcField;
            }
            set {
                this.provrAcField = value;
                RaisePropertyChanged("provrAc");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=35)]
        public string provrAccacd {
            get {
                return this.provrAccacdField;
            }
            set {
                this.provrAccacdField = value;
                RaisePropertyChanged("provrAccacd");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=36)]
        public string provrAcopno {
            get {
                return this.provrAcopnoField;
            }
            set {
                this.provrAcopnoField = value;
                RaisePropertyChanged("provrAcopno");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=37)]
        public string provrAcopseq {
            get {
                return this.provrAcopseqField;
            }
            set {
                this.provrAcopseqField = value;
                RaisePropertyChanged("provrAcopseq");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=38)]
        public string provrNm {
            get {
                return this.provrNmField;
            }
            set {
                this.provrNmField = value;
                RaisePropertyChanged("provrNm");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=39)]
        public string rcvrAc {
            get {
                return this.rcvrAcField;
            }
            set {
                this.rcvrAcField = value;
                RaisePropertyChanged("rcvrAc");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=40)]
        public string rcvrAccacd {
            get {
                return this.rcvrAccacdField;
            }
            set {
                this.rcvrAccacdField = value;
                RaisePropertyChanged("rcvrAccacd");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=41)]
        public string rcvrAcopno {
            get {
                return this.rcvrAcopnoField;
            }
            set {
                this.rcvrAcopnoField = value;
                RaisePropertyChanged("rcvrAcopno");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=42)]
        public string rcvrAcopseq {
            get {
                return this.rcvrAcopseqField;
            }
            set {
                this.rcvrAcopseqField = value;
                RaisePropertyChanged("rcvrAcopseq");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=43)]
        public string rcvrNm {
            get {
                return this.rcvrNmField;
            }
            set {
                this.rcvrNmField = value;
                RaisePropertyChanged("rcvrNm");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=44)]
        public string setlAskDt {
            get {
                return this.setlAskDtField;
            }
            set {
                this.setlAskDtField = value;
                RaisePropertyChanged("setlAskDt");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=45)]
        public string setlAskSeq {
            get {
                return this.setlAskSeqField;
            }
            set {
                this.setlAskSeqField = value;
                RaisePropertyChanged("setlAskSeq");
            }
        }
    }
}
