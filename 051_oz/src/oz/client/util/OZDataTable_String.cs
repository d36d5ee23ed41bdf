

/*
 * Holds one row of string cells per distinct composite key and computes sum, max, min and average
 * over a value column, either across every row or across the rows a search key selects. init or
 * init2 first points an internal cursor at a row, and the get_ and put_ methods then read and
 * write that row by column index. init adds a missing row and records its key in keyVector, which
 * later answers key listings and search lookups, while init2 only looks up. The aggregates skip
 * null or empty cells and return strings, giving an empty string when nothing qualifies.
 */
namespace oz.client.util
{
    internal class OZDataTable_String
    {

        /// <summary>
        /// Rows keyed by the full key string from getAllKey; each row is a list of column strings.
        /// </summary>
        private JavaMap<string, OZList<string>> table;
        /// <summary>
        /// Receives every OZCDataKey that init adds, in insertion order, and serves getkeys and the
        /// search lookups in the aggregates.
        /// </summary>
        private NormalKeys keyVector;
        private int MAX_VALUE;
        /// <summary>
        /// Row selected by the last init or init2 call; after init2 misses it is null, and the get_
        /// and put_ methods then return null or NaN, or do nothing.
        /// </summary>
        private OZList<string> thisMap;

        public OZDataTable_String(int maxV)
        {
            MAX_VALUE = maxV;
            table = new JavaMap<string, OZList<string>>();
            keyVector = new NormalKeys();
        }

        /// <summary>
        /// Selects the row for the given key, creating it with size hint MAX_VALUE when absent.
        /// Returns true when the row already existed, which lets callers tell a first occurrence
        /// from a repeat.
        /// </summary>
        public bool init(OZCDataKey keys)
        {
            string key = keys.getAllKey();
            OZList<string> m = null;

            if (table.containsKey(key))
            {
                m = table.get(key);
            }

            if (m == null)
            {
                thisMap = new OZList<string>(MAX_VALUE);
                keyVector.keyArray.push(keys);
                table.put(key, thisMap);
                return false;
            }
            else
            {
                thisMap = m;
                return true;
            }
        }

        /// <summary>
        /// Lookup-only variant: it never creates a row or registers a key, and it clears the cursor
        /// when the key is absent.
        /// </summary>
        public bool init2(OZCDataKey keys)
        {
            string key = keys.getAllKey();
            OZList<string> m = null;
            table.TryGetValue(key, out m);

            if (m == null)
            {
                thisMap = null;
                return false;
            }
            else
            {
                thisMap = m;
                return true;
            }
        }

        public bool isNull(int vKey)
        {
            return true;
        }

        public string get_String(int vKey)
        {
            if (thisMap == null)
            {
                return null;
            }
            else
            {
                return thisMap.get(vKey);
            }
        }

        public void put_String(int vKey, string o)
        {
            if (thisMap == null)
            {
                return;
            }
            else if (o == null)
            {
                thisMap.set(vKey, null);
            }
            else
            {
                thisMap.set(vKey, o);
            }
        }

        /// <summary>
        /// Reads the cell at vKey as a number, returning NaN when no row is selected or the cell is
        /// null or empty, so a missing value is told apart from zero.
        /// </summary>
        public double get_double(int vKey)
        {
            if (thisMap == null)
            {
                return double.NaN;
            }

            string o = thisMap.get(vKey);

            if (o == null || o.Length == 0)
            {
                return double.NaN;
            }
            else
            {
                return zyuZ._ttof(o);
            }
        }

        public void put_double(int vKey, double o)
        {
            if (thisMap == null)
            {
                return;
            }
            else
            {
                // Numbers are stored as strings like every other cell, so get_double converts them
                // back through zyuZ._ttof.
                thisMap.set(vKey, zyuZ.valueOf((object) o));
            }
        }

        public OZList<string> getkeys(int e)
        {
            return getkeys(e, (OZCSearchKey) null, (OZList<string>) null, 0);
        }

        public OZList<string> getkeys(int e, OZCSearchKey search)
        {
            return getkeys(e, search, (OZList<string>) null, 0);
        }

        /// <summary>
        /// Delegates to keyVector; the shorter overloads pass no search, no sub-search and position
        /// 0.
        /// </summary>
        public OZList<string> getkeys(int e, OZCSearchKey search, OZList<string> subSearch, int pos)
        {
            return keyVector.getkeys(e, search, subSearch, pos);
        }

        /// <summary>
        /// Returns one entry per key in the same order, using a default null entry where the table
        /// has no row for that key.
        /// </summary>
        private OZList<OZList<string>> findData(OZList<OZCDataKey> tempKey)
        {
            OZList<OZList<string>> vector = new OZList<OZList<string>>();
            {
                OZCDataKey value;
                int l = tempKey.size();
                OZList<string> m;
                int i = 0;

                for (; i < l; i++)
                {
                    value = tempKey.get(i);
                    m = table.get(value.getAllKey());

                    if (m != null)
                    {
                        vector.push(m);
                    }
                    else
                    {
                        vector.push(default(OZList<string>));
                    }
                }
            }
            return vector;
        }

