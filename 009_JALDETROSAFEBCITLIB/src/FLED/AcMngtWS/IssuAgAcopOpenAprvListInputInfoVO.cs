using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS
{
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "jaldetro.safe.bci.fled.ofsFundSvc.vo")]
    [GeneratedCode("System.Xml", "4.0.30319.1026")]
    public class IssuAgAcopOpenAprvListInputInfoVO : abstractVO
    {
        private string aprvTpcdField;
        private string askDtField;
        private string askSeqField;
        private string ofsfundSecnTpcdField;
        private string svcRoleCdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
        public string aprvTpcd
        {
            get { return aprvTpcdField; }
            set { aprvTpcdField = value; RaisePropertyChanged("aprvTpcd"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
        public string askDt
        {
            get { return askDtField; }
            set { askDtField = value; RaisePropertyChanged("askDt"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
        public string askSeq
        {
            get { return askSeqField; }
            set { askSeqField = value; RaisePropertyChanged("askSeq"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
        public string ofsfundSecnTpcd
        {
            get { return ofsfundSecnTpcdField; }
            set { ofsfundSecnTpcdField = value; RaisePropertyChanged("ofsfundSecnTpcd"); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 4)]
        public string svcRoleCd
        {
            get { return svcRoleCdField; }
            set { svcRoleCdField = value; RaisePropertyChanged("svcRoleCd"); }
        }
    }
}
