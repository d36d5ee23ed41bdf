using System;
using System.Globalization;
using System.Text;
using Calendar = oz.client.util.Calendar;

/// <summary>
/// A date with a time zone, written and read through Java date patterns ("yyyy-MM-dd HH:mm:ss",
/// "EEE MMM dd", quoted text in '...'). get() numbers its fields 1 year, 2 month (from 0), 3 day
/// of the month, 4 day of the week (from 1 = Sunday), 5 hour of the day, 6 minute, 7 second.
/// </summary>
internal class DateFormatter
{
    private Calendar calendar = new Calendar();

    public void setTimeZone(oz.client.util.TimeZone tz)
    {
        long time = calendar.getTime();
        calendar = new Calendar(tz);
        calendar.setTime(time);
    }

    public void setTime(zfBZ date)
    {
        calendar.setTime(date.getTime());
    }

    public zfBZ getTime()
    {
        return new zfBZ(calendar.getTime());
    }

    public void addDays(int days)
    {
        calendar.add(5, days);
    }

    public int get(int field)
    {
        switch (field)
        {
            case 1: return calendar.get(1);
            case 2: return calendar.get(2);
            case 3: return calendar.get(5);
            case 4: return calendar.get(7);
            case 5: return calendar.get(11);
            case 6: return calendar.get(12);
            case 7: return calendar.get(13);
            default: throw new ArgumentException("field " + field);
        }
    }

    /// <summary>
    /// The date in the current culture's long (style 0 or 1) or short (2 or 3) form.
    /// </summary>
    public string dateFormat(int style)
    {
        DateTimeFormatInfo f = CultureInfo.CurrentCulture.DateTimeFormat;
        return calendar.local().ToString(style <= 1 ? f.LongDatePattern : f.ShortDatePattern, CultureInfo.CurrentCulture);
    }

    /// <summary>
    /// The time of day in the current culture's long (style 0 or 1) or short (2 or 3) form.
    /// </summary>
    public string timeFormat(int style)
    {
        DateTimeFormatInfo f = CultureInfo.CurrentCulture.DateTimeFormat;
        return calendar.local().ToString(style <= 1 ? f.LongTimePattern : f.ShortTimePattern, CultureInfo.CurrentCulture);
    }

    public string dateTimeFormat(int dateStyle, int timeStyle)
    {
        return dateFormat(dateStyle) + " " + timeFormat(timeStyle);
    }

    public string format(string pattern)
    {
        return format(pattern, 0);
    }

    /// <summary>
    /// The date by a Java pattern; language 2 writes month and day names in English, any other
    /// value in the current culture.
    /// </summary>
    public string format(string pattern, int language)
    {
        CultureInfo culture = language == 2 ? CultureInfo.InvariantCulture : CultureInfo.CurrentCulture;
        string net = toNetPattern(pattern, true);
        return net.Length == 0 ? "" : calendar.local().ToString(net.Length == 1 ? "%" + net : net, culture);
    }

    /// <summary>
    /// Reads text by a Java pattern as a date in this time zone into date, which is null when the
    /// text does not match.
    /// </summary>
    public void parse(ref zfBZ date, string text, string pattern)
    {
        DateTime t;
        string net = toNetPattern(pattern, false);
        if (text == null || !DateTime.TryParseExact(text.Trim(), net.Length == 1 ? "%" + net : net, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out t))
        {
            date = null;
            return;
        }
        DateTime utc = TimeZoneInfo.ConvertTimeToUtc(DateTime.SpecifyKind(t, DateTimeKind.Unspecified), calendar.zone);
        date = new zfBZ((long)(utc - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds);
    }

    /// <summary>
    /// A Java date pattern as a .NET custom format: y, M, d, H, h, m, s, S, E, a and z letters are
    /// turned into their .NET forms, quoted text stays quoted, other characters stand as written.
    /// </summary>
    private static string toNetPattern(string pattern, bool forFormat)
    {
        StringBuilder sb = new StringBuilder();
        int i = 0;
        pattern = pattern ?? "";
        while (i < pattern.Length)
        {
            char c = pattern[i];
            if (c == '\'')
            {
                int end = pattern.IndexOf('\'', i + 1);
                if (end < 0)
                {
                    end = pattern.Length;
                }
                sb.Append('\'').Append(pattern, i + 1, Math.Max(0, end - i - 1)).Append('\'');
                i = end + 1;
                continue;
            }
            int n = 1;
            while (i + n < pattern.Length && pattern[i + n] == c)
            {
                n++;
            }
            switch (c)
            {
                case 'y': sb.Append(n == 2 ? "yy" : "yyyy"); break;
                case 'M': sb.Append(n >= 4 ? "MMMM" : new string('M', n)); break;
                case 'd': sb.Append(n >= 2 ? "dd" : "d"); break;
                case 'H': sb.Append(n >= 2 ? "HH" : "H"); break;
                case 'h': sb.Append(n >= 2 ? "hh" : "h"); break;
                case 'm': sb.Append(n >= 2 ? "mm" : "m"); break;
                case 's': sb.Append(n >= 2 ? "ss" : "s"); break;
                case 'S': sb.Append(new string('f', Math.Min(n, 7))); break;
                case 'E': sb.Append(n >= 4 ? "dddd" : "ddd"); break;
                case 'a': sb.Append("tt"); break;
                case 'z':
                case 'Z': sb.Append(forFormat ? "'GMT'zzz" : "zzz"); break;
                default:
                    if (char.IsLetter(c) || c == '\\' || c == '%' || c == '"')
                    {
                        sb.Append('\\').Append(c, 1);
                        for (int k = 1; k < n; k++)
                        {
                            sb.Append('\\').Append(c);
                        }
                    }
                    else
                    {
                        sb.Append(c, n);
                    }
                    break;
            }
            i += n;
        }
        return sb.ToString();
    }
}
