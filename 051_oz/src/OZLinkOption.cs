using System;
using System.Globalization;
using System.Text;
using common.io;

/// <summary>
/// Where a click on a component leads: a URL (17, posted: 18), a table-of-contents entry (33), a
/// program (65), a script event (97), a report from the repository (129), a report server or
/// servlet (1), or another open document (the others, by document id). The link script fills it
/// through the setLink* calls; XLnbq then puts the collected parameters into the URL or the post
/// data.
/// </summary>
internal class OZLinkOption
{
    /// <summary>Window features of setBrowserOption, as bits of XOnbq.</summary>
    private static readonly string[] s_browserFeatures = { "toolbar", "menubar", "location", "status", "scrollbars", "resizable", "fullscreen" };

    private int m_type;
    private int m_id = -1;
    private string m_url = "";
    private string m_target = "";
    private string m_postData = "";
    private int m_browserOption;
    private int m_left;
    private int m_top;
    private int m_width;
    private int m_height;
    private string m_toc = "";
    private string m_exec = "";
    private string m_execParam = "";
    private string m_repositoryMode = "";
    private string m_repositoryUrl = "";
    private string m_server = "";
    private int m_port;
    private string m_servlet = "";
    private int m_serverKind;
    private readonly JavaMap<string, string> m_options = new JavaMap<string, string>();
    private readonly OZList<string> m_paramNames = new OZList<string>();
    private readonly OZList<string> m_paramValues = new OZList<string>();

    /// <summary>Event links: the clicked component's name, the event name, the function name, the
    /// mouse button pressed, whether a popup menu is used, and the buttons that fire (1 left,
    /// 2 right).</summary>
    public string xWZbQ = "";
    public string xVZbQ = "";
    public string xXZbQ = "";
    public string x1ZbQ = "";
    public bool xYZbQ;
    public int xZZbQ = 1;

    public OZLinkOption(int type)
    {
        m_type = type;
    }

    public OZLinkOption(CJDataInputStream ins, int version)
    {
        m_type = ins.readInt();
        m_url = ins.readUTF2();
        m_target = ins.readUTF2();
        m_postData = ins.readUTF2();
        m_toc = ins.readUTF2();
        m_exec = ins.readUTF2();
        m_execParam = ins.readUTF2();
        m_repositoryMode = ins.readUTF2();
        m_repositoryUrl = ins.readUTF2();
        xVZbQ = ins.readUTF2();
        xXZbQ = ins.readUTF2();
        xZZbQ = ins.readInt();
        xYZbQ = ins.readBoolean();
    }

    public void writeMe(CJDataOutputStream os, int version)
    {
        os.writeInt(m_type);
        os.writeUTF2(m_url);
        os.writeUTF2(m_target);
        os.writeUTF2(m_postData);
        os.writeUTF2(m_toc);
        os.writeUTF2(m_exec);
        os.writeUTF2(m_execParam);
        os.writeUTF2(m_repositoryMode);
        os.writeUTF2(m_repositoryUrl);
        os.writeUTF2(xVZbQ);
        os.writeUTF2(xXZbQ);
        os.writeInt(xZZbQ);
        os.writeBoolean(xYZbQ);
    }

    public int getType()
    {
        return m_type;
    }

    /// <summary>
    /// Document the link opened, for switching back to it.
    /// </summary>
    public void setID(int id)
    {
        m_id = id;
    }

    public int XVnbq()
    {
        return m_id;
    }

    public void setLinkURL(string url)
    {
        m_url = url == null ? "" : url;
    }

    public void setLinkURL(string url, string target)
    {
        setLinkURL(url);
        m_target = target == null ? "" : target;
    }

    public void setLinkPostURL(string url, string data, string target)
    {
        setLinkURL(url, target);
        m_postData = data == null ? "" : data;
    }

    public string XWnbq() { return m_url; }
    public string XUnbq() { return m_target; }
    public string XZnbq() { return m_postData; }

