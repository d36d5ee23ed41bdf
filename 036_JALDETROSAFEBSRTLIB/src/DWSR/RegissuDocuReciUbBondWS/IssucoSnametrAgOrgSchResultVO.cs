using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS
{
  /// <remarks/>
  [GeneratedCode("System.Xml", "4.0.30319.1026")]
  [Serializable]
  [DebuggerStepThrough]
  [DesignerCategory("code")]
  [XmlType(Namespace = "jaldetro.safe.bsr.dwsr.regissuDocuReci.vo")]
  public class IssucoSnametrAgOrgSchResultVO : abstractVO
  {
    private string agOrgTpcdField;

    /// <remarks/>
    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
    public string agOrgTpcd
    {
      get
      {
        return this.agOrgTpcdField;
      }
      set
      {
        this.agOrgTpcdField = value;
        this.RaisePropertyChanged("agOrgTpcd");
      }
    }
  }
}
