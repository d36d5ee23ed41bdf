using System;
using System.Collections.Generic;

namespace JALDETRO.SAFE.BRM.TLIB.Utility
{
    /// <summary>
    /// 기술적표준가격 문자가 앞에 붙어있는 경우 정렬을 위한 Comparer
    /// </summary>
    public class BRMStandardPriceSortComparer : System.Collections.IComparer
    {
        #region IComparer Members

        /// <summary>
        /// Numeric cells compare as decimals; strings that contain any letter sort as 0; other
        /// types compare as their text.
        /// </summary>
        int System.Collections.IComparer.Compare(object x, object y)
        {

            decimal xdecimal = new decimal(0);
            decimal ydecimal = new decimal(0);

            if (x is decimal || x is Int64 || x is Int32 || x is Double)
            {
                xdecimal = Convert.ToDecimal(x);
                // y is converted as well on the assumption that it is numeric; a y that cannot be
                // converted throws.
                ydecimal = Convert.ToDecimal(y);
                return decimal.Compare(xdecimal, ydecimal);
            }
            else
            {
                if (x is string)
                {
                    string temp = x as string;

                    for (int i = 0; i < temp.Length; i++)
                    {
                        char ch = temp[i];

                        if (char.IsLetter(ch))
                        {
                            // A price with any letter in it is treated as 0, so all such values
                            // group together at the zero position.
                            x = "0";
                            break;
                        }
                    }

                    // y is read as a string too; a null or non-string y is taken as empty text here.
                    temp = y as string ?? string.Empty;

                    for (int i = 0; i < temp.Length; i++)
                    {
                        char ch = temp[i];

                        if (char.IsLetter(ch))
                        {
                            y = "0";
                            break;
                        }
                    }

                    // Strings with no letters are parsed as decimals in the current culture;
                    // text that does not parse counts as 0.
                    decimal.TryParse(Convert.ToString(x), out xdecimal);
                    decimal.TryParse(Convert.ToString(y), out ydecimal);
                    return decimal.Compare(xdecimal, ydecimal);
                }
                else
                {
                    string scmp_x = Convert.ToString(x);
                    string scmp_y = Convert.ToString(y);

                    return string.Compare(scmp_x, scmp_y);
                }
            }
        }



        #endregion
    }
}
