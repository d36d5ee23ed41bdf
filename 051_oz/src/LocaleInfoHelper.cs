class LocaleInfoHelper
{
    public const int LANG_NEUTRAL = 0x0;
    public const int SUBLANG_NEUTRAL = 0x0;
    public const int SUBLANG_DEFAULT = 0x1;
    public const int SUBLANG_SYS_DEFAULT = 0x2;
    public const int SORT_DEFAULT = 0x0;
    public const int LANG_ENGLISH = 0x9;
    // Utility methods
    public static int MAKELANGID(int p, int s) { return ((((int)s) & 0xFFFF) << 10) | (((int)p) & 0xFFFF); }
    public static int PRIMARYLANGID(int lgid) { return (int)(lgid & 1023); }
    public static int SUBLANGID(int lgid) { return ((int)lgid & 0xFFFF) >> 10; }
    public static int LANGIDFROMLCID(int lcid) { return ((int)lcid & 0xFFFF); }
    public static int MAKELCID(int lgid, int srtid) { return ((((int)srtid) & 0xFFFF) << 16) | (((int)lgid) & 0xFFFF); }
    // Locale Type Constant
    public const int LANG_KOREAN = 0x12;
    public const int SUBLANG_CHINESE_NEUTRAL = 0x0;
    public const int SUBLANG_CHINESE_TRADITIONAL = 0x1;
    public const int SUBLANG_CHINESE_SIMPLIFIED = 0x2;
    public const int SUBLANG_CHINESE_HONGKONG = 0x3;
    public const int SUBLANG_CHINESE_SINGAPORE = 0x4;
    public const int SUBLANG_CHINESE_MACAU = 0x5;
    public const int SUBLANG_KOREAN = 0x1;
    public const int SUBLANG_JAPANESE = 0x1;
    public static readonly int LANG_SYSTEM_DEFAULT = MAKELANGID(0x00, 0x2);
    public static readonly int LANG_USER_DEFAULT = MAKELANGID(0x00, 0x1);
    public static readonly int LOCALE_SYSTEM_DEFAULT = MAKELCID(LANG_SYSTEM_DEFAULT, 0x0);
    public static readonly int LOCALE_USER_DEFAULT = MAKELCID(LANG_USER_DEFAULT, 0x0);
    // The engine's files name the two default locales so.
    public static readonly int xLudQ = LOCALE_SYSTEM_DEFAULT;
    public static readonly int xMudQ = LOCALE_USER_DEFAULT;

    public const int LOCALE_SENGLANGUAGE = 0x1001;
    public const int LOCALE_ICOUNTRY = 0x05;
    public const int LOCALE_SABBREVLANGNAME = 0x03;
    public const int LOCALE_S1159 = 0x28;
    public const int LOCALE_S2359 = 0x29;
    public const int LOCALE_IFIRSTDAYOFWEEK = 0x100C;
    public const int LOCALE_IFIRSTWEEKOFYEAR = 0x100D;
    public const int LOCALE_SMONTHNAME1 = 0x38;
    public const int LOCALE_SMONTHNAME2 = 0x39;
    public const int LOCALE_SMONTHNAME3 = 0x3A;
    public const int LOCALE_SMONTHNAME4 = 0x3B;
    public const int LOCALE_SMONTHNAME5 = 0x3C;
    public const int LOCALE_SMONTHNAME6 = 0x3D;
    public const int LOCALE_SMONTHNAME7 = 0x3E;
    public const int LOCALE_SMONTHNAME8 = 0x3F;
    public const int LOCALE_SMONTHNAME9 = 0x40;
    public const int LOCALE_SMONTHNAME10 = 0x41;
    public const int LOCALE_SMONTHNAME11 = 0x42;
    public const int LOCALE_SMONTHNAME12 = 0x43;
    public const int LOCALE_SMONTHNAME13 = 0x100E;
    public const int LOCALE_SABBREVMONTHNAME1 = 0x44;
    public const int LOCALE_SABBREVMONTHNAME2 = 0x45;
    public const int LOCALE_SABBREVMONTHNAME3 = 0x46;
    public const int LOCALE_SABBREVMONTHNAME4 = 0x47;
    public const int LOCALE_SABBREVMONTHNAME5 = 0x48;
    public const int LOCALE_SABBREVMONTHNAME6 = 0x49;
    public const int LOCALE_SABBREVMONTHNAME7 = 0x4A;
    public const int LOCALE_SABBREVMONTHNAME8 = 0x4B;
    public const int LOCALE_SABBREVMONTHNAME9 = 0x4C;
    public const int LOCALE_SABBREVMONTHNAME10 = 0x4D;
    public const int LOCALE_SABBREVMONTHNAME11 = 0x4E;
    public const int LOCALE_SABBREVMONTHNAME12 = 0x4F;
    public const int LOCALE_SABBREVMONTHNAME13 = 0x100F;
    public const int LOCALE_SDAYNAME1 = 0x2A;
    public const int LOCALE_SDAYNAME2 = 0x2B;
    public const int LOCALE_SDAYNAME3 = 0x2C;
    public const int LOCALE_SDAYNAME4 = 0x2D;
    public const int LOCALE_SDAYNAME5 = 0x2E;
    public const int LOCALE_SDAYNAME6 = 0x2F;
    public const int LOCALE_SDAYNAME7 = 0x30;
    public const int LOCALE_SABBREVDAYNAME1 = 0x31;
    public const int LOCALE_SABBREVDAYNAME2 = 0x32;
    public const int LOCALE_SABBREVDAYNAME3 = 0x33;
    public const int LOCALE_SABBREVDAYNAME4 = 0x34;
    public const int LOCALE_SABBREVDAYNAME5 = 0x35;
    public const int LOCALE_SABBREVDAYNAME6 = 0x36;
    public const int LOCALE_SABBREVDAYNAME7 = 0x37;
    public const int LOCALE_SDECIMAL = 0x0E;
    public const int LOCALE_STHOUSAND = 0x0F;
    /// <summary>
    /// Picks a hard-coded table by the primary language in the low bits of Locale: 0x9 gives
    /// English, 0x12 gives Korean, anything else falls back to the current UI culture. An LCType a
    /// table does not list returns an empty string, never null.
    /// </summary>
    public static string GetLocaleInfo(int Locale, int LCType)
    {
        // The language ID is the low 16 bits of the LCID, and the primary language is its low 10
        // bits. For example 0x0412 keeps 0x0412 and then 0x12, so it goes to the Korean table.
        int nPrimaryLangID = LANGIDFROMLCID(Locale);
        nPrimaryLangID = PRIMARYLANGID(nPrimaryLangID);

        // The case labels are the numeric values of LANG_ENGLISH and LANG_KOREAN, so any change to
        // those constants has to be made here too.
        switch (nPrimaryLangID)
        {
            case 0x9:
                return GetLocaleInfo_ENG(LCType);
            case 0x12:
                return GetLocaleInfo_KOR(LCType);
        }

        // Neutral and default locales land here, such as LOCALE_USER_DEFAULT (0x0400, primary 0).
        // So do Japanese and Chinese LCIDs, because the switch has no case for them.
        return GetLocaleInfo_Default(LCType);
    }
    /// <summary>
    /// Uses the thread's current culture only when the caller's LCID names no supported language.
    /// Korean and Japanese match on the two-letter code, while Chinese must match the full culture
    /// name exactly.
    /// </summary>
    private static string GetLocaleInfo_Default(int LCType)
    {
        //ko : 한국어
        if (JavaStringMethods.equalsIgnoreCase(System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName, "ko"))
        {
            return GetLocaleInfo_KOR(LCType);
        }
        //ja : 일본어
        if (JavaStringMethods.equalsIgnoreCase(System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName, "ja"))
        {
            return GetLocaleInfo_JAP(LCType);
        }
        //zh-CHS, zh
        if (JavaStringMethods.equalsIgnoreCase(System.Globalization.CultureInfo.CurrentCulture.Name, "zh-cn"))
        {
            return GetLocaleInfo_CHN(LCType);
        }
        //zh-CHT
        if (JavaStringMethods.equalsIgnoreCase(System.Globalization.CultureInfo.CurrentCulture.Name, "zh-tw"))
        {
            return GetLocaleInfo_TWN(LCType);
        }
        // Any culture not matched above gets English names.
        return GetLocaleInfo_ENG(LCType);
    }
    /// <summary>
    /// Most entries are fixed strings and do not depend on the machine's culture data. Only the
    /// decimal and thousand separators are read from the en-US CultureInfo.
    /// </summary>
    private static string GetLocaleInfo_ENG(int LCType)
    {
        System.Globalization.CultureInfo loc = System.Globalization.CultureInfo.GetCultureInfo("en-US");
        switch(LCType)
        {
            case 0x0005:             //Country Code
                return "1";
            case 0x1001:             //English Language Name
                return "English";
            case 0x0003:             //3 letter iso language name
                return "ENU";
            case 0x0028:             //am designator
                return "AM";
            case 0x0029:             //pm designator
                return "PM";
            // Returned as a digit string. In this numbering 6 means Sunday, because day names
            // start at Monday = index 0 (LOCALE_SDAYNAME1 is Monday).
            case 0x100C:             //first day of week
                return "6";
            case 0x100D:             //first week of year
                return "0";
            case 0x0038:             //month name (january)
                return "January";
            case 0x0039:             //month name (
                return "February";         
            case 0x003A:             //month name (
                return "March";        
            case 0x003B:             //month name (
                return "April";         
            case 0x003C:             //month name (
                return "May";       
            case 0x003D:             //month name (
                return "June";         
            case 0x003E:             //month name (
                return "July";        
            case 0x003F:             //month name (
                return "August";         
            case 0x0040:             //month name (
                return "September";         
            case 0x0041:             //month name (
                return "October";         
            case 0x0042:             //month name (
                return "November";       
            case 0x0043:             //month name (
                return "December";         
            // The 13th-month entries return an empty string, so callers must handle an empty name.
            case 0x100E:             //13th month name
                return "";
            case 0x0044:             //month name (abbreviated)
                return "Jan";     
            case 0x0045:             //month name (abbreviated)
                return "Feb";     
            case 0x0046:             //month name (abbreviated)
                return "Mar";     
            case 0x0047:             //month name (abbreviated)
                return "Apr";     
            case 0x0048:             //month name (abbreviated)
                return "May";     
            case 0x0049:             //month name (abbreviated)
                return "Jun";     
            case 0x004A:             //month name (abbreviated)
                return "Jul";     
            case 0x004B:             //month name (abbreviated)
                return "Aug";     
            case 0x004C:             //month name (abbreviated)
                return "Sep";     
            case 0x004D:             //month name (abbreviated)
                return "Oct";     
            case 0x004E:             //month name (abbreviated)
                return "Nov";     
            case 0x004F:             //month name (abbreviated)
                return "Dec";     
            case 0x100F:             //13th month name (abbreviated)
                return "";

            // Day entries run from 0x2A (Monday) to 0x30 (Sunday), so to get Sunday use SDAYNAME7,
            // not index 1.
            case 0x002A:             //day name (Monday)
                return "Monday";         
            case 0x002B:             //day name (Tuesday)
                return "Tuesday";         
            case 0x002C:             //day name (Wednesday)
                return "Wednesday";         
            case 0x002D:             //day name (Thursday)
                return "Thursday";         
            case 0x002E:             //day name (Friday)
                return "Friday";         
            case 0x002F:             //day name (Saturday)
                return "Saturday";         
            case 0x0030:             //day name (Sunday)
                return "Sunday";         
            case 0x0031:             //day name (abbreviated)
                return "Mon";     
            case 0x0032:             //day name (abbreviated)
                return "Tue";     
            case 0x0033:             //day name (abbreviated)
                return "Wed";     
            case 0x0034:             //day name (abbreviated)
                return "Thu";     
            case 0x0035:             //day name (abbreviated)
                return "Fri";     
            case 0x0036:             //day name (abbreviated)
                return "Sat";     
            case 0x0037:             //day name (abbreviated)
                return "Sun";     
            case 0x000E:             //decimal separator
                return getDecimalSeparator(loc);                 
            case 0x000F:             //thousand separator
                return getGroupingSeparator(loc);                 
            default:
                return "";
        }
    }
    /// <summary>
    /// Abbreviated month names in this table are bare digits ("1" to "12"), unlike the full names,
    /// which carry the month suffix.
    /// </summary>
    private static string GetLocaleInfo_KOR(int LCType)
    {
        System.Globalization.CultureInfo loc = System.Globalization.CultureInfo.GetCultureInfo("ko-KR");
        switch (LCType)
        {
            case 0x0005:             //Country Code
                return "82";
            case 0x1001:             //English Language Name
                return "Korean";
            case 0x0003:             //3 letter iso language name
                return "KOR";
            case 0x0028:             //am designator
                return "오전";
            case 0x0029:             //pm designator
                return "오후";
            case 0x100C:             //first day of week
                return "6";
            case 0x100D:             //first week of year
                return "0";
            case 0x0038:             //month name (january)
                return "1월";                    
            case 0x0039:             //month name (
                return "2월";        
            case 0x003A:             //month name (
                return "3월";         
            case 0x003B:             //month name (
                return "4월";         
            case 0x003C:             //month name (
                return "5월";         
            case 0x003D:             //month name (
                return "6월";        
            case 0x003E:             //month name (
                return "7월";         
            case 0x003F:             //month name (
                return "8월";         
            case 0x0040:             //month name (
                return "9월";         
            case 0x0041:             //month name (
                return "10월";         
            case 0x0042:             //month name (
                return "11월";        
            case 0x0043:             //month name (
                return "12월";
            case 0x100E:             //13th month name
                return "";
            case 0x0044:             //month name (abbreviated)
                return "1";     
            case 0x0045:             //month name (abbreviated)
                return "2";     
            case 0x0046:             //month name (abbreviated)
                return "3";     
            case 0x0047:             //month name (abbreviated)
                return "4";     
            case 0x0048:             //month name (abbreviated)
                return "5";     
            case 0x0049:             //month name (abbreviated)
                return "6";     
            case 0x004A:             //month name (abbreviated)
                return "7";     
            case 0x004B:             //month name (abbreviated)
                return "8";     
            case 0x004C:             //month name (abbreviated)
                return "9";     
            case 0x004D:             //month name (abbreviated)
                return "10";     
            case 0x004E:             //month name (abbreviated)
                return "11";     
            case 0x004F:             //month name (abbreviated)
                return "12";     
            case 0x100F:             //13th month name (abbreviated)
                return "";

            case 0x002A:             //day name (Monday)
                return "월요일";         
            case 0x002B:             //day name (Tuesday)
                return "화요일";         
            case 0x002C:             //day name (Wednesday)
                return "수요일";         
            case 0x002D:             //day name (Thursday)
                return "목요일";         
            case 0x002E:             //day name (Friday)
                return "금요일";         
            case 0x002F:             //day name (Saturday)
                return "토요일";         
            case 0x0030:             //day name (Sunday)
                return "일요일";         
            case 0x0031:             //day name (abbreviated)
                return "월";     
            case 0x0032:             //day name (abbreviated)
                return "화";     
            case 0x0033:             //day name (abbreviated)
                return "수";     
            case 0x0034:             //day name (abbreviated)
                return "목";     
            case 0x0035:             //day name (abbreviated)
                return "금";     
            case 0x0036:             //day name (abbreviated)
                return "토";     
            case 0x0037:             //day name (abbreviated)
                return "일";     
            case 0x000E:             //decimal separator
                return getDecimalSeparator(loc);                 
            case 0x000F:             //thousand separator
                return getGroupingSeparator(loc);        
            default:
                return "";

        }
    }
    private static string GetLocaleInfo_JAP(int LCType)
    {
        // The three-letter language name returned here is "JAP". The first-day and first-week
        // values match the other tables.
        System.Globalization.CultureInfo loc = System.Globalization.CultureInfo.GetCultureInfo("ja-JP");
        switch (LCType)
        {
            case 0x0005:             //Country Code (wintel : 0x0005)
                return "81";
            case 0x1001:             //English Language Name
                return "Japanese";
            case 0x0003:             //3 letter iso language name
                return "JAP";
            case 0x0028:             //am designator
                return "午前";
            case 0x0029:             //pm designator
                return "午後";
            case 0x100C:             //first day of week
                return "6";
            case 0x100D:             //first week of year
                return "0";
            case 0x0038:             //month name (january)
                return "1月";         
            case 0x0039:             //month name (
                return "2月";         
            case 0x003A:             //month name (
                return "3月";         
            case 0x003B:             //month name (
                return "4月";         
            case 0x003C:             //month name (
                return "5月";        
            case 0x003D:             //month name (
                return "6月";        
            case 0x003E:             //month name (
                return "7月";        
            case 0x003F:             //month name (
                return "8月";        
            case 0x0040:             //month name (
                return "9月";        
            case 0x0041:             //month name (
                return "10月";        
            case 0x0042:             //month name (
                return "11月";        
            case 0x0043:             //month name (
                return "12月";
            case 0x100E:             //13th month name
                return "";
            case 0x0044:             //month name (abbreviated)
                return "1月";     
            case 0x0045:             //month name (abbreviated)
                return "2月";     
            case 0x0046:             //month name (abbreviated)
                return "3月";     
            case 0x0047:             //month name (abbreviated)
                return "4月";     
            case 0x0048:             //month name (abbreviated)
                return "5月";     
            case 0x0049:             //month name (abbreviated)
                return "6月";     
            case 0x004A:             //month name (abbreviated)
                return "7月";     
            case 0x004B:             //month name (abbreviated)
                return "8月";     
            case 0x004C:             //month name (abbreviated)
                return "9月";     
            case 0x004D:             //month name (abbreviated)
                return "10月";     
            case 0x004E:             //month name (abbreviated)
                return "11月";     
            case 0x004F:             //month name (abbreviated)
                return "12月";     
            case 0x100F:             //13th month name (abbreviated)
                return "";

            case 0x002A:             //day name (Monday)
                return "月曜日";        
            case 0x002B:             //day name (Tuesday)
                return "火曜日";       
            case 0x002C:             //day name (Wednesday)
                return "水曜日";       
            case 0x002D:             //day name (Thursday)
                return "木曜日";       
            case 0x002E:             //day name (Friday)
                return "金曜日";       
            case 0x002F:             //day name (Saturday)
                return "土曜日";         
            case 0x0030:             //day name (Sunday)
                return "日曜日";       
            case 0x0031:             //day name (abbreviated)
                return "月";     
            case 0x0032:             //day name (abbreviated)
                return "火";     
            case 0x0033:             //day name (abbreviated)
                return "水";     
            case 0x0034:             //day name (abbreviated)
                return "木";     
            case 0x0035:             //day name (abbreviated)
                return "金";     
            case 0x0036:             //day name (abbreviated)
                return "土";     
            case 0x0037:             //day name (abbreviated)
                return "日";     
            case 0x000E:             //decimal separator
                return getDecimalSeparator(loc);                 
            case 0x000F:             //thousand separator
                return getGroupingSeparator(loc);
            default:
                return "";
        }
    }
    /// <summary>
    /// Separators are read from the ja-JP culture, not from a Chinese one. The country code string
    /// is "86".
    /// </summary>
    private static string GetLocaleInfo_CHN(int LCType)
    {
        System.Globalization.CultureInfo loc = System.Globalization.CultureInfo.GetCultureInfo("ja-JP");
        switch (LCType)
        {
            case 0x0005:             //Country Code
                return "86";
            case 0x1001:             //English Language Name
                return "Chinese";
            case 0x0003:             //3 letter iso language name
                return "CHS";
            case 0x0028:             //am designator
                return "上午";
            case 0x0029:             //pm designator
                return "下午";
            case 0x100C:             //first day of week
                return "6";
            case 0x100D:             //first week of year
                return "0";
            case 0x0038:             //month name (january)
                return "一月";         
            case 0x0039:             //month name (
                return "二月";         
            case 0x003A:             //month name (
                return "三月";         
            case 0x003B:             //month name (
                return "四月";         
            case 0x003C:             //month name (
                return "五月";         
            case 0x003D:             //month name (
                return "六月";         
            case 0x003E:             //month name (
                return "七月";        
            case 0x003F:             //month name (
                return "八月";         
            case 0x0040:             //month name (
                return "九月";        
            case 0x0041:             //month name (
                return "十月";        
            case 0x0042:             //month name (
                return "十一月";        
            case 0x0043:             //month name (
                return "十二月";
            case 0x100E:             //13th month name
                return "";
            case 0x0044:             //month name (abbreviated)
                return "一月";     
            case 0x0045:             //month name (abbreviated)
                return "二月";     
            case 0x0046:             //month name (abbreviated)
                return "三月";     
            case 0x0047:             //month name (abbreviated)
                return "四月";     
            case 0x0048:             //month name (abbreviated)
                return "五月";     
            case 0x0049:             //month name (abbreviated)
                return "六月";     
            case 0x004A:             //month name (abbreviated)
                return "七月";     
            case 0x004B:             //month name (abbreviated)
                return "八月";     
            case 0x004C:             //month name (abbreviated)
                return "九月";     
            case 0x004D:             //month name (abbreviated)
                return "十月";     
            case 0x004E:             //month name (abbreviated)
                return "十一月";     
            case 0x004F:             //month name (abbreviated)
                return "十二月";     
            case 0x100F:             //13th month name (abbreviated)
                return "";

            case 0x002A:             //day name (Monday)
                return "星期一";     
            case 0x002B:             //day name (Tuesday)
                return "星期二";     
            case 0x002C:             //day name (Wednesday)
                return "星期三";     
            case 0x002D:             //day name (Thursday)
                return "星期四";     
            case 0x002E:             //day name (Friday)
                return "星期五";     
            case 0x002F:             //day name (Saturday)
                return "星期六";     
            case 0x0030:             //day name (Sunday)
                return "星期日";     
            // Abbreviated day names are the same as the full names, so short and long formats
            // print the same text.
            case 0x0031:             //day name (abbreviated)
                return "星期一";     
            case 0x0032:             //day name (abbreviated)
                return "星期二";     
            case 0x0033:             //day name (abbreviated)
                return "星期三";     
            case 0x0034:             //day name (abbreviated)
                return "星期四";     
            case 0x0035:             //day name (abbreviated)
                return "星期五";     
            case 0x0036:             //day name (abbreviated)
                return "星期六";     
            case 0x0037:             //day name (abbreviated)
                return "星期日";     
            case 0x000E:             //decimal separator
                return getDecimalSeparator(loc);                 
            case 0x000F:             //thousand separator
                return getGroupingSeparator(loc);
            default:
                return "";

        }
    }
    /// <summary>
    /// Same strings as the simplified table apart from the "CHT" language code and the country code. Separators also
    /// come from ja-JP.
    /// </summary>
    private static string GetLocaleInfo_TWN(int LCType)
    {
        System.Globalization.CultureInfo loc = System.Globalization.CultureInfo.GetCultureInfo("ja-JP");
        switch (LCType)
        {
            case 0x0005:             //Country Code
                return "886";
            case 0x1001:             //English Language Name
                return "Chinese";
            case 0x0003:             //3 letter iso language name
                return "CHT";
            case 0x0028:             //am designator
                return "上午";
            case 0x0029:             //pm designator
                return "下午";
            case 0x100C:             //first day of week
                return "6";
            case 0x100D:             //first week of year
                return "0";
            case 0x0038:             //month name (january)
                return "一月";
            case 0x0039:             //month name (
                return "二月";
            case 0x003A:             //month name (
                return "三月";
            case 0x003B:             //month name (
                return "四月";
            case 0x003C:             //month name (
                return "五月";
            case 0x003D:             //month name (
                return "六月";
            case 0x003E:             //month name (
                return "七月";
            case 0x003F:             //month name (
                return "八月";
            case 0x0040:             //month name (
                return "九月";
            case 0x0041:             //month name (
                return "十月";
            case 0x0042:             //month name (
                return "十一月";
            case 0x0043:             //month name (
                return "十二月";
            case 0x100E:             //13th month name
                return "";
            case 0x0044:             //month name (abbreviated)
                return "一月";
            case 0x0045:             //month name (abbreviated)
                return "二月";
            case 0x0046:             //month name (abbreviated)
                return "三月";
            case 0x0047:             //month name (abbreviated)
                return "四月";
            case 0x0048:             //month name (abbreviated)
                return "五月";
            case 0x0049:             //month name (abbreviated)
                return "六月";
            case 0x004A:             //month name (abbreviated)
                return "七月";
            case 0x004B:             //month name (abbreviated)
                return "八月";
            case 0x004C:             //month name (abbreviated)
                return "九月";
            case 0x004D:             //month name (abbreviated)
                return "十月";
            case 0x004E:             //month name (abbreviated)
                return "十一月";
            case 0x004F:             //month name (abbreviated)
                return "十二月";
            case 0x100F:             //13th month name (abbreviated)
                return "";

            case 0x002A:             //day name (Monday)
                return "星期一";
            case 0x002B:             //day name (Tuesday)
                return "星期二";
            case 0x002C:             //day name (Wednesday)
                return "星期三";
            case 0x002D:             //day name (Thursday)
                return "星期四";
            case 0x002E:             //day name (Friday)
                return "星期五";
            case 0x002F:             //day name (Saturday)
                return "星期六";
            case 0x0030:             //day name (Sunday)
                return "星期日";
            case 0x0031:             //day name (abbreviated)
                return "星期一";
            case 0x0032:             //day name (abbreviated)
                return "星期二";
            case 0x0033:             //day name (abbreviated)
                return "星期三";
            case 0x0034:             //day name (abbreviated)
                return "星期四";
            case 0x0035:             //day name (abbreviated)
                return "星期五";
            case 0x0036:             //day name (abbreviated)
                return "星期六";
            case 0x0037:             //day name (abbreviated)
                return "星期日";
            case 0x000E:             //decimal separator
                return getDecimalSeparator(loc);
            case 0x000F:             //thousand separator
                return getGroupingSeparator(loc);
            default:
                return "";
        }
    }
    public static string getGroupingSeparator(System.Globalization.CultureInfo locale)
    {
        return locale.NumberFormat.NumberGroupSeparator;
    }
    public static string getDecimalSeparator(System.Globalization.CultureInfo locale)
    {
        return locale.NumberFormat.NumberDecimalSeparator;
    }
    public static string getAmString(System.Globalization.CultureInfo locale)
    {
        return locale.DateTimeFormat.AMDesignator;
    }
    public static string getPmString(System.Globalization.CultureInfo locale)
    {
        return locale.DateTimeFormat.PMDesignator;
    }
    /// <summary>
    /// month is 1-based (1 to 12). Index 12 of MonthNames is the empty 13th entry, and 0 or values
    /// above 13 throw IndexOutOfRangeException.
    /// </summary>
    public static string getMonthString(System.Globalization.CultureInfo locale, int month)
    {
        return locale.DateTimeFormat.MonthNames[month - 1];
    }
    /// <summary>
    /// Uses the same 1-based month as getMonthString, with the same bounds.
    /// </summary>
    public static string getShortMonthString(System.Globalization.CultureInfo locale, int month)
    {
        return locale.DateTimeFormat.AbbreviatedMonthNames[month - 1];
    }
    /// <summary>
    /// Reads names from the culture's own data, so results can differ from the fixed tables above
    /// for the same language.
    /// </summary>
    public static string getWeekString(System.Globalization.CultureInfo locale, System.DayOfWeek day)
    {
        return locale.DateTimeFormat.GetDayName(day);
    }
    public static string getShortWeekString(System.Globalization.CultureInfo locale, System.DayOfWeek day)
    {
        return locale.DateTimeFormat.GetAbbreviatedDayName(day);
    }
}
