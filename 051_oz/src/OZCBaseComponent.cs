using System;
using common.io;
using oz.application.script.scriptobj;

/// <summary>
/// Base of every report component: position and size, name, type code, the owning containers
/// (parent xDcQ, owner band xncbQ, page xFcbQ, template xmjbQ), the edit, print and export flags,
/// and the property map xmKbQ. Style properties and event handlers live in xmKbQ under the keys
/// declared at the end of this class; an event key holds the name of the script function the
/// template compiled for that event.
/// </summary>
internal partial class OZCBaseComponent
{
    /// <summary>Export option bits, as the script's ExportOption names them.</summary>
    public const int EXPORT_PDF = 2;
    public const int EXPORT_XLS = 4;
    public const int EXPORT_DOC = 8;
    public const int EXPORT_PPT = 16;
    public const int EXPORT_HTML = 32;
    public const int EXPORT_TXT = 64;
    public const int EXPORT_CSV = 128;
    public const int EXPORT_JPG = 256;
    public const int EXPORT_SVG = 512;
    public const int EXPORT_TIF = 1024;
    public const int EXPORT_HML = 2048;
    public const int EXPORT_PRINTABLE = 4096;
    public const int EXPORT_MHT = 65536;
    public const int EXPORT_BANKBOOK = 131072;
    public const int EXPORT_GUL = 262144;
    public const int EXPORT_XLSX = 524288;
    public const int EXPORT_PNG = 1048576;
    public const int EXPORT_GIF = 2097152;
    /// <summary>Every export bit except the printable-only bit.</summary>
    public const int EXPORT_ALL = 268374014;

    /// <summary>Event mask set on the template while a component's event handler runs.</summary>
    private const int JSEVENT_COMPONENT = 1;

    /// <summary>reMakeBuffer flags: everything (also the gradient kind mask of the fill), and a
    /// fresh layout regardless of cached sizes.</summary>
    public const int xfEbQ = 0xFFFF;
    public const int xkEbQ = 0x10000;
    /// <summary>Single flag bits 10 and 11: a page's radio-input and add-to-page-event flags, and
    /// bit 11 of the template's input flags (IgnoreTextoutVertMargin).</summary>
    public const int xLEbQ = 0x400;
    public const int xMEbQ = 0x800;

    /// <summary>Multi-screen flags: 16 and 32 show on the main and sub screen, 1/256 and 2/512
    /// enable input there. With none of a group's bits set, every screen is allowed.</summary>
    private const int MULTISCREEN_VISIBLE_MASK = 0xF0;
    private const int MULTISCREEN_VISIBLE_MAIN = 16;
    private const int MULTISCREEN_VISIBLE_SUB = 32;
    private const int MULTISCREEN_ENABLE_MASK = 0x0F0F;
    private const int MULTISCREEN_ENABLE_MAIN = 1;
    private const int MULTISCREEN_ENABLE_MAIN_ALT = 256;
    private const int MULTISCREEN_ENABLE_SUB = 2;
    private const int MULTISCREEN_ENABLE_SUB_ALT = 512;

    /// <summary>Flag bits as writeMe stores them.</summary>
    private const int FLAG_MOVABLE = 1;
    private const int FLAG_CHANGEABLE = 2;
    private const int FLAG_EDITABLE = 4;
    private const int FLAG_PRINTONLY = 8;
    private const int FLAG_NOPRINT = 16;
    private const int FLAG_TRANSPARENT = 32;

    /// <summary>Value tags of the property records written by s_writeProp.</summary>
    private const byte PROP_INT = 1;
    private const byte PROP_FLOAT = 2;
    private const byte PROP_DOUBLE = 3;
    private const byte PROP_BOOL = 4;
    private const byte PROP_STRING = 5;
    private const byte PROP_BORDERTHICK = 6;
    private const byte PROP_BORDERDASH = 7;
    private const byte PROP_BORDERRADIUS = 8;

    private static int s_nextCompID = 1;
    private static readonly object s_idLock = new object();

    /// <summary>Parent container.</summary>
    public OZContainer xDcQ;
    /// <summary>Band that owns the component for data binding.</summary>
    public OZContainer xncbQ;
    /// <summary>Page the component was placed on.</summary>
    public OZPage xFcbQ;
    /// <summary>Report template.</summary>
    public OZReportTemplate xmjbQ;
    /// <summary>Property map: style values and event handler names.</summary>
    public OZProperty xmKbQ;
    /// <summary>Left and top.</summary>
    public double xCibQ;
    public double xEibQ;
    /// <summary>Width and height.</summary>
    public double xQrQ;
    public double xRrQ;
    /// <summary>Link option, null when the component links nowhere.</summary>
    protected internal OZLinkOption xombQ;
    /// <summary>Script command object handed out by GetIDispatchImpl, and the script context
    /// it was made for.</summary>
    protected object xpmbQ;
    protected object xqmbQ;
    /// <summary>The component's script, compiled on first run.</summary>
    public ScriptEnvironment xxQ;

    private int m_type;
    private string m_name = "";
    private string m_scriptCompName = "";
    private string m_tooltipText = "";
    private string m_alternativeText = "";
    private string m_styleClassName = "";
    private string m_scriptCode = "";
    private int m_property;
    private int m_compID;
    private int m_exportProperty = EXPORT_ALL;
    private string m_exportProperties = "";
    protected int m_bandType;
    private int m_multiscreenInputType;
    private bool m_movable;
    private bool m_changeable;
    private bool m_editable;
    private bool m_printOnly;
    private bool m_noPrint;
    private bool m_clip;
    private bool m_transparent;
    private bool m_selected;

    public OZCBaseComponent(OZContainer p)
        : this(p, false)
    {
    }

    /// <summary>
    /// Without bIgnoreProp the property map starts with empty handlers for the end-bind,
    /// add-to-page and draw events; with it the map starts empty, for subclasses that link their
    /// own shared defaults.
    /// </summary>
    public OZCBaseComponent(OZContainer p, bool bIgnoreProp)
    {
        xDcQ = p;
        xncbQ = p;
        xmjbQ = p == null ? null : p.xmjbQ;
        m_compID = s_newCompID();
        xmKbQ = OZProperty.XUgcq();
        if (!bIgnoreProp)
        {
            xmKbQ = xmKbQ.PutString(x2HbQ, "");
            xmKbQ = xmKbQ.PutString(xbIbQ, "");
            xmKbQ = xmKbQ.PutString(x8HbQ, "");
            xmKbQ = xmKbQ.PutString(x9HbQ, "");
        }
    }

    /// <summary>
    /// Copy for another parent. The copy gets its own id; the property map is shared and copied on
    /// the first write from either side.
    /// </summary>
    public OZCBaseComponent(OZCBaseComponent comp, OZContainer p)
    {
        xDcQ = p;
        xncbQ = comp.xncbQ;
        xmjbQ = comp.xmjbQ;
        xFcbQ = null;
        m_compID = s_newCompID();
        xmKbQ = OZProperty.MakeXProperties(comp.xmKbQ);
        xCibQ = comp.xCibQ;
        xEibQ = comp.xEibQ;
        xQrQ = comp.xQrQ;
        xRrQ = comp.xRrQ;
        xombQ = comp.xombQ;
        m_type = comp.m_type;
        m_name = comp.m_name;
        m_scriptCompName = comp.m_scriptCompName;
        m_tooltipText = comp.m_tooltipText;
        m_alternativeText = comp.m_alternativeText;
        m_styleClassName = comp.m_styleClassName;
        m_scriptCode = comp.m_scriptCode;
        m_property = comp.m_property;
        m_exportProperty = comp.m_exportProperty;
        m_exportProperties = comp.m_exportProperties;
        m_bandType = comp.m_bandType;
        m_multiscreenInputType = comp.m_multiscreenInputType;
        m_movable = comp.m_movable;
        m_changeable = comp.m_changeable;
        m_editable = comp.m_editable;
        m_printOnly = comp.m_printOnly;
        m_noPrint = comp.m_noPrint;
        m_clip = comp.m_clip;
        m_transparent = comp.m_transparent;
    }

    public OZCBaseComponent(OZContainer p, CJDataInputStream ins, int version)
        : this(p, ins, version, null)
    {
    }

    public OZCBaseComponent(OZContainer p, CJDataInputStream ins, int version, IntMap<OZProperty> props)
        : this(p, ins, version, props, false)
    {
    }

