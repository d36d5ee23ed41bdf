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
  public class EdocReciprocStatusAltResultVO : abstractVO
  {
    private string edocReciNoField;
    private string edocReciprocStatusTpcdField;

    /// <remarks/>
    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
    public string edocReciNo
    {
      get
      {
        return this.edocReciNoField;
      }
      set
      {
        this.edocReciNoField = value;
        this.RaisePropertyChanged("edocReciNo");
      }
    }

    /// <remarks/>
    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
    public string edocReciprocStatusTpcd
    {
      get
      {
        return this.edocReciprocStatusTpcdField;
      }
      set
      {
        this.edocReciprocStatusTpcdField = value;
        this.RaisePropertyChanged("edocReciprocStatusTpcd");
      }
    }
  }
}
