namespace JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveBrndList", WrapperNamespace="http://ws.realInfo.rdpk.bdr.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveBrndListRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.realInfo.rdpk.bdr.safe.jaldetro/", Order=0)]
        public BrndSchCondiVO BrndSchCondiVO;
        
        public retrieveBrndListRequest() {
        }
        
        public retrieveBrndListRequest(BrndSchCondiVO BrndSchCondiVO) {
            this.BrndSchCondiVO = BrndSchCondiVO;
        }
    }
}
