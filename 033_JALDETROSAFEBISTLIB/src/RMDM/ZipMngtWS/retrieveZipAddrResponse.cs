namespace JALDETRO.SAFE.BIS.TLIB.RMDM.ZipMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveZipAddrResponse", WrapperNamespace="http://ws.etcInfoRegi.rmdm.bis.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveZipAddrResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ZipInfoVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.etcInfoRegi.rmdm.bis.safe.jaldetro/", Order=0)]
        public ZipInfoVO[] ZipInfoVO;
        
        public retrieveZipAddrResponse() {
        }
        
        public retrieveZipAddrResponse(ZipInfoVO[] ZipInfoVO) {
            this.ZipInfoVO = ZipInfoVO;
        }
    }
}
