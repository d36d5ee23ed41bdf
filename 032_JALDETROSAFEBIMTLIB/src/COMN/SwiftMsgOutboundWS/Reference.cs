/*
 * Describes the records and wrapped message bodies that a WCF client exchanges, through the
 * XmlSerializer, in five request and reply pairs: retrieveMt599MsgEtrns, retrieveSecbicInfo,
 * inputMt599MsgEtrns, updateMt599MsgEtrns and deleteMt599MsgEtrns. Each record derives from
 * abstractVO and keeps its values in private fields behind public properties. Each property setter
 * stores the value and then calls RaisePropertyChanged with the property's name. Each request or
 * reply class holds one body member inside the wrapper element named by its MessageContract, and
 * offers a parameterless constructor plus one that only assigns that member. A caller fills a
 * record and places it in a request, and the serializer writes its members in Order sequence with
 * unqualified element names; a reply is read back the same way, through the same setters, into new
 * records. Instances share no state, and no call order is needed beyond setting values before the
 * message is sent.
 */
namespace JALDETRO.SAFE.BIM.TLIB.COMN.SwiftMsgOutboundWS {
    
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bim.comn.cmm.vo")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Mt599MsgTempltVO : abstractVO {
        
        /// <summary>
        /// The XmlSerializer never touches this private field; it reads and writes the public
        /// intlBizCacd property instead. The Serializable attribute, by contrast, lets runtime
        /// formatters copy fields by name, so renaming a backing field changes that form of the
        /// record even though the XML stays the same.
        /// </summary>
        private string intlBizCacdField;
        
        /// <summary>
        /// When this is null the linkMsgRefNo element is left out of the XML, because a null string
        /// member without IsNullable is skipped rather than written. An empty string, in contrast,
        /// is written as an empty element.
        /// </summary>
        private string linkMsgRefNoField;
        
        /// <summary>
        /// Plain strings such as this one accept any length and content. Nothing in the record
        /// trims, pads or validates them, so whatever the caller sets is exactly what is
        /// serialized.
        /// </summary>
        private string loginIdField;
        
        private string msgContentField;
        
        /// <summary>
        /// Kept as a string, so no format is checked or converted here. The text the caller sets is
        /// sent unchanged, and text from a reply is stored unchanged.
        /// </summary>
        private string msgCreateDtField;
        
        private string msgRefNoField;
        
        private string ovsRelcoNoField;
        
        private string relcoNmField;
        
        private string relcoNoField;
        
        private string secBicField;
        
        private string templtNmField;
        
        /// <summary>
        /// Being an int, this starts at 0 and has no companion Specified flag, so templtSeq is
        /// always written. A record whose templtSeq was never assigned still sends an element
        /// holding 0, which on the wire looks the same as a deliberate 0.
        /// </summary>
        private int templtSeqField;
        
