namespace JALDETRO.SAFE.BCS.TLIB.OTCC.MarginFrsecMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveFrsecProcMonitorDetails", WrapperNamespace="http://ws.marginStartMngt.otcc.bcs.safe.jaldetro/", IsWrapped=true)]
    public partial class saveFrsecProcMonitorDetailsRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FrsecColatProcMonitorDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.marginStartMngt.otcc.bcs.safe.jaldetro/", Order=0)]
        public FrsecColatProcMonitorDetailsVO[] FrsecColatProcMonitorDetailsVO;
        
        public saveFrsecProcMonitorDetailsRequest() {
        }
        
        public saveFrsecProcMonitorDetailsRequest(FrsecColatProcMonitorDetailsVO[] FrsecColatProcMonitorDetailsVO) {
            this.FrsecColatProcMonitorDetailsVO = FrsecColatProcMonitorDetailsVO;
        }
    }
}
