namespace JALDETRO.SAFE.BCI.TLIB.REDM.CdSrchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCurCdList", WrapperNamespace="http://ws.cmm.redm.bci.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveCurCdListRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.redm.bci.safe.jaldetro/", Order=0)]
        public CurCdListSchCondiVO CurCdListSchCondiVO;
        
        public retrieveCurCdListRequest() {
        }
        
        public retrieveCurCdListRequest(CurCdListSchCondiVO CurCdListSchCondiVO) {
            this.CurCdListSchCondiVO = CurCdListSchCondiVO;
        }
    }
}
