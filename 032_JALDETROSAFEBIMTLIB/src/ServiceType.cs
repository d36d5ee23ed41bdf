namespace JALDETRO.SAFE.BIM.TLIB
{
    /// <summary>
    /// Numeric values may be sent to or stored by the back end, so renumbering is unsafe.
    /// </summary>
    public enum ServiceType
    { 
        GeneralDepo = 10, //일반사무 계좌관련 업무
        FrsecDepoSetl = 20, //유가증권예탁결제 계좌관련 업무
        CustRepo = 21, //고객보고서Server
    }
}
