/// <summary>
/// Keeps properties as a chain of integer-keyed maps: each instance holds its own values and passes
/// any key it lacks to its parent. Writes go through PutVar, which skips storing a value the chain
/// already yields. When the instance is marked shared, PutVar leaves it untouched and returns a new
/// child carrying the change, so callers must keep the returned instance. IDs are either given or
/// drawn from a counter on ViewerContext.
/// </summary>
internal class OZProperty {
    public const int GroupBase1 = 268435456;
    public const int GroupBase2 = 536870912;
    public const int GroupBase3 = 805306368;
    public const int GroupBase4 = 1073741824;
    public const int GroupBase5 = 1342177280;
    public const int GroupBase6 = 1610612736;
    public const int GroupBase7 = 1879048192;
    public const int GroupExt1 = 301989888;
    public const int GroupExt2 = 570425344;
    public const int GroupExt3 = 838860800;
    public const int GroupExt4 = 1107296256;
    public const int GroupExt5 = 1375731712;
    public const int GroupNone = 0;
    public const int GroupFlag1 = 16777216;
    public const int GroupFlag4 = 67108864;
    public const int GroupFlag5 = 83886080;
    public const int GroupFlagHalf = 8388608;
    /// <summary>
    /// Own values of this instance only; stays null until the first unshared write, and lookups
    /// that miss here continue in m_parent.
    /// </summary>
    public IntMap<object> xbfdQ;
    public int m_id;
    public OZProperty m_parent;
    /// <summary>
    /// Shared mark set by MakeXProperties(OZProperty); while true, PutVar never changes this
    /// instance.
    /// </summary>
    public bool xdfdQ;
    public OZProperty(int nID) {
        xbfdQ = null;
        if (nID >= 0) {
            m_id = nID;
        } else {
            m_id = ViewerContext.XkSbq().xkedQ++;
            if (m_id == -1) {
                m_id = ViewerContext.XkSbq().xkedQ++;
            }
        }
        m_parent = null;
        xdfdQ = false;
    }
    public OZProperty() {
        m_id = ViewerContext.XkSbq().xkedQ++;
        xdfdQ = false;
        m_parent = null;
        xbfdQ = null;
    }
    /// <summary>
    /// Under the registry lock, returns the registered instance for a nonnegative nID unless
    /// bIgnore is set, and reports that reuse through bRef. Otherwise it builds a new instance, and
    /// only one with a generated ID is registered, under that ID.
    /// </summary>
    public static OZProperty MakeXProperties(int nID, bool bIgnore, ref bool bRef) {
        System.Collections.Generic.Dictionary<int, OZProperty> registry = ViewerContext.XkSbq().xnedQ;
        lock (registry) {
            OZProperty props;
            if (!bIgnore && nID >= 0 && ViewerContext.XkSbq().xnedQ.ContainsKey(nID)) {
                props = ViewerContext.XkSbq().xnedQ[nID];
                if (props != null) {
                    bRef = true;
                    return props;
                }
            }
            bRef = false;
            props = new OZProperty(nID);
            if (nID < 0) {
                ViewerContext.XkSbq().xnedQ.Add(props.m_id, props);
            }
            return props;
        }
    }
    public static OZProperty XUgcq() {
        return MakeXProperties((OZProperty)null);
    }
    public static OZProperty MakeXProperties(OZProperty cp) {
        // A null argument yields a fresh, unregistered, unshared instance; XUgcq relies on this.
        if (cp == null) {
            OZProperty props = new OZProperty();
            return props;
        }
        cp.xdfdQ = true;
        return cp;
    }
    public int X9xq() {
        return m_id;
    }
    public void SetID(int id) {
        m_id = id;
    }
    public void SetParent(OZProperty parent) {
        m_parent = parent;
    }
    public OZProperty GetParent() {
        return m_parent;
    }
    public bool Find(int k) {
        if (xbfdQ != null && xbfdQ.containsKey(k)) {
            return true;
        }
        return m_parent != null && m_parent.Find(k);
    }
    private object GetVar(int k) {
        if (xbfdQ != null && xbfdQ.containsKey(k)) {
            return xbfdQ.@get(k);
        }
        if (m_parent != null) {
            return m_parent.GetVar(k);
        }
        // Unlike GetVar_, a key missing along the whole chain is an error here, so the typed
        // getters throw rather than return a default.
        throw new ViewerException("property not found : " + zyuZ._toString<int>(k));
    }
    private object GetVar_(int k) {
        if (xbfdQ != null && xbfdQ.containsKey(k)) {
            return xbfdQ.@get(k);
        }
        if (m_parent != null) {
            return m_parent.GetVar_(k);
        }
        return NotFound;
    }
    public bool ContainKey(int k) {
        return GetVar_(k) != NotFound;
    }
    /// <summary>
    /// The getters unbox, so reading with another type than was stored throws an invalid cast;
    /// GetFloat expects a float, which PutFloat ensures but PutDouble does not.
    /// </summary>
    public int GetInt(int k) {
        return (int)GetVar(k);
    }
    public OZProperty PutInt(int k, int v) {
        return PutVar(k, v);
    }
    public string GetString(int k) {
        return JavaStringMethods.toString(GetVar(k));
    }
    public OZProperty PutString(int k, string v) {
        return PutVar(k, v);
    }
    public double GetFloat(int k) {
        return (float)GetVar(k);
    }
    public OZProperty PutFloat(int k, double v) {
        return PutVar(k, (float)v);
    }
    public OZProperty PutFloat(int k, float v) {
        return PutVar(k, v);
    }
    public double GetDouble(int k) {
        return (double)GetVar(k);
    }
    public OZProperty PutDouble(int k, double v) {
        return PutVar(k, v);
    }
    public int GetColor(int k) {
        return (int)GetVar(k);
    }
    public OZProperty PutColor(int k, int v) {
        return PutVar(k, v);
    }
    public bool GetBool(int k) {
        return (bool)GetVar(k);
    }
    public OZProperty PutBool(int k, bool v) {
        return PutVar(k, v);
    }
    public object GetObject(int k) {
        return GetVar(k);
    }
    public OZProperty PutObject(int k, object v) {
        return PutVar(k, v);
    }
    public OZProperty PutVar(int k, object v) {
        OZProperty target = this;
        // NotFound means there is no local map. If the map exists but lacks k, the value is null,
        // so that case also takes the first branch and v is compared against it and the parent; v
        // must not be null.
        object current = xbfdQ != null ? xbfdQ.containsKey(k) ? xbfdQ.@get(k) : null : NotFound;
        if (current != NotFound) {
            if (v.Equals(current)) {
                return target;
            }
            // If the parent chain already yields v, the local override is dropped so reads fall
            // through. For example, with parent k=5 and this k=7, PutVar(k,5) removes the local 7.
            // A shared instance gets a child holding 5 instead.
            if (m_parent != null) {
                current = m_parent.GetVar_(k);
                if (current != NotFound && v.Equals(current)) {
                    if (xdfdQ) {
                        OZProperty copy = XUgcq();
                        copy.SetParent(target);
                        target = copy;
                        target.xbfdQ = new IntMap<object>();
                        target.xbfdQ.put(k, v);
                    } else {
                        xbfdQ.@remove(k);
                    }
                    return target;
                }
            }
        } else if (m_parent != null) {
            current = m_parent.GetVar_(k);
            if (current != NotFound && v.Equals(current)) {
                return target;
            }
        }
        if (xdfdQ) {
            // A shared instance is never mutated: the change lands in a new child whose parent is
            // this instance, and that child is returned.
            OZProperty copy = XUgcq();
            copy.SetParent(target);
            target = copy;
            target.xbfdQ = new IntMap<object>();
            target.xbfdQ.put(k, v);
        } else {
            if (xbfdQ == null) {
                xbfdQ = new IntMap<object>();
            }
            xbfdQ.put(k, v);
        }
        return target;
    }
    /// <summary>
    /// Sentinel compared by reference to tell a missing key from a stored null.
    /// </summary>
    public static readonly object NotFound = zyuZ.xT5cQ;
}
