/*
 * Holds nine values, eight strings and the int fncecoMofno, serialized as unqualified elements
 * with Order 0 through 8 in declaration order. It carries bizType and saveType under the same
 * names as JaldetroAfundAcSchCondiVO, and it adds saveTpcd next to saveType as a separate field.
 * Each setter stores the value and calls RaisePropertyChanged with the property name.
 */
namespace JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS {
    /// <summary>
    /// JaldetroAfundAcSchResultVO
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.belnelor.bcap.bizfnMngBr.vo")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class JaldetroAfundAcSchResultVO : abstractVO {
        
        private string bizTypeField;
        
        private string chargDeptnoField;
        
        /// <summary>
        /// depoWonAfundAcno and fbankEntprNo are strings, so a value with leading zeros such as
        /// "0012" keeps them. An int field like fncecoMofno would hold 12.
        /// </summary>
        private string depoWonAfundAcnoField;
        
        private string fbankEntprNoField;
        
        private string fncecoMoffiNmField;
        
        /// <summary>
        /// fncecoMofno is an int and fncecoMoffiNm is a string. The element name fncecoMofno
        /// differs from fncecoMoffi in JaldetroAfundAcSchCondiVO, so the two classes do not share
        /// that element.
        /// </summary>
        private int fncecoMofnoField;
        
        /// <summary>
        /// saveTpcd and saveType are independent, and setting one leaves the other untouched.
        /// </summary>
        private string saveTpcdField;
        
        private string saveTypeField;
        
        private string saverNmField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string bizType {
            get {
                return this.bizTypeField;
            }
            set {
                this.bizTypeField = value;
                this.RaisePropertyChanged("bizType");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string chargDeptno {
            get {
                return this.chargDeptnoField;
            }
            set {
                this.chargDeptnoField = value;
                this.RaisePropertyChanged("chargDeptno");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string depoWonAfundAcno {
            get {
                return this.depoWonAfundAcnoField;
            }
            set {
                this.depoWonAfundAcnoField = value;
                this.RaisePropertyChanged("depoWonAfundAcno");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string fbankEntprNo {
            get {
                return this.fbankEntprNoField;
            }
            set {
                this.fbankEntprNoField = value;
                this.RaisePropertyChanged("fbankEntprNo");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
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
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public int fncecoMofno {
            get {
                return this.fncecoMofnoField;
            }
            set {
                // Because int is a value type, reading this property on an object that was never
                // assigned returns 0, not null, and XmlSerializer writes
                // <fncecoMofno>0</fncecoMofno> for it.
                this.fncecoMofnoField = value;
                this.RaisePropertyChanged("fncecoMofno");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public string saveTpcd {
            get {
                return this.saveTpcdField;
            }
            set {
                // saveTpcd (6), saveType (7) and saverNm (8) follow ordinal order: p comes before
                // y, and uppercase T (0x54) comes before lowercase r (0x72).
                this.saveTpcdField = value;
                this.RaisePropertyChanged("saveTpcd");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public string saveType {
            get {
                return this.saveTypeField;
            }
            set {
                this.saveTypeField = value;
                this.RaisePropertyChanged("saveType");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public string saverNm {
            get {
                return this.saverNmField;
            }
            set {
                // saverNm is last in Order. None of these properties is marked nullable, so a null
                // string is left out rather than written with xsi:nil.
                this.saverNmField = value;
                this.RaisePropertyChanged("saverNm");
            }
        }
    }
}
