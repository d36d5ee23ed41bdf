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
  [XmlType(Namespace = "jaldetro.safe.bsr.comn.cmm.vo")]
  public class FacevDtrDetailsVO : abstractVO
  {
    private string beginNoField;
    private string expryNoField;
    private string ppbondFacevAmtField;
    private string scntField;
    private string varreqIssuAmtDetailSeqField;

    /// <remarks/>
    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
    public string beginNo
    {
      get
      {
        return this.beginNoField;
      }
      set
      {
        this.beginNoField = value;
        this.RaisePropertyChanged("beginNo");
      }
    }

    /// <remarks/>
    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
    public string expryNo
    {
      get
      {
        return this.expryNoField;
      }
      set
      {
        this.expryNoField = value;
        this.RaisePropertyChanged("expryNo");
      }
    }

    /// <remarks/>
    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
    public string ppbondFacevAmt
    {
      get
      {
        return this.ppbondFacevAmtField;
      }
      set
      {
        this.ppbondFacevAmtField = value;
        this.RaisePropertyChanged("ppbondFacevAmt");
      }
    }

    /// <remarks/>
    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
    public string scnt
    {
      get
      {
        return this.scntField;
      }
      set
      {
        this.scntField = value;
        this.RaisePropertyChanged("scnt");
      }
    }

    /// <remarks/>
    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 4)]
    public string varreqIssuAmtDetailSeq
    {
      get
      {
        return this.varreqIssuAmtDetailSeqField;
      }
      set
      {
        this.varreqIssuAmtDetailSeqField = value;
        this.RaisePropertyChanged("varreqIssuAmtDetailSeq");
      }
    }
  }
}
