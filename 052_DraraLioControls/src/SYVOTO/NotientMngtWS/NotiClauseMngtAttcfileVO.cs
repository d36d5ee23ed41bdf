namespace DraraLio.Controls.SYVOTO.NotientMngtWS {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.2022")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcm.syvoto.safesys.vo")]
    public class NotiClauseMngtAttcfileVO : abstractVO {
        
        public NotiClauseMngtAttcfileVO() {
        }
    }
}
