namespace JALDETRO.UIFramework.UI.Controls.FileUpload.JALDETROMtomService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMaxRequestLength", WrapperNamespace="http://ws.upload.comn.cmn.safe.jaldetro/", IsWrapped=true)]
    public class GetMaxRequestLengthRequest {
        
        public GetMaxRequestLengthRequest() {
        }
    }
}
