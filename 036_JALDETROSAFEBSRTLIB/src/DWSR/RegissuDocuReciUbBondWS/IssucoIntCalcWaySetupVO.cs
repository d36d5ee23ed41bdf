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
  public class IssucoIntCalcWaySetupVO : abstractVO
  {
    private string acrintPayStdTpcdField;
    private string bankHolidayDtPayddTpcdField;
    private string custNmField;
    private string intCalcUnitTpcdField;
    private string intPayWayTpcdField;
    private string issucoCustnoField;
    private string prinPrcpTpcdField;
    private string rvltSeverTpcdField;

    /// <remarks/>
    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
    public string acrintPayStdTpcd
    {
      get
      {
        return this.acrintPayStdTpcdField;
      }
      set
      {
        this.acrintPayStdTpcdField = value;
        this.RaisePropertyChanged("acrintPayStdTpcd");
      }
    }

    /// <remarks/>
    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
    public string bankHolidayDtPayddTpcd
    {
      get
      {
        return this.bankHolidayDtPayddTpcdField;
      }
      set
      {
        this.bankHolidayDtPayddTpcdField = value;
        this.RaisePropertyChanged("bankHolidayDtPayddTpcd");
      }
    }

    /// <remarks/>
    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
    public string custNm
    {
      get
      {
        return this.custNmField;
      }
      set
      {
        this.custNmField = value;
        this.RaisePropertyChanged("custNm");
      }
    }

    /// <remarks/>
    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
    public string intCalcUnitTpcd
    {
      get
      {
        return this.intCalcUnitTpcdField;
      }
      set
      {
        this.intCalcUnitTpcdField = value;
        this.RaisePropertyChanged("intCalcUnitTpcd");
      }
    }

    /// <remarks/>
    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 4)]
    public string intPayWayTpcd
    {
      get
      {
        return this.intPayWayTpcdField;
      }
      set
      {
        this.intPayWayTpcdField = value;
        this.RaisePropertyChanged("intPayWayTpcd");
      }
    }

    /// <remarks/>
    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 5)]
    public string issucoCustno
    {
      get
      {
        return this.issucoCustnoField;
      }
      set
      {
        this.issucoCustnoField = value;
        this.RaisePropertyChanged("issucoCustno");
      }
    }

    /// <remarks/>
    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 6)]
    public string prinPrcpTpcd
    {
      get
      {
        return this.prinPrcpTpcdField;
      }
      set
      {
        this.prinPrcpTpcdField = value;
        this.RaisePropertyChanged("prinPrcpTpcd");
      }
    }

    /// <remarks/>
    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 7)]
    public string rvltSeverTpcd
    {
      get
      {
        return this.rvltSeverTpcdField;
      }
      set
      {
        this.rvltSeverTpcdField = value;
        this.RaisePropertyChanged("rvltSeverTpcd");
      }
    }
  }
}
