namespace JALDETRO.SAFE.BIS.TLIB
{
    /// <summary>
    /// * 메 소 드 명 : <b>보안종목조회 검색결과에서 기능실행호출</b>
    /// * 메소드 설명 : 보안종목정보수정 실행시.
    /// </summary>
    public interface ISMG01031_Interface
    {
        /// <summary>
        /// 보안종목조회 검색결과에서 기능실행호출
        /// </summary>
        /// <param name="scrID">쿼리스트링으로 넘기기 위한 아이디(사용자정보관리 포함여부 등)</param>
        void InterfaceToISMG01005V(string isin, string secnNm, string secnTpcd, string scrID);
    }
}
