using System;
using System.Collections.Generic;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.Multiprocess;

namespace App.CommonCodes
{
    /// <summary>
    /// Every overload funnels into the four-argument GetCode, which alone calls MainProxy.
    /// </summary>
    public class CommonCodeProvider : ICommonCodeProvider
    {
        /// <summary>
        /// 입력 코드에 해당하는 공통 코드 목록을 반환한다.
        /// </summary>
        /// <param name="codeID">전체 ID</param>
        /// <returns>입력 코드에 해당하는 공통 코드 목록</returns>
        public IList<CommonCodeT> GetCode(string codeID)
        {
            return GetCode(codeID, null, null);
        }

        /// <summary>
        /// Passes null for both parent arguments, so no parent narrowing is requested.
        /// </summary>
        public IList<CommonCodeT> GetCode(string codeID, bool usableCodeValueOnly)
        {
            return GetCode(codeID, null, null, usableCodeValueOnly);
        }

        /// <summary>
        /// 입력 코드에 해당하는 공통 코드 목록을 반환한다.
        /// </summary>
        /// <param name="codeID">전체 ID</param>
        /// <param name="higherCode">상위 코드</param>
        /// <param name="higherCodeValue">상위 코드값</param>
        /// <returns>입력 코드에 해당하는 공통 코드 목록</returns>
        public IList<CommonCodeT> GetCode(string codeID, string higherCode, string higherCodeValue)
        {
            // Defaults to all code values, including ones not marked usable.
            return GetCode(codeID, higherCode, higherCodeValue, false);
        }

        /// <summary>
        /// 입력 코드에 해당하는 공통 코드 목록을 반환한다.
        /// </summary>
        /// <param name="codeID">전체 ID</param>
        /// <param name="higherCode">상위 코드</param>
        /// <param name="higherCodeValue">상위 코드값</param>
        /// <param name="usableCodeValueOnly">사용 코드값만 필요할 경우 true, 아니면 false</param>
        public IList<CommonCodeT> GetCode(string codeID, string higherCode, string higherCodeValue, bool usableCodeValueOnly)
        {
            List<CommonCodeT> result = new List<CommonCodeT>();

            CommonCode[] list;

            // The service applies both the parent-code filter and the usable-only filter; nothing
            // is filtered again here, so the result holds exactly what the service returned.
            list = MainProxy.Instance.GetCode(codeID, higherCode, higherCodeValue, usableCodeValueOnly);
            for (int i = 0; i < list.Length; i++)
            {
                CommonCode item = list[i];
                // Each service item is converted one by one in service order, so the interface
                // list keeps the same order and count.
                result.Add(item.Convert());
            }

            return result;
        }

    }
}
