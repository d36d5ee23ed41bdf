/// <summary>
/// Turns a JSON style entry into property sets for three on/off conditions (Empty, Required,
/// Enable) and returns the right set for a given state. MakeFromJSON reads the selector name and
/// the Conditional entries. AddState encodes each entry's condition words into an integer key and
/// collects its colors and highlight values under that key. InitState then builds one merged
/// property set for each of the eight bit combinations, keeping regular and highlight keys in two
/// parallel lists. GetStateProp and GetStateProp_Highlight index those lists after masking the
/// state to its low three bits, and PutAll_IF_NonExist fills keys missing here from another
/// instance, state by state.
/// </summary>
class OZCSSInfo
{
    public const int xwYbQ = 1;
    public const int xxYbQ = 2;
    public const int xyYbQ = 4;
    public const int xzYbQ = 3;
    /// <summary>
    /// Mask of the three condition bits, equal to 7. GetStateProp uses it to keep a state inside
    /// the 0–7 range that InitState builds.
    /// </summary>
    public const int xAYbQ = 1 << 0 | 1 << 1 | 1 << 2;

    /// <summary>
    /// MakeFromJSON sets this from the selector name. It keeps the constructor's value of 1 when
    /// the name matches none of those cases.
    /// </summary>
    private int stateType;
    /// <summary>
    /// Empty until MakeFromJSON reads a Name, which may gain a leading '.' there.
    /// </summary>
    private string selectorName = "";
    /// <summary>
    /// After InitState this holds eight entries, one for each state value 0–7. An entry is null
    /// when no conditional entry matches that state.
    /// </summary>
    private OZList<OZProperty> stateProps;
    /// <summary>
    /// Same layout as stateProps, but it holds only the keys that carry bit 8388608, which are the
    /// VideoPlayer highlight values.
    /// </summary>
    private OZList<OZProperty> highlightStateProps;

    public OZCSSInfo()
    {
        stateType = 1;
        stateProps = (OZList<OZProperty>)null;
        highlightStateProps = (OZList<OZProperty>)null; }

    public int GetType()
    {
        return stateType;
    }

    public string XDmbq()
    {
        return selectorName;
    }

    private void ClearStates()
    {
        stateProps = (OZList<OZProperty>)null;
    }

