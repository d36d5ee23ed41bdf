using System;
using System.Windows.Data;
using System.Text;

namespace JALDETRO.SAFE.BCW.TLIB
{

    /// <summary>
    /// 환율컬럼에만 사용가능. 소수점하단을 변경하는 컨버터.
    /// --------------------
    /// 숫자를 받으면 String으로 리턴함.
    /// --------------------
    /// 정수부분은 N0 방식으로 컨버팅 하고
    /// 소수점 부분은 그대로 붙여서
    /// 뷰에 표시함.
    /// </summary>
    public class DoubleXrateToFormattedStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is double && (double)value == 0 && (parameter != null && parameter is string && "NULL".Equals(parameter as string)))
            {
                // IsZeroBlank 타입 컨버터 : 0인 경우는 블랭크로 뿌림.
                return "";
            }
            else if (value is double)
            {
                decimal dec = (decimal)((double)value);
                decimal decL = decimal.Floor(dec);

                if (((double)value) == 0)
                {
                    return "";
                }

                // 숫자부분 / 소수점 부분 으로 나눈다.
                int lenL = dec.ToString().Length - decL.ToString().Length;

                lenL = (lenL == 0) ? 0 : lenL - 1;

                decimal decR = 0;
                if (decL != 0)
                {
                    // The remainder of dec divided by its floor equals the fraction only when the
                    // floor is 1 or dec is below 2 times the floor. For 1234.56 the floor is 1234,
                    // which gives 0.56.
                    decR = decimal.Round(decimal.Remainder(dec, decL), lenL);
                }
                else
                {
                    decR = decimal.Round(dec, lenL);
                }

                StringBuilder builder = new StringBuilder();

                builder.Append(decL.ToString("N0"));
                if (decR != 0)
                {
                    // Removing "0." joins the fraction to the grouped integer, so 1234.56 shows as
                    // "1,234.56".
                    builder.Append(decR.ToString().Replace("0.", "."));
                }

                return builder.ToString();

            }

            // Value가 Double이 아닌 경우는 빈칸을 넘겨줌.
            return "";
        }

        // 컨버팅을 백 하는 건 없고 빈칸을 넘김.
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return "";
        }
    }
}
