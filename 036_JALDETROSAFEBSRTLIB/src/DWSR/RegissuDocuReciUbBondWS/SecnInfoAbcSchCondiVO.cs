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
  [XmlType(Namespace = "jaldetro.safe.bsr.dwsr.fbondAccepSubs.vo")]
  public class SecnInfoAbcSchCondiVO : abstractVO
  {
    private string isinField;

    /// <remarks/>
    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
    public string isin
    {
      get
      {
        return this.isinField;
      }
      set
      {
        this.isinField = value;
        this.RaisePropertyChanged("isin");
      }
    }
  }
}
