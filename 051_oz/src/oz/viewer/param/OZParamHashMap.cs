/*
 * Holds report parameters as a string-to-string map and answers lookups with an empty string for a
 * missing or empty key. MakeParamHashMap rebuilds the map from separator-delimited text of
 * key=value entries. It skips blank entries, entries starting with // and entries without an
 * equals sign. Keys are lowercased and trimmed, and the first occurrence of a key wins.
 */
using System;
using oz.viewer.util;

namespace oz.viewer.param
{
    internal class OZParamHashMap
    {
        private JavaMap<String, String> PARAM_MAP = new JavaMap<String, String>();

        public OZParamHashMap()
        {
        }

        /// <summary>
        /// Copies every entry of the given map.
        /// </summary>
        public OZParamHashMap(JavaMap<String, String> paramss)
        {
            String strkey, strvalue;
            foreach (String key in paramss.Keys)
            {
                strkey = key;
                strvalue = paramss.get(strkey);
                PARAM_MAP.put(strkey, strvalue);
            }
        }

        /// <summary>
        /// Lookup is exact and does not lowercase, so keys stored by MakeParamHashMap have to be
        /// asked for in lowercase.
        /// </summary>
        public String GetParameter(String strkey)
        {
            if(JavaStringMethods.length(strkey)==0)
            {
                return "";
            }
            String strreturn = "";

            if(!PARAM_MAP.ContainsKey(strkey))
            {
                return "";
            }
            strreturn = PARAM_MAP.get(strkey);

            return strreturn;
        }

        public void MakeParamHashMap(String strparam, String strSeparator)
        {
            PARAM_MAP.clear();
            // With a newline separator, CRLF pairs become LF first, so no carriage return is left
            // at the end of an entry.
            if (JavaStringMethods.equals(strSeparator, "\n"))
            {
                strparam = zyuZ.Replace(strparam, "\r\n", "\n");
            }
            String[] tokens = StringUtil.split(strSeparator, strparam);
            foreach (String strToken in tokens)
            {
                if (strToken == null || JavaStringMethods.equals(strToken.Trim(), ""))
                {
                    continue;
                }

                if (strToken.Length > 1 && JavaStringMethods.equals(JavaStringMethods.substring(strToken, 0, 2), "//"))
                {
                    continue;
                }
                // The first equals sign splits the entry: "Name = a=b " gives the key "name" and
                // the value "a=b".
                int iIndex = strToken.IndexOf("=");

                if(iIndex == -1)
                {
                    continue;
                }

                String strKey = zyuZ.substr(strToken, 0, iIndex);
                strKey = strKey.ToLower();
                strKey = zyuZ.Trim(strKey);
                if (PARAM_MAP.ContainsKey(strKey))
                {
                    continue;
                }
                String strValue = zyuZ.substr(strToken, iIndex + 1, JavaStringMethods.length(strToken) - (iIndex + 1));
                // Values whose key contains .args are not trimmed; instead each ~OZ#LF becomes a
                // newline, which lets these values span several lines.
                if (strKey.IndexOf(".args") == -1)
                {
                    strValue = zyuZ.Trim(strValue);
                }
                else
                {
                    strValue = zyuZ.Replace(strValue, "~OZ#LF", "\n");
                }

                PARAM_MAP.put(strKey, strValue);
            }
        }
    }

}
