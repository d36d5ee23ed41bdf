namespace JALDETRO.SAFE.BIS.TLIB
{
    /// <summary>
    /// * 메 소 드 명 : <b>보안번호신청결재요청 재호출화면에서 불러오는기능</b>
    /// * 메소드 설명 : 보안번호 신규신청시 종목신고승인이 코리아신용평가, 나이스신용평가 1차로 이상 완료되지 않을 경우에
    ///                 보안번호요청시 보안신청일자, 보안신청순번을 가져와 결재요청을 다시 호출화면에서 할 수 있도록
    ///                 기능을 제공하여야 한다.
    /// </summary>
    public interface ISMG01045_Interface
    {
        /// <summary>
        /// Gets the request date and sequence so the approval request can be sent again from the
        /// calling screen.
        /// </summary>
        void ProcessAskSequence(string askDt, string askSeq);

    }
}