    /// <summary>
    /// Reads what writeMe (props null) or writeMeEx wrote. With props the stream holds only the id
    /// of the component's property map in that table.
    /// </summary>
    public OZCBaseComponent(OZContainer p, CJDataInputStream ins, int version, IntMap<OZProperty> props, bool bIgnoreProp)
    {
        xDcQ = p;
        xncbQ = p;
        xmjbQ = p == null ? null : p.xmjbQ;
        m_compID = s_newCompID();
        m_name = ins.readUTF2();
        xCibQ = ins.readDouble();
        xEibQ = ins.readDouble();
        xQrQ = ins.readDouble();
        xRrQ = ins.readDouble();
        int flags = ins.readInt();
        m_movable = (flags & FLAG_MOVABLE) != 0;
        m_changeable = (flags & FLAG_CHANGEABLE) != 0;
        m_editable = (flags & FLAG_EDITABLE) != 0;
        m_printOnly = (flags & FLAG_PRINTONLY) != 0;
        m_noPrint = (flags & FLAG_NOPRINT) != 0;
        m_transparent = (flags & FLAG_TRANSPARENT) != 0;
        m_exportProperty = ins.readInt();
        m_multiscreenInputType = ins.readInt();
        m_scriptCompName = ins.readUTF2();
        m_tooltipText = ins.readUTF2();
        m_alternativeText = ins.readUTF2();
        m_exportProperties = ins.readUTF2();
        m_bandType = ins.readInt();
        m_scriptCode = ins.readUTF2();
        m_property = ins.readInt();
        if (ins.readBoolean())
        {
            xombQ = new OZLinkOption(ins, version);
        }
        if (props == null)
        {
            xmKbQ = OZProperty.XUgcq();
            s_readPropValues(xmKbQ, ins, version);
        }
        else
        {
            int id = ins.readInt();
            OZProperty shared = props.containsKey(id) ? props.get(id) : null;
            xmKbQ = shared != null ? OZProperty.MakeXProperties(shared) : OZProperty.XUgcq();
        }
    }

    private static int s_newCompID()
    {
        lock (s_idLock)
        {
            return s_nextCompID++;
        }
    }

    //=========================================================================
    // Copy, dispose, stream
    //=========================================================================
    public virtual OZCBaseComponent Clone(OZContainer p)
    {
        return new OZCBaseComponent(this, p);
    }

    /// <summary>
    /// A copy under the same parent.
    /// </summary>
    public OZCBaseComponent copyMe()
    {
        return Clone(xDcQ);
    }

    /// <summary>
    /// Drops the links to the containers and the cached script object.
    /// </summary>
    public virtual void DisposeMe()
    {
        xpmbQ = null;
        xqmbQ = null;
        xFcbQ = null;
        xncbQ = null;
        xDcQ = null;
    }

    public virtual void writeMe(CJDataOutputStream os, int version)
    {
        writeBase(os, version);
        s_writePropValues(xmKbQ, os, version, true);
    }

    /// <summary>
    /// Writes the component with its property map moved into the shared table props: the map and
    /// its parents are registered there and only the map's id goes into the stream.
    /// </summary>
    public virtual void writeMeEx(CJDataOutputStream os, IntMap<OZProperty> props, int version)
    {
        writeBase(os, version);
        for (OZProperty p = xmKbQ; p != null; p = p.GetParent())
        {
            if (!props.containsKey(p.X9xq()))
            {
                props.put(p.X9xq(), p);
            }
        }
        os.writeInt(xmKbQ.X9xq());
    }

    private void writeBase(CJDataOutputStream os, int version)
    {
        os.writeUTF2(m_name);
        os.writeDouble(xCibQ);
        os.writeDouble(xEibQ);
        os.writeDouble(xQrQ);
        os.writeDouble(xRrQ);
        int flags = 0;
        if (m_movable) flags |= FLAG_MOVABLE;
        if (m_changeable) flags |= FLAG_CHANGEABLE;
        if (m_editable) flags |= FLAG_EDITABLE;
        if (m_printOnly) flags |= FLAG_PRINTONLY;
        if (m_noPrint) flags |= FLAG_NOPRINT;
        if (m_transparent) flags |= FLAG_TRANSPARENT;
        os.writeInt(flags);
        os.writeInt(m_exportProperty);
        os.writeInt(m_multiscreenInputType);
        os.writeUTF2(m_scriptCompName);
        os.writeUTF2(m_tooltipText);
        os.writeUTF2(m_alternativeText);
        os.writeUTF2(m_exportProperties);
        os.writeInt(m_bandType);
        os.writeUTF2(m_scriptCode);
        os.writeInt(m_property);
        os.writeBoolean(xombQ != null);
        if (xombQ != null)
        {
            xombQ.writeMe(os, version);
        }
    }

    /// <summary>
    /// One property record of a shared table: id, parent id (-1 for none), then the map's own
    /// values.
    /// </summary>
    public static void s_writeProp(OZProperty p, CJDataOutputStream os, int version)
    {
        os.writeInt(p.X9xq());
        os.writeInt(p.GetParent() == null ? -1 : p.GetParent().X9xq());
        s_writePropValues(p, os, version, false);
    }

    /// <summary>
    /// The map's own values only, with no id: equal bytes mean equal styles.
    /// </summary>
    public static void s_writePropStyles(OZProperty p, CJDataOutputStream os, int version)
    {
        s_writePropValues(p, os, version, false);
    }

    /// <summary>
    /// Reads a record written by s_writeProp. The map keeps the written id (a set already
    /// registered under it is reused unless bIgnore); the parent id comes back through
    /// parentIndex for the caller to link once the whole table is read.
    /// </summary>
    public static OZProperty s_readProp(CJDataInputStream ins, int version, ref int parentIndex, bool bIgnore)
    {
        int id = ins.readInt();
        parentIndex = ins.readInt();
        bool bRef = false;
        OZProperty p = OZProperty.MakeXProperties(id, bIgnore, ref bRef);
        s_readPropValues(p, ins, version);
        return p;
    }

    /// <summary>
    /// Count, then key, tag and value per entry. With withParents the values inherited from the
    /// parent chain are written too, the nearest one winning.
    /// </summary>
    private static void s_writePropValues(OZProperty p, CJDataOutputStream os, int version, bool withParents)
    {
        IntMap<object> values = new IntMap<object>();
        System.Collections.Generic.List<int> keys = new System.Collections.Generic.List<int>();
        for (OZProperty cur = p; cur != null; cur = withParents ? cur.GetParent() : null)
        {
            if (cur.xbfdQ == null)
            {
                continue;
            }
            foreach (int k in cur.xbfdQ.Keys)
            {
                if (!values.containsKey(k))
                {
                    values.put(k, cur.xbfdQ.get(k));
                    keys.Add(k);
                }
            }
        }
        keys.Sort();
        os.writeInt(keys.Count);
        foreach (int k in keys)
        {
            os.writeInt(k);
            s_writePropValue(values.get(k), os, version);
        }
    }

    private static void s_writePropValue(object v, CJDataOutputStream os, int version)
    {
        if (v is int)
        {
            os.writeByte(PROP_INT);
            os.writeInt((int)v);
        }
        else if (v is float)
        {
            os.writeByte(PROP_FLOAT);
            os.writeFloat((float)v);
        }
        else if (v is double)
        {
            os.writeByte(PROP_DOUBLE);
            os.writeDouble((double)v);
        }
        else if (v is bool)
        {
            os.writeByte(PROP_BOOL);
            os.writeBoolean((bool)v);
        }
        else if (v is string)
        {
            os.writeByte(PROP_STRING);
            os.writeUTF2((string)v);
        }
        else if (v is OZBorderThick)
        {
            os.writeByte(PROP_BORDERTHICK);
            ((OZBorderThick)v).writeMe(os, version);
        }
        else if (v is OZStrokeDash)
        {
            os.writeByte(PROP_BORDERDASH);
            ((OZStrokeDash)v).writeMe(os, version);
        }
        else if (v is OZBorderRadius)
        {
            os.writeByte(PROP_BORDERRADIUS);
            ((OZBorderRadius)v).writeMe(os, version);
        }
        else
        {
            throw new ArgumentException("property value of type " + (v == null ? "null" : v.GetType().Name) + " cannot be written");
        }
    }

