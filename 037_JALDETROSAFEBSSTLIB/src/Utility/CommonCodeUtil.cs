using System;
using System.Collections.Generic;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework;

namespace JALDETRO.SAFE.BSS.TLIB.Utility
{
    /// <summary>
    /// 각 모듈에서 공통적으로 사용하는 공통코드 조회 로직
    /// </summary>
    public class CommonCodeUtil
    {
        #region MEMBER VARIABLES
        /// <summary>
        /// Every lookup goes through this provider, which is given in the constructor.
        /// </summary>
        private ICommonCodeProvider provider;
        #endregion

        #region CONSTRUCTORS
        /// <summary>
        /// </summary>
        /// <param name="provider"></param>
        public CommonCodeUtil(ICommonCodeProvider provider)
        {
            this.provider = provider;
        }
        #endregion

        #region METHODS
        /// <summary>
        /// 해당 공통코드에 대한 설명 조회
        /// </summary>
        /// <param name="codeID">공통코드 ID</param>
        /// <param name="codeValue">설명을 조회할 공통코드</param>
        /// <returns>공통코드에 대한 설명</returns>
        public string GetCommonCodeValueDescription(string codeID, string codeValue)
        {
            // Returns "" early only when both arguments are empty. With only one empty, the
            // provider is still queried.
            if (string.IsNullOrEmpty(codeID) && string.IsNullOrEmpty(codeValue))
            {
                return "";
            }

            IList<CommonCodeT> list = provider.GetCode(codeID);
            foreach (CommonCodeT codeT in list)
            {
                if (codeT.CodeValue.Equals(codeValue))
                {
                    return codeT.CodeValueDescription;
                }
            }
            return "";
        }
        
		/// <summary>
		/// 해당 공통코드에 대한 리스트 조회
		/// </summary>
		/// <param name="codeID">공통코드 ID</param>
		/// <returns>리스트</returns>
        public IList<CommonCodeT> GetCommonCodeList(string codeID)
        {
            // Returns null rather than an empty list when the ID is empty.
            if (string.IsNullOrEmpty(codeID))
            {
                return null;
            }
            return provider.GetCode(codeID);
        }
        #endregion
    }
}
