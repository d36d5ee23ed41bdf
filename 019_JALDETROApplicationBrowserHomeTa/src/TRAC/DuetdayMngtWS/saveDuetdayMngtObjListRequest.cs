using System.Xml.Serialization;
using System.ServiceModel;
using System.Diagnostics;

namespace JALDETRO.ApplicationBrowser.HomeTab.TRAC.DuetdayMngtWS
{
    /// <comment>
    /// Duetday 일정  정보를 등록한다.
    /// </comment>
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName = "saveDuetdayMngtObjList", WrapperNamespace = "http://ws.duetday.trac.bcm.safe.jaldetro/", IsWrapped = true)]
    public partial class saveDuetdayMngtObjListRequest
    {

        [MessageBodyMember(Namespace = "http://ws.duetday.trac.bcm.safe.jaldetro/", Order = 0)]
        [System.Xml.Serialization.XmlElement("DuetdayMngtObjVO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.ApplicationBrowser.HomeTab.TRAC.DuetdayMngtWS.DuetdayMngtObjVO[] DuetdayMngtObjVO;

        public saveDuetdayMngtObjListRequest()
        {
        }

        public saveDuetdayMngtObjListRequest(JALDETRO.ApplicationBrowser.HomeTab.TRAC.DuetdayMngtWS.DuetdayMngtObjVO[] DuetdayMngtObjVO)
        {
            this.DuetdayMngtObjVO = DuetdayMngtObjVO;
        }
    }
}
