namespace JALDETRO.UIFramework.UI.Controls.FileUpload.JALDETROMtomService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AppendChunkResponse", WrapperNamespace="http://ws.upload.comn.cmn.safe.jaldetro/", IsWrapped=true)]
    public class AppendChunkResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.upload.comn.cmn.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string @return;
        
        public AppendChunkResponse() {
        }
        
        public AppendChunkResponse(string @return) {
            this.@return = @return;
        }
    }
}
