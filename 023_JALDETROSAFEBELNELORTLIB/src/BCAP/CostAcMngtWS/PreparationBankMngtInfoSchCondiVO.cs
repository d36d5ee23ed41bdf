/*
 * Holds four string values, acopno, acopseq, bizfnFeeCd and bizfnRcvpayDt, written as unqualified
 * elements in that order. Each setter stores its value and then calls RaisePropertyChanged with
 * the property name.
 */
namespace JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS {
    /// <summary>
    /// PreparationBankMngtInfoSchCondiVO
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.belnelor.bcap.bizfnMngBr.vo")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PreparationBankMngtInfoSchCondiVO : abstractVO {
        
        /// <summary>
        /// acopno and acopseq are separate strings. Nothing here combines them or requires both, so
        /// either may be null, and its element is then omitted.
        /// </summary>
        private string acopnoField;
        
        private string acopseqField;
        
        private string bizfnFeeCdField;
        
        private string bizfnRcvpayDtField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string acopno {
            get {
                return this.acopnoField;
            }
            set {
                this.acopnoField = value;
                this.RaisePropertyChanged("acopno");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string acopseq {
            get {
                return this.acopseqField;
            }
            set {
                this.acopseqField = value;
                // acopseq and bizfnFeeCd reuse element names found in BizfnReqStatSchResultVO, but
                // each class maps its own fields, so setting one object does not affect the other.
                this.RaisePropertyChanged("acopseq");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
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
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string bizfnRcvpayDt {
            get {
                return this.bizfnRcvpayDtField;
            }
            set {
                // bizfnRcvpayDt is the last element (Order 3). Because of Form=Unqualified,
                // XmlSerializer matches these elements by their local names with no namespace.
                this.bizfnRcvpayDtField = value;
                this.RaisePropertyChanged("bizfnRcvpayDt");
            }
        }
    }
}
