using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS
{
  /// <remarks/>
  [MessageContract(IsWrapped = true, WrapperName = "retrieveIssucoIntCalcWaySetupList", WrapperNamespace = "http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
  [GeneratedCode("System.ServiceModel", "4.0.0.0")]
  [DebuggerStepThrough]
  [EditorBrowsable(EditorBrowsableState.Advanced)]
  public class retrieveIssucoIntCalcWaySetupListRequest
  {
    /// <remarks/>
    [MessageBodyMember(Namespace = "http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/", Order = 0)]
    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public IntCalcWayMngtSchCondiVO IntCalcWayMngtSchCondiVO;

    /// <remarks/>
    public retrieveIssucoIntCalcWaySetupListRequest()
    {
    }

    /// <remarks/>
    public retrieveIssucoIntCalcWaySetupListRequest(IntCalcWayMngtSchCondiVO IntCalcWayMngtSchCondiVO)
    {
      this.IntCalcWayMngtSchCondiVO = IntCalcWayMngtSchCondiVO;
    }
  }
}