    private static void s_readPropValues(OZProperty p, CJDataInputStream ins, int version)
    {
        int count = ins.readInt();
        for (int i = 0; i < count; i++)
        {
            int k = ins.readInt();
            object v;
            switch (ins.readByte())
            {
                case PROP_INT: v = ins.readInt(); break;
                case PROP_FLOAT: v = ins.readFloat(); break;
                case PROP_DOUBLE: v = ins.readDouble(); break;
                case PROP_BOOL: v = ins.readBoolean(); break;
                case PROP_STRING: v = ins.readUTF2(); break;
                case PROP_BORDERTHICK: v = new OZBorderThick(ins, version); break;
                case PROP_BORDERDASH: v = new OZStrokeDash(ins, version); break;
                case PROP_BORDERRADIUS: v = new OZBorderRadius(ins, version); break;
                default: throw new System.IO.IOException("unknown property value tag");
            }
            if (p.xbfdQ == null)
            {
                p.xbfdQ = new IntMap<object>();
            }
            p.xbfdQ.put(k, v);
        }
    }

    //=========================================================================
    // Identity
    //=========================================================================
    public virtual int getType()
    {
        return m_type;
    }

    public void setType(int type)
    {
        m_type = type;
    }

    public virtual string getName()
    {
        return m_name;
    }

    public void setName(string name)
    {
        m_name = name == null ? "" : name;
    }

    /// <summary>
    /// Id unique among the components of this run; copies get a new one.
    /// </summary>
    public int XsYq()
    {
        return m_compID;
    }

    /// <summary>
    /// Name under which scripts know the component; the component's own name when none is set.
    /// </summary>
    public string XCYq()
    {
        return m_scriptCompName.Length != 0 ? m_scriptCompName : m_name;
    }

    public void setOZScriptCompName(string name)
    {
        m_scriptCompName = name == null ? "" : name;
    }

    public string XIYq()
    {
        return m_tooltipText;
    }

    public virtual void setTooltipText(string text)
    {
        m_tooltipText = text == null ? "" : text;
    }

    /// <summary>
    /// Tooltip at a point of the component; components with parts answer per part.
    /// </summary>
    public virtual string getTooltip(double x, double y)
    {
        return m_tooltipText;
    }

    public string XqYq()
    {
        return m_alternativeText;
    }

    public void setAlternativeText(string text)
    {
        m_alternativeText = text == null ? "" : text;
    }

    /// <summary>
    /// Text a screen reader announces: the alternative text.
    /// </summary>
    public virtual string getAccessibleText()
    {
        return m_alternativeText;
    }

    public string getStyleClassName()
    {
        return m_styleClassName;
    }

    public void setStyleClassName(string name)
    {
        m_styleClassName = name == null ? "" : name;
    }

    /// <summary>
    /// Script code run for the component (runscript_).
    /// </summary>
    public string XGYq()
    {
        return m_scriptCode;
    }

    public void setScriptCode(string code)
    {
        m_scriptCode = code == null ? "" : code;
        xxQ = null;
    }

    /// <summary>
    /// Designer property flags kept with the component.
    /// </summary>
    public void setProperty(int property)
    {
        m_property = property;
    }

    //=========================================================================
    // Position and size
    //=========================================================================
    public virtual double getLeft()
    {
        return xCibQ;
    }

    public virtual void setLeft(double left)
    {
        xCibQ = left;
    }

    public virtual double getTop()
    {
        return xEibQ;
    }

    public virtual void setTop(double top)
    {
        xEibQ = top;
    }

    public virtual double getWidth()
    {
        return xQrQ;
    }

    public virtual void setWidth(double width)
    {
        xQrQ = width;
    }

    public virtual double getHeight()
    {
        return xRrQ;
    }

    public virtual void setHeight(double height)
    {
        xRrQ = height;
    }

    /// <summary>
    /// True when the component's rectangle and rect share any point.
    /// </summary>
    public bool CheckOverlapInRect(zbjZ rect)
    {
        double left = getLeft();
        double top = getTop();
        double right = left + getWidth();
        double bottom = top + getHeight();
        return left <= rect.xDibQ && rect.xCibQ <= right && top <= rect.xFibQ && rect.xEibQ <= bottom;
    }

    //=========================================================================
    // Containers
    //=========================================================================
    public OZContainer XDYq()
    {
        return xDcQ;
    }

    public void setParent(OZContainer p)
    {
        xDcQ = p;
    }

    public OZContainer getParentBand()
    {
        return xDcQ;
    }

    public virtual OZContainer getOwner()
    {
        return xncbQ;
    }

    /// <summary>
    /// Sets the owner band; the band's type is kept (XrYq) after the owner link is dropped.
    /// </summary>
    public void setOwner(OZContainer owner)
    {
        xncbQ = owner;
        if (owner != null)
        {
            m_bandType = owner.getType();
        }
    }

    /// <summary>
    /// Type of the band the component was laid out in (1 page header, 9 page footer, ...).
    /// </summary>
    public int XrYq()
    {
        return m_bandType;
    }

    public virtual void setTemplate(OZReportTemplate t)
    {
        xmjbQ = t;
    }

    /// <summary>
    /// The template, the object scripts call the report.
    /// </summary>
    public OZReportTemplate getReport()
    {
        return xmjbQ;
    }

    /// <summary>
    /// The page the component was placed on, else the nearest page among its containers.
    /// </summary>
    public OZPage getPage()
    {
        if (xFcbQ != null)
        {
            return xFcbQ;
        }
        for (OZContainer p = xDcQ; p != null; p = p.xDcQ)
        {
            if (p is OZPage)
            {
                return (OZPage)p;
            }
        }
        return null;
    }

    private OZReportForm parentReport()
    {
        for (OZContainer p = xDcQ; p != null; p = p.xDcQ)
        {
            if (p is OZReportForm)
            {
                return (OZReportForm)p;
            }
        }
        return null;
    }

    /// <summary>
    /// The report that contains this component.
    /// </summary>
    public OZReportForm getPReport()
    {
        return parentReport();
    }

    public OZReportForm XFYq()
    {
        return parentReport();
    }

    public OZReportForm XPCq()
    {
        return parentReport();
    }

    /// <summary>
    /// The data group (data band) this component sits in, or null.
    /// </summary>
    public OZBandDataInfo XBYq()
    {
        for (OZContainer p = xDcQ; p != null; p = p.xDcQ)
        {
            if (p is OZBandDataInfo)
            {
                return (OZBandDataInfo)p;
            }
        }
        return null;
    }

    /// <summary>
    /// The data set a script of this component sees: the owner band's, with its group index.
    /// </summary>
    public virtual OZGroupedDataSet getJScriptDataSource(ref int gds)
    {
        gds = 0;
        OZContainer owner = getOwner();
        if (owner != null && owner != this)
        {
            return owner.getJScriptDataSource(ref gds);
        }
        return null;
    }

    /// <summary>
    /// The data set named by odiName and dsName: that of the nearest enclosing data group bound to
    /// it, with the group's index, else the template's data set of that name with gds unchanged.
    /// </summary>
    public OZGroupedDataSet GetDataSourceWithOwner(string odiName, string dsName, ref int gds)
    {
        for (OZContainer p = xDcQ; p != null; p = p.xDcQ)
        {
            OZBandDataInfo group = p as OZBandDataInfo;
            if (group != null && string.Equals(group.getODIName(), odiName) && string.Equals(group.getDataSourceName(), dsName))
            {
                gds = group.getGDSIndex();
                return group.getDataSource();
            }
        }
        return xmjbQ == null ? null : xmjbQ.getDataSourceByName(odiName, dsName);
    }

    /// <summary>
    /// Hook run once the component tree is complete, for links by name.
    /// </summary>
    public virtual void makeCrossRef()
    {
    }

    //=========================================================================
    // Flags
    //=========================================================================
    public virtual bool isMovable()
    {
        return m_movable;
    }

    public void setMovable(bool b)
    {
        m_movable = b;
    }

    public virtual bool isChangeable()
    {
        return m_changeable;
    }

    public void setChangeable(bool b)
    {
        m_changeable = b;
    }

    public virtual bool isEditable()
    {
        return m_editable;
    }

    public void setEditable(bool b)
    {
        m_editable = b;
    }

    /// <summary>
    /// The input history revision a memo was last edited in; a protected document refuses edits
    /// to memos of a recorded revision.
    /// </summary>
    private int m_lastEditRevision;

