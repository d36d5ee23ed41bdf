namespace JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrievePreInmListResponse", WrapperNamespace="http://ws.bizfnMngBr.bcap.belnelor.safe.jaldetro/", IsWrapped=true)]
    public partial class retrievePreInmListResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PreInmListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.bizfnMngBr.bcap.belnelor.safe.jaldetro/", Order=0)]
        public PreInmListSchResultVO[] PreInmListSchResultVO;
        
        public retrievePreInmListResponse() {
        }
        
        public retrievePreInmListResponse(PreInmListSchResultVO[] PreInmListSchResultVO) {
            this.PreInmListSchResultVO = PreInmListSchResultVO;
        }
    }
}
