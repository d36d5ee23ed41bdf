/*
 * Picks a localized resource bundle subclass from a culture's name and stores that culture in a
 * shared static field, so other code can read the last culture requested.
 */
using System;
using System.Globalization;
using System.Resources;

namespace oz.viewer.res
{
    using ResourceBundle_ko = OZResourceBundleKo;
    using ResourceBundle_ja = global::ResourceBundleJa;
    using ResourceBundle_zh_CN = global::ViewerResourcesZhCn;
    using ResourceBundle_zh_TW = ViewerResource_zh_TW;
    using ResourceBundle_en = global::EnglishResourceBundle;

    class ResourceBundle
    {
        public static CultureInfo locale;

        /// <summary>
        /// 주어진 클래스(locale)에 대한 리소스를 얻는다
        /// </summary>
        public static ResourceBundle getBundle(String classname, CultureInfo info)
        {
            // Set before the name check, so it also records cultures that fall back to English.
            locale = info;
            // Only these four full culture names get their own bundle; a neutral name such as "ko"
            // or any other culture gets the English bundle.
            if ("ko-KR".equalsIgnoreCase(info.Name))
                return new ResourceBundle_ko();
            else if ("ja-JP".equalsIgnoreCase(info.Name))
                return new ResourceBundle_ja();
            else if ("zh-CN".equalsIgnoreCase(info.Name))
                return new ResourceBundle_zh_CN();
            else if ("zh-TW".equalsIgnoreCase(info.Name))
                return new ResourceBundle_zh_TW();
            else
                return new ResourceBundle_en();
        }

        /// <summary>
        /// Returns an empty string for every key unless a subclass overrides it.
        /// </summary>
        public virtual String getString(string key)
        {
            return "";
        }
    }
}