    public int getLastEditRevision()
    {
        return m_lastEditRevision;
    }

    public void setLastEditRevision(int revision)
    {
        m_lastEditRevision = revision;
    }

    /// <summary>
    /// Memos move their last edit revision on to the revision being recorded.
    /// </summary>
    public virtual void UpdateLastRevision()
    {
    }

    // The names the memo shapes give the position, the report template, the property map, the
    // revision's key in it and the revision.
    protected double m_dLeft => xCibQ;
    protected double m_dTop => xEibQ;
    protected double Left => xCibQ;
    protected double Top => xEibQ;
    protected OZReportTemplate m_pContainer => xmjbQ;
    protected OZReportTemplate m_pParent => xmjbQ;
    protected OZProperty m_pProps => xmKbQ;
    protected OZProperty m_SetPropHashtable => xmKbQ;
    public const int KEY_LASTEDITREVISION = xeKbQ;
    public const int _PROPERTY_LASTEDITREVISION_INT = xeKbQ;

    public int GetLastEditRevision()
    {
        return getLastEditRevision();
    }

    /// <summary>
    /// Neither movable, resizable nor editable: the component cannot be selected.
    /// </summary>
    public virtual bool isReadOnly()
    {
        return !(m_movable || m_changeable || m_editable);
    }

    public virtual bool isPrintOnly()
    {
        return m_printOnly;
    }

    public bool X5Yq()
    {
        return m_printOnly;
    }

    public void setPrintOnly(bool b)
    {
        m_printOnly = b;
    }

    public virtual bool isNoPrint()
    {
        return m_noPrint;
    }

    public bool X4Yq()
    {
        return m_noPrint;
    }

    public void setNoPrint(bool b)
    {
        m_noPrint = b;
    }

    /// <summary>
    /// Whether the component's contents are cut to its bounds.
    /// </summary>
    public virtual bool isClip()
    {
        return m_clip;
    }

    public virtual void setClip(bool b)
    {
        m_clip = b;
    }

    public virtual bool isTransparent()
    {
        return m_transparent;
    }

    public virtual void setTransparent(bool b)
    {
        m_transparent = b;
    }

    public bool X9Bq()
    {
        return m_selected;
    }

    public void setSelected(bool b)
    {
        m_selected = b;
    }

    public virtual bool isAutoSize()
    {
        return false;
    }

    /// <summary>
    /// Shifts the components an auto-sized component names (to its right and below it) by how
    /// much it grew, adding to xOffsetMap and yOffsetMap; a component that does not auto-size
    /// shifts none.
    /// </summary>
    public virtual void autoSizeProcess(OZCDC pDC, OZList<OZCBaseComponent> labels, z3uZ xOffsetMap, z3uZ yOffsetMap)
    {
    }

    /// <summary>
    /// A fill colour for components that have none: white.
    /// </summary>
    public virtual int getFillColor()
    {
        return 0xFFFFFF;
    }

    public virtual void setFillColor(int c)
    {
    }

    public virtual int getTextColor()
    {
        return 0;
    }

    public virtual void setTextColor(int c)
    {
    }

    //=========================================================================
    // Multi-screen
    //=========================================================================
    public int XzYq()
    {
        return m_multiscreenInputType;
    }

    public void setMultiscreenInputType(int flags)
    {
        m_multiscreenInputType = flags;
    }

    /// <summary>
    /// Print-only components show on no screen; otherwise the visibility bits decide, and with
    /// none set the component shows on both screens.
    /// </summary>
    public virtual bool IsMultiScreenVisible(bool bIsMain)
    {
        if (isPrintOnly())
        {
            return false;
        }
        if ((m_multiscreenInputType & MULTISCREEN_VISIBLE_MASK) == 0)
        {
            return true;
        }
        return (m_multiscreenInputType & (bIsMain ? MULTISCREEN_VISIBLE_MAIN : MULTISCREEN_VISIBLE_SUB)) != 0;
    }

    public virtual bool IsMultiScreenEnable(bool bIsMain)
    {
        if (!IsMultiScreenVisible(bIsMain))
        {
            return false;
        }
        if ((m_multiscreenInputType & MULTISCREEN_ENABLE_MASK) == 0)
        {
            return true;
        }
        if (bIsMain)
        {
            return (m_multiscreenInputType & (MULTISCREEN_ENABLE_MAIN | MULTISCREEN_ENABLE_MAIN_ALT)) != 0;
        }
        return (m_multiscreenInputType & (MULTISCREEN_ENABLE_SUB | MULTISCREEN_ENABLE_SUB_ALT)) != 0;
    }

    //=========================================================================
    // Export
    //=========================================================================
    public int XwYq()
    {
        return m_exportProperty;
    }

    public void setExportProperty(int property)
    {
        m_exportProperty = property;
    }

    /// <summary>
    /// Per-format export settings, as JSON text.
    /// </summary>
    public string getExportProperties()
    {
        return m_exportProperties;
    }

    public void setExportProperties(string json)
    {
        m_exportProperties = json == null ? "" : json;
    }

    /// <summary>
    /// The export settings as a JSON object; null when there are none or the text is no object.
    /// </summary>
    public JSONObject XuYq()
    {
        if (m_exportProperties.Length == 0)
        {
            return null;
        }
        try
        {
            JSONValue v = new JSONParser(m_exportProperties).Xdrcq();
            return v != null && v.getType() == 1 ? (JSONObject)v : null;
        }
        catch (Exception)
        {
            return null;
        }
    }

    /// <summary>
    /// True when the component goes into an export of the given kind (one export bit).
    /// </summary>
    public virtual bool isExportProperty_Check(int type)
    {
        return (m_exportProperty & type) != 0;
    }

    private void setExportBit(int bit, bool b)
    {
        if (b)
        {
            m_exportProperty |= bit;
        }
        else
        {
            m_exportProperty &= ~bit;
        }
    }

    public void setExportProperty_All(bool b) { m_exportProperty = b ? EXPORT_ALL : 0; }
    public void setExportProperty_Nothing(bool b) { if (b) m_exportProperty = 0; }
    public void setExportProperty_ByPrintable(bool b) { setExportBit(EXPORT_PRINTABLE, b); }
    public void setExportProperty_Bankbook(bool b) { setExportBit(EXPORT_BANKBOOK, b); }
    public void setExportProperty_Csv(bool b) { setExportBit(EXPORT_CSV, b); }
    public void setExportProperty_Doc(bool b) { setExportBit(EXPORT_DOC, b); }
    public void setExportProperty_Gif(bool b) { setExportBit(EXPORT_GIF, b); }
    public void setExportProperty_Gul(bool b) { setExportBit(EXPORT_GUL, b); }
    public void setExportProperty_Hml(bool b) { setExportBit(EXPORT_HML, b); }
    public void setExportProperty_Html(bool b) { setExportBit(EXPORT_HTML, b); }
    public void setExportProperty_Jpg(bool b) { setExportBit(EXPORT_JPG, b); }
    public void setExportProperty_Mht(bool b) { setExportBit(EXPORT_MHT, b); }
    public void setExportProperty_Pdf(bool b) { setExportBit(EXPORT_PDF, b); }
    public void setExportProperty_Png(bool b) { setExportBit(EXPORT_PNG, b); }
    public void setExportProperty_Ppt(bool b) { setExportBit(EXPORT_PPT, b); }
    public void setExportProperty_Svg(bool b) { setExportBit(EXPORT_SVG, b); }
    public void setExportProperty_Tif(bool b) { setExportBit(EXPORT_TIF, b); }
    public void setExportProperty_Txt(bool b) { setExportBit(EXPORT_TXT, b); }
    public void setExportProperty_Xls(bool b) { setExportBit(EXPORT_XLS, b); }

