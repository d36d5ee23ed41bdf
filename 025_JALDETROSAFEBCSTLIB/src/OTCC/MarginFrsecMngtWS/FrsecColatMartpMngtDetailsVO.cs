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
    public class FrsecColatMartpMngtDetailsVO : abstractVO {
        
        private double apliPriceField;

        private string isinField;

        private string isinNmField;

        private string issuCurCdField;

        private string issuNationCdField;

        private string lastModfDttmField;

        private string lastModfrNoField;

        private string otcdclKacdField;

        private string secnPriceStdDtField;

        private string tmpField;

        private double unitPriceField;

        private string xpirDtField;
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public double apliPrice {
            get {
                return this.apliPriceField;
            }
            set {
                this.apliPriceField = value;
                RaisePropertyChanged("apliPrice");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string isin {
            get {
                return this.isinField;
            }
            set {
                this.isinField = value;
                RaisePropertyChanged("isin");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string isinNm {
            get {
                return this.isinNmField;
            }
            set {
                this.isinNmField = value;
                RaisePropertyChanged("isinNm");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string issuCurCd {
            get {
                return this.issuCurCdField;
            }
            set {
                this.issuCurCdField = value;
                RaisePropertyChanged("issuCurCd");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string issuNationCd {
            get {
                return this.issuNationCdField;
            }
            set {
                this.issuNationCdField = value;
                RaisePropertyChanged("issuNationCd");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string lastModfDttm {
            get {
                return this.lastModfDttmField;
            }
            set {
                this.lastModfDttmField = value;
                RaisePropertyChanged("lastModfDttm");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public string lastModfrNo {
            get {
                return this.lastModfrNoField;
            }
            set {
                this.lastModfrNoField = value;
                RaisePropertyChanged("lastModfrNo");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public string otcdclKacd {
            get {
                return this.otcdclKacdField;
            }
            set {
                this.otcdclKacdField = value;
                RaisePropertyChanged("otcdclKacd");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public string secnPriceStdDt {
            get {
                return this.secnPriceStdDtField;
            }
            set {
                this.secnPriceStdDtField = value;
                RaisePropertyChanged("secnPriceStdDt");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
        public string tmp {
            get {
                return this.tmpField;
            }
            set {
                this.tmpField = value;
                RaisePropertyChanged("tmp");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=10)]
        public double unitPrice {
            get {
                return this.unitPriceField;
            }
            set {
                this.unitPriceField = value;
                RaisePropertyChanged("unitPrice");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=11)]
        public string xpirDt {
            get {
                return this.xpirDtField;
            }
            set {
                this.xpirDtField = value;
                RaisePropertyChanged("xpirDt");
            }
        }
    }
}
