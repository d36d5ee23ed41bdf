using System.Globalization;

namespace oz.application.script.scriptobj
{
    /// <summary>
    /// The user's language and country, as the system's current culture gives them ("ja", "JP").
    /// </summary>
    internal static class OZSystemLocale
    {
        public static string GetLanguage()
        {
            return CultureInfo.CurrentCulture.TwoLetterISOLanguageName;
        }

        public static string GetCountry()
        {
            return new RegionInfo(CultureInfo.CurrentCulture.LCID).TwoLetterISORegionName;
        }
    }
}
