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
    public class FrsecColatProcMonitorResultVO : abstractVO {
        
        private FrsecColatProcMonitorDetailsVO[] frsecColatProcMonitorDetailsAskVOField;

        private FrsecColatProcMonitorDetailsVO[] frsecColatProcMonitorDetailsEndVOField;
        
        [XmlElementAttribute("frsecColatProcMonitorDetailsAskVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=0)]
        public FrsecColatProcMonitorDetailsVO[] frsecColatProcMonitorDetailsAskVO {
            get {
                return this.frsecColatProcMonitorDetailsAskVOField;
            }
            set {
                this.frsecColatProcMonitorDetailsAskVOField = value;
                RaisePropertyChanged("frsecColatProcMonitorDetailsAskVO");
            }
        }
        
        [XmlElementAttribute("frsecColatProcMonitorDetailsEndVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=1)]
        public FrsecColatProcMonitorDetailsVO[] frsecColatProcMonitorDetailsEndVO {
            get {
                return this.frsecColatProcMonitorDetailsEndVOField;
            }
            set {
                this.frsecColatProcMonitorDetailsEndVOField = value;
                RaisePropertyChanged("frsecColatProcMonitorDetailsEndVO");
            }
        }
    }
}
