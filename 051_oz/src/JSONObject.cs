using System;
using System.Linq;
using System.Text;

    /// <summary>
    /// A JSONObject is an unordered collection of name/value pairs. Its
    /// external form is a string wrapped in curly braces with colons between the
    /// names and values, and commas between the values and names. Keys keep
    /// the order in which they were added.
    /// </summary>
    class JSONObject:JSONValue
    {

        /**
         * Shared object that stands for a JSON <code>null</code> value.
         */
        public static readonly JSONValue xbvQ = new JSONNull();

        /**
         * The map where the JSONObject's properties are kept.
         */
        private JavaMap<string, JSONValue> m_map = new JavaMap<string, JSONValue>();
        /// <summary>
        /// Keeps insertion order for stringify and keys(), since m_map is only used for lookup.
        /// Every key added to m_map must also be appended here exactly once.
        /// </summary>
        private OZList<string> m_keys = new OZList<string>();

        /// <summary>
        /// Construct an empty JSONObject.
        /// </summary>
        public JSONObject()
            : base(1)
        {
        }

        /// <summary>
        /// Construct a JSONObject from a JSONParser.
        /// </summary>
        /// <param name="x"> JSONParser object containing the source string.
        /// </param>
        /// <exception cref="ViewerException">
        ///              If there is a syntax error in the source string or a
        ///              duplicated key.
        /// </exception>
        public JSONObject(JSONParser x)
            : base(1)
        {
            char c;
            string key;

            if (x.Xbrcq() != '{')
            {
                throw new ViewerException("A JSONObject text must begin with '{'");
            }
            for (; ; )
            {
                c = x.Xbrcq();
                switch (c)
                {
                    case (char)0:
                        throw new ViewerException("A JSONObject text must end with '}'");
                    case '}':
                        return;
                    default:
                        x.X9qcq();
                        // Keys are read through nextValue(true) and converted with getString. The
                        // loop ends on '}' or fails on end of input (char 0).
                        key = x.Xdrcq(true).getString();
                        break;
                }

                /*
                 * The key is followed by ':'.
                 */

                c = x.Xbrcq();
                if (c != ':')
                {
                    throw new ViewerException("Expected a ':' after a key");
                }

                // putOnce makes a repeated key in the source text a parse error instead of an
                // overwrite.
                this.putOnce(key, x.Xdrcq());

                /*
                 * Pairs are separated by ','.
                 */
                switch (x.Xbrcq())
                {
                    case ',':
                    // ';' is accepted as a pair separator like ','. A separator directly before
                    // '}' (a trailing comma) is allowed.
                    case ';':
                        if (x.Xbrcq() == '}')
                        {
                            return;
                        }
                        x.X9qcq();
                        break;
                    case '}':
                        return;
                    default:
                        throw new ViewerException("Expected a ',' or '}'");
                }
            }
        }

        /**
         * Put a key/value pair in the JSONObject, but only if the key and the value
         * are both non-null, and only if there is not already a member with that
         * name.
         * 
         * @param key
         * @param value
         * @throws ViewerException
         *             if the key is a duplicate
         */
        public void putOnce(string key, JSONValue value)
        {
            // A null key or null value is silently ignored. To store a JSON null, use
            // JSONObject.NULL, which is a real value.
            if (key != null && value != null)
            {
                if (this.opt(key) != null)
                {
                    throw new ViewerException("Duplicate key \"" + key + "\"");
                }
                this.m_map.put(key, value);
                this.m_keys.Add(key);
            }
        }

        /**
         * Copy all of the mappings from the given JSONObject to this JSONObject.
         * 
         * @param src
         *            The JSONObject to copy from.
         */
        public void putAll(JSONObject src)
        {
            // Copies in src's key order. Keys already present keep their position, and their
            // values are replaced. Values are shared with src, not cloned.
            OZList<string> arys = src.keys();
            int count = arys.length();
            string key;
            for (int i = 0; i < count; i++) {
                key = arys.GetAt(i);
                JSONValue value = src.m_map.get(key);

                if (!(this.m_map.containsKey(key))) {
                    this.m_keys.Add(key);
                }
                this.m_map.put(key, value);
            }
        }

        /**
         * Get the value object associated with a key.
         * 
         * @param key
         *            A key string.
         * @return The object associated with the key.
         * @throws ViewerException
         *             if the key is not found.
         */
        public JSONValue get(string key)
        {
            if (key == null)
            {
                throw new ViewerException("Null key.");
            }
            JSONValue object1 = this.opt(key);
            if (object1 == null)
            {
                throw new ViewerException("JSONObject[" + key + "] not found.");
            }
            return object1;
        }

        public bool has(string key) {
            return this.m_map.containsKey(key);
        }

        /**
         * Determine if the value associated with the key is the
         * JSONObject.NULL object.
         * 
         * @param key
         *            A key string.
         * @return true if the value is the JSONObject.NULL object.
         */
        public bool isNull(string key)
        {
            // Compares by reference against the shared NULL instance, so a missing key is not
            // reported as null.
            return (object)JSONObject.xbvQ == (object)this.opt(key);
        }

        /**
         * Get the keys of the JSONObject.
         * 
         * @return The list of the keys.
         */
        public OZList<string> keys()
        {
            // Returns the live key list itself, so changes by the caller alter this object's order
            // and contents.
            return this.m_keys;
        }
        /**
         * Get an optional value associated with a key.
         * 
         * @param key
         *            A key string.
         * @return An object which is the value, or null if there is no value.
         */
        public JSONValue opt(string key)
        {
            return key == null ? null : this.m_map.get(key);
        }

        public override string getString()
        {
            return "object";
        }

        /**
         * Make a JSON text of this JSONObject. For compactness, no whitespace is
         * added.
         * <p>
         * Warning: This method assumes that the data structure is acyclical.
         * 
         * @return a printable, displayable, portable, transmittable representation
         *         of the object, beginning with <code>{</code>&nbsp;<small>(left
         *         brace)</small> and ending with <code>}</code>&nbsp;<small>(right
         *         brace)</small>.
         */
        public override string stringify()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append('{');

            OZList<string> keys = this.keys();
            bool bNext = false;
            string key;
            int length = keys.length();
            for (int i = 0; i < length; i++)
            {
                if (bNext) {
                    sb.Append(',');
                }
                bNext = true;
                key = keys.GetAt(i);
                sb.Append(ConvertString(key));
                sb.Append(':');
                JSONValue value = this.m_map.get(key);
                sb.Append(value.stringify());
            }
            sb.Append('}');
            return sb.ToString();
        }

        /// <summary>
        /// Splits a path token like "items[3]" into "items" with pIndex 3. If there is no bracket,
        /// no closing bracket, or a non-integer index, the token is returned unchanged and pIndex
        /// stays -1.
        /// </summary>
        private static string findArrayIndex(string strTag, ref int pIndex) {
            pIndex = -1;
            int start_pos = strTag.IndexOf('[');
            int end_pos;
            string strRet;
            if (start_pos >= 0) {
                end_pos = strTag.IndexOf(']', start_pos);
                if (end_pos < 0) {
                    return strTag;
                }
                strRet = zyuZ.substr(strTag, start_pos + 1, end_pos - start_pos - 1);
                strRet = zyuZ.Trim(strRet);
                if (!int.TryParse(strRet,
                        System.Globalization.NumberStyles.Integer,
                        System.Globalization.NumberFormatInfo.InvariantInfo,
                        out pIndex)) {
                    return strTag;
                }
                return zyuZ.substr(strTag, 0, start_pos);
            }
            return strTag;
        }

        /// <summary>
        /// Sets strValue as a JSONString at the path aryTokens[index..], creating objects or arrays
        /// along the way. An existing node of the wrong type is replaced: type 1 is an object and
        /// type 2 is an array. The key keeps its old position in m_keys.
        /// </summary>
        public void putToken(string[] aryTokens, int index, string strValue) {
            if (aryTokens.Length <= index) {
                return;
            }
            string strToken = aryTokens[index];
            int arrayIndex=-1;
            strToken=findArrayIndex(strToken,ref arrayIndex);

            JSONValue value;
            if (this.m_map.containsKey(strToken)) {
                if (arrayIndex > -1) {
                    value=this.m_map.get(strToken);
                    if (value.getType() != 2) {
                        value = new JsonArray();
                        this.m_map.put(strToken, value);
                    }
                    ((JsonArray)value).putToken(arrayIndex, aryTokens, index + 1, strValue);
                    return;
                }

                if (aryTokens.Length - 1 == index) {
                    this.m_map.put(strToken, new JsonStringValue(strValue));
                    return;
                }
                value = this.m_map.get(strToken);
                if (value.getType() != 1) {
                    value = new JSONObject();
                    this.m_map.put(strToken, value);
                }
                ((JSONObject)value).putToken(aryTokens, index + 1, strValue);
            } else {
                // The key is recorded before the value is stored, so the order list and the map
                // stay in step for the new entry.
                this.m_keys.add(strToken);
                if (arrayIndex > -1) {
                    value = new JsonArray();
                    this.m_map.put(strToken, value);
                    ((JsonArray)value).putToken(arrayIndex, aryTokens, index + 1, strValue);
                    return;
                }
                if (aryTokens.Length - 1 == index) {
                    this.m_map.put(strToken, new JsonStringValue(strValue));
                    return;
                }
                value = new JSONObject();
                this.m_map.put(strToken, value);
                ((JSONObject)value).putToken(aryTokens, index + 1, strValue);
            }
        }

        /// <summary>
        /// Collects every object reached by the path. An array at this step is handed the same
        /// index, so its elements are matched against the same token.
        /// </summary>
        public void selectObjects(string[] aryTokens, int index, OZList<JSONObject> selects) {
            if (aryTokens.Length <= index) {
                return;
            }
            string strToken = aryTokens[index];
            JSONValue value=this.opt(strToken);
            if (value == null) {
                return;
            }
            int value_type = value.getType();
            if (value_type == 1) {
                if (aryTokens.Length == (index + 1)) {
                    selects.Add((JSONObject)value);
                    return;
                }
                ((JSONObject)value).selectObjects(aryTokens, index + 1, selects);
            } else if (value_type == 2) {
                ((JsonArray)value).selectObjects(aryTokens,index, selects);
            }
        }
        /// <summary>
        /// Resolves a path to a single value, or null when any step is missing. An indexed token on
        /// an array picks that element. A plain token on an array that is not the last step
        /// descends into element 0. An index on an object or scalar yields null.
        /// </summary>
        public JSONValue selectSingleVar(string[] aryTokens,int index) {
            if (aryTokens.Length <= index) {
                return null;
            }
            string strToken = aryTokens[index];
            int arrayIndex = -1;
            strToken = findArrayIndex(strToken, ref arrayIndex);

            JSONValue value=this.opt(strToken);
            if (value == null) {
                return null;
            }
            int value_type = value.getType();
            if (value_type == 1) {
                if (aryTokens.Length == (index + 1)) {
                    return value;
                }
                if (arrayIndex <= -1) {
                    return ((JSONObject)value).selectSingleVar(aryTokens, index + 1);
                }
            } else if (value_type == 2) {
                if (arrayIndex > -1) {
                    return ((JsonArray)value).selectSingleVar(aryTokens, index, arrayIndex);
                }
                if (aryTokens.Length == (index + 1)) {
                    return value;
                }
                return ((JsonArray)value).selectSingleVar(aryTokens, index, 0);
            } else {
                if (aryTokens.Length == (index + 1)) {
                    return value;
                }
            }
            return null;
        }

        public static string ConvertString(string value) {

            StringBuilder sb = new StringBuilder();
            sb.Append('\"');
            for (int i = 0; i < JavaStringMethods.length(value);i++ ) {
                char c = JavaStringMethods.charAt(value, i);
                if (c < ' ') {
                    // Control characters must always be escaped.
                    switch (c) {
                        case '\b'://8
                            sb.Append("\\b");
                            continue;
                        case '\f'://12
                            sb.Append("\\f");
                            continue;
                        case '\n'://10
                            sb.Append("\\n");
                            continue;
                        case '\r'://13
                            sb.Append("\\r");
                            continue;
                        case '\t'://9
                            sb.Append("\\t");
                            continue;
                    }
                    string strTmp = "\\u00" + ((int)c).ToString("x2");
                    sb.Append(strTmp);

                } else {
                    switch (c) {
                        case '\"':
                        case '\\':
                            sb.Append('\\');
                            break;
                    }
                    sb.Append(c);
                }
            }
            sb.Append('\"');
            return sb.ToString();
        }

    }
