using System;
using System.ServiceModel;
using JALDETRO.UIFramework.DataModel;

namespace JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS {
    /// <summary>
    /// OvrdueRcvpStatSchCondiVO
    /// 
    /// 연체수신현황 조회조건 VO
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.belnelor.fees.incfeeRcvp.vo")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class OvrdueRcvpStatSchCondiVO : abstractVO {
        
        private int acnoField;
        
        private int acopnoField;
        
        private string acopseqField;
        
        private string bizfnFeeCdField;
        
        private string custnoField;

        private string paydlnBeginDtField;
        
        private string paydlnTdayChildField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public int acno {
            get {
                return this.acnoField;
            }
            set {
                this.acnoField = value;
                this.RaisePropertyChanged("acno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public int acopno {
            get {
                return this.acopnoField;
            }
            set {
                this.acopnoField = value;
                this.RaisePropertyChanged("acopno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string acopseq {
            get {
                return this.acopseqField;
            }
            set {
                this.acopseqField = value;
                this.RaisePropertyChanged("acopseq");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string bizfnFeeCd {
            get {
                return this.bizfnFeeCdField;
            }
            set {
                this.bizfnFeeCdField = value;
                this.RaisePropertyChanged("bizfnFeeCd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string custno {
            get {
                return this.custnoField;
            }
            set {
                this.custnoField = value;
                this.RaisePropertyChanged("custno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string paydlnBeginDt {
            get {
                return this.paydlnBeginDtField;
            }
            set {
                this.paydlnBeginDtField = value;
                this.RaisePropertyChanged("paydlnBeginDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public string paydlnTdayChild {
            get {
                return this.paydlnTdayChildField;
            }
            set {
                this.paydlnTdayChildField = value;
                this.RaisePropertyChanged("paydlnTdayChild");
            }
        }
    }
}
