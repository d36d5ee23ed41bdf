namespace JALDETRO.SAFE.BSS.TLIB.Utility
{
    /// <summary>
    /// The kinds of one-button validation message BSSMessageUtil shows.
    /// </summary>
    public enum MessageType
    {
        /// <summary>"(item)을 입력하세요."</summary>
        INPUT_MESSAGE,
        /// <summary>"(item)의 형식 오류입니다. 재입력 하세요."</summary>
        INVALIDE_FORMAT_MESSAGE,
        /// <summary>"(toDate)은 (fromDate)보다 크거나 같아야 합니다."</summary>
        FROMDATE_OVER_TODATE
    }
}
