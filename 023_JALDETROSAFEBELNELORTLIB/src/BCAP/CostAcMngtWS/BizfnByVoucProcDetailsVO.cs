/*
 * Holds six string values that XmlSerializer reads and writes as unqualified child elements in the
 * fixed sequence bankAcno, bizfnFeeCd, bizfnFeeNm, content, partiOrgNm, rcvSum.
 * BizfnPaySchdDetailsVO carries instances of it as repeated elements. Each property setter stores
 * the value in its backing field and then calls RaisePropertyChanged with the property's own name.
 * No setter checks or converts its input.
 */
namespace JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS {
    /// <summary>
    /// BizfnByVoucProcDetailsVO
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.belnelor.bcap.bizfnMngBr.vo")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BizfnByVoucProcDetailsVO : abstractVO {
        
        /// <summary>
        /// Every field is a string, so values such as rcvSum or bizfnFeeCd are kept exactly as the
        /// text received, and nothing in this class parses them. A field stays null until it is
        /// assigned, and it also stays null when its element is absent from the XML being read.
        /// </summary>
        private string bankAcnoField;
        
        private string bizfnFeeCdField;
        
        private string bizfnFeeNmField;
        
        private string contentField;
        
        private string partiOrgNmField;
        
        private string rcvSumField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string bankAcno {
            get {
                return this.bankAcnoField;
            }
            set {
                // The field is written before RaisePropertyChanged runs, so any code reached from
                // that call reads the new value through the getter.
                this.bankAcnoField = value;
                // The name is a string literal. If the property is renamed, this string has to be
                // changed with it, or the name passed on will no longer match the property.
                this.RaisePropertyChanged("bankAcno");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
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
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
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
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string content {
            get {
                return this.contentField;
            }
            set {
                this.contentField = value;
                this.RaisePropertyChanged("content");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string partiOrgNm {
            get {
                return this.partiOrgNmField;
            }
            set {
                this.partiOrgNmField = value;
                this.RaisePropertyChanged("partiOrgNm");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string rcvSum {
            get {
                return this.rcvSumField;
            }
            set {
                // Assigning the same value again, or null, still stores it and raises the
                // notification, because there is no equality check.
                this.rcvSumField = value;
                this.RaisePropertyChanged("rcvSum");
            }
        }
    }
}
