/*
 * Holds five values, four strings and the int fncecoMoffi, written as unqualified elements in the
 * order bizType, deptUseYn, fbankUseYn, fncecoMoffi, saveType. JaldetroAfundAcSchResultVO shares
 * the bizType and saveType property names.
 */
namespace JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS {
    /// <summary>
    /// JaldetroAfundAcSchCondiVO
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.belnelor.bcap.bizfnMngBr.vo")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class JaldetroAfundAcSchCondiVO : abstractVO {
        
        private string bizTypeField;
        
        /// <summary>
        /// deptUseYn and fbankUseYn are strings rather than bool, so any text is accepted, and
        /// nothing here maps them to true or false.
        /// </summary>
        private string deptUseYnField;
        
        private string fbankUseYnField;
        
        /// <summary>
        /// fncecoMoffi is a non-nullable int, so it is always written, as 0 if never set, and input
        /// that lacks this element also yields 0. A zero therefore cannot be told apart from an
        /// absent value.
        /// </summary>
        private int fncecoMoffiField;
        
        private string saveTypeField;
        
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
        public string deptUseYn {
            get {
                return this.deptUseYnField;
            }
            set {
                this.deptUseYnField = value;
                this.RaisePropertyChanged("deptUseYn");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string fbankUseYn {
            get {
                return this.fbankUseYnField;
            }
            set {
                this.fbankUseYnField = value;
                this.RaisePropertyChanged("fbankUseYn");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public int fncecoMoffi {
            get {
                return this.fncecoMoffiField;
            }
            set {
                // Any int, including a negative one, is accepted; the setter only stores the value
                // and notifies.
                this.fncecoMoffiField = value;
                this.RaisePropertyChanged("fncecoMoffi");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string saveType {
            get {
                return this.saveTypeField;
            }
            set {
                this.saveTypeField = value;
                this.RaisePropertyChanged("saveType");
            }
        }
    }
}
