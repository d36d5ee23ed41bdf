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
    [DesignerCategory("code")]
    [XmlType(Namespace = "jaldetro.safe.bci.fled.ofsFundSvc.vo")]
    [DebuggerStepThrough]
    public class IssuAgAcListSchCondiVO : abstractVO
    {
        private string commonCdField;
        private string ofsfundIsinField;
        private string ofsfundLinkOrgAcNmField;
        private string ofsfundLinkOrgAcnoField;
        private string ofsfundLinkOrgTpcdField;
        private string ofsfundSecnNmField;
        private string ofsfundSecnTpcdField;
        private string partiOrgAcopnoField;
        private string partiOrgAcopseqField;
        private string schExcurSortTypeField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
        public string commonCd
        {
            get { return commonCdField; }
            set { commonCdField = value; RaisePropertyChanged("commonCd"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
        public string ofsfundIsin
        {
            get { return ofsfundIsinField; }
            set { ofsfundIsinField = value; RaisePropertyChanged("ofsfundIsin"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
        public string ofsfundLinkOrgAcNm
        {
            get { return ofsfundLinkOrgAcNmField; }
            set { ofsfundLinkOrgAcNmField = value; RaisePropertyChanged("ofsfundLinkOrgAcNm"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
        public string ofsfundLinkOrgAcno
        {
            get { return ofsfundLinkOrgAcnoField; }
            set { ofsfundLinkOrgAcnoField = value; RaisePropertyChanged("ofsfundLinkOrgAcno"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 4)]
        public string ofsfundLinkOrgTpcd
        {
            get { return ofsfundLinkOrgTpcdField; }
            set { ofsfundLinkOrgTpcdField = value; RaisePropertyChanged("ofsfundLinkOrgTpcd"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 5)]
        public string ofsfundSecnNm
        {
            get { return ofsfundSecnNmField; }
            set { ofsfundSecnNmField = value; RaisePropertyChanged("ofsfundSecnNm"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 6)]
        public string ofsfundSecnTpcd
        {
            get { return ofsfundSecnTpcdField; }
            set { ofsfundSecnTpcdField = value; RaisePropertyChanged("ofsfundSecnTpcd"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 7)]
        public string partiOrgAcopno
        {
            get { return partiOrgAcopnoField; }
            set { partiOrgAcopnoField = value; RaisePropertyChanged("partiOrgAcopno"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 8)]
        public string partiOrgAcopseq
        {
            get { return partiOrgAcopseqField; }
            set { partiOrgAcopseqField = value; RaisePropertyChanged("partiOrgAcopseq"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 9)]
        public string schExcurSortType
        {
            get { return schExcurSortTypeField; }
            set { schExcurSortTypeField = value; RaisePropertyChanged("schExcurSortType"); }
        }
    }
}
