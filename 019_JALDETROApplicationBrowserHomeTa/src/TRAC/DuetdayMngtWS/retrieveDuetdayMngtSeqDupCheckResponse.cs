using System.Xml.Serialization;
using System.ServiceModel;
using System.Diagnostics;

namespace JALDETRO.ApplicationBrowser.HomeTab.TRAC.DuetdayMngtWS
{
    /// <comment>
    /// Duetday 일정  정보 SEQ 중복체크한다.
    /// </comment>
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName = "retrieveDuetdayMngtSeqDupCheckResponse", WrapperNamespace = "http://ws.duetday.trac.bcm.safe.jaldetro/", IsWrapped = true)]
    public partial class retrieveDuetdayMngtSeqDupCheckResponse
    {

        [MessageBodyMember(Namespace = "http://ws.duetday.trac.bcm.safe.jaldetro/", Order = 0)]
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.ApplicationBrowser.HomeTab.TRAC.DuetdayMngtWS.DefaultVO DefaultVO;

        public retrieveDuetdayMngtSeqDupCheckResponse()
        {
        }

        public retrieveDuetdayMngtSeqDupCheckResponse(JALDETRO.ApplicationBrowser.HomeTab.TRAC.DuetdayMngtWS.DefaultVO DefaultVO)
        {
            this.DefaultVO = DefaultVO;
        }
    }
}
