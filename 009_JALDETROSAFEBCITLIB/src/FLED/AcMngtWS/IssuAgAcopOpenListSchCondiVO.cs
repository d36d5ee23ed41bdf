using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS
{
    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.1026")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "jaldetro.safe.bci.fled.ofsFundSvc.vo")]
    public class IssuAgAcopOpenListSchCondiVO : abstractVO
    {
        private string acopNoField;
        private string acopseqField;
        private string askOrgAcopNoField;
        private string askOrgAcopseqField;
        private string frAskDtField;
        private string mngcoAcopnoField;
        private string mngcoAcopseqField;
        private string ofsfundLinkOrgTpcdField;
        private string schExcurSortTypeField;
        private string sellcoAprvTpcdField;
        private string toAskDtField;
        private string trusteeAprvTpcdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
        public string acopNo
        {
            get { return acopNoField; }
            set { acopNoField = value; RaisePropertyChanged("acopNo"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
        public string acopseq
        {
            get { return acopseqField; }
            set { acopseqField = value; RaisePropertyChanged("acopseq"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
        public string askOrgAcopNo
        {
            get { return askOrgAcopNoField; }
            set { askOrgAcopNoField = value; RaisePropertyChanged("askOrgAcopNo"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
        public string askOrgAcopseq
        {
            get { return askOrgAcopseqField; }
            set { askOrgAcopseqField = value; RaisePropertyChanged("askOrgAcopseq"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 4)]
        public string frAskDt
        {
            get { return frAskDtField; }
            set { frAskDtField = value; RaisePropertyChanged("frAskDt"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 5)]
        public string mngcoAcopno
        {
            get { return mngcoAcopnoField; }
            set { mngcoAcopnoField = value; RaisePropertyChanged("mngcoAcopno"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 6)]
        public string mngcoAcopseq
        {
            get { return mngcoAcopseqField; }
            set { mngcoAcopseqField = value; RaisePropertyChanged("mngcoAcopseq"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 7)]
        public string ofsfundLinkOrgTpcd
        {
            get { return ofsfundLinkOrgTpcdField; }
            set { ofsfundLinkOrgTpcdField = value; RaisePropertyChanged("ofsfundLinkOrgTpcd"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 8)]
        public string schExcurSortType
        {
            get { return schExcurSortTypeField; }
            set { schExcurSortTypeField = value; RaisePropertyChanged("schExcurSortType"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 9)]
        public string sellcoAprvTpcd
        {
            get { return sellcoAprvTpcdField; }
            set { sellcoAprvTpcdField = value; RaisePropertyChanged("sellcoAprvTpcd"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 10)]
        public string toAskDt
        {
            get { return toAskDtField; }
            set { toAskDtField = value; RaisePropertyChanged("toAskDt"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 11)]
        public string trusteeAprvTpcd
        {
            get { return trusteeAprvTpcdField; }
            set { trusteeAprvTpcdField = value; RaisePropertyChanged("trusteeAprvTpcd"); }
        }
    }
}
