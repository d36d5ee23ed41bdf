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
    public class FrsecColatProcMonitorCondiVO : abstractVO {
        
        private string procDateField;
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string procDate {
            get {
                return this.procDateField;
            }
            set {
                this.procDateField = value;
                RaisePropertyChanged("procDate");
            }
        }
    }
}
