namespace JALDETRO.SAFE.BIS.TLIB
{
    /// <summary>
    /// * 메 소 드 명 : <b>ISIN번호 생성 상태창 화면에서 호출</b>
    /// * 메소드 설명 : ISIN번호생성성공여부는 화면 상단에 5초간 노출하는데, 화면단위로 처리하기때문에 5초동안 다른화면이 실행되었다면,
    ///                 노출된 메세지창을 닫아주는 처리를 해야한다. 또는 ISIN번호생성요청기 실행될때, 다른 화면단위에서 실행되어지고 있는 
    ///                 상태창 메세지를 강제로 닫기 위해!
    /// </summary>
    public interface ISMG01000_Interface
    {
        /// <summary>
        /// Implemented by the screen that shows the ISIN creation status, so another screen can
        /// close that screen's message.
        /// </summary>
        void InterfaceToISMG01062V(string secnAskDt, string secnAskSeq, string msgContent);

    }
}
