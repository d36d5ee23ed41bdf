namespace JALDETRO.SAFE.BCS.TLIB.COMN.BcsEngConverterWS
{
    using JALDETRO.UIFramework.Infrastructure;
    using Microsoft.Practices.ServiceLocation;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveBcsEngConverterResponse", WrapperNamespace="http://ws.cmm.comn.bcs.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveBcsEngConverterResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BcsEngConverterSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcs.safe.jaldetro/", Order=0)]
        public BcsEngConverterVO[] BcsEngConverterSchResultVO;
        
        public retrieveBcsEngConverterResponse() {
        }
        
        public retrieveBcsEngConverterResponse(BcsEngConverterVO[] BcsEngConverterSchResultVO) {
            this.BcsEngConverterSchResultVO = BcsEngConverterSchResultVO;
        }
    }
}