    /// <summary>
    /// Builds both state lists from a map of condition key to property set. A null or empty map
    /// leaves stateProps null, so GetStateProp returns null.
    /// </summary>
    public void InitState(IntMap<OZProperty> pCSS_states)
    {
        ClearStates();
        if (pCSS_states == null)
            return;

        OZProperty css;
        int i;
        OZList<IntRect> orders = new OZList<IntRect>();
        OZList<OZProperty> props = new OZList<OZProperty>();

        i = 0;
        foreach (int key in pCSS_states.Keys)
        {
            css = pCSS_states.@get(key);
            props.Add(css);

            IntRect order = new IntRect();
            order.xCibQ = 0;     // number of matched conditions
            order.xEibQ = 0;     // bitmask of matched conditions
            order.xDibQ = key;
            // Sorting reorders orders but not props, so this saved position is how a sorted record
            // finds its property set again.
            order.xFibQ = i;

            ++i;
            orders.Add(order);
        }

        object value;
        int pfnTotalConditionalStates = props.GetCount();

        if (pfnTotalConditionalStates < 1)
        {
            ClearStates();
            return;
        }

        stateProps = new OZList<OZProperty>();
        highlightStateProps = new OZList<OZProperty>();

        // State i encodes the conditions as bits: 1 for Empty, 2 for Required and 4 for Enable.
        // These match the low bits that AddState writes.
        for (i = 0; i < 8; ++i)
        {
            int pfnStateIndex;
            IntRect cOrder;
            int rightCount;
            int testMask;
            int nRemainCorrect;
            int nStateIndex;
            OZProperty cStateSet;

            // Compare all orders to current state bitmask
            for (pfnStateIndex = 0; pfnStateIndex < pfnTotalConditionalStates;
                ++pfnStateIndex)
            {
                cOrder = orders.GetAt(pfnStateIndex);
                cStateSet = props.GetAt(pfnStateIndex);

                // The same records are reused across all eight passes, so the match results must
                // be reset for each state.
                cOrder.xCibQ = 0;
                cOrder.xEibQ = 0;
                rightCount = cOrder.xDibQ;
                nRemainCorrect = 0;

                for (nStateIndex = 0; nStateIndex < 3; ++nStateIndex)
                {
                    testMask = 1 << nStateIndex;

                    // Bit 16+n says the entry constrains condition n at all, and low bit n gives
                    // the value it requires. Example: key 0x50005 (Empty and Enable) matches state
                    // 5 on both bits, giving a count of 2 and a mask of 5.
                    if ((rightCount & (testMask << 16)) != 0)
                    {
                        nRemainCorrect++;

                        if ((rightCount & testMask) == (i & testMask))
                        {
                            cOrder.xCibQ++;
                            cOrder.xEibQ |= testMask;
                        }
                    }
                }

                // An entry counts only if every condition it constrains matches. With key 0x50005
                // and state 1 the Enable bit differs, so 2 > 1 and the entry drops to zero.
                if (nRemainCorrect > cOrder.xCibQ)
                {
                    cOrder.xCibQ = 0;
                    cOrder.xEibQ = 0;
                }
            }

            // Bubble sort for states (ascending match count)
            BubbleSort(orders);

            OZProperty cProp = (OZProperty)null;
            OZProperty cProp_high = (OZProperty)null;

            // Add props
            for (pfnStateIndex = 0; pfnStateIndex < pfnTotalConditionalStates;
                ++pfnStateIndex)
            {
                cOrder = orders.GetAt(pfnStateIndex);
                // Zero-match entries contribute nothing to this state, including those zeroed
                // above for a failed condition.
                if (cOrder.xCibQ >= 1)
                {
                    cStateSet = props.GetAt(cOrder.xFibQ);
                    foreach (int key2 in cStateSet.xbfdQ.Keys)
                    {
                        value = cStateSet.xbfdQ.get(key2);
                        // Testing bit 8388608 sends keys 8388609–8388613, written by AddState, to
                        // the highlight set and all other keys to the regular set.
                        if ((key2 & 8388608) != 0)       // high lighting of VideoPlayer
                        {
                            // Property sets are created only when a key arrives, so a state with
                            // no matching keys stays null.
                            if (cProp_high == null)
                            {
                                cProp_high = OZProperty.XUgcq();
                            }
                            cProp_high = cProp_high.PutVar(key2, value);
                        }
                        else
                        {
                            if (cProp == null)
                            {
                                cProp = OZProperty.XUgcq();
                            }
                            cProp = cProp.PutVar(key2, value);
                        }
                    }
                }
            }

            // Add current conditional states indicator
            if (cProp != null)
            {
                cProp.xdfdQ = true;     // mark it has conditional states
                stateProps.Add(cProp);
            }
            else
            {
                // A null placeholder keeps the list index equal to the state value, which
                // GetStateProp relies on.
                stateProps.Add((OZProperty)null);
            }

            if (cProp_high != null)
            {
                cProp_high.xdfdQ = true;     // mark it has conditional states
                highlightStateProps.Add(cProp_high);
            }
            else
            {
                highlightStateProps.Add((OZProperty)null);
            }
        }
    }

    /// <summary>
    /// Orders records by match count, ascending. On equal counts the record with the larger matched
    /// bitmask comes first (returns -1), and records with equal count and mask compare as 0.
    /// </summary>
    private int pfnStateOrderCompare(IntRect nValue1, IntRect nValue2)
    {
        if (nValue1.xCibQ < nValue2.xCibQ)
        {
            return -1;
        }
        else if (nValue1.xCibQ == nValue2.xCibQ)
        {
            if (nValue1.xEibQ > nValue2.xEibQ)
            {
                return -1;
            }
            else if (nValue1.xEibQ == nValue2.xEibQ)
            {
                return 0;
            }
            else
            {
                return 1;
            }
        }
        else
        {
            return 1;
        }
    }

    /// <summary>
    /// Repeats passes until one makes no swap. Because it swaps only on a positive comparison,
    /// equal records keep their map enumeration order.
    /// </summary>
    private void BubbleSort(OZList<IntRect> orders)
    {
        int count = orders.GetCount();

        IntRect tmp;
        int i;
        bool sorted = false;

        while (sorted == false)
        {
            sorted = true;

            for (i = 1; i < count; ++i)
            {
                if (pfnStateOrderCompare(orders.GetAt(i - 1), orders.GetAt(i)) > 0)
                {
                    tmp = orders.GetAt(i - 1);
                    orders.SetAt(i - 1, orders.GetAt(i));
                    orders.SetAt(i, tmp);
                    sorted = false;
                }
            }
        }
    }
    public OZProperty GetStateProp(int state)
    {
        // Only bits 0–2 are kept, so state 13, for example, reads index 5. A lookup before
        // InitState has built the list returns null.
        state &= xAYbQ;

        if (stateProps == null)
            return (OZProperty)null;
        return stateProps.GetAt(state);
    }

