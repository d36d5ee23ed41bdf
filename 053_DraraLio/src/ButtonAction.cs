namespace DraraLio
{
    /// <summary>
    /// Action requested from a form's buttons; Cancel is separate from the three data-changing
    /// actions.
    /// </summary>
    public enum ButtonAction
    {
        /// <summary>
        /// 신규
        /// </summary>
        Insert,
        /// <summary>
        /// 수정
        /// </summary>
        Update,
        /// <summary>
        /// 삭제
        /// </summary>
        Delete,

        /// <summary>
        /// 취소
        /// </summary>
        Cancel,
    }
}
