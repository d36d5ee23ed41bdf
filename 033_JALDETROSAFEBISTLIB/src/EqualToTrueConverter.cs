/*
 * Binds a string value to a checked state. The ConverterParameter has three ';'-separated parts:
 * the value meaning true, the value written back for false, and "Y" if null counts as true. With
 * "A;B;Y", "A" and null read as true and "B" as false; checking writes "A" and unchecking writes
 * "B".
 */
namespace JALDETRO.SAFE.BIS.TLIB {

    public class EqualToTrueConverter : System.Windows.Data.IValueConverter {

        public static EqualToTrueConverter Instance = new EqualToTrueConverter();

        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            string[] parts = (parameter as string).Split(new string[] { ";" }, System.StringSplitOptions.None);
            // A null value reads parts[2], so the parameter needs all three parts; with only "A;B"
            // this index throws.
            if (value == null) {
                if ("Y".Equals(parts[2])) {
                    return true;
                } else {
                    return false;
                }
            } else if ((value as string).Equals(parts[0])) {
                return true;
            } else {
                return false;
            }
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            string[] parts = (parameter as string).Split(new string[] { ";" }, System.StringSplitOptions.None);
            // bool.CompareTo returns 0 only for a boxed true. Null gives a nonzero result and
            // falls through to parts[1], and a value that is not a bool makes CompareTo throw.
            if (true.CompareTo(value) == 0) {
                return parts[0];
            } else {
                return parts[1];
            }
        }
    }
}