    public OZProperty GetStateProp_Highlight(int state)
    {
        // Uses the same masking and null rule as GetStateProp, applied to the highlight list.
        state &= xAYbQ;

        if (highlightStateProps == null)
            return (OZProperty)null;
        return highlightStateProps.GetAt(state);
    }

    /// <summary>
    /// Encodes one JSON condition entry into a key and stores its style properties under that key.
    /// Returns true only when something was stored.
    /// </summary>
    private bool AddState(JSONObject pObj, IntMap<OZProperty> pCSS_states)
    {
        bool pfnHasNewState = false;

        JSONValue av = pObj.opt("Condition");

        if (((av != null) && (av.getType() == 3)))
        {
            int nCondition = 0;
            // Words are found by case-sensitive substring search, and within each pair the first
            // word wins if both appear. Example: "Empty Required" gives 0x10001 | 0x20002 =
            // 0x30003.
            string condition = av.getString();

            if (condition.IndexOf("Empty") >= 0)
            {
                nCondition |= 0x10000 | 0x0001;
            }
            else if (condition.IndexOf("Nonempty") >= 0)
            {
                nCondition |= 0x10000 | 0x0000;
            }

            if (condition.IndexOf("Required") >= 0)
            {
                nCondition |= 0x20000 | 0x0002;
            }
            else if (condition.IndexOf("Optional") >= 0)
            {
                nCondition |= 0x20000 | 0x0000;
            }

            if (condition.IndexOf("Enable") >= 0)
            {
                nCondition |= 0x40000 | 0x0004;
            }
            else if (condition.IndexOf("Disable") >= 0)
            {
                nCondition |= 0x40000 | 0x0000;
            }

            // When no word is recognized every flag bit is zero, and the entry is skipped with a
            // false result.
            if ((nCondition & 0xffff0000) != 0)
            {
                OZProperty cCSS = null;
                int nColor;

                av = pObj.opt("BackgroundColor");
                if (((av != null) && (av.getType() == 3)))
                {
                    if (cCSS == null)
                    {
                        cCSS = OZProperty.XUgcq();
                    }
                    nColor = OZCDC.RGBFromString(av.getString());
                    cCSS = cCSS.PutColor(1179657, nColor);	// Background color
                }

                av = pObj.opt("TextColor");
                if (((av != null) && (av.getType() == 3)))
                {
                    if (cCSS == null)
                    {
                        cCSS = OZProperty.XUgcq();
                    }
                    nColor = OZCDC.RGBFromString(av.getString());
                    cCSS = cCSS.PutColor(1179658, nColor);	// Text color
                }

                av = pObj.opt("HighlightFillColor");	// for VideoPlayer highlight
                if ((av != null) && (av.getType() == 3))
                {
                    if (cCSS == null)
                    {
                        cCSS = OZProperty.XUgcq();
                    }
                    nColor = OZCDC.ARGBFromString(av.getString());
                    // The alpha byte is masked after the shift, so a negative ARGB value still
                    // yields 0–255. For example, 0x80FF0000 stores color 0xFF0000 and alpha 128.
                    int alpha = (nColor >> 24) & 0xFF;
                    // Fill
                    cCSS = cCSS.PutColor(8388609, nColor & 0xFFFFFF);
                    cCSS = cCSS.PutInt(8388610, alpha);
                }

                av = pObj.opt("HighlightStrokeColor");	// for VideoPlayer
                if ((av != null) && (av.getType() == 3))
                {
                    if (cCSS == null)
                    {
                        cCSS = OZProperty.XUgcq();
                    }
                    nColor = OZCDC.ARGBFromString(av.getString());
                    int alpha = (nColor >> 24) & 0xFF;
                    // Stroke
                    cCSS = cCSS.PutColor(8388611, nColor & 0xFFFFFF);
                    cCSS = cCSS.PutInt(8388612, alpha);
                }

                av = pObj.opt("HighlightStrokeThickness");	// for VideoPlayer
                if (av != null)
                {
                    // Accepts type 4 as well as type 3 here; both are read through getString and
                    // parsed as a float.
                    if ((av.getType() == 3) || (av.getType() == 4))
                    {
                        if (cCSS == null)
                        {
                            cCSS = OZProperty.XUgcq();
                        }

                        float len = (float)zyuZ._ttof(av.getString());
                        cCSS = cCSS.PutFloat(8388613, len);
                    }
                }

                if (cCSS != null)
                {
                    cCSS.xdfdQ = true;      // mark it has conditional states

                    // Only a property set that holds a key map is stored under the condition key.
                    if (cCSS.xbfdQ != null)
                    {
                        pCSS_states.put(nCondition, cCSS);
                        pfnHasNewState = true;
                    }
                }
            }
        }
        return pfnHasNewState;
    }

