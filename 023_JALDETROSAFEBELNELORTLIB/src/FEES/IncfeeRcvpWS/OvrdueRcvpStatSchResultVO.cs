using System;
using System.ServiceModel;
using JALDETRO.UIFramework.DataModel;

namespace JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS {
    /// <summary>
    /// OvrdueRcvpStatSchResultVO
    /// 
    /// 연체수신현황 조회결과 VO
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.belnelor.fees.incfeeRcvp.vo")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class OvrdueRcvpStatSchResultVO : abstractVO {
        
        private string acnoField;
        
        private string bizfnFeeCdField;
        
        private string bizfnFeeNmField;
        
        private string custDeporNmField;
        
        private string custnoField;
        
        private double incfeeAmtField;
        
        private string incfeeOccrDtField;
        
        private string incfeeRcvpDtField;
        
        private int incfeeRcvpProcSeqField;
        
        private int incfeeRcvpReqSeqField;
        
        private double ovrdueField;
        
        private string paydlnDtField;
        
        private string rcvpSlipDterminDtField;
        
        private string rcvpSlipNoField;
        
        private int rcvpSlipSeqField;
        
        private string uncolEarnSetupSlipNoField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string acno {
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
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string bizfnFeeNm {
            get {
                return this.bizfnFeeNmField;
            }
            set {
                this.bizfnFeeNmField = value;
                this.RaisePropertyChanged("bizfnFeeNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string custDeporNm {
            get {
                return this.custDeporNmField;
            }
            set {
                this.custDeporNmField = value;
                this.RaisePropertyChanged("custDeporNm");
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
        public double incfeeAmt {
            get {
                return this.incfeeAmtField;
            }
            set {
                this.incfeeAmtField = value;
                this.RaisePropertyChanged("incfeeAmt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public string incfeeOccrDt {
            get {
                return this.incfeeOccrDtField;
            }
            set {
                this.incfeeOccrDtField = value;
                this.RaisePropertyChanged("incfeeOccrDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public string incfeeRcvpDt {
            get {
                return this.incfeeRcvpDtField;
            }
            set {
                this.incfeeRcvpDtField = value;
                this.RaisePropertyChanged("incfeeRcvpDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public int incfeeRcvpProcSeq {
            get {
                return this.incfeeRcvpProcSeqField;
            }
            set {
                this.incfeeRcvpProcSeqField = value;
                this.RaisePropertyChanged("incfeeRcvpProcSeq");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
        public int incfeeRcvpReqSeq {
            get {
                return this.incfeeRcvpReqSeqField;
            }
            set {
                this.incfeeRcvpReqSeqField = value;
                this.RaisePropertyChanged("incfeeRcvpReqSeq");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=10)]
        public double ovrdue {
            get {
                return this.ovrdueField;
            }
            set {
                this.ovrdueField = value;
                this.RaisePropertyChanged("ovrdue");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=11)]
        public string paydlnDt {
            get {
                return this.paydlnDtField;
            }
            set {
                this.paydlnDtField = value;
                this.RaisePropertyChanged("paydlnDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=12)]
        public string rcvpSlipDterminDt {
            get {
                return this.rcvpSlipDterminDtField;
            }
            set {
                this.rcvpSlipDterminDtField = value;
                this.RaisePropertyChanged("rcvpSlipDterminDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=13)]
        public string rcvpSlipNo {
            get {
                return this.rcvpSlipNoField;
            }
            set {
                this.rcvpSlipNoField = value;
                this.RaisePropertyChanged("rcvpSlipNo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=14)]
        public int rcvpSlipSeq {
            get {
                return this.rcvpSlipSeqField;
            }
            set {
                this.rcvpSlipSeqField = value;
                this.RaisePropertyChanged("rcvpSlipSeq");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=15)]
        public string uncolEarnSetupSlipNo {
            get {
                return this.uncolEarnSetupSlipNoField;
            }
            set {
                this.uncolEarnSetupSlipNoField = value;
                this.RaisePropertyChanged("uncolEarnSetupSlipNo");
            }
        }
    }
}