    public bool XJYq() { return m_exportProperty == EXPORT_ALL; }
    public bool XUYq() { return m_exportProperty == 0; }
    public bool XLYq() { return (m_exportProperty & EXPORT_PRINTABLE) != 0; }
    public bool XKYq() { return (m_exportProperty & EXPORT_BANKBOOK) != 0; }
    public bool XMYq() { return (m_exportProperty & EXPORT_CSV) != 0; }
    public bool XNYq() { return (m_exportProperty & EXPORT_DOC) != 0; }
    public bool XOYq() { return (m_exportProperty & EXPORT_GIF) != 0; }
    public bool XPYq() { return (m_exportProperty & EXPORT_GUL) != 0; }
    public bool XQYq() { return (m_exportProperty & EXPORT_HML) != 0; }
    public bool XRYq() { return (m_exportProperty & EXPORT_HTML) != 0; }
    public bool XSYq() { return (m_exportProperty & EXPORT_JPG) != 0; }
    public bool XTYq() { return (m_exportProperty & EXPORT_MHT) != 0; }
    public bool XVYq() { return (m_exportProperty & EXPORT_PDF) != 0; }
    public bool XWYq() { return (m_exportProperty & EXPORT_PNG) != 0; }
    public bool XXYq() { return (m_exportProperty & EXPORT_PPT) != 0; }
    public bool XYYq() { return (m_exportProperty & EXPORT_SVG) != 0; }
    public bool XZYq() { return (m_exportProperty & EXPORT_TIF) != 0; }
    public bool X1Yq() { return (m_exportProperty & EXPORT_TXT) != 0; }
    public bool X2Yq() { return (m_exportProperty & EXPORT_XLS) != 0; }
    public bool X3Yq() { return (m_exportProperty & EXPORT_XLSX) != 0; }

    //=========================================================================
    // Link
    //=========================================================================
    /// <summary>
    /// Link option at a point of the component; components with parts answer per part.
    /// </summary>
    public virtual OZLinkOption getLinkOpt(double x, double y)
    {
        return xombQ;
    }

    public virtual OZLinkOption _getLinkOpt()
    {
        return xombQ;
    }

    /// <summary>
    /// Replaces the link option by an empty one of the given link type, for the link script to
    /// fill.
    /// </summary>
    public virtual OZLinkOption makeLinkOpt(int type)
    {
        xombQ = new OZLinkOption(type);
        return xombQ;
    }

    public virtual bool isLinkable()
    {
        return xombQ != null;
    }

    //=========================================================================
    // Attributes by name
    //=========================================================================
    /// <summary>
    /// Sets one attribute named as in the report file; returns false for a name this component
    /// does not know. Subclasses handle their own names and pass the rest here.
    /// </summary>
    public virtual bool setAttr(string name, string v)
    {
        switch (name)
        {
            case "NAME": setName(v); return true;
            case "LEFT": setLeft(double.Parse(v, System.Globalization.CultureInfo.InvariantCulture)); return true;
            case "TOP": setTop(double.Parse(v, System.Globalization.CultureInfo.InvariantCulture)); return true;
            case "WIDTH": setWidth(double.Parse(v, System.Globalization.CultureInfo.InvariantCulture)); return true;
            case "HEIGHT": setHeight(double.Parse(v, System.Globalization.CultureInfo.InvariantCulture)); return true;
            case "TOOLTIP": setTooltipText(v); return true;
            case "ALTERNATIVETEXT": setAlternativeText(v); return true;
            case "MOVABLE": setMovable(s_toBool(v)); return true;
            case "CHANGEABLE": setChangeable(s_toBool(v)); return true;
            case "EDITABLE": setEditable(s_toBool(v)); return true;
            case "PRINTONLY": setPrintOnly(s_toBool(v)); return true;
            case "NOPRINT": setNoPrint(s_toBool(v)); return true;
            case "TRANSPARENT": setTransparent(s_toBool(v)); return true;
            case "TOOLTIPTEXT": setTooltipText(v); return true;
            case "MULTISCREENINPUTTYPE": setMultiscreenInputType(zyuZ._ttoi(v)); return true;
            case "EXPORT": setExportProperty(zyuZ._ttoi(v)); return true;
        }
        // drawing shapes: fill and line colour as integer text (zyuZ.itoRGB), line thickness, the
        // rectangle's corner radius and the line's dash and gap lengths
        OZON.DrawingComp drawing = this as OZON.DrawingComp;
        if (drawing != null)
        {
            switch (name)
            {
                case "BGCOLOR": drawing.setFillColor(zyuZ.itoRGB(zyuZ._ttoi(v))); return true;
                case "FRAMECOLOR": drawing.setLineColor(zyuZ.itoRGB(zyuZ._ttoi(v))); return true;
                case "THICKNESS": drawing.setThickness(zyuZ._ttof(v)); return true;
                case "ROUND":
                    if (drawing is ComponentRect) { ((ComponentRect)drawing).setRound(zyuZ._ttof(v)); return true; }
                    break;
                case "DASH":
                    if (drawing is OZON.LineComp) { ((OZON.LineComp)drawing).setDash(zyuZ._ttof(v)); return true; }
                    break;
                case "GAP":
                    if (drawing is OZON.LineComp) { ((OZON.LineComp)drawing).setGap(zyuZ._ttof(v)); return true; }
                    break;
            }
        }
        return false;
    }

    /// <summary>
    /// Value of one attribute named as in setAttr; zyuZ.xT5cQ for a name this component does not
    /// know.
    /// </summary>
    public virtual object getAttr(string name)
    {
        switch (name)
        {
            case "NAME": return getName();
            case "LEFT": return getLeft();
            case "TOP": return getTop();
            case "WIDTH": return getWidth();
            case "HEIGHT": return getHeight();
            case "TOOLTIP": return XIYq();
            case "ALTERNATIVETEXT": return XqYq();
            case "MOVABLE": return isMovable();
            case "CHANGEABLE": return isChangeable();
            case "EDITABLE": return isEditable();
            case "PRINTONLY": return isPrintOnly();
            case "NOPRINT": return isNoPrint();
            case "TRANSPARENT": return isTransparent();
            case "TOOLTIPTEXT": return XIYq();
            case "MULTISCREENINPUTTYPE": return new zwxZ(XzYq());
            case "EXPORT": return new zwxZ(XwYq());
        }
        OZON.DrawingComp drawing = this as OZON.DrawingComp;
        if (drawing != null)
        {
            switch (name)
            {
                case "BGCOLOR": return new zwxZ(zyuZ.RGBtoi(drawing.getFillColor()));
                case "FRAMECOLOR": return new zwxZ(zyuZ.RGBtoi(drawing.Xqmbq()));
                case "THICKNESS": return new zvxZ(drawing.Xrmbq());
                case "ROUND":
                    if (drawing is ComponentRect) return new zvxZ(((ComponentRect)drawing).X3hbq());
                    break;
                case "DASH":
                    if (drawing is OZON.LineComp) return new zvxZ(((OZON.LineComp)drawing).Xuabq());
                    break;
                case "GAP":
                    if (drawing is OZON.LineComp) return new zvxZ(((OZON.LineComp)drawing).Xlabq());
                    break;
            }
        }
        return zyuZ.xT5cQ;
    }

    private static bool s_toBool(string v)
    {
        return string.Equals(v, "true", StringComparison.OrdinalIgnoreCase) || v == "1";
    }

    //=========================================================================
    // Paint and update
    //=========================================================================
    public virtual void paint(OZCDC pDC)
    {
        paintMySelf(pDC, getLeft(), getTop());
    }

    public virtual void paintMySelf(OZCDC pDC, double x, double y)
    {
    }

    /// <summary>
    /// Rebuilds cached drawing data after a size or content change; the base keeps none.
    /// </summary>
    public virtual void reMakeBuffer(int type)
    {
    }

    public virtual void reMakeBuffer()
    {
        reMakeBuffer(xfEbQ);
    }

    /// <summary>
    /// Fits the font to the component when automatic font sizing is on; only text components
    /// have it.
    /// </summary>
    public virtual void applyAutoFontSize(OZCDC pDC)
    {
    }

    /// <summary>
    /// Clips drawing to the component's rectangle at (x, y); returns the previous clip for
    /// EndClipping.
    /// </summary>
    public virtual object StartClipping(OZCDC pDC, double x, double y)
    {
        return pDC.SelectClipRect(new zbjZ(x, y, x + getWidth(), y + getHeight()));
    }

    public virtual void EndClipping(object o, OZCDC pDC)
    {
        pDC.SelectClipRect((zbjZ)o);
    }

    /// <summary>
    /// Adds the text pieces the component draws, for text exports; a component without text adds
    /// none.
    /// </summary>
    public virtual void getTxtComps(OZCDC pDC, OZList<TextExportItem> list)
    {
    }

    /// <summary>
    /// Fetches the resources (images) the component needs for a report archive; true when
    /// something was fetched.
    /// </summary>
    public virtual bool DownLoad_For_RA()
    {
        return false;
    }