        /// <summary>
        /// Unqualified form means the element is written without the jaldetro.safe.bim.comn.cmm.vo
        /// namespace prefix. Changing Form or the type Namespace changes the wire names, and the
        /// server would no longer match these elements.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string intlBizCacd {
            // The getter returns the field directly, with no conversion and no notification, so
            // reading a property has no side effects.
            get {
                return this.intlBizCacdField;
            }
            // The field is assigned before RaisePropertyChanged runs, so a handler that reads
            // intlBizCacd during the notification already sees the new value. Reversing the two
            // statements would show listeners the old value.
            set {
                this.intlBizCacdField = value;
                // The name is a string literal, not taken from the property itself. Renaming
                // intlBizCacd therefore also requires changing this text, or notifications would
                // name a property that no longer exists.
                this.RaisePropertyChanged("intlBizCacd");
            }
        }
        
        /// <summary>
        /// Elements are written in ascending Order, 0 to 11 in this class. A record with only
        /// secBic (Order 9) and templtSeq = 3 (Order 11) set produces a secBic element followed by
        /// a templtSeq element holding 3. The null strings before and between them are skipped.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string linkMsgRefNo {
            get {
                return this.linkMsgRefNoField;
            }
            // No equality check comes before the call, so the notification fires on every
            // assignment, including one that repeats the value already held.
            set {
                this.linkMsgRefNoField = value;
                this.RaisePropertyChanged("linkMsgRefNo");
            }
        }
        
        /// <summary>
        /// Once any member of a type carries an Order, XmlSerializer requires every serialized
        /// member of that type to carry one and rejects the type otherwise. A property added here
        /// therefore needs its own Order.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string loginId {
            get {
                return this.loginIdField;
            }
            set {
                this.loginIdField = value;
                this.RaisePropertyChanged("loginId");
            }
        }
        
        /// <summary>
        /// Text set here needs no manual escaping. The serializer escapes characters such as
        /// ampersands and angle brackets on write and restores them on read, so the value
        /// round-trips as the same string.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string msgContent {
            get {
                return this.msgContentField;
            }
            set {
                this.msgContentField = value;
                this.RaisePropertyChanged("msgContent");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string msgCreateDt {
            get {
                return this.msgCreateDtField;
            }
            set {
                this.msgCreateDtField = value;
                this.RaisePropertyChanged("msgCreateDt");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string msgRefNo {
            get {
                return this.msgRefNoField;
            }
            // Setters also run when a reply is read. The serializer creates the record with its
            // parameterless constructor and assigns each element it finds through the matching
            // property, so RaisePropertyChanged fires once per element received.
            set {
                this.msgRefNoField = value;
                this.RaisePropertyChanged("msgRefNo");
            }
        }
        
        /// <summary>
        /// ovsRelcoNo and relcoNo (Order 8) are independent strings. Nothing in the record keeps
        /// them consistent with each other or with relcoNm.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public string ovsRelcoNo {
            get {
                return this.ovsRelcoNoField;
            }
            set {
                this.ovsRelcoNoField = value;
                this.RaisePropertyChanged("ovsRelcoNo");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public string relcoNm {
            get {
                return this.relcoNmField;
            }
            set {
                this.relcoNmField = value;
                this.RaisePropertyChanged("relcoNm");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public string relcoNo {
            get {
                return this.relcoNoField;
            }
            set {
                this.relcoNoField = value;
                this.RaisePropertyChanged("relcoNo");
            }
        }
        
        /// <summary>
        /// Mt599OutboundMsgVO has a secBic element of the same name, but the two properties belong
        /// to different classes, and setting one never updates the other.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
        public string secBic {
            get {
                return this.secBicField;
            }
            set {
                this.secBicField = value;
                this.RaisePropertyChanged("secBic");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=10)]
        public string templtNm {
            get {
                return this.templtNmField;
            }
            set {
                this.templtNmField = value;
                this.RaisePropertyChanged("templtNm");
            }
        }
        
        /// <summary>
        /// templtSeq is the last element (Order 11) and the only non-string member of this class.
        /// Reply text that does not parse as an integer therefore makes deserialization of the
        /// whole message throw, rather than leaving just this value empty.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=11)]
        public int templtSeq {
            get {
                return this.templtSeqField;
            }
            set {
                this.templtSeqField = value;
                this.RaisePropertyChanged("templtSeq");
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bim.comn.cmm.vo")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Mt599OutboundMsgVO : abstractVO {
        
        /// <summary>
        /// First of 23 backing fields, one per property, with Orders 0 to 22. Mt599OutboundMsgVO is
        /// the body of the inputMt599MsgEtrns and deleteMt599MsgEtrns requests and of the
        /// retrieveSecbicInfo reply. It also appears as an array in the retrieveMt599MsgEtrns
        /// reply.
        /// </summary>
        private string aprvStatusField;
        
        private string aprvStatusNmField;
        
        private string bizTypeCdField;
        
        private string linkMsgRefNoField;
        
        private string loginIdField;
        
        private string msgContentField;
        
        /// <summary>
        /// An int like templtSeq, so a record that never sets msgCreateSeq still sends 0. A caller
        /// cannot drop this element from the XML by leaving it unset.
        /// </summary>
        private int msgCreateSeqField;
        
        private string msgRefField;
        
        private string ovsRelcoNoField;
        
        private string recvOrcoNmField;
        
        private string refNoField;
        
        private string relcoNmField;
        
        private string relcoNoField;
        
        private string secBicField;
        
        private string senrcvDdField;
        
        private string svcCdField;
        
        private string svcRoleCdField;
        
        private string swiftEtrnsStcdField;
        
        private string templtNmField;
        
        /// <summary>
        /// Only string members can be omitted. Each of the 21 string fields here drops out of the
        /// XML when null, while msgCreateSeq and trnsmsgMgrEmpno are always present.
        /// </summary>
        private string trnsmsgChargrAprvTtmField;
        
        private string trnsmsgChargrEmpnoField;
        
        private string trnsmsgMgrAprvTtmField;
        
        /// <summary>
        /// Typed int while trnsmsgChargrEmpno is a string, so the two behave differently. A number
        /// such as 00123 is held and sent as 123, non-numeric reply text makes deserialization
        /// throw, and an unset value goes out as 0.
        /// </summary>
        private int trnsmsgMgrEmpnoField;
        
        /// <summary>
        /// The Orders here follow the alphabetical order of the property names, and the serializer
        /// emits elements by ascending Order. Where a new property appears in the XML depends only
        /// on the number it is given, not on where it sits in the class.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string aprvStatus {
            get {
                return this.aprvStatusField;
            }
            set {
                this.aprvStatusField = value;
                this.RaisePropertyChanged("aprvStatus");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string aprvStatusNm {
            get {
                return this.aprvStatusNmField;
            }
            set {
                // aprvStatus and aprvStatusNm are set independently. Assigning one raises a
                // notification only for itself, never for the other, and nothing keeps the pair in
                // step.
                this.aprvStatusNmField = value;
                this.RaisePropertyChanged("aprvStatusNm");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string bizTypeCd {
            get {
                return this.bizTypeCdField;
            }
            set {
                this.bizTypeCdField = value;
                this.RaisePropertyChanged("bizTypeCd");
            }
        }
        
        /// <summary>
        /// linkMsgRefNo carries the same element name in all three records of the
        /// jaldetro.safe.bim.comn.cmm.vo namespace. Each class is a separate type, so a value read
        /// into one record must be copied explicitly to reach another.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string linkMsgRefNo {
            get {
                return this.linkMsgRefNoField;
            }
            set {
                this.linkMsgRefNoField = value;
                this.RaisePropertyChanged("linkMsgRefNo");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string loginId {
            get {
                return this.loginIdField;
            }
            set {
                this.loginIdField = value;
                this.RaisePropertyChanged("loginId");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string msgContent {
            get {
                return this.msgContentField;
            }
            set {
                this.msgContentField = value;
                this.RaisePropertyChanged("msgContent");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public int msgCreateSeq {
            get {
                return this.msgCreateSeqField;
            }
            set {
                this.msgCreateSeqField = value;
                this.RaisePropertyChanged("msgCreateSeq");
            }
        }
        
        /// <summary>
        /// msgRef sits at Order 7, refNo at Order 10 and linkMsgRefNo at Order 3. They are three
        /// separate strings, and this class enforces no link between them.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public string msgRef {
            get {
                return this.msgRefField;
            }
            set {
                this.msgRefField = value;
                this.RaisePropertyChanged("msgRef");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public string ovsRelcoNo {
            get {
                return this.ovsRelcoNoField;
            }
            set {
                this.ovsRelcoNoField = value;
                this.RaisePropertyChanged("ovsRelcoNo");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
        public string recvOrcoNm {
            get {
                return this.recvOrcoNmField;
            }
            set {
                this.recvOrcoNmField = value;
                this.RaisePropertyChanged("recvOrcoNm");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=10)]
        public string refNo {
            get {
                return this.refNoField;
            }
            set {
                this.refNoField = value;
                this.RaisePropertyChanged("refNo");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=11)]
        public string relcoNm {
            get {
                return this.relcoNmField;
            }
            set {
                this.relcoNmField = value;
                this.RaisePropertyChanged("relcoNm");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=12)]
        public string relcoNo {
            get {
                return this.relcoNoField;
            }
            set {
                this.relcoNoField = value;
                this.RaisePropertyChanged("relcoNo");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=13)]
        public string secBic {
            get {
                return this.secBicField;
            }
            set {
                this.secBicField = value;
                this.RaisePropertyChanged("secBic");
            }
        }
        
        /// <summary>
        /// senrcvDd is a plain string, so its format is not checked here; it is sent exactly as
        /// set.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=14)]
        public string senrcvDd {
            get {
                return this.senrcvDdField;
            }
            set {
                this.senrcvDdField = value;
                this.RaisePropertyChanged("senrcvDd");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=15)]
        public string svcCd {
            get {
                return this.svcCdField;
            }
            set {
                this.svcCdField = value;
                this.RaisePropertyChanged("svcCd");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=16)]
        public string svcRoleCd {
            get {
                return this.svcRoleCdField;
            }
            set {
                this.svcRoleCdField = value;
                this.RaisePropertyChanged("svcRoleCd");
            }
        }
        
        /// <summary>
        /// swiftEtrnsStcd and aprvStatus are independent strings. The record enforces no allowed
        /// values for either, so any code the caller sets is serialized as is.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=17)]
        public string swiftEtrnsStcd {
            get {
                return this.swiftEtrnsStcdField;
            }
            set {
                this.swiftEtrnsStcdField = value;
                this.RaisePropertyChanged("swiftEtrnsStcd");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=18)]
        public string templtNm {
            get {
                return this.templtNmField;
            }
            set {
                this.templtNmField = value;
                this.RaisePropertyChanged("templtNm");
            }
        }
        
        /// <summary>
        /// trnsmsgChargrAprvTtm and trnsmsgMgrAprvTtm (Order 21) are strings, unlike the int
        /// trnsmsgMgrEmpno. They are omitted when null, while that int never is.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=19)]
        public string trnsmsgChargrAprvTtm {
            get {
                return this.trnsmsgChargrAprvTtmField;
            }
            set {
                this.trnsmsgChargrAprvTtmField = value;
                this.RaisePropertyChanged("trnsmsgChargrAprvTtm");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=20)]
        public string trnsmsgChargrEmpno {
            get {
                return this.trnsmsgChargrEmpnoField;
            }
            set {
                this.trnsmsgChargrEmpnoField = value;
                this.RaisePropertyChanged("trnsmsgChargrEmpno");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=21)]
        public string trnsmsgMgrAprvTtm {
            get {
                return this.trnsmsgMgrAprvTtmField;
            }
            set {
                this.trnsmsgMgrAprvTtmField = value;
                this.RaisePropertyChanged("trnsmsgMgrAprvTtm");
            }
        }
        
        /// <summary>
        /// Order 22 is the final element, so trnsmsgMgrEmpno is always the last member written for
        /// this class. It holds 0 when no value was assigned.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=22)]
        public int trnsmsgMgrEmpno {
            get {
                return this.trnsmsgMgrEmpnoField;
            }
            set {
                this.trnsmsgMgrEmpnoField = value;
                this.RaisePropertyChanged("trnsmsgMgrEmpno");
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bim.comn.cmm.vo")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SwiftInboundMSGVO : abstractVO {
        
        /// <summary>
        /// First of 15 backing fields for SwiftInboundMSGVO, whose properties carry Orders 0 to 14.
        /// Among these contracts it travels only as the body of updateMt599MsgEtrnsRequest.
        /// </summary>
        private string inboundRefNoField;
        
        /// <summary>
        /// Shares its element name with intlBizCacd in Mt599MsgTempltVO but sits at Order 1 here
        /// rather than 0. The classes are unrelated types, so nothing copies values between them.
        /// </summary>
        private string intlBizCacdField;
        
        private string linkMsgRefNoField;
        
        private string loginIdField;
        
        private string msgContentField;
        
        private string msgCreateDtField;
        
        /// <summary>
        /// msgCreateSeq is an int here as in Mt599OutboundMsgVO. Both records therefore always send
        /// it, and both read a missing element back as 0, the value the new instance starts with.
        /// </summary>
        private int msgCreateSeqField;
        
        private string msgFuncCdField;
        
        private string msgProcStcdField;
        
        /// <summary>
        /// msgRecvDt and msgRecvTtm (Order 10) are separate strings. Nothing here parses or joins
        /// them, and either can be null and omitted while the other is sent.
        /// </summary>
        private string msgRecvDtField;
        
        private string msgRecvTtmField;
        
        private string msgRefNoField;
        
        private string msgTypCdField;
        
        /// <summary>
        /// inboundRefNo (Order 0) and outboundRefNo (Order 13) are separate strings, and no check
        /// ties one to the other. Both, like msgRefNo and linkMsgRefNo, may be null and are then
        /// omitted.
        /// </summary>
        private string outboundRefNoField;
        
        private string relcoNoField;
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string inboundRefNo {
            get {
                return this.inboundRefNoField;
            }
            set {
                this.inboundRefNoField = value;
                this.RaisePropertyChanged("inboundRefNo");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string intlBizCacd {
            get {
                return this.intlBizCacdField;
            }
            set {
                this.intlBizCacdField = value;
                this.RaisePropertyChanged("intlBizCacd");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string linkMsgRefNo {
            get {
                return this.linkMsgRefNoField;
            }
            set {
                this.linkMsgRefNoField = value;
                this.RaisePropertyChanged("linkMsgRefNo");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string loginId {
            get {
                return this.loginIdField;
            }
            set {
                this.loginIdField = value;
                this.RaisePropertyChanged("loginId");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string msgContent {
            get {
                return this.msgContentField;
            }
            set {
                this.msgContentField = value;
                this.RaisePropertyChanged("msgContent");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string msgCreateDt {
            get {
                return this.msgCreateDtField;
            }
            set {
                this.msgCreateDtField = value;
                this.RaisePropertyChanged("msgCreateDt");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public int msgCreateSeq {
            get {
                return this.msgCreateSeqField;
            }
            set {
                this.msgCreateSeqField = value;
                this.RaisePropertyChanged("msgCreateSeq");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public string msgFuncCd {
            get {
                return this.msgFuncCdField;
            }
            set {
                this.msgFuncCdField = value;
                this.RaisePropertyChanged("msgFuncCd");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public string msgProcStcd {
            get {
                return this.msgProcStcdField;
            }
            set {
                this.msgProcStcdField = value;
                this.RaisePropertyChanged("msgProcStcd");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
        public string msgRecvDt {
            get {
                return this.msgRecvDtField;
            }
            set {
                this.msgRecvDtField = value;
                this.RaisePropertyChanged("msgRecvDt");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=10)]
        public string msgRecvTtm {
            get {
                return this.msgRecvTtmField;
            }
            set {
                this.msgRecvTtmField = value;
                this.RaisePropertyChanged("msgRecvTtm");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=11)]
        public string msgRefNo {
            get {
                return this.msgRefNoField;
            }
            set {
                this.msgRefNoField = value;
                this.RaisePropertyChanged("msgRefNo");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=12)]
        public string msgTypCd {
            get {
                return this.msgTypCdField;
            }
            set {
                this.msgTypCdField = value;
                // msgTypCd takes any string. No set of allowed values is checked before it is
                // serialized, and msgFuncCd and msgProcStcd behave the same way.
                this.RaisePropertyChanged("msgTypCd");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=13)]
        public string outboundRefNo {
            get {
                return this.outboundRefNoField;
            }
            set {
                this.outboundRefNoField = value;
                this.RaisePropertyChanged("outboundRefNo");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=14)]
        public string relcoNo {
            get {
                return this.relcoNoField;
            }
            set {
                this.relcoNoField = value;
                this.RaisePropertyChanged("relcoNo");
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bim.rigt.ovssecPaymtAgt.vo")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class OvssecCostPayTestVO : abstractVO {
        
        /// <summary>
        /// This type sits in the jaldetro.safe.bim.rigt.ovssecPaymtAgt.vo namespace, unlike the
        /// other records. Moving it to the common namespace would change its XML type name.
        /// </summary>
        private string aprvRqDtField;
        
        /// <summary>
        /// Held as a string even though mgrEmpno beside it is an int. aprvRqSeq is left out when
        /// null, while mgrEmpno is always written and reads back as 0 when absent.
        /// </summary>
        private string aprvRqSeqField;
        
        private string aprvRqerTpcdField;
        
        private int mgrEmpnoField;
        
        /// <summary>
        /// statusReq is the last element (Order 4) of this five-member record. Like the other
        /// strings, it is skipped when null.
        /// </summary>
        private string statusReqField;
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string aprvRqDt {
            get {
                return this.aprvRqDtField;
            }
            set {
                this.aprvRqDtField = value;
                this.RaisePropertyChanged("aprvRqDt");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string aprvRqSeq {
            get {
                return this.aprvRqSeqField;
            }
            set {
                this.aprvRqSeqField = value;
                this.RaisePropertyChanged("aprvRqSeq");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string aprvRqerTpcd {
            get {
                return this.aprvRqerTpcdField;
            }
            set {
                this.aprvRqerTpcdField = value;
                this.RaisePropertyChanged("aprvRqerTpcd");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public int mgrEmpno {
            get {
                return this.mgrEmpnoField;
            }
            set {
                this.mgrEmpnoField = value;
                this.RaisePropertyChanged("mgrEmpno");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string statusReq {
            get {
                return this.statusReqField;
            }
            set {
                this.statusReqField = value;
                this.RaisePropertyChanged("statusReq");
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="com.inswave.ext.jaldetro.webservice.vo")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DefaultVO : abstractVO {
    }
}

namespace JALDETRO.SAFE.BIM.TLIB.COMN.SwiftMsgOutboundWS {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="retrieveMt599MsgEtrns", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveMt599MsgEtrnsRequest {
        
        /// <summary>
        /// The body member's Namespace and the Unqualified form on its XmlElement together fix how
        /// the Mt599MsgEtrnsSchCondiVO element is named inside the retrieveMt599MsgEtrns wrapper.
        /// Changing either changes the request on the wire.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BIM.TLIB.COMN.SwiftMsgOutboundWS.Mt599MsgEtrnsSchCondiVO Mt599MsgEtrnsSchCondiVO;
        
        /// <summary>
        /// The parameterless constructor lets the serializer create an empty request before filling
        /// it. A request built this way leaves Mt599MsgEtrnsSchCondiVO null until it is assigned.
        /// </summary>
        public retrieveMt599MsgEtrnsRequest() {
        }
        
        public retrieveMt599MsgEtrnsRequest(JALDETRO.SAFE.BIM.TLIB.COMN.SwiftMsgOutboundWS.Mt599MsgEtrnsSchCondiVO Mt599MsgEtrnsSchCondiVO) {
            // Stores the passed reference as is, with no null check and no copy. Changes made to
            // that object after construction still appear when the request is serialized.
            this.Mt599MsgEtrnsSchCondiVO = Mt599MsgEtrnsSchCondiVO;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="retrieveMt599MsgEtrnsResponse", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveMt599MsgEtrnsResponse {
        
        /// <summary>
        /// Naming the element on an array member makes each item a sibling Mt599OutboundMsgVO
        /// element directly inside the wrapper, with no enclosing list element. A reply holding
        /// three such elements deserializes to an array of length 3, in document order.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute("Mt599OutboundMsgVO", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BIM.TLIB.COMN.SwiftMsgOutboundWS.Mt599OutboundMsgVO[] Mt599OutboundMsgVO;
        
        public retrieveMt599MsgEtrnsResponse() {
        }
        
        public retrieveMt599MsgEtrnsResponse(JALDETRO.SAFE.BIM.TLIB.COMN.SwiftMsgOutboundWS.Mt599OutboundMsgVO[] Mt599OutboundMsgVO) {
            // Keeps the array reference given, so the response and the caller share one array. No
            // count is stored separately; the length is simply the number of items.
            this.Mt599OutboundMsgVO = Mt599OutboundMsgVO;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="retrieveSecbicInfo", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveSecbicInfoRequest {
        
        /// <summary>
        /// Same member name and type as retrieveMt599MsgEtrnsRequest. On the wire the two requests
        /// differ only in the wrapper element name, retrieveSecbicInfo versus
        /// retrieveMt599MsgEtrns.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BIM.TLIB.COMN.SwiftMsgOutboundWS.Mt599MsgEtrnsSchCondiVO Mt599MsgEtrnsSchCondiVO;
        
        public retrieveSecbicInfoRequest() {
        }
        
        public retrieveSecbicInfoRequest(JALDETRO.SAFE.BIM.TLIB.COMN.SwiftMsgOutboundWS.Mt599MsgEtrnsSchCondiVO Mt599MsgEtrnsSchCondiVO) {
            this.Mt599MsgEtrnsSchCondiVO = Mt599MsgEtrnsSchCondiVO;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="retrieveSecbicInfoResponse", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveSecbicInfoResponse {
        
        /// <summary>
        /// Unlike retrieveMt599MsgEtrnsResponse, this reply holds a single Mt599OutboundMsgVO
        /// rather than an array. The field stays null if the reply carries no such element.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BIM.TLIB.COMN.SwiftMsgOutboundWS.Mt599OutboundMsgVO Mt599OutboundMsgVO;
        
        public retrieveSecbicInfoResponse() {
        }
        
        public retrieveSecbicInfoResponse(JALDETRO.SAFE.BIM.TLIB.COMN.SwiftMsgOutboundWS.Mt599OutboundMsgVO Mt599OutboundMsgVO) {
            this.Mt599OutboundMsgVO = Mt599OutboundMsgVO;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="inputMt599MsgEtrns", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public partial class inputMt599MsgEtrnsRequest {
        
        /// <summary>
        /// The input request sends a whole Mt599OutboundMsgVO. Every int member of that record is
        /// written, including any left at 0, while null strings are left out.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BIM.TLIB.COMN.SwiftMsgOutboundWS.Mt599OutboundMsgVO Mt599OutboundMsgVO;
        
        public inputMt599MsgEtrnsRequest() {
        }
        
        public inputMt599MsgEtrnsRequest(JALDETRO.SAFE.BIM.TLIB.COMN.SwiftMsgOutboundWS.Mt599OutboundMsgVO Mt599OutboundMsgVO) {
            this.Mt599OutboundMsgVO = Mt599OutboundMsgVO;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="inputMt599MsgEtrnsResponse", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public partial class inputMt599MsgEtrnsResponse {
        
        /// <summary>
        /// DefaultVO declares no members and has its XML type in a namespace of its own, apart from
        /// the other records. This reply therefore carries no values of its own, and the field
        /// stays null if the element is absent.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BIM.TLIB.COMN.SwiftMsgOutboundWS.DefaultVO DefaultVO;
        
        public inputMt599MsgEtrnsResponse() {
        }
        
        public inputMt599MsgEtrnsResponse(JALDETRO.SAFE.BIM.TLIB.COMN.SwiftMsgOutboundWS.DefaultVO DefaultVO) {
            this.DefaultVO = DefaultVO;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="updateMt599MsgEtrns", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public partial class updateMt599MsgEtrnsRequest {
        
        /// <summary>
        /// The update request carries a SwiftInboundMSGVO, not the Mt599OutboundMsgVO used by input
        /// and delete, so its body follows that class's Order 0 to 14 sequence.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BIM.TLIB.COMN.SwiftMsgOutboundWS.SwiftInboundMSGVO SwiftInboundMSGVO;
        
        public updateMt599MsgEtrnsRequest() {
        }
        
        public updateMt599MsgEtrnsRequest(JALDETRO.SAFE.BIM.TLIB.COMN.SwiftMsgOutboundWS.SwiftInboundMSGVO SwiftInboundMSGVO) {
            this.SwiftInboundMSGVO = SwiftInboundMSGVO;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="updateMt599MsgEtrnsResponse", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public partial class updateMt599MsgEtrnsResponse {
        
        /// <summary>
        /// Same DefaultVO reply shape as inputMt599MsgEtrnsResponse; only the wrapper name
        /// updateMt599MsgEtrnsResponse distinguishes the two.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BIM.TLIB.COMN.SwiftMsgOutboundWS.DefaultVO DefaultVO;
        
        public updateMt599MsgEtrnsResponse() {
        }
        
        public updateMt599MsgEtrnsResponse(JALDETRO.SAFE.BIM.TLIB.COMN.SwiftMsgOutboundWS.DefaultVO DefaultVO) {
            this.DefaultVO = DefaultVO;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="deleteMt599MsgEtrns", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public partial class deleteMt599MsgEtrnsRequest {
        
        /// <summary>
        /// Delete sends the full Mt599OutboundMsgVO, the same body type as input. Only the wrapper
        /// name deleteMt599MsgEtrns distinguishes the two requests, so a record built for one can
        /// be passed to the other unchanged.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BIM.TLIB.COMN.SwiftMsgOutboundWS.Mt599OutboundMsgVO Mt599OutboundMsgVO;
        
        public deleteMt599MsgEtrnsRequest() {
        }
        
        public deleteMt599MsgEtrnsRequest(JALDETRO.SAFE.BIM.TLIB.COMN.SwiftMsgOutboundWS.Mt599OutboundMsgVO Mt599OutboundMsgVO) {
            this.Mt599OutboundMsgVO = Mt599OutboundMsgVO;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="deleteMt599MsgEtrnsResponse", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public partial class deleteMt599MsgEtrnsResponse {
        
        /// <summary>
        /// The three write replies differ only in WrapperName, so renaming one wrapper changes only
        /// that operation's reply and leaves the other two as they are.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BIM.TLIB.COMN.SwiftMsgOutboundWS.DefaultVO DefaultVO;
        
        public deleteMt599MsgEtrnsResponse() {
        }
        
        public deleteMt599MsgEtrnsResponse(JALDETRO.SAFE.BIM.TLIB.COMN.SwiftMsgOutboundWS.DefaultVO DefaultVO) {
            // Like every constructor here, it only stores the given reference; it neither checks
            // for null nor copies the DefaultVO.
            this.DefaultVO = DefaultVO;
        }
    }
}
