/*
 * Lets a WPF binding show a code as its name and write an edited name back as a code. The
 * binding's ConverterParameter goes to BISUtil as the first argument in both directions, and a
 * value or parameter that is not a string reaches it as null.
 */
namespace JALDETRO.SAFE.BIS.TLIB {

    public class CodeToNameConverter : System.Windows.Data.IValueConverter {

        public static CodeToNameConverter Instance = new CodeToNameConverter();

        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            return BISUtil.CommonName(parameter as string, value as string);
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            return BISUtil.CommonCode(parameter as string, value as string);
        }
    }
}
