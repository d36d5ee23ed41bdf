using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;

namespace JALDETRO.SAFE.BCS.TLIB.OTCC.MarginFrsecMngtWS {

    [GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="jaldetro.safe.bcs.otcc.marginStartMngt.vo")]
    public class FrsecColatMartpMngtSchCondiVO : abstractVO {
        
        private string apliDdFrField;

        private string apliDdToField;

        private string isinField;
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string apliDdFr {
            get {
                return this.apliDdFrField;
            }
            set {
                this.apliDdFrField = value;
                RaisePropertyChanged("apliDdFr");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string apliDdTo {
            get {
                return this.apliDdToField;
            }
            set {
                this.apliDdToField = value;
                RaisePropertyChanged("apliDdTo");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string isin {
            get {
                return this.isinField;
            }
            set {
                this.isinField = value;
                RaisePropertyChanged("isin");
            }
        }
    }
}
