namespace JALDETRO.UIFramework
{
    /// <summary>
    ///  조작권한 enum
    /// </summary>
    public enum ChangeAuthorityDiv
    {
        None = 0,
        ///<summary>
        /// 조작권한: Normal, Search, Insert
        ///<Value>
        /// Normal: = 1 + 2 + 10 비트 조합
        /// Search: = 1
        /// Insert: = 2
        ///</Value>
        ///</summary>
        Normal = 13,
        /// <summary>
        /// Normal is 13 (binary 1101), so it includes Search's bit 1 but not Insert's bit 2.
        /// </summary>
        Search = 1,
        Insert = 2
    }
}
