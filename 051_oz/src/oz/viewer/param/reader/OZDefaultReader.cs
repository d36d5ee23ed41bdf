/*
 * Reads document parameters given as key=value lines. Each key is stored twice, under its original
 * form and under a trimmed, lower-cased form used for lookups. get tries three alternative key
 * names, either in a script-supplied map or in the parameter map under a child prefix, and
 * decrypts encrypted values. When no script map is used, get also logs each non-empty hit into
 * m_strparam, which getString returns once a child prefix is set. Input flows from SetParam
 * through set_1 into set_2.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using java.io;
using oz.viewer.common;
using oz.viewer.util;
using common.io;
using oz.viewer.doc;
using OZGlobal = zyuZ;
using K = JavaStringMethods;
using OZLog = oz.viewer.common.COZSystemError;

namespace oz.viewer.param.reader
{
    //-------------------------------------------------
    //	문서 파라미터
    //-------------------------------------------------
    class OZDefaultReader : CIReader
    {
        /// <summary>
        /// Passing null for the script map makes every get use the parameter-map branch.
        /// </summary>
        public OZDefaultReader()
            : this(null, "")
        {
        }

        /// <summary>
        /// Builder용 파라미터
        /// </summary>
        protected JavaMap<String, String> m_MapParamOpt_low = new JavaMap<String, String>();


        /// <summary>
        /// Keyed by the original, untrimmed key text, which getString emits.
        /// </summary>
        protected JavaMap<String, String> m_MapParamOpt = new JavaMap<String, String>();

        /// <summary>
        /// 수식에서 가져옴
        /// </summary>
        protected JavaMap<String, String> m_pMapScriptOpt = new JavaMap<String, String>();

        private String m_strchild1 = "";

        public OZDefaultReader(JavaMap<String, String> pMapScriptOpt, String str_namespace_path)
        {
            this.m_pMapScriptOpt = pMapScriptOpt;
        }

        /// <summary>
        /// Without a child prefix the text is rebuilt from every stored pair, e.g. a=1 and b=2 give
        /// "a=1$oz$b=2$oz$". With a prefix it returns only the pairs that get has logged.
        /// </summary>
        public override String getString()
        {
            if (K.length(this.m_strchild1) == 0)
            {
                StringBuilder str = new StringBuilder();

                String key;
                String value;
                IEnumerator<String> it = m_MapParamOpt.Keys.GetEnumerator();
                while (it.MoveNext())
                {
                    key = it.Current;
                    value = this.m_MapParamOpt.get(key);

                    str.Append(key);
                    str.Append("=");
                    str.Append(value);
                    str.Append("$oz$");
                }
                return str.ToString();
            }
            return this.m_strparam.ToString();
        }

        public void set_2(String strOrigin_key, String value)
        {
            string key = strOrigin_key;
            key = OZGlobal.TrimLeft(key);
            key = OZGlobal.TrimRight(key);

            // Lower-casing makes lookups and duplicate checks case-insensitive.
            key = key.ToLower();

            //파일경로의 빈칸을 허용하기 위해 겹따옴표 처리함
            //겹따옴표도 공백을 제거하는 어이없는 상황을 만듬
            //그래서 trim을 예외처리함
            if (key.IndexOf(".args") == -1 || key.IndexOf(".argskey_ignorecase") != -1)
            {
                // Values are trimmed unless the key contains ".args" without
                // ".argskey_ignorecase". Those values keep their spaces and have the ~VALNOLIN#LF
                // marker turned into a newline.
                value = OZGlobal.TrimLeft(value);
                value = OZGlobal.TrimRight(value);
            }
            else
            {
                value = OZGlobal.Replace(value, "~VALNOLIN#LF", "\n");
            }

            // The first value for a key wins; later keys that differ only in case or surrounding
            // spaces, and empty keys, are ignored.
            if (!m_MapParamOpt_low.containsKey(key) && (K.length(key) != 0))
            {
                m_MapParamOpt_low.put(key, value);
                m_MapParamOpt.put(strOrigin_key, value);
            }
        }

        /// <summary>
        /// Splits at the first '=', so "a=b=c" stores key a with value "b=c". A line without '=' is
        /// dropped.
        /// </summary>
        public void set_1(String val)
        {
            int idx = val.IndexOf('=');
            if (idx == -1)
            {
                return;
            }
            set_2(K.substring(val, 0, idx), val.Substring(idx + 1));
        }

        /// <summary>
        /// result is 1 when any of the keys is found and 0 otherwise. All three keys are
        /// lower-cased first, which is why the maps must use lower-case keys.
        /// </summary>
        public override string get(string okey, string nkey, string vkey, ref int result)
        {
            string str = "";

            okey = okey.ToLower();
            nkey = nkey.ToLower();
            vkey = vkey.ToLower();

            result = 0;
            // In the script map an okey hit is returned as stored, while nkey and vkey hits are
            // decrypted first. A decryption IOException is logged and rethrown as CJIOException.
            if (this.m_pMapScriptOpt != null)
            {
                if (m_pMapScriptOpt.containsKey(okey) == false)
                {
                    if (m_pMapScriptOpt.containsKey(nkey))
                    {
                        str = m_pMapScriptOpt.get(nkey);
                        result = 1;
                        if (this.GetEncrypted_String(str) > 0)
                        {
                            try
                            {
                                str = this.Decrypt(str);
                            }
                            catch (IOException e)
                            {
                                OZLog.printStackTrace_Debug(e);
                                throw new CJIOException(e);
                            }
                        }
                        return str;
                    }
                    else if (m_pMapScriptOpt.containsKey(vkey))
                    {
                        str = m_pMapScriptOpt.get(vkey);
                        result = 1;
                        if (this.GetEncrypted_String(str) > 0)
                        {
                            try
                            {
                                str = this.Decrypt(str);
                            }
                            catch (IOException e)
                            {
                                OZLog.printStackTrace_Debug(e);
                                throw new CJIOException(e);
                            }
                        }
                        return str;
                    }

                }
                else
                {
                    str = (string)m_pMapScriptOpt.get(okey);
                    result = 1;
                }

                if (str == null)
                {
                    return "";
                }
                return str;
            }
            else
            {
                // Priority is okey, then nkey, then vkey, each looked up behind the lower-cased
                // child prefix. okey is reassigned to the key that matched so the log below names
                // it.
                if (!this.m_MapParamOpt_low.containsKey(this.m_strchild1.ToLower().ToLower() + okey.ToLower()))
                {
                    if (!this.m_MapParamOpt_low.containsKey(this.m_strchild1.ToLower() + nkey.ToLower()))
                    {
                        if (this.m_MapParamOpt_low.containsKey(this.m_strchild1.ToLower() + vkey.ToLower()))
                        {
                            str = this.m_MapParamOpt_low.get(this.m_strchild1.ToLower() + vkey.ToLower());
                            result = 1;
                            okey = vkey;
                        }
                        else
                        {
                            str = "";
                        }
                    }
                    else
                    {
                        str = this.m_MapParamOpt_low.get(this.m_strchild1.ToLower() + nkey);
                        result = 1;
                        okey = nkey;
                    }
                }
                else
                {
                    str = this.m_MapParamOpt_low.get(this.m_strchild1.ToLower() + okey);
                    result = 1;
                }

                if (this.GetEncrypted_String(str) > 0)
                {
                    try
                    {
                        str = this.Decrypt(str);
                    }
                    catch (IOException e)
                    {
                        OZLog.printStackTrace_Debug(e);
                        throw new CJIOException(e);
                    }
                }

                // Each call appends again, so repeated gets log a pair more than once. The two
                // totalparam keys are never logged.
                if (K.length(str) != 0 && OZGlobal.CompareNoCase(okey, "viewer.totalparam") != 0 && OZGlobal.CompareNoCase(okey, "viewer.totoalparamseparator") != 0)
                {
                    this.m_strparam.Append(this.m_strchild1);
                    this.m_strparam.Append(okey);
                    this.m_strparam.Append("=");
                    this.m_strparam.Append(str);
                    this.m_strparam.Append("$oz$");
                }

                return str;
            }
        }

        public int size()
        {
            return this.m_MapParamOpt.size();
        }

        public void SetParam(String param)
        {
            SetParam(param, "\n");
        }

        /// <summary>
        /// Carriage returns are removed before splitting, so CRLF input splits the same way as LF
        /// input.
        /// </summary>
        public void SetParam(String param, String strSeparator)
        {
            param = param.Replace("\r", "");
            
            String[] v;
            v = StringUtil.split(strSeparator, param);
            for (int i = 0; i < v.Length; i++)
            {
                this.set_1(v[i]);
            }
        }

        public override void SetChild(string strchild)
        {
            this.m_strchild1 = strchild;
        }

        public override int GetMode()
        {
            return 3;
        }
    }
}
