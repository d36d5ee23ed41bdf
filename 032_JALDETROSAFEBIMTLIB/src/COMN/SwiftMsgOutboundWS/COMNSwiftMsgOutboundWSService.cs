namespace JALDETRO.SAFE.BIM.TLIB.COMN.SwiftMsgOutboundWS {
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=false)]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("ExportSchema")]
    public class Exception : object, System.Xml.Serialization.IXmlSerializable, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Xml.XmlNode[] nodesField;

        private static System.Xml.XmlQualifiedName typeName = new System.Xml.XmlQualifiedName("Exception", "http://ws.cmm.comn.bim.safe.jaldetro/");

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public System.Xml.XmlNode[] Nodes {
            get {
                return this.nodesField;
            }
            set {
                if ((object.ReferenceEquals(this.nodesField, value) != true)) {
                    this.nodesField = value;
                    this.RaisePropertyChanged("Nodes");
                }
            }
        }

        public void ReadXml(System.Xml.XmlReader reader) {
            this.nodesField = System.Runtime.Serialization.XmlSerializableServices.ReadNodes(reader);
        }

        public void WriteXml(System.Xml.XmlWriter writer) {
            System.Runtime.Serialization.XmlSerializableServices.WriteNodes(writer, this.Nodes);
        }

        public System.Xml.Schema.XmlSchema GetSchema() {
            return null;
        }

        public static System.Xml.XmlQualifiedName ExportSchema(System.Xml.Schema.XmlSchemaSet schemas) {
            System.Runtime.Serialization.XmlSerializableServices.AddDefaultSchema(schemas, typeName);
            return typeName;
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bim.comn.cmm.vo")]
    public class Mt599MsgEtrnsSchCondiVO : abstractVO {
        
        private string allGubunField;
        
        private string aprvStcdField;
        
        private string bizTpcdField;
        
        private string recvOrcoCdField;
        
        private string relcoNoField;
        
        private string schBeginDtField;
        
        private string schTdayChildField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string allGubun {
            get {
                return this.allGubunField;
            }
            set {
                this.allGubunField = value;
                this.RaisePropertyChanged("allGubun");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string aprvStcd {
            get {
                return this.aprvStcdField;
            }
            set {
                this.aprvStcdField = value;
                this.RaisePropertyChanged("aprvStcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string bizTpcd {
            get {
                return this.bizTpcdField;
            }
            set {
                this.bizTpcdField = value;
                this.RaisePropertyChanged("bizTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string recvOrcoCd {
            get {
                return this.recvOrcoCdField;
            }
            set {
                this.recvOrcoCdField = value;
                this.RaisePropertyChanged("recvOrcoCd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string relcoNo {
            get {
                return this.relcoNoField;
            }
            set {
                this.relcoNoField = value;
                this.RaisePropertyChanged("relcoNo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string schBeginDt {
            get {
                return this.schBeginDtField;
            }
            set {
                this.schBeginDtField = value;
                this.RaisePropertyChanged("schBeginDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public string schTdayChild {
            get {
                return this.schTdayChildField;
            }
            set {
                this.schTdayChildField = value;
                this.RaisePropertyChanged("schTdayChild");
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bim.comn.cmm.vo")]
    public class SwiftOutboundMSGCreateResultVO : abstractVO {
        
        private string msgTypCdField;
        
        private string outboundRefNoField;
        
        private string swiftMsgErrorContentField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string msgTypCd {
            get {
                return this.msgTypCdField;
            }
            set {
                this.msgTypCdField = value;
                this.RaisePropertyChanged("msgTypCd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string outboundRefNo {
            get {
                return this.outboundRefNoField;
            }
            set {
                this.outboundRefNoField = value;
                this.RaisePropertyChanged("outboundRefNo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string swiftMsgErrorContent {
            get {
                return this.swiftMsgErrorContentField;
            }
            set {
                this.swiftMsgErrorContentField = value;
                this.RaisePropertyChanged("swiftMsgErrorContent");
            }
        }
    }
}
