/*
 * Sorts firm-banking institution info objects by name, using the invariant-culture comparer, for
 * non-generic sorts.
 */
using System.Collections.Generic;
using JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS;

namespace JALDETRO.SAFE.BELNELOR.TLIB
{
    /// <summary>
    /// Fnece Mof(은행 소속부처 정보) comparer
    /// </summary>
    class FncecoMofComparer : System.Collections.IComparer
    {
        /// <summary>
        /// Both arguments must be of that VO type or the casts throw.
        /// </summary>
        public int Compare(object obj1, object obj2)
        {
            FncecoMoffiInfoVO one = (FncecoMoffiInfoVO)obj1;
            FncecoMoffiInfoVO another = (FncecoMoffiInfoVO)obj2;

            return System.Collections.Comparer.DefaultInvariant.Compare(one.fncecoMoffiNm, another.fncecoMoffiNm);
        }
    }
}