    public void UpdatePage(bool bUpdateUI)
    {
        UpdatePage(bUpdateUI, 0);
    }

    /// <summary>
    /// Marks the component's page for rewriting and, with bUpdateUI, for redrawing.
    /// </summary>
    public virtual void UpdatePage(bool bUpdateUI, int type)
    {
        OZPage page = getPage();
        if (page != null && page != this)
        {
            page.UpdatePage(bUpdateUI, type);
        }
    }

    //=========================================================================
    // Events and scripts
    //=========================================================================
    /// <summary>
    /// Name of the script function the template compiled for event nEventID, "" when none.
    /// </summary>
    private string eventFunctionName(int nEventID)
    {
        if (xmKbQ == null || !xmKbQ.ContainKey(nEventID))
        {
            return "";
        }
        string name = xmKbQ.GetString(nEventID);
        return name == null ? "" : name;
    }

    /// <summary>
    /// Runs the handler of event nEventID, if the component has one.
    /// </summary>
    public void _OnEvent(int nEventID)
    {
        string name = eventFunctionName(nEventID);
        if (name.Length != 0)
        {
            _InvokeEvent(name, nEventID);
        }
    }

    /// <summary>
    /// Runs the end-bind handler.
    /// </summary>
    public void X8Yq()
    {
        _OnEvent(x2HbQ);
    }

    /// <summary>
    /// Runs the handler of nEventID on this component and then on its children.
    /// </summary>
    public virtual void RunEventLoop(int nEventID)
    {
        _OnEvent(nEventID);
    }

    public void _OnEventWithIsMain(int nEventID, bool bIsMain)
    {
        string name = eventFunctionName(nEventID);
        if (name.Length != 0)
        {
            _InvokeEventWithIsMain(name, nEventID, bIsMain);
        }
    }

    /// <summary>
    /// Calls the script function methodName with the component's script object as its argument;
    /// returns the function's result, null when the function is not defined.
    /// </summary>
    public object _InvokeEvent(string methodName, int nEventType)
    {
        return invokeFunction(methodName, new object[] { GetIDispatchImpl(true) });
    }

    /// <summary>
    /// Same as _InvokeEvent, run with the template's main-screen flag set to bIsMain.
    /// </summary>
    public object _InvokeEventWithIsMain(string methodName, int nEventType, bool bIsMain)
    {
        if (xmjbQ == null)
        {
            return null;
        }
        bool saved = xmjbQ.Xwlbq();
        xmjbQ.SetMainScreen(bIsMain);
        try
        {
            return _InvokeEvent(methodName, nEventType);
        }
        finally
        {
            xmjbQ.SetMainScreen(saved);
        }
    }

    /// <summary>
    /// Runs a draw event: the handler gets a drawing context placed at (x, y) and the component's
    /// script object.
    /// </summary>
    public void _OnDrawEvent(int nEventID, OZCDC pDC, double x, double y)
    {
        string name = eventFunctionName(nEventID);
        if (name.Length == 0)
        {
            return;
        }
        ZSODrawingContext dc = new ZSODrawingContext(xmjbQ);
        dc.start(pDC, x, y);
        try
        {
            invokeFunction(name, new object[] { dc, GetIDispatchImpl(true) });
        }
        finally
        {
            dc.end();
        }
    }

    /// <summary>
    /// Runs script code on the component: the code is compiled once as a function of the
    /// component's script object, data set and row index, then called. False when the code does
    /// not compile.
    /// </summary>
    public bool runscript_(string script, OZGroupedDataSet dataSource, int row)
    {
        if (xmjbQ == null || script == null || script.Length == 0)
        {
            return true;
        }
        ScriptHost ctx = xmjbQ.Xpkbq();
        if (ctx == null)
        {
            return true;
        }
        string funcName = OZReportTemplate.__ToSafeJSFunctionName("OZScript." + XCYq() + "." + XsYq() + ".Run");
        if (!(ctx.FindFunction(funcName) is ScriptFunction))
        {
            string code = "with (Global){with (ReportTemplate){" + funcName + " = function(This,DataSource,Row){"
                + "try{with (This){\n" + script + "\n}}catch(oze){Global._ERROR(\"<<Script Error reporting.>>" + funcName
                + " \"+oze.message);}};}}\n";
            int iGlobalID = ctx.AddJScriptLine(funcName, code);
            if (!ctx.RunScript(code, iGlobalID, null, null))
            {
                return false;
            }
        }
        invokeFunction(funcName, new object[] { GetIDispatchImpl(true), dataSource, row });
        return true;
    }

    private object invokeFunction(string funcName, object[] args)
    {
        if (xmjbQ == null)
        {
            return null;
        }
        ScriptHost ctx = xmjbQ.Xpkbq();
        if (ctx == null)
        {
            return null;
        }
        int savedMask = xmjbQ.XIkbq();
        OZReportTemplate savedTemplate = ViewerContext.XkSbq().xSedQ;
        ViewerContext.XkSbq().xSedQ = xmjbQ;
        xmjbQ.SetJSEventExcute(savedMask | JSEVENT_COMPONENT);
        xmjbQ.PushJSEventExcuteStack(JSEVENT_COMPONENT);
        try
        {
            object f = ctx.FindFunction(funcName);
            if (!(f is ScriptFunction))
            {
                return null;
            }
            bool bException;
            return ctx.x4ddQ.ExecuteFunction((ScriptFunction)f, ctx.XDgcq(), out bException, args);
        }
        catch (Exception e)
        {
            zyuZ.SEND_ERROR(JavaStringMethods.getMessage(e));
            ViewerException.printStackTrace_Debug(e);
            return null;
        }
        finally
        {
            xmjbQ.XIlbq();
            xmjbQ.SetJSEventExcute(savedMask);
            ViewerContext.XkSbq().xSedQ = savedTemplate;
        }
    }

    /// <summary>
    /// The script command object of the component, made once per script context.
    /// </summary>
    public virtual object GetIDispatchImpl(bool bAddRef)
    {
        object ctx = xmjbQ == null ? null : (object)xmjbQ.Xpkbq();
        if (xpmbQ != null && xqmbQ != ctx)
        {
            xpmbQ = null;
        }
        if (xpmbQ == null)
        {
            xqmbQ = ctx;
            xpmbQ = s_createCmd(this);
        }
        return xpmbQ;
    }

    /// <summary>
    /// Script command class, by name, for each component type; components of other types get the
    /// general component command.
    /// </summary>
    private static readonly IntMap<string> s_cmdClassNames = s_makeCmdClassNames();

    private static IntMap<string> s_makeCmdClassNames()
    {
        IntMap<string> map = new IntMap<string>();
        map.put(23, "valnolin.client.shape.cmd.OZCRectCmd");
        map.put(24, "valnolin.client.shape.cmd.OZCCircleCmd");
        map.put(25, "valnolin.client.shape.cmd.OZCLineCmd");
        map.put(49, "valnolin.client.shape.cmd.OZCArrowCmd");
        map.put(34, "oz.client.shape.cmd.OZCChartCmd");
        map.put(41, "oz.client.shape.cmd.OZCTableCmd");
        map.put(44, "oz.client.shape.cmd.OZCOneCmd");
        map.put(46, "oz.client.shape.cmd.OZCGanttCmd");
        map.put(50, "oz.client.shape.cmd.OZCRadioButtonGroupCmd");
        map.put(51, "oz.client.shape.cmd.OZCButtonCmd");
        map.put(52, "oz.client.shape.cmd.OZCRadioButtonCmd");
        map.put(53, "oz.client.shape.cmd.OZCCheckBoxCmd");
        map.put(54, "oz.client.shape.cmd.OZCTextBoxCmd");
        map.put(55, "oz.client.shape.cmd.OZCListBoxCmd");
        map.put(57, "oz.client.shape.cmd.OZCSignPadCmd");
        map.put(58, "oz.client.shape.cmd.OZCVoiceRecorderCmd");
        map.put(59, "oz.client.shape.cmd.OZCDateTimePickerCmd");
        map.put(60, "valnolin.client.shape.cmd.OZCNumericUpDownCmd");
        map.put(61, "oz.client.shape.cmd.OZCMShapeCmd");
        map.put(62, "oz.client.shape.cmd.OZCChartLabelCmd");
        map.put(63, "oz.client.shape.cmd.OZCTShapeCmd");
        map.put(64, "oz.client.shape.cmd.OZCVShapeCmd");
        map.put(82, "oz.client.shape.cmd.OZCImagePickerCmd");
        map.put(87, "valnolin.client.shape.cmd.OZCToggleButtonCmd");
        map.put(88, "oz.client.shape.cmd.OZCVideoPlayerCmd");
        map.put(100, "oz.client.shape.cmd.OZCReportCmd");
        map.put(300, "oz.client.shape.cmd.OZCPDFDocCmd");
        map.put(301, "oz.client.shape.cmd.OZCNumberFilterCmd");
        map.put(302, "oz.client.shape.cmd.OZCStringFilterCmd");
        map.put(303, "oz.client.shape.cmd.OZBarcodeScanFilterCmd");
        map.put(304, "oz.client.shape.cmd.OZImageFilterCmd");
        map.put(305, "oz.client.shape.cmd.OZIDSCanFilterCmd");
        map.put(306, "oz.client.shape.cmd.OZSealSCanFilterCmd");
        map.put(307, "oz.client.shape.cmd.OZCNFCScanFilterCmd");
        return map;
    }

