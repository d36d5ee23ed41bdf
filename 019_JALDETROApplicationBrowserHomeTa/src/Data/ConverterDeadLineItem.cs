using System.Collections.Generic;
using JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS;

namespace JALDETRO.ApplicationBrowser.HomeTab.Data
{
    /// <summary>
    /// Turns the closing service's status rows (one a unit) into the deadline tree: large classes
    /// (DeadLineClassA) holding middle classes (DeadLineClassB) holding the units (DeadLineClassC).
    /// </summary>
    public static class ConverterDeadLineItem
    {
        /// <summary>
        /// A row with only a large class carries that class's own status, a row with a large and a
        /// middle class the middle class's, and a row with all three one unit. Classes keep the
        /// order in which they first come; a class no row gives a status of its own is dlNaN. No
        /// rows (null) give an empty list.
        /// </summary>
        public static List<DeadLineClassA> ConvertClassAItemList(IosideUnitbyBizClosStatSchResultVO[] list)
        {
            var result = new List<DeadLineClassA>();
            if (list == null)
            {
                return result;
            }

            foreach (IosideUnitbyBizClosStatSchResultVO vo in list)
            {
                DeadLineClassA a = result.Find(x => x.Code == vo.bizClosLclsCd);
                if (a == null)
                {
                    a = new DeadLineClassA { id = result.Count + 1, Code = vo.bizClosLclsCd, Title = vo.bizClosLclsNm, Status = DeadLineType.dlNaN, SubItems = new List<DeadLineClassB>() };
                    result.Add(a);
                }
                if (string.IsNullOrEmpty(vo.bizClosMclsCd))
                {
                    a.Status = DeadLineClassA.GetStatusCode(vo.bizClosStatCd);
                    continue;
                }

                DeadLineClassB b = a.SubItems.Find(x => x.Code == vo.bizClosMclsCd);
                if (b == null)
                {
                    b = new DeadLineClassB { Code = vo.bizClosMclsCd, Title = vo.bizClosMclsNm, Status = DeadLineType.dlNaN, SubItems = new List<DeadLineClassC>() };
                    a.SubItems.Add(b);
                }
                if (string.IsNullOrEmpty(vo.bizClosSclsCd))
                {
                    b.Status = DeadLineClassA.GetStatusCode(vo.bizClosStatCd);
                    continue;
                }

                b.SubItems.Add(new DeadLineClassC
                {
                    Code = vo.bizClosSclsCd,
                    Title = vo.bizClosSclsNm,
                    Status = DeadLineClassA.GetStatusCode(vo.bizClosStatCd),
                    ClosUbExtnTtm = vo.closUbExtnTtm
                });
            }
            return result;
        }
    }
}
