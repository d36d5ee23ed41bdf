using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS
{
  /// <remarks/>
  [MessageContract(IsWrapped = true, WrapperName = "retrieveBondEdocWrothistoryResponse", WrapperNamespace = "http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/")]
  [GeneratedCode("System.ServiceModel", "4.0.0.0")]
  [DebuggerStepThrough]
  [EditorBrowsable(EditorBrowsableState.Advanced)]
  public class retrieveBondEdocWrothistoryResponse
  {
    /// <remarks/>
    [MessageBodyMember(Namespace = "http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/", Order = 0)]
    [XmlElement("BondDocuWrotHistorySchResultVO", Form = XmlSchemaForm.Unqualified)]
    public BondDocuWrotHistorySchResultVO[] BondDocuWrotHistorySchResultVO;

    /// <remarks/>
    public retrieveBondEdocWrothistoryResponse()
    {
    }

    /// <remarks/>
    public retrieveBondEdocWrothistoryResponse(BondDocuWrotHistorySchResultVO[] BondDocuWrotHistorySchResultVO)
    {
      this.BondDocuWrotHistorySchResultVO = BondDocuWrotHistorySchResultVO;
    }
  }
}
