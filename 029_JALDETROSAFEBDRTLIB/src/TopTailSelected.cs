/// <summary>
/// 거래(매매)일자 tob/tial 구분을 위한 Enum 구조체
/// </summary>
public enum TopTailSelected
{
    /// <summary>
    /// 거래일자top이 선택되엇거나 또는 거래일자top,tail이 미선택시 
    /// </summary>
    TopVoSelected,

    /// <summary>
    /// 거래일자tail이 선택되엇거나 또는 거래일자top,tail이 미선택시 
    /// </summary>
    TailVoSelected
}
