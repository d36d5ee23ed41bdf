namespace JALDETRO.SAFE.BCI.TLIB.REDM.CdSrchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCurCdListResponse", WrapperNamespace="http://ws.cmm.redm.bci.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveCurCdListResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CurCdListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.redm.bci.safe.jaldetro/", Order=0)]
        public CurCdListSchResultVO[] CurCdListSchResultVO;
        
        public retrieveCurCdListResponse() {
        }
        
        public retrieveCurCdListResponse(CurCdListSchResultVO[] CurCdListSchResultVO) {
            this.CurCdListSchResultVO = CurCdListSchResultVO;
        }
    }
}