    /// <summary>
    /// Makes the command for comp: the command of its class (note, cross-tab, region, Gantt bar) or,
    /// for a label in a table, the table label command; else the class listed for its type; else for
    /// bands the command of the band's class (data, sub-report, data expander, side and PDF page
    /// bands) or kind (page header 1, tail 6, page footer 9) and the band command for other bands;
    /// else the general component command.
    /// </summary>
    private static object s_createCmd(OZCBaseComponent comp)
    {
        string name;
        int type = comp.getType();
        if (comp is NoteComponent)
        {
            name = "oz.client.shape.cmd.OZCNoteCmd";
        }
        else if (comp is CrosstabComponent)
        {
            name = "oz.client.shape.cmd.OZCCrosstabCmd";
        }
        else if (comp is T_Component)
        {
            name = "oz.client.shape.cmd.OZCRegionCmd";
        }
        else if (comp is oz.client.shape.cmd.run.OZGanttBar)
        {
            name = "oz.client.shape.cmd.OZCGanttBarCmd";
        }
        else if (type == 44 && comp.XDYq() is OZTableComponent)
        {
            name = "oz.client.shape.cmd.OZCTableLabelCmd";
        }
        else if (s_cmdClassNames.containsKey(type))
        {
            name = s_cmdClassNames.get(type);
        }
        else if (comp is OZBand)
        {
            name = comp is OZDataBand ? "oz.client.shape.cmd.OZCDataBandCmd"
                : comp is OZSubReportBand ? "oz.client.shape.cmd.OZCSubReportBandCmd"
                : comp is OZDataExpanderBand ? "oz.client.shape.cmd.OZCDataExpanderBandCmd"
                : comp is OZSideBand ? "valnolin.client.shape.cmd.OZCSideBandCmd"
                : comp is OZPDFPageBand ? "oz.client.shape.cmd.OZCPDFPageCmd"
                : type == 1 ? "oz.client.shape.cmd.OZCPageHeaderBandCmd"
                : type == 6 ? "oz.client.shape.cmd.OZCTailBandCmd"
                : type == 9 ? "oz.client.shape.cmd.OZCPageFooterBandCmd"
                : "oz.client.shape.cmd.OZCBandCmd";
        }
        else
        {
            name = "oz.client.shape.cmd.OZCCompCmd";
        }
        Type cmdType = typeof(OZCBaseComponent).Assembly.GetType(name);
        if (cmdType == null)
        {
            cmdType = typeof(OZCBaseComponent).Assembly.GetType("oz.client.shape.cmd.OZCCompCmd");
        }
        return cmdType == null ? null : Activator.CreateInstance(cmdType, new object[] { comp });
    }

    //=========================================================================
    // Component type names
    //=========================================================================
    /// <summary>Input component type code by the name scripts and style sheets use.</summary>
    public static readonly JavaMap<string, int> xjKbQ = s_makeTypeMap();
    /// <summary>The same names by type code.</summary>
    public static readonly IntMap<string> xiKbQ = s_makeTypeNameMap(xjKbQ);

    private static JavaMap<string, int> s_makeTypeMap()
    {
        JavaMap<string, int> map = new JavaMap<string, int>();
        map.put("RadioButtonGroup", 45);
        map.put("Button", 51);
        map.put("RadioButton", 52);
        map.put("CheckBox", 53);
        map.put("TextBox", 54);
        map.put("ComboBox", 55);
        map.put("SignPad", 57);
        map.put("VoiceRecorder", 58);
        map.put("DateTimePicker", 59);
        map.put("NumericUpDown", 60);
        map.put("ImagePicker", 82);
        map.put("ToggleButton", 87);
        map.put("VideoPlayer", 88);
        return map;
    }

    private static IntMap<string> s_makeTypeNameMap(JavaMap<string, int> byName)
    {
        IntMap<string> map = new IntMap<string>();
        foreach (string name in byName.Keys)
        {
            map.put(byName.get(name), name);
        }
        return map;
    }

