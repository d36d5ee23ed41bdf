using System;

namespace JALDETRO.SAFE.BIS.TLIB
{
    /// <summary>
    /// The library's validation helper its files call (BISNumericUtil, BISSecnUtil).
    /// </summary>
    public static class BISValidationUtil
    {
        /// <summary>
        /// Null, or text that is empty or only white space. Numbers such as 0 are not empty.
        /// </summary>
        public static bool BISISEmpty(object obj)
        {
            return obj == null || string.IsNullOrEmpty(Convert.ToString(obj).Trim());
        }
    }
}
