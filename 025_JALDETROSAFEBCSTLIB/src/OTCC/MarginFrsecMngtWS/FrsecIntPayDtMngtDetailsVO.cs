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
    public class FrsecIntPayDtMngtDetailsVO : abstractVO {
        
        private string errMsgDataField;

        private string errMsgYnField;

        private string intPayStdMmddField;

        private string intPayStdMmddOrgField;

        private string isinField;

        private string isinNmField;

        private string lastModfDttmField;

        private string lastModfrNoField;

        private string regiDtField;
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string errMsgData {
            get {
                return this.errMsgDataField;
            }
            set {
                this.errMsgDataField = value;
                RaisePropertyChanged("errMsgData");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string errMsgYn {
            get {
                return this.errMsgYnField;
            }
            set {
                this.errMsgYnField = value;
                RaisePropertyChanged("errMsgYn");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string intPayStdMmdd {
            get {
                return this.intPayStdMmddField;
            }
            set {
                this.intPayStdMmddField = value;
                RaisePropertyChanged("intPayStdMmdd");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string intPayStdMmddOrg {
            get {
                return this.intPayStdMmddOrgField;
            }
            set {
                this.intPayStdMmddOrgField = value;
                RaisePropertyChanged("intPayStdMmddOrg");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string isin {
            get {
                return this.isinField;
            }
            set {
                this.isinField = value;
                RaisePropertyChanged("isin");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string isinNm {
            get {
                return this.isinNmField;
            }
            set {
                this.isinNmField = value;
                RaisePropertyChanged("isinNm");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public string lastModfDttm {
            get {
                return this.lastModfDttmField;
            }
            set {
                this.lastModfDttmField = value;
                RaisePropertyChanged("lastModfDttm");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public string lastModfrNo {
            get {
                return this.lastModfrNoField;
            }
            set {
                this.lastModfrNoField = value;
                RaisePropertyChanged("lastModfrNo");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public string regiDt {
            get {
                return this.regiDtField;
            }
            set {
                this.regiDtField = value;
                RaisePropertyChanged("regiDt");
            }
        }
    }
}
