using System;

/// <summary>
/// A JSON array of values that can be parsed, queried, modified and serialized.
/// </summary>
class JsonArray : JSONValue
{
    private OZList<JSONValue> xcsdQ;

    /// <summary>
    /// Construct an empty JSONArray.
    /// </summary>
    public JsonArray()
        : base(2)
    {
        xcsdQ = new OZList<JSONValue>();
    }

    /// <summary>
    /// Construct a JSONArray from a JSONTokener.
    /// </summary>
    /// <param name="x">A JSONTokener</param>
    /// <exception cref="ViewerException">If there is a syntax error.</exception>
    public JsonArray(JSONParser x)
        : base(2)
    {
        xcsdQ = new OZList<JSONValue>();
        // The first Xbrcq call here consumes the opening bracket; the second checks for an empty
        // array, and X9qcq steps back when it is not empty.
        if (x.Xbrcq() != '[')
            throw new ViewerException("A JSONArray text must start with '['");

        if (x.Xbrcq() != ']')
        {
            x.X9qcq();
            for (; ; )
            {
                // A comma with no value before it is stored as the shared JSONObject.xbvQ placeholder.
                if (x.Xbrcq() == ',')
                {
                    x.X9qcq();
                    xcsdQ.add(JSONObject.xbvQ);
                }
                else
                {
                    x.X9qcq();
                    xcsdQ.add(x.Xdrcq());
                }
                switch (x.Xbrcq())
                {
                    case ',':
                        {
                            // A trailing comma before ']' is accepted and ends the array.
                            if (x.Xbrcq() == ']')
                            {
                                return;
                            }
                            x.X9qcq();
                            break;
                        }
                    case ']':
                        return;
                    default:
                        throw new ViewerException("Expected a ',' or ']'");
                }
            }
        }
    }

    /// <summary>
    /// Get the object value associated with an index.
    /// </summary>
    /// <param name="index">The index must be between 0 and length() - 1.</param>
    /// <returns>An object value.</returns>
    /// <exception cref="ViewerException">If there is no value for the index.</exception>
    public JSONValue get(int index)
    {
        JSONValue o = opt(index);
        if (o == null)
        {
            throw new ViewerException("JSONArray[" + index + "] not found.");
        }
        return o;
    }

    /// <summary>
    /// Determine if the value is null.
    /// </summary>
    /// <param name="index">The index must be between 0 and length() - 1.</param>
    /// <returns>true if the value at the index is null, or if there is no value.</returns>
    public bool isNull(int index)
    {
        JSONValue o = opt(index);
        return o == null || o.getType() == 0;
    }

    /// <summary>
    /// Get the number of elements in the JSONArray, included nulls.
    /// </summary>
    /// <returns>The length (or size).</returns>
    public int X46bq()
    {
        return xcsdQ.size();
    }

    /// <summary>
    /// Get the optional object value associated with an index.
    /// </summary>
    /// <param name="index">The index must be between 0 and length() - 1.</param>
    /// <returns>An object value, or null if there is no object at that index or it is out of index</returns>
    public JSONValue opt(int index)
    {
        // Out-of-range indexes, including negative ones, give null rather than throwing.
        return (index < 0 || index >= X46bq()) ? null : xcsdQ.get(index);
    }

    public override string getString()
    {
        return "array";
    }

    /// <summary>
    /// Make a JSON text of this JSONArray. For compactness, no
    /// unnecessary whitespace is added.
    /// Warning: This method assumes that the data structure is acyclical.
    /// </summary>
    /// <returns>a printable, displayable, sparsely-encoded string</returns>
    public override string stringify()
    {
        TextBuilder sb = new TextBuilder();
        sb.writeChar('[');

        bool commanate = false;
        int len = xcsdQ.length();
        for (int i = 0; i < len; ++i)
        {
            if (commanate)
            {
                sb.writeChar(',');
            }
            commanate = true;
            JSONValue e = xcsdQ.get(i);
            sb.write(e.stringify());
        }
        sb.writeChar(']');
        return sb.XJnq();
    }

    /// <summary>
    /// Pads with placeholders up to nArrIndex, then sets a string value there when tokens are used
    /// up, or descends into an object, replacing a non-object element.
    /// </summary>
    public void putToken(int nArrIndex, string[] aryTokens, int index, string strValue)
    {
        while (xcsdQ.length() < nArrIndex)
        {
            xcsdQ.add(JSONObject.xbvQ);
        }

        if (aryTokens.Length <= index)  // last token is Index. 
        {
            JSONValue ti = new JsonStringValue(strValue);
            if ((xcsdQ.length() > nArrIndex))
            {
                xcsdQ.set(nArrIndex, ti);
            }
            else
            {
                xcsdQ.add(ti);
            }
        }
        else
        {
            if ((xcsdQ.length() > nArrIndex))
            {
                JSONValue ti = xcsdQ.get(nArrIndex);
                // Type 1 is treated as an object here; any other value at this index is
                // overwritten.
                if (ti.getType() != 1)
                {
                    ti = new JSONObject();
                    xcsdQ.SetAt(nArrIndex, ti);
                }
                (ti as JSONObject).putToken(aryTokens, index, strValue);
            }
            else
            {
                JSONValue ti = new JSONObject();
                xcsdQ.add(ti);
                (ti as JSONObject).putToken(aryTokens, index, strValue);
            }
        }
    }
    /// <summary>
    /// Collects object elements at the final token, or recurses into each object with the next
    /// token; non-objects are skipped.
    /// </summary>
    public void selectObjects(string[] aryTokens, int index, OZList<JSONObject> selects)
    {
        if (aryTokens.Length <= index)  // last token is Index. 
            return;

        int n = xcsdQ.GetCount();
        if (aryTokens.Length == index + 1)      // last token
        {
            for (int i = 0; i < n; ++i)
            {
                JSONValue si = xcsdQ.GetAt(i);
                int type = si.getType();
                if (type == 1)
                {
                    selects.Add(si as JSONObject);
                }
            }
        }
        else
        {
            for (int i = 0; i < n; ++i)
            {
                JSONValue si = xcsdQ.GetAt(i);
                int type = si.getType();
                if (type == 1)
                {
                    (si as JSONObject).selectObjects(aryTokens, index + 1, selects);
                }
            }
        }
    }
    public JSONValue selectSingleVar(string[] aryTokens, int index, int arrIndex)
    {
        if (aryTokens.Length <= index)
            return null;

        int n = xcsdQ.GetCount();
        // Negative arrIndex is not rejected here.
        if (arrIndex >= n)
            return null;

        if (aryTokens.Length == index + 1)      // last token
        {
            JSONValue si = xcsdQ.GetAt(arrIndex);
            return si;
        }
        else
        {
            JSONValue si = xcsdQ.GetAt(arrIndex);
            int type = si.getType();
            if (type == 1)
            {
                return (si as JSONObject).selectSingleVar(aryTokens, index + 1);
            }
            return null;
        }
    }

    /// <summary>
    /// Append an object value. This increases the array's length by one.
    /// </summary>
    /// <param name="child">An object value.</param>
    public void add(JSONValue child)
    {
        xcsdQ.Add(child);
    }


}
