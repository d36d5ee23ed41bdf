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
    public class IssuAgAcDetailsInputInfoVO : abstractVO
    {
        private string acReferInfoContentField;
        private string commonCdField;
        private string divPolicyTpcdField;
        private string divPolicyTpcdEtrnsField;
        private string firstRegirNoField;
        private string lastModfrNoField;
        private string n2OfsfundNoteModfDttmField;
        private string n2OfsrundNoteContentField;
        private string newnDivPolicyTpcdField;
        private string newnDivPolicyTpcdEtrnsField;
        private string newnOfsfundRecmRcvtrNmField;
        private string newnTaAcnoField;
        private string ofsfundAcopReferNoField;
        private string ofsfundIsinField;
        private string ofsfundLinkOrgAcNmField;
        private string ofsfundLinkOrgAcnoField;
        private string ofsfundLinkOrgTpcdField;
        private string ofsfundNoteContentField;
        private string ofsfundNoteModfDttmField;
        private string ofsfundRecmRcvtrNmField;
        private string ofsfundSecnNmField;
        private string ofsfundTypCdField;
        private string taAcNmField;
        private string taAcRegiTpcdField;
        private string taAcRegiTpcdEtrnsField;
        private string taAcnoField;
        private string taContcoNmField;
        private string taLastModfDttmField;
        private string taLastModfrNmField;
        private string taOrgNoField;
        private string taxaModelApliYnField;
        private string taxaModelApliYnEtrnsField;
        private string useYnField;
        private string useYnEtrnsField;
        private string userTypeField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string acReferInfoContent
        {
            get
            {
                return this.acReferInfoContentField;
            }
            set
            {
                this.acReferInfoContentField = value;
                base.RaisePropertyChanged("acReferInfoContent");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string commonCd
        {
            get
            {
                return this.commonCdField;
            }
            set
            {
                this.commonCdField = value;
                base.RaisePropertyChanged("commonCd");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)]
        public string divPolicyTpcd
        {
            get
            {
                return this.divPolicyTpcdField;
            }
            set
            {
                this.divPolicyTpcdField = value;
                base.RaisePropertyChanged("divPolicyTpcd");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=3)]
        public string divPolicyTpcdEtrns
        {
            get
            {
                return this.divPolicyTpcdEtrnsField;
            }
            set
            {
                this.divPolicyTpcdEtrnsField = value;
                base.RaisePropertyChanged("divPolicyTpcdEtrns");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=4)]
        public string firstRegirNo
        {
            get
            {
                return this.firstRegirNoField;
            }
            set
            {
                this.firstRegirNoField = value;
                base.RaisePropertyChanged("firstRegirNo");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=5)]
        public string lastModfrNo
        {
            get
            {
                return this.lastModfrNoField;
            }
            set
            {
                this.lastModfrNoField = value;
                base.RaisePropertyChanged("lastModfrNo");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=6)]
        public string n2OfsfundNoteModfDttm
        {
            get
            {
                return this.n2OfsfundNoteModfDttmField;
            }
            set
            {
                this.n2OfsfundNoteModfDttmField = value;
                base.RaisePropertyChanged("n2OfsfundNoteModfDttm");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=7)]
        public string n2OfsrundNoteContent
        {
            get
            {
                return this.n2OfsrundNoteContentField;
            }
            set
            {
                this.n2OfsrundNoteContentField = value;
                base.RaisePropertyChanged("n2OfsrundNoteContent");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=8)]
        public string newnDivPolicyTpcd
        {
            get
            {
                return this.newnDivPolicyTpcdField;
            }
            set
            {
                this.newnDivPolicyTpcdField = value;
                base.RaisePropertyChanged("newnDivPolicyTpcd");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=9)]
        public string newnDivPolicyTpcdEtrns
        {
            get
            {
                return this.newnDivPolicyTpcdEtrnsField;
            }
            set
            {
                this.newnDivPolicyTpcdEtrnsField = value;
                base.RaisePropertyChanged("newnDivPolicyTpcdEtrns");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=10)]
        public string newnOfsfundRecmRcvtrNm
        {
            get
            {
                return this.newnOfsfundRecmRcvtrNmField;
            }
            set
            {
                this.newnOfsfundRecmRcvtrNmField = value;
                base.RaisePropertyChanged("newnOfsfundRecmRcvtrNm");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=11)]
        public string newnTaAcno
        {
            get
            {
                return this.newnTaAcnoField;
            }
            set
            {
                this.newnTaAcnoField = value;
                base.RaisePropertyChanged("newnTaAcno");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=12)]
        public string ofsfundAcopReferNo
        {
            get
            {
                return this.ofsfundAcopReferNoField;
            }
            set
            {
                this.ofsfundAcopReferNoField = value;
                base.RaisePropertyChanged("ofsfundAcopReferNo");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=13)]
        public string ofsfundIsin
        {
            get
            {
                return this.ofsfundIsinField;
            }
            set
            {
                this.ofsfundIsinField = value;
                base.RaisePropertyChanged("ofsfundIsin");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=14)]
        public string ofsfundLinkOrgAcNm
        {
            get
            {
                return this.ofsfundLinkOrgAcNmField;
            }
            set
            {
                this.ofsfundLinkOrgAcNmField = value;
                base.RaisePropertyChanged("ofsfundLinkOrgAcNm");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=15)]
        public string ofsfundLinkOrgAcno
        {
            get
            {
                return this.ofsfundLinkOrgAcnoField;
            }
            set
            {
                this.ofsfundLinkOrgAcnoField = value;
                base.RaisePropertyChanged("ofsfundLinkOrgAcno");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=16)]
        public string ofsfundLinkOrgTpcd
        {
            get
            {
                return this.ofsfundLinkOrgTpcdField;
            }
            set
            {
                this.ofsfundLinkOrgTpcdField = value;
                base.RaisePropertyChanged("ofsfundLinkOrgTpcd");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0x11)]
        public string ofsfundNoteContent
        {
            get
            {
                return this.ofsfundNoteContentField;
            }
            set
            {
                this.ofsfundNoteContentField = value;
                base.RaisePropertyChanged("ofsfundNoteContent");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0x12)]
        public string ofsfundNoteModfDttm
        {
            get
            {
                return this.ofsfundNoteModfDttmField;
            }
            set
            {
                this.ofsfundNoteModfDttmField = value;
                base.RaisePropertyChanged("ofsfundNoteModfDttm");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0x13)]
        public string ofsfundRecmRcvtrNm
        {
            get
            {
                return this.ofsfundRecmRcvtrNmField;
            }
            set
            {
                this.ofsfundRecmRcvtrNmField = value;
                base.RaisePropertyChanged("ofsfundRecmRcvtrNm");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=20)]
        public string ofsfundSecnNm
        {
            get
            {
                return this.ofsfundSecnNmField;
            }
            set
            {
                this.ofsfundSecnNmField = value;
                base.RaisePropertyChanged("ofsfundSecnNm");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0x15)]
        public string ofsfundTypCd
        {
            get
            {
                return this.ofsfundTypCdField;
            }
            set
            {
                this.ofsfundTypCdField = value;
                base.RaisePropertyChanged("ofsfundTypCd");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0x16)]
        public string taAcNm
        {
            get
            {
                return this.taAcNmField;
            }
            set
            {
                this.taAcNmField = value;
                base.RaisePropertyChanged("taAcNm");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0x17)]
        public string taAcRegiTpcd
        {
            get
            {
                return this.taAcRegiTpcdField;
            }
            set
            {
                this.taAcRegiTpcdField = value;
                base.RaisePropertyChanged("taAcRegiTpcd");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0x18)]
        public string taAcRegiTpcdEtrns
        {
            get
            {
                return this.taAcRegiTpcdEtrnsField;
            }
            set
            {
                this.taAcRegiTpcdEtrnsField = value;
                base.RaisePropertyChanged("taAcRegiTpcdEtrns");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0x19)]
        public string taAcno
        {
            get
            {
                return this.taAcnoField;
            }
            set
            {
                this.taAcnoField = value;
                base.RaisePropertyChanged("taAcno");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0x1a)]
        public string taContcoNm
        {
            get
            {
                return this.taContcoNmField;
            }
            set
            {
                this.taContcoNmField = value;
                base.RaisePropertyChanged("taContcoNm");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0x1b)]
        public string taLastModfDttm
        {
            get
            {
                return this.taLastModfDttmField;
            }
            set
            {
                this.taLastModfDttmField = value;
                base.RaisePropertyChanged("taLastModfDttm");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0x1c)]
        public string taLastModfrNm
        {
            get
            {
                return this.taLastModfrNmField;
            }
            set
            {
                this.taLastModfrNmField = value;
                base.RaisePropertyChanged("taLastModfrNm");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0x1d)]
        public string taOrgNo
        {
            get
            {
                return this.taOrgNoField;
            }
            set
            {
                this.taOrgNoField = value;
                base.RaisePropertyChanged("taOrgNo");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=30)]
        public string taxaModelApliYn
        {
            get
            {
                return this.taxaModelApliYnField;
            }
            set
            {
                this.taxaModelApliYnField = value;
                base.RaisePropertyChanged("taxaModelApliYn");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0x1f)]
        public string taxaModelApliYnEtrns
        {
            get
            {
                return this.taxaModelApliYnEtrnsField;
            }
            set
            {
                this.taxaModelApliYnEtrnsField = value;
                base.RaisePropertyChanged("taxaModelApliYnEtrns");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0x20)]
        public string useYn
        {
            get
            {
                return this.useYnField;
            }
            set
            {
                this.useYnField = value;
                base.RaisePropertyChanged("useYn");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0x21)]
        public string useYnEtrns
        {
            get
            {
                return this.useYnEtrnsField;
            }
            set
            {
                this.useYnEtrnsField = value;
                base.RaisePropertyChanged("useYnEtrns");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0x22)]
        public string userType
        {
            get
            {
                return this.userTypeField;
            }
            set
            {
                this.userTypeField = value;
                base.RaisePropertyChanged("userType");
            }
        }
    }
}
