/*
 * Holds five string values, bizfnFeeCd, bizfnRcvpayDt, pstat, rcvpayTpcd and reqDeptno, each
 * serialized as an unqualified element in that order. BizfnReqStatSchResultVO also has properties
 * with all five of these names, and they carry the same element names.
 */
namespace JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS {
    /// <summary>
    /// BizfnReqStatSchCondiVO
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.belnelor.bcap.bizfnMngBr.vo")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BizfnReqStatSchCondiVO : abstractVO {
        
        /// <summary>
        /// A null field is omitted from the written XML, and a missing element leaves its field
        /// null after reading. Null is therefore how this class represents an absent value, and it
        /// has no separate flag for set or unset.
        /// </summary>
        private string bizfnFeeCdField;
        
        private string bizfnRcvpayDtField;
        
        private string pstatField;
        
        private string rcvpayTpcdField;
        
        private string reqDeptnoField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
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
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string bizfnRcvpayDt {
            get {
                return this.bizfnRcvpayDtField;
            }
            set {
                this.bizfnRcvpayDtField = value;
                this.RaisePropertyChanged("bizfnRcvpayDt");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string pstat {
            get {
                return this.pstatField;
            }
            set {
                // pstat accepts any string, and which values are valid is not checked here.
                this.pstatField = value;
                this.RaisePropertyChanged("pstat");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string rcvpayTpcd {
            get {
                return this.rcvpayTpcdField;
            }
            set {
                this.rcvpayTpcdField = value;
                this.RaisePropertyChanged("rcvpayTpcd");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string reqDeptno {
            get {
                return this.reqDeptnoField;
            }
            set {
                // reqDeptno is last in Order (4). Changing the Order values changes the element
                // sequence written for every user of this type.
                this.reqDeptnoField = value;
                this.RaisePropertyChanged("reqDeptno");
            }
        }
    }
}
