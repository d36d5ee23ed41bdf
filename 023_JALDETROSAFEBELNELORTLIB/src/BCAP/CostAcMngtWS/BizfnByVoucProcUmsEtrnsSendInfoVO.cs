/*
 * Carries twelve string elements: attcfile1Nm to attcfile3SavedPath as three name and saved-path
 * pairs, bizfnRcvpayDt, etrnsAddrContent, etrnsMediaTpcd, faxno, msgContent and msgTitleNm.
 * BizfnPaySchdDetailsVO holds at most one instance, in its bizfnByVoucProcUmsEtrnsSendInfoVO
 * element. XmlSerializer maps each property to an unqualified element with Order 0 through 11,
 * which follows declaration order. Every setter stores its value and then reports the property
 * name through RaisePropertyChanged.
 */
namespace JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS {
    /// <summary>
    /// BizfnByVoucProcUmsEtrnsSendInfoVO
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.belnelor.bcap.bizfnMngBr.vo")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BizfnByVoucProcUmsEtrnsSendInfoVO : abstractVO {
        
        /// <summary>
        /// The three attachment slots are separate fields, not an array. Each name and path pair is
        /// serialized as two sibling elements, for example attcfile1Nm then attcfile1SavedPath, and
        /// nothing ties a name to its path except this ordering. Either side of a slot can be left
        /// null on its own.
        /// </summary>
        private string attcfile1NmField;
        
        private string attcfile1SavedPathField;
        
        private string attcfile2NmField;
        
        private string attcfile2SavedPathField;
        
        private string attcfile3NmField;
        
        private string attcfile3SavedPathField;
        
        /// <summary>
        /// bizfnRcvpayDt is a plain string, as it is in the other classes that share the name, so
        /// whatever format the value has is kept unchanged.
        /// </summary>
        private string bizfnRcvpayDtField;
        
        private string etrnsAddrContentField;
        
        private string etrnsMediaTpcdField;
        
        /// <summary>
        /// faxno and etrnsAddrContent are independent strings. The class requires neither of them
        /// and does not check either against etrnsMediaTpcd.
        /// </summary>
        private string faxnoField;
        
        /// <summary>
        /// msgContent can carry any text. XmlSerializer escapes markup characters such as &lt; and
        /// &amp; when writing and restores them when reading.
        /// </summary>
        private string msgContentField;
        
        private string msgTitleNmField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string attcfile1Nm {
            get {
                return this.attcfile1NmField;
            }
            set {
                this.attcfile1NmField = value;
                // Because of the Order values, attcfile1Nm (0) is written before
                // attcfile1SavedPath (1). This matches an ordinal sort, in which uppercase N comes
                // before uppercase S.
                this.RaisePropertyChanged("attcfile1Nm");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string attcfile1SavedPath {
            get {
                return this.attcfile1SavedPathField;
            }
            set {
                this.attcfile1SavedPathField = value;
                this.RaisePropertyChanged("attcfile1SavedPath");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string attcfile2Nm {
            get {
                return this.attcfile2NmField;
            }
            set {
                this.attcfile2NmField = value;
                this.RaisePropertyChanged("attcfile2Nm");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string attcfile2SavedPath {
            get {
                return this.attcfile2SavedPathField;
            }
            set {
                this.attcfile2SavedPathField = value;
                this.RaisePropertyChanged("attcfile2SavedPath");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string attcfile3Nm {
            get {
                return this.attcfile3NmField;
            }
            set {
                this.attcfile3NmField = value;
                this.RaisePropertyChanged("attcfile3Nm");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string attcfile3SavedPath {
            get {
                return this.attcfile3SavedPathField;
            }
            set {
                this.attcfile3SavedPathField = value;
                this.RaisePropertyChanged("attcfile3SavedPath");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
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
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public string etrnsAddrContent {
            get {
                return this.etrnsAddrContentField;
            }
            set {
                this.etrnsAddrContentField = value;
                this.RaisePropertyChanged("etrnsAddrContent");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public string etrnsMediaTpcd {
            get {
                return this.etrnsMediaTpcdField;
            }
            set {
                this.etrnsMediaTpcdField = value;
                // etrnsMediaTpcd is only stored and reported; no member of this class reads it to
                // decide anything.
                this.RaisePropertyChanged("etrnsMediaTpcd");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
        public string faxno {
            get {
                return this.faxnoField;
            }
            set {
                this.faxnoField = value;
                this.RaisePropertyChanged("faxno");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=10)]
        public string msgContent {
            get {
                return this.msgContentField;
            }
            set {
                this.msgContentField = value;
                this.RaisePropertyChanged("msgContent");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=11)]
        public string msgTitleNm {
            get {
                return this.msgTitleNmField;
            }
            set {
                // msgTitleNm has the highest Order, 11, so a property appended after it needs
                // Order 12 or higher. XmlSerializer refuses to build a serializer for a type in
                // which some serialized members have an Order and others do not.
                this.msgTitleNmField = value;
                this.RaisePropertyChanged("msgTitleNm");
            }
        }
    }
}
