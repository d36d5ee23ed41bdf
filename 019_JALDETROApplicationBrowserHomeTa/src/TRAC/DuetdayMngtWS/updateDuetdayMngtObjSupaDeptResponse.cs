using System.Xml.Serialization;
using System.ServiceModel;
using System.Diagnostics;

namespace JALDETRO.ApplicationBrowser.HomeTab.TRAC.DuetdayMngtWS
{
    /// <comment>
    /// Duetday 일정  정보를 수정한다.
    /// </comment>
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName = "updateDuetdayMngtObjSupaDeptResponse", WrapperNamespace = "http://ws.duetday.trac.bcm.safe.jaldetro/", IsWrapped = true)]
    public partial class updateDuetdayMngtObjSupaDeptResponse
    {

        [MessageBodyMember(Namespace = "http://ws.duetday.trac.bcm.safe.jaldetro/", Order = 0)]
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.ApplicationBrowser.HomeTab.TRAC.DuetdayMngtWS.DefaultVO DefaultVO;

        public updateDuetdayMngtObjSupaDeptResponse()
        {
        }

        public updateDuetdayMngtObjSupaDeptResponse(JALDETRO.ApplicationBrowser.HomeTab.TRAC.DuetdayMngtWS.DefaultVO DefaultVO)
        {
            this.DefaultVO = DefaultVO;
        }
    }
}