    /// <summary>
    /// left, top, width and height place the window; the feature names (toolbar, menubar,
    /// location, status, scrollbars, resizable, fullscreen) are switched on by "yes", "true" or
    /// "1". Other names are ignored.
    /// </summary>
    public void setBrowserOption(string name, string value)
    {
        string n = name == null ? "" : name.Trim().ToLowerInvariant();
        string v = value == null ? "" : value.Trim();
        int number;
        int.TryParse(v, NumberStyles.Integer, CultureInfo.InvariantCulture, out number);
        switch (n)
        {
            case "left": m_left = number; return;
            case "top": m_top = number; return;
            case "width": m_width = number; return;
            case "height": m_height = number; return;
        }
        int bit = Array.IndexOf(s_browserFeatures, n);
        if (bit < 0)
        {
            return;
        }
        bool on = string.Equals(v, "yes", StringComparison.OrdinalIgnoreCase) || string.Equals(v, "true", StringComparison.OrdinalIgnoreCase) || v == "1";
        if (on)
        {
            m_browserOption |= 1 << bit;
        }
        else
        {
            m_browserOption &= ~(1 << bit);
        }
    }

    public int XOnbq() { return m_browserOption; }
    public int XNnbq() { return m_left; }
    public int XPnbq() { return m_top; }
    public int XQnbq() { return m_width; }
    public int XMnbq() { return m_height; }

    public void setLinkToc(string toc)
    {
        m_toc = toc == null ? "" : toc;
    }

    public string X2nbq() { return m_toc; }

    public void setLinkExecute(string exec, string param)
    {
        m_exec = exec == null ? "" : exec;
        m_execParam = param == null ? "" : param;
    }

    public string XRnbq() { return m_exec; }
    public string XSnbq() { return m_execParam; }

    public void setLinkEvent(string eventName, string functionName)
    {
        xVZbQ = eventName == null ? "" : eventName;
        xXZbQ = functionName == null ? "" : functionName;
    }

    public void setLinkEvent(string eventName, string functionName, int mouseButtons, bool usePopupMenu)
    {
        setLinkEvent(eventName, functionName);
        xZZbQ = mouseButtons;
        xYZbQ = usePopupMenu;
    }

    /// <summary>
    /// Mode (as "run") and location of the report to open from the repository.
    /// </summary>
    public void setLinkRepository(string mode, string url)
    {
        m_repositoryMode = mode == null ? "" : mode;
        m_repositoryUrl = url == null ? "" : url;
    }

    public string XYnbq() { return m_repositoryMode; }
    public string XXnbq() { return m_repositoryUrl; }

    public void setLinkServer(string server, int port, string servlet)
    {
        m_server = server == null ? "" : server;
        m_port = port;
        m_servlet = servlet == null ? "" : servlet;
        m_serverKind = 0;
    }

    public void setLinkServlet(string server, string servlet)
    {
        m_server = server == null ? "" : server;
        m_servlet = servlet == null ? "" : servlet;
        m_serverKind = 1;
    }

    /// <summary>
    /// 0 for a report server, 1 for a servlet.
    /// </summary>
    public int X1nbq() { return m_serverKind; }

    public void setLinkOption(string name, string value)
    {
        m_options.put(name == null ? "" : name, value == null ? "" : value);
    }

    public void setLinkParam(string name, string value)
    {
        m_paramNames.add(name == null ? "" : name);
        m_paramValues.add(value == null ? "" : value);
    }

    /// <summary>
    /// Puts the parameters set since the last call into the link, as name=value pairs joined by
    /// '&amp;': into the query of a URL link, into the post data of a posted one. A "target"
    /// link option replaces the target.
    /// </summary>
    public void XLnbq()
    {
        if (m_options.containsKey("target"))
        {
            m_target = m_options.get("target");
        }
        if (m_paramNames.size() == 0)
        {
            return;
        }
        StringBuilder sb = new StringBuilder();
        for (int i = 0; i < m_paramNames.size(); i++)
        {
            if (sb.Length != 0)
            {
                sb.Append('&');
            }
            sb.Append(Uri.EscapeDataString(m_paramNames.get(i))).Append('=').Append(Uri.EscapeDataString(m_paramValues.get(i)));
        }
        if (m_type == 18)
        {
            m_postData = m_postData.Length == 0 ? sb.ToString() : m_postData + "&" + sb;
        }
        else
        {
            m_url = m_url + (m_url.IndexOf('?') < 0 ? "?" : "&") + sb;
        }
        m_paramNames.clear();
        m_paramValues.clear();
    }
}
