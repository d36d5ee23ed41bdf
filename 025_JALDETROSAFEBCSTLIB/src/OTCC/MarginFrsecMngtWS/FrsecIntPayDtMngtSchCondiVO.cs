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
    public class FrsecIntPayDtMngtSchCondiVO : abstractVO {
        
        private string apliDdField;

        private string isinField;
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string apliDd {
            get {
                return this.apliDdField;
            }
            set {
                this.apliDdField = value;
                RaisePropertyChanged("apliDd");
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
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
