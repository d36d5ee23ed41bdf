/*
 * Plain data holder for a temporary-password registration: the customer number and name, the
 * method code and its display name, and the start and end dates. All of these are strings. The
 * getters and setters read and write private fields directly, with no checks, trimming or
 * conversion.
 */
namespace JALDETRO.SAFE.BCM.TLIB.Utility
{
    public class PasstafRegiInfo
    {
        /** 
     * 고객번호 1
     */      
        private string corpCustno;

        /** 
     * 고객명 1
     */      
        private string corpCustNm;

        /** 
     * 임시비밀번호방식구분코드 1
     */      
        private string _passtafSortTpcd;

        /** 
     * 임시비밀번호방식구분코드 1
     */      
        private string _passtafSortTpcdNm;

        /** 
     * 시작일자 1
     */      
        private string _passtafRegiDt;

        /** 
     * 종료일자 1
     */      
        private string _passtafTmnDt;

        /** 
     * 고객번호 1
     */
        public string CorpCustno
        {
            get { return corpCustno; }
            set { corpCustno = value; }
        }
        /** 
     * 고객명 1
     */
        public string CorpCustNm
        {
            get { return corpCustNm; }
            set { corpCustNm = value; }
        }
        /** 
     * 임시비밀번호방식구분코드 1
     */
        public string passtafSortTpcd
        {
            // The first two properties start with an uppercase letter and these start lowercase.
            // Callers and any bindings must use the exact casing shown.
            get { return _passtafSortTpcd; }
            set { _passtafSortTpcd = value; }
        }

        /** 
     * 임시비밀번호방식구분코드 1
     */
        public string passtafSortTpcdNm
        {
            // Holds the display name that goes with passtafSortTpcd. Nothing here keeps the two
            // consistent.
            get { return _passtafSortTpcdNm; }
            set { _passtafSortTpcdNm = value; }
        }
        /** 
     * 시작일자 1
     */
        public string passtafRegiDt
        {
            // The start and end dates are kept as given, and no date format or order is enforced.
            get { return _passtafRegiDt; }
            set { _passtafRegiDt = value; }
        }
        /** 
     * 종료일자 1
     */
        public string passtafTmnDt
        {
            get { return _passtafTmnDt; }
            set { _passtafTmnDt = value; }
        }
    }
}
