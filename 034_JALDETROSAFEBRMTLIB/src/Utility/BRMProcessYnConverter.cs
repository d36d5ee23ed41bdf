/*
 * Shows a "Y"/"N" flag as 처리 (processed) or 미처리 (unprocessed) in bound controls and turns those
 * labels back into the flag.
 */
using System;
using System.Text;
using System.Windows.Data;

namespace JALDETRO.SAFE.BRM.TLIB.Utility
{
    public class BRMProcessYnConverter : System.Windows.Data.IValueConverter
    {
        #region IValueConverter Members
        //실제로 해당 컨트롤에 표현되는 데이터
        object IValueConverter.Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string VALUE = "";
            // Matching is exact and case-sensitive, so null, "y" or any other value shows as an
            // empty string.
            if (value != null)
            {
                if ("Y".Equals(value.ToString())) VALUE = "처리";
                else if ("N".Equals(value.ToString())) VALUE = "미처리";
                
            }
            return VALUE;

        }

        //실제 supp클래스 Set되는 데이터
        object IValueConverter.ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string VALUE = "";
            // Any text other than the two labels, including null, is written back as an empty
            // string.
            if (value != null)
            {
                if ("처리".Equals(value.ToString())) VALUE = "Y";
                else if ("미처리".Equals(value.ToString())) VALUE = "N";

            }
            return VALUE;
        }
        #endregion
    }

}