    /// <summary>
    /// Reads Name and Conditional, sets stateType and selectorName, and builds the state lists.
    /// Returns false when no entry yields a state; selectorName may already have been changed by
    /// then.
    /// </summary>
    public bool MakeFromJSON(JSONObject pObj)
    {
        JSONValue attr = pObj.opt("Name");

        if (((attr != null) && (attr.getType() == 3)))
        {
            selectorName = attr.getString();

            if (!(zyuZ.IsEmpty(selectorName)))
            {
                attr = pObj.opt("Conditional");
                if (attr != null)
                {
                    // Known component names other than RadioButtonGroup take this branch.
                    // RadioButtonGroup falls through to the final case and becomes
                    // ".RadioButtonGroup".
                    if ((OZCBaseComponent.xjKbQ.containsKey(selectorName))
                        && JavaStringMethods.equals(selectorName, "RadioButtonGroup") == false)
                    {
                        if (JavaStringMethods.equals(selectorName, "Button")
                            || JavaStringMethods.equals(selectorName, "VideoPlayer"))
                        {
                            stateType = 4609;
                        }
                        else
                        {
                            stateType = 4353;
                        }
                    }
                    else if (((JavaStringMethods.equals(selectorName, "*")) == true))
                    {
                        stateType = 0;
                    }
                    else if (((JavaStringMethods.equals(selectorName, "InputValue")) == true))
                    {
                        stateType = 4352;
                    }
                    else if (JavaStringMethods.charAt(selectorName, 0) != '.')
                    {
                        selectorName = "." + selectorName;
                    }

                    IntMap<OZProperty> pCSS_states = new IntMap<OZProperty>();

                    bool pfnHasNewState = false;
                    // Conditional may be a single object or an array. Array items that are not
                    // objects are skipped, and any other value type adds nothing.
                    if (attr.getType() == 1)
                    {
                        JSONObject cStateList = (JSONObject)attr;
                        pfnHasNewState = AddState(cStateList, pCSS_states);
                    }
                    else if (attr.getType() == 2)
                    {
                        JsonArray cMList = (JsonArray)attr;
                        JSONObject cStateList;
                        int cObjectSize = cMList.X46bq();
                        JSONValue cObject;

                        for (int i = 0; i < cObjectSize; ++i)
                        {
                            cObject = ((JSONValue)(cMList.@get(i)));
                            if ((cObject != null) && (cObject.getType() == 1))
                            {
                                cStateList = (JSONObject)cObject;
                                if (AddState(cStateList, pCSS_states))
                                {
                                    pfnHasNewState = true;
                                }
                            }
                        }
                    }

                    // InitState runs once on the whole map, so all entries are weighed together
                    // for each state.
                    if (pfnHasNewState)
                    {
                        InitState(pCSS_states);
                        return true;
                    }
                }
            }
        }

        return false;
    }

    /// <summary>
    /// Copies, state by state, each key from pOther that this instance lacks, in both the regular
    /// and highlight sets; existing keys keep their values. It expects both instances to have built
    /// their state lists, and it touches only states that are non-null on both sides.
    /// </summary>
    public void PutAll_IF_NonExist(OZCSSInfo pOther)
    {
        int i;
        int count = stateProps.GetCount();

        OZProperty cSSS;
        OZProperty cOther;

        int pnProp;
        object pnVal;

        for (i = 0; i < count; i++)
        {
            cSSS = stateProps.GetAt(i);
            if (cSSS != null)
            {
                cOther = pOther.stateProps.GetAt(i);
                if (cOther != null)
                {
                    foreach (System.Collections.Generic.KeyValuePair<int, object>
                        p in cOther.xbfdQ)
                    {
                        pnProp = p.Key;
                        pnVal = p.Value;
                        if (cSSS.xbfdQ.containsKey(pnProp) == false)
                        {
                            cSSS.xbfdQ.put(pnProp, pnVal);
                        }
                    }
                }
            }
        }

        // Put the highlight css for VideoPlayer
        for (i = 0; i < count; i++)
        {
            cSSS = highlightStateProps.GetAt(i);
            if (cSSS != null)
            {
                cOther = pOther.highlightStateProps.GetAt(i);
                if (cOther != null)
                {
                    foreach (System.Collections.Generic.KeyValuePair<int, object>
                        p in cOther.xbfdQ)
                    {
                        pnProp = p.Key;
                        pnVal = p.Value;
                        if (cSSS.xbfdQ.containsKey(pnProp) == false)
                        {
                            cSSS.xbfdQ.put(pnProp, pnVal);
                        }
                    }
                }
            }
        }
    }
}
