namespace JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizRlOrgInfoRegiWS {
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.Xml.Schema;
    using System.Diagnostics;
    using System.Xml;
    using System.ComponentModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("ExportSchema")]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=false)]
    public class Exception : object, System.Xml.Serialization.IXmlSerializable, System.ComponentModel.INotifyPropertyChanged {
        
        public static System.Xml.XmlQualifiedName ExportSchema(XmlSchemaSet schemas) {
            XmlSerializableServices.AddDefaultSchema(schemas, typeName);
            return typeName;
		}
        
        private System.Xml.XmlNode[] nodesField;
        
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        public void ReadXml(XmlReader reader) {
            nodesField = XmlSerializableServices.ReadNodes(reader);
        }
		
		public void WriteXml(XmlWriter writer) {
			XmlSerializableServices.WriteNodes(writer,this.Nodes);
		}
        
        public XmlSchema GetSchema() {
            return null;
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        private static XmlQualifiedName typeName = new XmlQualifiedName("Exception", "http://ws.cmm.comn.bim.safe.jaldetro/");
    }
}
