using System;
using System.ServiceModel;
using JALDETRO.UIFramework.DataModel;

namespace JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS {
    /// <summary>
    /// ColmnyStatVO
    /// 
    /// 징수관리현황 VO
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.belnelor.fees.incfeeRcvp.vo")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class ColmnyStatVO : abstractVO {
        
        private string colmnyInmDtField;
        
        private long colmnyRegiSeqField;
        
        private string colmnySlipNoField;
        
        private string custNmField;
        
        private string custnoField;
        
        private string fncecoMoffiNmField;
        
        private string fncecoMofnoField;
        
        private long inmAmtField;
        
        private string inmrNameField;
        
        private string jaldetroAfundAcBizTpcdField;
        
        private string jaldetroAfundAcInmCurrentNmField;
        
        private string jaldetroAfundAcnoField;
        
        private string minComeDtField;
        
        private string setaTpcdField;
        
        private string setaTypeNmField;
        
        private string slipClosYnField;
        
        private long unsttlAmtField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string colmnyInmDt {
            get {
                return this.colmnyInmDtField;
            }
            set {
                this.colmnyInmDtField = value;
                this.RaisePropertyChanged("colmnyInmDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public long colmnyRegiSeq {
            get {
                return this.colmnyRegiSeqField;
            }
            set {
                this.colmnyRegiSeqField = value;
                this.RaisePropertyChanged("colmnyRegiSeq");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string colmnySlipNo {
            get {
                return this.colmnySlipNoField;
            }
            set {
                this.colmnySlipNoField = value;
                this.RaisePropertyChanged("colmnySlipNo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string custNm {
            get {
                return this.custNmField;
            }
            set {
                this.custNmField = value;
                this.RaisePropertyChanged("custNm");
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
        public string fncecoMoffiNm {
            get {
                return this.fncecoMoffiNmField;
            }
            set {
                this.fncecoMoffiNmField = value;
                this.RaisePropertyChanged("fncecoMoffiNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public string fncecoMofno {
            get {
                return this.fncecoMofnoField;
            }
            set {
                this.fncecoMofnoField = value;
                this.RaisePropertyChanged("fncecoMofno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public long inmAmt {
            get {
                return this.inmAmtField;
            }
            set {
                this.inmAmtField = value;
                this.RaisePropertyChanged("inmAmt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public string inmrName {
            get {
                return this.inmrNameField;
            }
            set {
                this.inmrNameField = value;
                this.RaisePropertyChanged("inmrName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
        public string jaldetroAfundAcBizTpcd {
            get {
                return this.jaldetroAfundAcBizTpcdField;
            }
            set {
                this.jaldetroAfundAcBizTpcdField = value;
                this.RaisePropertyChanged("jaldetroAfundAcBizTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=10)]
        public string jaldetroAfundAcInmCurrentNm {
            get {
                return this.jaldetroAfundAcInmCurrentNmField;
            }
            set {
                this.jaldetroAfundAcInmCurrentNmField = value;
                this.RaisePropertyChanged("jaldetroAfundAcInmCurrentNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=11)]
        public string jaldetroAfundAcno {
            get {
                return this.jaldetroAfundAcnoField;
            }
            set {
                this.jaldetroAfundAcnoField = value;
                this.RaisePropertyChanged("jaldetroAfundAcno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=12)]
        public string minComeDt {
            get {
                return this.minComeDtField;
            }
            set {
                this.minComeDtField = value;
                this.RaisePropertyChanged("minComeDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=13)]
        public string setaTpcd {
            get {
                return this.setaTpcdField;
            }
            set {
                this.setaTpcdField = value;
                this.RaisePropertyChanged("setaTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=14)]
        public string setaTypeNm {
            get {
                return this.setaTypeNmField;
            }
            set {
                this.setaTypeNmField = value;
                this.RaisePropertyChanged("setaTypeNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=15)]
        public string slipClosYn {
            get {
                return this.slipClosYnField;
            }
            set {
                this.slipClosYnField = value;
                this.RaisePropertyChanged("slipClosYn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=16)]
        public long unsttlAmt {
            get {
                return this.unsttlAmtField;
            }
            set {
                this.unsttlAmtField = value;
                this.RaisePropertyChanged("unsttlAmt");
            }
        }
    }
}
