using System.Collections.Generic;
using System.Linq;
using System.Windows;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI;

namespace JALDETRO.SAFE.BIS.TLIB
{
    /// <summary>
    /// The library's common helpers its files call (BISFileExporterImporter, CodeToNameConverter).
    /// </summary>
    public static class BISUtil
    {
        /// <summary>
        /// 한글 여부: the Hangul syllables (U+AC00 to U+D7A3) and the compatibility jamo (U+3131 to U+318E).
        /// </summary>
        public static bool IsKorChar(char ch)
        {
            return (44032 <= ch && ch <= 55203) || (12593 <= ch && ch <= 12686);
        }

        /// <summary>
        /// 공통코드명: the name of a code in the common code group, or an empty string for a code the group lacks.
        /// </summary>
        public static string CommonName(string codeId, string code)
        {
            CommonCodeT data = GetCode(codeId).FirstOrDefault(c => string.Equals(c.CodeValue, code));
            return data == null ? string.Empty : data.CodeValueDescription;
        }

        /// <summary>
        /// 공통코드: the code of a name in the common code group, or an empty string for a name the group lacks.
        /// </summary>
        public static string CommonCode(string codeId, string name)
        {
            CommonCodeT data = GetCode(codeId).FirstOrDefault(c => string.Equals(c.CodeValueDescription, name));
            return data == null ? string.Empty : data.CodeValue;
        }

        private static IList<CommonCodeT> GetCode(string codeId)
        {
            ICommonCodeProvider codeProvider = (Application.Current as IApplication).ServiceLocator.GetInstance<ICommonCodeProvider>();
            return codeProvider.GetCode(codeId);
        }
    }
}