        /// <summary>
        /// With a null or empty search every row is summed; otherwise only rows whose keys
        /// keyVector matches are summed. Null or empty cells are skipped, so a column holding "2",
        /// "" and "5" sums to 7.
        /// </summary>
        public string data_sum(int col, OZCSearchKey search)
        {
            OZList<string> thisData = null;
            double sum = 0;

            if (search == null || search.getSize() < 1)
            {
                foreach (var key0 in table.Keys)
                {
                    thisData = table.get(key0);

                    if (thisData.get(col) != null && JavaStringMethods.length(thisData.get(col)) > 0)
                    {
                        sum += zyuZ._ttof(thisData.get(col));
                    }
                }
            }
            else
            {
                OZList<OZCDataKey> tempKey = keyVector.getDataKeys(search);
                OZList<OZList<string>> tempDA = findData(tempKey);
                tempKey = null;
                int tl = tempDA.size();

                // A search that matches no keys yields an empty string rather than 0.
                if (tl == 0)
                {
                    return "";
                }

                for (int t = 0; t < tl; t++)
                {
                    thisData = tempDA.get(t);

                    if (thisData.get(col) != null && JavaStringMethods.length(thisData.get(col)) > 0)
                    {
                        sum += zyuZ._ttof(thisData.get(col));
                    }
                }
            }

            return zyuZ.valueOf((object) sum);
        }

        public string data_max(int col, OZCSearchKey search)
        {
            OZList<string> thisData;
            // double.MinValue marks that no cell has been seen yet; it is checked again after the
            // loops so that an empty string is returned.
            double max = double.MinValue;

            if (search == null || search.getSize() < 1)
            {
                foreach (var key0 in table.Keys)
                {
                    thisData = table.get(key0);

                    if (thisData.get(col) != null && JavaStringMethods.length(thisData.get(col)) > 0)
                    {
                        max = zyuZ.__max(max, zyuZ._ttof(thisData.get(col)));
                    }
                }
            }
            else
            {
                OZList<OZCDataKey> tempKey = keyVector.getDataKeys(search);
                OZList<OZList<string>> tempDA = findData(tempKey);
                tempKey = null;
                int tl = tempDA.size();

                if (tl == 0)
                {
                    return "";
                }

                for (int t = 0; t < tl; t++)
                {
                    thisData = tempDA.get(t);

                    if (thisData.get(col) != null && JavaStringMethods.length(thisData.get(col)) > 0)
                    {
                        max = zyuZ.__max(max, zyuZ._ttof(thisData.get(col)));
                    }
                }
            }

            if (max == double.MinValue)
            {
                return "";
            }
            else
            {
                return zyuZ.valueOf((object) max);
            }
        }

        public string data_min(int col, OZCSearchKey search)
        {
            OZList<string> thisData;
            // double.MaxValue is the no-value marker here, mirroring data_max.
            double min = double.MaxValue;

            if (search == null || search.getSize() < 1)
            {
                foreach (var key0 in table.Keys)
                {
                    thisData = table.get(key0);

                    if (thisData.get(col) != null && JavaStringMethods.length(thisData.get(col)) > 0)
                    {
                        min = zyuZ.__min(min, zyuZ._ttof(thisData.get(col)));
                    }
                }
            }
            else
            {
                OZList<OZCDataKey> tempKey = keyVector.getDataKeys(search);
                OZList<OZList<string>> tempDA = findData(tempKey);
                tempKey = null;
                int tl = tempDA.size();

                if (tl == 0)
                {
                    return "";
                }

                for (int t = 0; t < tl; t++)
                {
                    thisData = tempDA.get(t);

                    if (thisData.get(col) != null && JavaStringMethods.length(thisData.get(col)) > 0)
                    {
                        min = zyuZ.__min(min, zyuZ._ttof(thisData.get(col)));
                    }
                }
            }

            if (min == double.MaxValue)
            {
                return "";
            }
            else
            {
                return zyuZ.valueOf((object) min);
            }
        }

        /// <summary>
        /// Averages only non-empty cells: values "2", "" and "4" give a count of 2 and a sum of 6,
        /// so the result is 3. Returns an empty string when no cell counts.
        /// </summary>
        public string data_ave(int col, OZCSearchKey search)
        {
            OZList<string> thisData;
            double sum = 0;
            int count = 0;

            if (search == null || search.getSize() < 1)
            {
                foreach (var key0 in table.Keys)
                {
                    thisData = table.get(key0);

                    if (thisData.get(col) != null && JavaStringMethods.length(thisData.get(col)) > 0)
                    {
                        ++count;
                        sum += zyuZ._ttof(thisData.get(col));
                    }
                }
            }
            else
            {
                OZList<OZCDataKey> tempKey = keyVector.getDataKeys(search);
                OZList<OZList<string>> tempDA = findData(tempKey);
                tempKey = null;

                if (tempDA.size() == 0)
                {
                    return "";
                }

                for (int t = 0; t < tempDA.size(); t++)
                {
                    thisData = tempDA.get(t);

                    if (thisData.get(col) != null && JavaStringMethods.length(thisData.get(col)) > 0)
                    {
                        ++count;
                        sum += zyuZ._ttof(thisData.get(col));
                    }
                }
            }

            if (count == 0)
            {
                return "";
            }

            return zyuZ.valueOf((object) (sum / count));
        }
    }
}
