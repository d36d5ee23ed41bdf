using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS
{
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("System.Xml", "4.0.30319.1026")]
    [XmlType(Namespace="jaldetro.safe.bci.fled.ofsFundSvc.vo")]
    public class LinkOrgAcopOpenAprvListSchCondiVO : abstractVO
    {
        private string askOrgAcopnoField;
        private string askOrgAcopseqField;
        private string frAskDtField;
        private string sellcoAcopnoField;
        private string sellcoAcopseqField;
        private string svcRoleCdField;
        private string toAskDtField;
        private long userRegiSeqField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
        public string askOrgAcopno
        {
            get
            {
                return this.askOrgAcopnoField;
            }
            set
            {
                this.askOrgAcopnoField = value;
                base.RaisePropertyChanged("askOrgAcopno");
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
        public string askOrgAcopseq
        {
            get
            {
                return this.askOrgAcopseqField;
            }
            set
            {
                this.askOrgAcopseqField = value;
                base.RaisePropertyChanged("askOrgAcopseq");
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
        public string frAskDt
        {
            get
            {
                return this.frAskDtField;
            }
            set
            {
                this.frAskDtField = value;
                base.RaisePropertyChanged("frAskDt");
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
        public string sellcoAcopno
        {
            get
            {
                return this.sellcoAcopnoField;
            }
            set
            {
                this.sellcoAcopnoField = value;
                base.RaisePropertyChanged("sellcoAcopno");
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 4)]
        public string sellcoAcopseq
        {
            get
            {
                return this.sellcoAcopseqField;
            }
            set
            {
                this.sellcoAcopseqField = value;
                base.RaisePropertyChanged("sellcoAcopseq");
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 5)]
        public string svcRoleCd
        {
            get
            {
                return this.svcRoleCdField;
            }
            set
            {
                this.svcRoleCdField = value;
                base.RaisePropertyChanged("svcRoleCd");
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 6)]
        public string toAskDt
        {
            get
            {
                return this.toAskDtField;
            }
            set
            {
                this.toAskDtField = value;
                base.RaisePropertyChanged("toAskDt");
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 7)]
        public long userRegiSeq
        {
            get
            {
                return this.userRegiSeqField;
            }
            set
            {
                this.userRegiSeqField = value;
                base.RaisePropertyChanged("userRegiSeq");
            }
        }
    }
}