    //=========================================================================
    // Property and event keys of xmKbQ
    //=========================================================================
    public const int xhFbQ = 2229596;
    public const int xiFbQ = 2229597;
    public const int xjFbQ = 2229598;
    public const int xkFbQ = 2229599;
    public const int xlFbQ = 2229600;
    public const int xmFbQ = 2229601;
    public const int xnFbQ = 2229602;
    public const int xoFbQ = 2229603;
    public const int xpFbQ = 2229604;
    public const int xqFbQ = 2229605;
    public const int xrFbQ = 2229606;
    public const int xsFbQ = 2229607;
    public const int xtFbQ = 2229608;
    public const int xuFbQ = 2229609;
    public const int xvFbQ = 2229610;
    public const int xwFbQ = 2229611;
    public const int xxFbQ = 2229612;
    public const int xyFbQ = 2229613;
    public const int xzFbQ = 2229614;
    public const int xAFbQ = 2229615;
    public const int xBFbQ = 2229616;
    public const int xCFbQ = 2229617;
    public const int xDFbQ = 2229618;
    public const int xEFbQ = 2229619;
    public const int xFFbQ = 2229620;
    public const int xGFbQ = 2229621;
    public const int xHFbQ = 2229622;
    public const int xIFbQ = 2229623;
    public const int xJFbQ = 2229624;
    public const int xKFbQ = 2229625;
    public const int xLFbQ = 2229626;
    public const int xMFbQ = 2229627;
    public const int xNFbQ = 2229628;
    public const int xOFbQ = 2229629;
    public const int xPFbQ = 2229630;
    public const int xQFbQ = 2229631;
    public const int xRFbQ = 2229632;
    public const int xSFbQ = 2229633;
    public const int xTFbQ = 2229634;
    public const int xUFbQ = 2229635;
    public const int xVFbQ = 2229636;
    public const int xWFbQ = 2229637;
    public const int xXFbQ = 2229638;
    public const int xYFbQ = 2229639;
    public const int xZFbQ = 2229640;
    public const int x1FbQ = 2229641;
    public const int x2FbQ = 2229642;
    public const int x3FbQ = 2229643;
    public const int x4FbQ = 2229644;
    public const int x5FbQ = 2229645;
    public const int x6FbQ = 2229646;
    public const int x7FbQ = 2229647;
    public const int x8FbQ = 2229648;
    public const int x9FbQ = 2229649;
    public const int xaGbQ = 2229650;
    public const int xbGbQ = 2229651;
    public const int xcGbQ = 2229652;
    public const int xdGbQ = 2229653;
    public const int xeGbQ = 2229654;
    public const int xfGbQ = 2229655;
    public const int xgGbQ = 2229656;
    public const int xhGbQ = 2229657;
    public const int xiGbQ = 2229658;
    public const int xjGbQ = 2229659;
    public const int xkGbQ = 2229660;
    public const int xlGbQ = 2229661;
    public const int xmGbQ = 2229662;
    public const int xnGbQ = 2229663;
    public const int xoGbQ = 2229664;
    public const int xqGbQ = 2229666;
    public const int xrGbQ = 2229667;
    public const int xsGbQ = 2229668;
    public const int xtGbQ = 2229669;
    public const int xuGbQ = 2229670;
    public const int xvGbQ = 2229671;
    public const int xwGbQ = 2229672;
    public const int xxGbQ = 2229673;
    public const int xyGbQ = 2229674;
    public const int xzGbQ = 2229675;
    public const int xAGbQ = 2229676;
    public const int xCGbQ = 2229678;
    public const int xDGbQ = 2229679;
    public const int xEGbQ = 2229680;
    public const int xFGbQ = 2229681;
    public const int xGGbQ = 2229682;
    public const int xHGbQ = 2229683;
    public const int xIGbQ = 2229684;
    public const int xJGbQ = 2229685;
    public const int xKGbQ = 2229686;
    public const int xLGbQ = 2229687;
    public const int xMGbQ = 2229688;
    public const int xNGbQ = 2229689;
    public const int xOGbQ = 2229690;
    public const int xPGbQ = 2229691;
    public const int xQGbQ = 2229692;
    public const int xRGbQ = 2229693;
    public const int xSGbQ = 2229694;
    public const int xTGbQ = 2229695;
    public const int xUGbQ = 2229696;
    public const int xVGbQ = 2229697;
    public const int xWGbQ = 2229698;
    public const int xXGbQ = 2229699;
    public const int xYGbQ = 2229700;
    public const int xZGbQ = 2229701;
    public const int x1GbQ = 2229702;
    public const int x2GbQ = 2229703;
    public const int x3GbQ = 2229704;
    public const int x4GbQ = 2229705;
    public const int x5GbQ = 2229706;
    public const int x6GbQ = 2229707;
    public const int x7GbQ = 2229708;
    public const int x8GbQ = 2229709;
    public const int x9GbQ = 2229710;
    public const int xaHbQ = 2229711;
    public const int xbHbQ = 2229712;
    public const int xcHbQ = 2229713;
    public const int xdHbQ = 2229714;
    public const int xeHbQ = 2229715;
    public const int xfHbQ = 2229716;
    public const int xgHbQ = 2229717;
    public const int xhHbQ = 2229718;
    public const int xiHbQ = 2229719;
    public const int xjHbQ = 2229720;
    public const int xkHbQ = 2229721;
    public const int xlHbQ = 2229722;
    public const int xmHbQ = 2229723;
    public const int xnHbQ = 2229724;
    public const int xoHbQ = 2229725;
    public const int xpHbQ = 2229726;
    public const int xqHbQ = 2229727;
    public const int xrHbQ = 2229728;
    public const int xsHbQ = 2229729;
    public const int xwHbQ = 2229733;
    public const int xxHbQ = 2229734;
    public const int xyHbQ = 2229735;
    public const int xAHbQ = 2229737;
    public const int xDHbQ = 2229740;
    public const int xFHbQ = 2229742;
    public const int xGHbQ = 2229743;
    public const int xHHbQ = 2229744;
    public const int xIHbQ = 2229745;
    public const int xJHbQ = 2229746;
    public const int xLHbQ = 2229748;
    public const int xMHbQ = 2229749;
    public const int xNHbQ = 2229750;
    public const int xOHbQ = 2229751;
    public const int xPHbQ = 2229752;
    public const int xQHbQ = 2229753;
    public const int xRHbQ = 2229754;
    public const int xSHbQ = 2229755;
    public const int xVHbQ = 2229758;
    public const int xYHbQ = 2229761;
    public const int xZHbQ = 2229762;
    public const int x1HbQ = 2229763;
    public const int x2HbQ = 2229764;
    public const int x3HbQ = 2229765;
    public const int x4HbQ = 2229766;
    public const int x5HbQ = 2229767;
    public const int x6HbQ = 2229768;
    public const int x7HbQ = 2229769;
    public const int x8HbQ = 2229770;
    public const int x9HbQ = 2229771;
    public const int xaIbQ = 2229772;
    public const int xbIbQ = 2229773;
    public const int xcIbQ = 2229774;
    public const int xdIbQ = 2229775;
    public const int xeIbQ = 2229776;
    public const int xfIbQ = 2229777;
    public const int xgIbQ = 2229778;
    public const int xhIbQ = 2229779;
    public const int xjIbQ = 2229781;
    public const int xkIbQ = 2229782;
    public const int xlIbQ = 2229783;
    public const int xmIbQ = 2229784;
    public const int xnIbQ = 2229785;
    public const int xoIbQ = 2229786;
    public const int xpIbQ = 2229787;
    public const int xqIbQ = 2229788;
    public const int xrIbQ = 2229789;
    public const int xsIbQ = 2229790;
    public const int xtIbQ = 2229791;
    public const int xuIbQ = 2229792;
    public const int xvIbQ = 2229793;
    public const int xwIbQ = 2229794;
    public const int xxIbQ = 2229795;
    public const int xyIbQ = 2229796;
    public const int xzIbQ = 2229797;
    public const int xAIbQ = 2229798;
    public const int xBIbQ = 2229799;
    public const int xCIbQ = 2229800;
    public const int xDIbQ = 2229801;
    public const int xEIbQ = 2229802;
    public const int xFIbQ = 2229803;
    public const int xGIbQ = 2229804;
    public const int xHIbQ = 2229805;
    public const int xIIbQ = 2229806;
    public const int xJIbQ = 2229807;
    public const int xKIbQ = 2229808;
    public const int xLIbQ = 2229809;
    public const int xMIbQ = 2229810;
    public const int xNIbQ = 2229811;
    public const int xOIbQ = 2229812;
    public const int xRIbQ = 2229815;
    public const int xSIbQ = 2229816;
    public const int xTIbQ = 2229817;
    public const int xUIbQ = 2229818;
    public const int xVIbQ = 2229819;
    public const int xWIbQ = 2229820;
    public const int xXIbQ = 2229821;
    public const int xYIbQ = 2229822;
    public const int x1IbQ = 2229824;
    public const int x5IbQ = 2229828;
    public const int x6IbQ = 2229829;
    public const int x7IbQ = 2229830;
    public const int x8IbQ = 2229831;
    public const int x9IbQ = 2229832;
    public const int xaJbQ = 2229833;
    public const int xbJbQ = 2229834;
    public const int xcJbQ = 2229835;
    public const int xdJbQ = 2229836;
    public const int xeJbQ = 2229837;
    public const int xfJbQ = 2229838;
    public const int xgJbQ = 2229839;
    public const int xhJbQ = 2229840;
    public const int xiJbQ = 2229841;
    public const int xjJbQ = 2229842;
    public const int xkJbQ = 2229843;
    public const int xlJbQ = 2229844;
    public const int xmJbQ = 2229845;
    public const int xnJbQ = 2229846;
    public const int xoJbQ = 2229847;
    public const int xpJbQ = 2229848;
    public const int xqJbQ = 2229849;
    public const int xrJbQ = 2229850;
    public const int xsJbQ = 2229851;
    public const int xtJbQ = 2229852;
    public const int xCJbQ = 2229861;
    public const int xGJbQ = 2229865;
    public const int xHJbQ = 2229866;
    public const int xIJbQ = 2229867;
    public const int xJJbQ = 2229868;
    public const int xKJbQ = 2229869;
    public const int xLJbQ = 2229870;
    public const int xMJbQ = 2229871;
    public const int xNJbQ = 2229872;
    public const int xOJbQ = 2229873;
    public const int xPJbQ = 2229874;
    public const int xQJbQ = 2229875;
    public const int xRJbQ = 2229876;
    public const int xSJbQ = 2229877;
    public const int xTJbQ = 2229878;
    public const int xUJbQ = 2229879;
    public const int xVJbQ = 2229880;
    public const int xWJbQ = 2229881;
    public const int xXJbQ = 2229882;
    public const int xYJbQ = 2229883;
    public const int xZJbQ = 2229884;
    public const int x1JbQ = 2229885;
    public const int x2JbQ = 2229886;
    public const int x3JbQ = 2229887;
    public const int x4JbQ = 2229888;
    public const int x5JbQ = 2229889;
    public const int x6JbQ = 2229890;
    public const int x7JbQ = 2229891;
    public const int x8JbQ = 2229892;
    public const int x9JbQ = 2229893;
    public const int xaKbQ = 2229894;
    public const int xbKbQ = 2229895;
    public const int xcKbQ = 2229896;
    public const int xdKbQ = 2229897;
    public const int xeKbQ = 2229898;
    public const int xfKbQ = 2229899;
}
